/*
 * e-AD PL825 form code-behind; the constructor only loads the XAML.
 */
using System.Windows.Controls;

namespace Generator.EAD.Views
{
	/// <summary>
	/// Formularz PL825.
	/// </summary>
	public partial class PL825View : UserControl
	{
		public PL825View()
		{
			InitializeComponent();
		}
	}
}
