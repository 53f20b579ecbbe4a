namespace Generator.EDD
{
    using System.Windows;

    /// <summary>
    /// Generator komunikatów e-DD.
    /// </summary>
    public partial class App : Application
    {
    }
}
