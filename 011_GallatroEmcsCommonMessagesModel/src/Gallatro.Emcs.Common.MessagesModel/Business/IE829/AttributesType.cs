using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml;
using System.Xml.Serialization;
using Gallatro.Emcs.Common.MessagesModel.Business.Types;

namespace Gallatro.Emcs.Common.MessagesModel.Business.IE829
{
	[Serializable]
	[DebuggerStepThrough]
	[XmlType(Namespace = "urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:IE829:V3.13")]
	[DesignerCategory("code")]
	[GeneratedCode("xsd", "4.8.3928.0")]
	public sealed class AttributesType
	{
		private DateTime dateAndTimeOfIssuanceField;

		[XmlElement(Order = 0)]
		public DateTimeType DateAndTimeOfIssuance
		{
			get
			{
				return this.dateAndTimeOfIssuanceField;
			}
			set
			{
				this.dateAndTimeOfIssuanceField = value;
			}
		}
	}
}
