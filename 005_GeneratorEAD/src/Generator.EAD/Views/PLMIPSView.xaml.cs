/*
 * e-AD PLMIPS form code-behind; the constructor only loads the XAML.
 */
using System.Windows.Controls;

namespace Generator.EAD.Views
{
	/// <summary>
	/// Formularz PLMIPS.
	/// </summary>
	public partial class PLMIPSView : UserControl
	{
		public PLMIPSView()
		{
			InitializeComponent();
		}
	}
}
