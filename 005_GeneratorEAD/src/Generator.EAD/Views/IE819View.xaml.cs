/*
 * e-AD IE819 form code-behind; the constructor only loads the XAML.
 */
using System.Windows.Controls;

namespace Generator.EAD.Views
{
	/// <summary>
	/// Formularz IE819.
	/// </summary>
	public partial class IE819View : UserControl
	{
		public IE819View()
		{
			InitializeComponent();
		}
	}
}
