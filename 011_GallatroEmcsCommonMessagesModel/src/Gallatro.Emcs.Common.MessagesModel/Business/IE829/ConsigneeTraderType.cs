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
	public sealed class ConsigneeTraderType
	{
		private string traderidField;

		private string traderNameField;

		private string streetNameField;

		private string streetNumberField;

		private string postcodeField;

		private string cityField;

		private string eoriNumberField;

		private string languageField;

		[XmlElement(DataType = "token", Order = 0)]
		public string Traderid
		{
			get
			{
				return this.traderidField;
			}
			set
			{
				this.traderidField = value;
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

		[XmlElement(DataType = "token", Order = 2)]
		public string StreetName
		{
			get
			{
				return this.streetNameField;
			}
			set
			{
				this.streetNameField = value;
			}
		}

		[XmlElement(DataType = "token", Order = 3)]
		public string StreetNumber
		{
			get
			{
				return this.streetNumberField;
			}
			set
			{
				this.streetNumberField = value;
			}
		}

		[XmlElement(DataType = "token", Order = 4)]
		public string Postcode
		{
			get
			{
				return this.postcodeField;
			}
			set
			{
				this.postcodeField = value;
			}
		}

		[XmlElement(DataType = "token", Order = 5)]
		public string City
		{
			get
			{
				return this.cityField;
			}
			set
			{
				this.cityField = value;
			}
		}

		[XmlElement(DataType = "token", Order = 6)]
		public string EoriNumber
		{
			get
			{
				return this.eoriNumberField;
			}
			set
			{
				this.eoriNumberField = value;
			}
		}

		[XmlAttribute(DataType = "token")]
		public string language
		{
			get
			{
				return this.languageField;
			}
			set
			{
				this.languageField = value;
			}
		}
	}
}
