/*
 * e-AD PL814 form code-behind; the constructor only loads the XAML.
 */
using System.Windows.Controls;

namespace Generator.EAD.Views
{
	/// <summary>
	/// Formularz PL814.
	/// </summary>
	public partial class PL814View : UserControl
	{
		public PL814View()
		{
			InitializeComponent();
		}
	}
}
