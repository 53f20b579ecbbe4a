using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml;
using System.Xml.Serialization;

namespace Gallatro.Emcs.Common.MessagesModel.Business.IE829
{
	[Serializable]
	[DebuggerStepThrough]
	[XmlType(Namespace = "urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:IE829:V3.13")]
	[DesignerCategory("code")]
	[GeneratedCode("xsd", "4.8.3928.0")]
	public sealed class NotificationOfAcceptedExportType
	{
		private AttributesType attributesField;

		private ConsigneeTraderType consigneeTraderField;

		private ExciseMovementEadType[] exciseMovementEadField;

		private ExportPlaceCustomsOfficeType exportPlaceCustomsOfficeField;

		private ExportDeclarationAcceptanceRelease exportDeclarationAcceptanceReleaseField;

		[XmlElement(Order = 0)]
		public AttributesType Attributes
		{
			get
			{
				return this.attributesField;
			}
			set
			{
				this.attributesField = value;
			}
		}

		[XmlElement(Order = 1)]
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

		[XmlElement("ExciseMovementEad", Order = 2)]
		public ExciseMovementEadType[] ExciseMovementEad
		{
			get
			{
				return this.exciseMovementEadField;
			}
			set
			{
				this.exciseMovementEadField = value;
			}
		}

		[XmlElement(Order = 3)]
		public ExportPlaceCustomsOfficeType ExportPlaceCustomsOffice
		{
			get
			{
				return this.exportPlaceCustomsOfficeField;
			}
			set
			{
				this.exportPlaceCustomsOfficeField = value;
			}
		}

		[XmlElement(Order = 4)]
		public ExportDeclarationAcceptanceRelease ExportDeclarationAcceptanceRelease
		{
			get
			{
				return this.exportDeclarationAcceptanceReleaseField;
			}
			set
			{
				this.exportDeclarationAcceptanceReleaseField = value;
			}
		}
	}
}
