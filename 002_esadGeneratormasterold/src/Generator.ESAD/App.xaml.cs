using Generator.ESAD.ViewModel;
using System.Windows;

namespace Generator.ESAD
{
    /// <summary>
    /// Generator e-SAD. Plik XML podany w wierszu poleceń jest od razu wczytywany (jak przyciskiem "Wczytaj plik XML").
    /// </summary>
    public partial class App : Application
    {
        protected override async void OnStartup(StartupEventArgs e)
        {
            base.OnStartup(e);
            var window = new MainWindow();
            MainWindow = window;
            window.Show();

            if (e.Args.Length > 0 && window.DataContext is NavigationViewModel navigation && navigation.SelectedViewModel is MainMenuViewModel mainMenu)
            {
                await mainMenu.LoadXml(e.Args[0]);
            }
        }
    }
}
