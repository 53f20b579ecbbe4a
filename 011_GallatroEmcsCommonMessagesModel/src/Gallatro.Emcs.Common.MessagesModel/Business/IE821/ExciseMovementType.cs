using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml;
using System.Xml.Serialization;
using Gallatro.Emcs.Common.MessagesModel.Business.Types;

namespace Gallatro.Emcs.Common.MessagesModel.Business.IE821
{
	[Serializable]
	[DebuggerStepThrough]
	[XmlType(Namespace = "urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:IE821:V3.13")]
	[DesignerCategory("code")]
	[GeneratedCode("xsd", "4.8.3928.0")]
	public sealed class ExciseMovementType
	{
		private string administrativeReferenceCodeField;

		private DateTime dateAndTimeOfValidationOfEadEsadField;

		private string sequenceNumberField;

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

		[XmlElement(Order = 1)]
		public DateTimeType DateAndTimeOfValidationOfEadEsad
		{
			get
			{
				return this.dateAndTimeOfValidationOfEadEsadField;
			}
			set
			{
				this.dateAndTimeOfValidationOfEadEsadField = value;
			}
		}

		[XmlElement(DataType = "token", Order = 2)]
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
	}
}
