/*
 * e-AD IE837 form code-behind; the constructor only loads the XAML.
 */
using System.Windows.Controls;

namespace Generator.EAD.Views
{
	/// <summary>
	/// Formularz IE837.
	/// </summary>
	public partial class IE837View : UserControl
	{
		public IE837View()
		{
			InitializeComponent();
		}
	}
}
