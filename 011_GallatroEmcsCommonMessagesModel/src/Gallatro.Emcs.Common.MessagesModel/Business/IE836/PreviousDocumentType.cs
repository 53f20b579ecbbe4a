using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml;
using System.Xml.Serialization;

namespace Gallatro.Emcs.Common.MessagesModel.Business.IE836
{
	[Serializable]
	[DebuggerStepThrough]
	[XmlType(Namespace = "urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:IE836:V3.13")]
	[DesignerCategory("code")]
	[GeneratedCode("xsd", "4.8.3928.0")]
	public class PreviousDocumentType
	{
		private string sequenceNumberField;

		private string typeField;

		private string referenceNumberField;

		[XmlElement(DataType = "token", Order = 0)]
		public string SequenceNumber
		{
			get
			{
				return this.sequenceNumberField;
			}
			set
			{
				this.sequenceNumberField = value;
			}
		}

		[XmlElement(DataType = "token", Order = 1)]
		public string Type
		{
			get
			{
				return this.typeField;
			}
			set
			{
				this.typeField = value;
			}
		}

		[XmlElement(DataType = "token", Order = 2)]
		public string ReferenceNumber
		{
			get
			{
				return this.referenceNumberField;
			}
			set
			{
				this.referenceNumberField = value;
			}
		}
	}
}
