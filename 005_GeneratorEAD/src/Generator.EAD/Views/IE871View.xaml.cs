/*
 * e-AD IE871 form code-behind; the constructor only loads the XAML.
 */
using System.Windows.Controls;

namespace Generator.EAD.Views
{
	/// <summary>
	/// Formularz IE871.
	/// </summary>
	public partial class IE871View : UserControl
	{
		public IE871View()
		{
			InitializeComponent();
		}
	}
}
