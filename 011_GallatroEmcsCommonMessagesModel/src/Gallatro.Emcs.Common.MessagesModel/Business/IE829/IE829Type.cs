using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml;
using System.Xml.Serialization;
using Gallatro.Emcs.Common.MessagesModel.Business.Messages._Interfaces;
using Gallatro.Emcs.Common.MessagesModel.Business.TMS;

namespace Gallatro.Emcs.Common.MessagesModel.Business.IE829
{
	[Serializable]
	[DebuggerStepThrough]
	[XmlType(Namespace = "urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:IE829:V3.13")]
	[DesignerCategory("code")]
	[XmlRoot("IE829", Namespace = "urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:IE829:V3.13", IsNullable = false)]
	[GeneratedCode("xsd", "4.8.3928.0")]
	public sealed class IE829Type : IIEMessage, IEMCSMessage, IMessage
	{
		private HeaderType headerField;

		private BodyType bodyField;

		[XmlElement(Order = 0)]
		public HeaderType Header
		{
			get
			{
				return this.headerField;
			}
			set
			{
				this.headerField = value;
			}
		}

		[XmlElement(Order = 1)]
		public BodyType Body
		{
			get
			{
				return this.bodyField;
			}
			set
			{
				this.bodyField = value;
			}
		}
	}
}
