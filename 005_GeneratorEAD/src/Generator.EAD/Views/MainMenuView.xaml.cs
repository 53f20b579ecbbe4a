/*
 * e-AD main menu code-behind; the constructor only loads the XAML.
 */
using System.Windows.Controls;

namespace Generator.EAD.Views
{
	/// <summary>
	/// Widok MainMenu.
	/// </summary>
	public partial class MainMenuView : UserControl
	{
		public MainMenuView()
		{
			InitializeComponent();
		}
	}
}
