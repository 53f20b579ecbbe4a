using Gallatro.Emcs.Common.MessagesModel.Business.DD818;
using Logic.EDD.Utils;

namespace Logic.EDD.Models.DD818
{
    /// <summary>
    /// Raport odbioru DD818 w formularzu: komunikat modelu i jego części do wiązania (*Binding).
    /// </summary>
    public class DD818Type : DocumentModel<Gallatro.Emcs.Common.MessagesModel.Business.DD818.DD818Type>
    {
        public DD818Type(Gallatro.Emcs.Common.MessagesModel.Business.DD818.DD818Type message) : base(message)
        {
        }

        public BodyType Body => Message.Body;

        public BodyBindingType BodyBinding => new BodyBindingType(Message.Body);
    }

    /// <summary>
    /// Treść raportu odbioru do wiązania.
    /// </summary>
    public class BodyBindingType
    {
        private readonly BodyType _body;

        public BodyBindingType(BodyType body)
        {
            _body = body;
        }

        public AcceptedOrRejectedReportOfReceiptBindingType AcceptedOrRejectedReportOfReceiptBinding => new AcceptedOrRejectedReportOfReceiptBindingType(_body.AcceptedOrRejectedReportOfReceipt);
    }

    /// <summary>
    /// Raport odbioru do wiązania: wniosek z odbioru (ReportOfReceiptBinding) i pozycje towarowe.
    /// </summary>
    public class AcceptedOrRejectedReportOfReceiptBindingType
    {
        private readonly AcceptedOrRejectedReportOfReceiptType _report;

        public AcceptedOrRejectedReportOfReceiptBindingType(AcceptedOrRejectedReportOfReceiptType report)
        {
            _report = report;
        }

        public ReportOfReceiptType ReportOfReceiptBinding => new ReportOfReceiptType(_report.ReportOfReceipt);

        public BodyReportOfReceiptType[] BodyReportOfReceipt => _report.BodyReportOfReceipt;
    }

    /// <summary>
    /// Wniosek z odbioru do wiązania; kod wniosku w wartościach formularza (Logic.EDD.Models.GlobalConclusionOfReceipt).
    /// </summary>
    public class ReportOfReceiptType
    {
        private readonly Gallatro.Emcs.Common.MessagesModel.Business.DD818.ReportOfReceiptType _reportOfReceipt;

        public ReportOfReceiptType(Gallatro.Emcs.Common.MessagesModel.Business.DD818.ReportOfReceiptType reportOfReceipt)
        {
            _reportOfReceipt = reportOfReceipt;
        }

        public GlobalConclusionOfReceipt GlobalConclusionOfReceipt
        {
            get => EnumCodeHelper.Convert<GlobalConclusionOfReceipt>(_reportOfReceipt.GlobalConclusionOfReceipt);
            set => _reportOfReceipt.GlobalConclusionOfReceipt = EnumCodeHelper.Convert<Gallatro.Emcs.Common.MessagesModel.Business.DDEnumTypes.GlobalConclusionOfReceipt>(value);
        }
    }
}
