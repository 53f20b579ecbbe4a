/*
 * e-AD PL809 form code-behind; the constructor only loads the XAML.
 */
using System.Windows.Controls;

namespace Generator.EAD.Views
{
	/// <summary>
	/// Formularz PL809.
	/// </summary>
	public partial class PL809View : UserControl
	{
		public PL809View()
		{
			InitializeComponent();
		}
	}
}
