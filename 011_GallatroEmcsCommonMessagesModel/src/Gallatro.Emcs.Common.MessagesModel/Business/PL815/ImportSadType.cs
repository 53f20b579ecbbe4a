namespace Gallatro.Emcs.Common.MessagesModel.Business.PL815
{
    using Gallatro.Emcs.Common.MessagesModel.Business.Messages._Interfaces;
    using System.Xml.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.mf.gov.pl/schematy/EAD/PL815/2025/02/")]
    public sealed partial class ImportSadType: IImportSad
    {
        private string importSadNumberField;

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token", Order = 0)]
        public string ImportSadNumber
        {
            get
            {
                return this.importSadNumberField;
            }
            set
            {
                this.importSadNumberField = value;
            }
        }
    }
}
