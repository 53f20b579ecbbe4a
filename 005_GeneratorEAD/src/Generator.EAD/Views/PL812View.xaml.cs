/*
 * e-AD PL812 form code-behind; the constructor only loads the XAML.
 */
using System.Windows.Controls;

namespace Generator.EAD.Views
{
	/// <summary>
	/// Formularz PL812.
	/// </summary>
	public partial class PL812View : UserControl
	{
		public PL812View()
		{
			InitializeComponent();
		}
	}
}
