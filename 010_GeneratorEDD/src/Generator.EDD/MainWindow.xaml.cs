namespace Generator.EDD
{
    using Generator.EDD.ViewModel;
    using System.Windows;

    /// <summary>
    /// Okno główne: zawartością jest bieżący ekran (NavigationViewModel.SelectedViewModel).
    /// </summary>
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            InitializeComponent();
            DataContext = new NavigationViewModel();
        }
    }
}
