/*
 * e-AD PL815 form code-behind; the constructor only loads the XAML.
 */
using System.Windows.Controls;

namespace Generator.EAD.Views
{
	/// <summary>
	/// Formularz PL815.
	/// </summary>
	public partial class PL815View : UserControl
	{
		public PL815View()
		{
			InitializeComponent();
		}
	}
}
