/*
 * e-AD PL705 form code-behind; the constructor only loads the XAML.
 */
using System.Windows.Controls;

namespace Generator.EAD.Views
{
	/// <summary>
	/// Formularz PL705.
	/// </summary>
	public partial class PL705View : UserControl
	{
		public PL705View()
		{
			InitializeComponent();
		}
	}
}
