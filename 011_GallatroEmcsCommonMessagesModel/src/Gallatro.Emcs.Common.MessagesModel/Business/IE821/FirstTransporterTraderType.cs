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
	public sealed class FirstTransporterTraderType
	{
		private string vatNumberField;

		private string traderNameField;

		[XmlElement(DataType = "token", Order = 0)]
		public string VatNumber
		{
			get
			{
				return this.vatNumberField;
			}
			set
			{
				this.vatNumberField = value;
			}
		}

		[XmlElement(DataType = "token", Order = 1)]
		public string TraderName
		{
			get
			{
				return this.traderNameField;
			}
			set
			{
				this.traderNameField = value;
			}
		}
	}
}
