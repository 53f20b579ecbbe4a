/*
 * e-AD IE813 form code-behind; the constructor only loads the XAML.
 */
using System.Windows.Controls;

namespace Generator.EAD.Views
{
	/// <summary>
	/// Formularz IE813.
	/// </summary>
	public partial class IE813View : UserControl
	{
		public IE813View()
		{
			InitializeComponent();
		}
	}
}
