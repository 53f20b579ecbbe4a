namespace Generator.EDD.Controls.MessageBoxControls
{
    using global::Common.EDD;
    using System.Collections.Generic;
    using System.Windows.Controls;

    /// <summary>
    /// Okno wyboru wydruku zbiorczego dokumentu: pozycja odbiorcy (>= 0), pełny wydruk (-1) albo zakończenie (-2).
    /// </summary>
    public partial class CollectivePrintMessageBox : UserControl
    {
        public CollectivePrintMessageBox()
        {
            InitializeComponent();
        }

        public string Header { get; set; }

        public string Message { get; set; }

        public string AcceptButtonMessage { get; set; }

        public List<TraderData> TradersData { get; set; }
    }
}
