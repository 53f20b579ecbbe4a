/*
 * A WPF user control whose inputs are four dependency properties, so XAML can bind or style them:
 * the header, the message, the accept button text and the TraderData list. Each CLR property only
 * wraps GetValue and SetValue.
 */
namespace Generator.EDD.Controls.MessageBoxControls
{
    using global::Common.EDD;
    using System.Collections.Generic;
    using System.Windows;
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

        /// <summary>
        /// Registered without metadata, so the default is null and no change callback runs.
        /// </summary>
        public static readonly DependencyProperty HeaderProperty = DependencyProperty.Register("Header", typeof(string), typeof(CollectivePrintMessageBox));

        /// <summary>
        /// WPF bindings call SetValue directly and skip these wrappers, so logic placed in a setter
        /// would not run for bound values.
        /// </summary>
        public string Header
        {
            get { return (string)GetValue(HeaderProperty); }
            set { SetValue(HeaderProperty, value); }
        }

        public static readonly DependencyProperty MessageProperty = DependencyProperty.Register("Message", typeof(string), typeof(CollectivePrintMessageBox));

        public string Message
        {
            get { return (string)GetValue(MessageProperty); }
            set { SetValue(MessageProperty, value); }
        }

        public static readonly DependencyProperty AcceptButtonMessageProperty = DependencyProperty.Register("AcceptButtonMessage", typeof(string), typeof(CollectivePrintMessageBox));

        public string AcceptButtonMessage
        {
            get { return (string)GetValue(AcceptButtonMessageProperty); }
            set { SetValue(AcceptButtonMessageProperty, value); }
        }

        /// <summary>
        /// Change notification fires only when a different list is assigned; adding items to the
        /// same List raises none.
        /// </summary>
        public static readonly DependencyProperty TradersDataProperty = DependencyProperty.Register("TradersData", typeof(List<TraderData>), typeof(CollectivePrintMessageBox));

        public List<TraderData> TradersData
        {
            get { return (List<TraderData>)GetValue(TradersDataProperty); }
            set { SetValue(TradersDataProperty, value); }
        }
    }
}
