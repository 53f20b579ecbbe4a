namespace Logic.Models
{
    /// <summary>
    /// Nagłówek komunikatu. Klasa nagłówka danej rodziny komunikatów nadpisuje właściwość
    /// wraz z własnymi atrybutami serializacji XML.
    /// </summary>
    public abstract class BaseHeaderType
    {
        public abstract string MessageSender { get; set; }
    }
}
