/*
 * e-AD PL817 form code-behind; the constructor only loads the XAML.
 */
using System.Windows.Controls;

namespace Generator.EAD.Views
{
	/// <summary>
	/// Formularz PL817.
	/// </summary>
	public partial class PL817View : UserControl
	{
		public PL817View()
		{
			InitializeComponent();
		}
	}
}
