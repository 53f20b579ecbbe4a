namespace Gallatro.Emcs.Common.MessagesModel.Business.Messages._Interfaces
{
    /// <summary>
    /// Przemieszczenie, którego dotyczy komunikat: numer ARC i numer sekwencyjny (kontrolka ExciseMovementEadTypeInformation generatorów).
    /// </summary>
    public interface IExciseMovementEadType
    {
        /// <summary>
        /// ExciseMovementType in IE837 and IE871 serializes both as token elements, ARC first.
        /// </summary>
        string AdministrativeReferenceCode { get; set; }
        string SequenceNumber { get; set; }
    }
}
