/*
 * e-AD PL818 form code-behind; the constructor only loads the XAML.
 */
using System.Windows.Controls;

namespace Generator.EAD.Views
{
	/// <summary>
	/// Formularz PL818.
	/// </summary>
	public partial class PL818View : UserControl
	{
		public PL818View()
		{
			InitializeComponent();
		}
	}
}
