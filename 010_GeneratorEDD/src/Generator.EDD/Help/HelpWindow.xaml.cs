namespace Generator.EDD.Help
{
    using System;
    using System.Windows;

    /// <summary>
    /// Okno pomocy: strona HTML z katalogu Resources/Help/html programu.
    /// </summary>
    public partial class HelpWindow : Window
    {
        public HelpWindow()
        {
            InitializeComponent();
        }

        public void Navigate(Uri uri)
        {
            browser.Navigate(uri);
        }
    }
}
