using Generator.EAD.ViewModel;
using System.Windows;

namespace Generator.EAD
{
	/// <summary>
	/// Okno główne: zawartością jest bieżący ekran NavigationViewModel (menu główne, edycja, podgląd).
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
