using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml;
using System.Xml.Serialization;
using Gallatro.Emcs.Common.MessagesModel.Business.TCL;

namespace Gallatro.Emcs.Common.MessagesModel.Business.IE829
{
	[Serializable]
	[DebuggerStepThrough]
	[XmlType(Namespace = "urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:IE829:V3.13")]
	[DesignerCategory("code")]
	[GeneratedCode("xsd", "4.8.3928.0")]
	public sealed class ExciseMovementEadType
	{
		private string administrativeReferenceCodeField;

		private string sequenceNumberField;

		private Flag exportDeclarationAcceptanceOrGoodsReleasedForExportField;

		[XmlElement(DataType = "token", Order = 0)]
		public string AdministrativeReferenceCode
		{
			get
			{
				return this.administrativeReferenceCodeField;
			}
			set
			{
				this.administrativeReferenceCodeField = value;
			}
		}

		[XmlElement(DataType = "token", Order = 1)]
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

		[XmlElement(Order = 2)]
		public Flag ExportDeclarationAcceptanceOrGoodsReleasedForExport
		{
			get
			{
				return this.exportDeclarationAcceptanceOrGoodsReleasedForExportField;
			}
			set
			{
				this.exportDeclarationAcceptanceOrGoodsReleasedForExportField = value;
			}
		}
	}
}
