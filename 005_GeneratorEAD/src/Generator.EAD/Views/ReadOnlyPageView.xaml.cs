/*
 * e-AD read-only page code-behind; the constructor only loads its XAML.
 */
using System.Windows.Controls;

namespace Generator.EAD.Views
{
	/// <summary>
	/// Widok ReadOnlyPage.
	/// </summary>
	public partial class ReadOnlyPageView : UserControl
	{
		public ReadOnlyPageView()
		{
			InitializeComponent();
		}
	}
}
