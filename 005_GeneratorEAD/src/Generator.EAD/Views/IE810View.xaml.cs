/*
 * e-AD IE810 form code-behind; the constructor only loads the XAML.
 */
using System.Windows.Controls;

namespace Generator.EAD.Views
{
	/// <summary>
	/// Formularz IE810.
	/// </summary>
	public partial class IE810View : UserControl
	{
		public IE810View()
		{
			InitializeComponent();
		}
	}
}
