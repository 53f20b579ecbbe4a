using System.Windows;

namespace Generator.ESAD
{
    /// <summary>
    /// Okno główne; jego DataContext to NavigationViewModel generatora e-SAD.
    /// </summary>
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            InitializeComponent();
        }
    }
}
