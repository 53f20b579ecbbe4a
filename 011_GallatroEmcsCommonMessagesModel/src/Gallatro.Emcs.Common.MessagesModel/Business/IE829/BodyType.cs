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
	public sealed class BodyType
	{
		private NotificationOfAcceptedExportType notificationOfAcceptedExportField;

		[XmlElement(Order = 0)]
		public NotificationOfAcceptedExportType NotificationOfAcceptedExport
		{
			get
			{
				return this.notificationOfAcceptedExportField;
			}
			set
			{
				this.notificationOfAcceptedExportField = value;
			}
		}
	}
}
