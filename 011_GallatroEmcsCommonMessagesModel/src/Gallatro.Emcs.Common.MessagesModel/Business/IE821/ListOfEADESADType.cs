using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml;
using System.Xml.Serialization;

namespace Gallatro.Emcs.Common.MessagesModel.Business.IE821
{
	[Serializable]
	[DebuggerStepThrough]
	[XmlType(Namespace = "urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:IE821:V3.13")]
	[DesignerCategory("code")]
	[GeneratedCode("xsd", "4.8.3928.0")]
	public sealed class ListOfEADESADType
	{
		private AttributesType attributesField;

		private EadEsadListItemType[] eadEsadListItemField;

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

		[XmlElement("EadEsadListItem", Order = 1)]
		public EadEsadListItemType[] EadEsadListItem
		{
			get
			{
				return this.eadEsadListItemField;
			}
			set
			{
				this.eadEsadListItemField = value;
			}
		}
	}
}
