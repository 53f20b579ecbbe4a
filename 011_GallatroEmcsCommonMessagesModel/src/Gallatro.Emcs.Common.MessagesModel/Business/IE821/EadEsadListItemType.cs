using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml;
using System.Xml.Serialization;
using Gallatro.Emcs.Common.MessagesModel.Business.Types;

namespace Gallatro.Emcs.Common.MessagesModel.Business.IE821
{
	[Serializable]
	[DebuggerStepThrough]
	[XmlType(Namespace = "urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:IE821:V3.13")]
	[DesignerCategory("code")]
	[GeneratedCode("xsd", "4.8.3928.0")]
	public sealed class EadEsadListItemType
	{
		private DateTime dateOfDispatchField;

		private ExciseMovementType exciseMovementField;

		private ConsignorTraderType consignorTraderField;

		private PlaceOfDispatchTraderType placeOfDispatchTraderField;

		private DispatchImportOfficeType dispatchImportOfficeField;

		private ConsigneeTraderType consigneeTraderField;

		private DeliveryPlaceTraderType deliveryPlaceTraderField;

		private DeliveryPlaceCustomsOfficeType deliveryPlaceCustomsOfficeField;

		private ExciseProductsCategoryType[] exciseProductsCategoryField;

		private FirstTransporterTraderType firstTransporterTraderField;

		private TransportArrangerTraderType transportArrangerTraderField;

		[XmlElement(Order = 0)]
		public DateType DateOfDispatch
		{
			get
			{
				return this.dateOfDispatchField;
			}
			set
			{
				this.dateOfDispatchField = value;
			}
		}

		[XmlElement(Order = 1)]
		public ExciseMovementType ExciseMovement
		{
			get
			{
				return this.exciseMovementField;
			}
			set
			{
				this.exciseMovementField = value;
			}
		}

		[XmlElement(Order = 2)]
		public ConsignorTraderType ConsignorTrader
		{
			get
			{
				return this.consignorTraderField;
			}
			set
			{
				this.consignorTraderField = value;
			}
		}

		[XmlElement(Order = 3)]
		public PlaceOfDispatchTraderType PlaceOfDispatchTrader
		{
			get
			{
				return this.placeOfDispatchTraderField;
			}
			set
			{
				this.placeOfDispatchTraderField = value;
			}
		}

		[XmlElement(Order = 4)]
		public DispatchImportOfficeType DispatchImportOffice
		{
			get
			{
				return this.dispatchImportOfficeField;
			}
			set
			{
				this.dispatchImportOfficeField = value;
			}
		}

		[XmlElement(Order = 5)]
		public ConsigneeTraderType ConsigneeTrader
		{
			get
			{
				return this.consigneeTraderField;
			}
			set
			{
				this.consigneeTraderField = value;
			}
		}

		[XmlElement(Order = 6)]
		public DeliveryPlaceTraderType DeliveryPlaceTrader
		{
			get
			{
				return this.deliveryPlaceTraderField;
			}
			set
			{
				this.deliveryPlaceTraderField = value;
			}
		}

		[XmlElement(Order = 7)]
		public DeliveryPlaceCustomsOfficeType DeliveryPlaceCustomsOffice
		{
			get
			{
				return this.deliveryPlaceCustomsOfficeField;
			}
			set
			{
				this.deliveryPlaceCustomsOfficeField = value;
			}
		}

		[XmlElement("ExciseProductsCategory", Order = 8)]
		public ExciseProductsCategoryType[] ExciseProductsCategory
		{
			get
			{
				return this.exciseProductsCategoryField;
			}
			set
			{
				this.exciseProductsCategoryField = value;
			}
		}

		[XmlElement(Order = 9)]
		public FirstTransporterTraderType FirstTransporterTrader
		{
			get
			{
				return this.firstTransporterTraderField;
			}
			set
			{
				this.firstTransporterTraderField = value;
			}
		}

		[XmlElement(Order = 10)]
		public TransportArrangerTraderType TransportArrangerTrader
		{
			get
			{
				return this.transportArrangerTraderField;
			}
			set
			{
				this.transportArrangerTraderField = value;
			}
		}
	}
}
