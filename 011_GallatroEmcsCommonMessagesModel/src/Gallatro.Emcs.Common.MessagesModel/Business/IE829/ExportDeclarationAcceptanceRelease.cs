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
	public sealed class ExportDeclarationAcceptanceRelease
	{
		private string referenceNumberOfSenderCustomsOfficeField;

		private string identificationOfSenderCustomsOfficerField;

		private DateTime dateOfAcceptanceField;

		private bool dateOfAcceptanceFieldSpecified;

		private DateTime dateOfReleaseField;

		private bool dateOfReleaseFieldSpecified;

		private string documentReferenceNumberField;

		[XmlElement(DataType = "token", Order = 0)]
		public string ReferenceNumberOfSenderCustomsOffice
		{
			get
			{
				return this.referenceNumberOfSenderCustomsOfficeField;
			}
			set
			{
				this.referenceNumberOfSenderCustomsOfficeField = value;
			}
		}

		[XmlElement(DataType = "token", Order = 1)]
		public string IdentificationOfSenderCustomsOfficer
		{
			get
			{
				return this.identificationOfSenderCustomsOfficerField;
			}
			set
			{
				this.identificationOfSenderCustomsOfficerField = value;
			}
		}

		[XmlElement(Order = 2)]
		public DateType DateOfAcceptance
		{
			get
			{
				return this.dateOfAcceptanceField;
			}
			set
			{
				this.dateOfAcceptanceField = value;
			}
		}

		[XmlIgnore]
		public bool DateOfAcceptanceSpecified
		{
			get
			{
				return this.dateOfAcceptanceFieldSpecified;
			}
			set
			{
				this.dateOfAcceptanceFieldSpecified = value;
			}
		}

		[XmlElement(Order = 3)]
		public DateType DateOfRelease
		{
			get
			{
				return this.dateOfReleaseField;
			}
			set
			{
				this.dateOfReleaseField = value;
			}
		}

		[XmlIgnore]
		public bool DateOfReleaseSpecified
		{
			get
			{
				return this.dateOfReleaseFieldSpecified;
			}
			set
			{
				this.dateOfReleaseFieldSpecified = value;
			}
		}

		[XmlElement(DataType = "token", Order = 4)]
		public string DocumentReferenceNumber
		{
			get
			{
				return this.documentReferenceNumberField;
			}
			set
			{
				this.documentReferenceNumberField = value;
			}
		}
	}
}
