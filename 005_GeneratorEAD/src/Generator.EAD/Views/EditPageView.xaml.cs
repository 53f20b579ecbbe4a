/*
 * e-AD edit page code-behind; the constructor only loads the XAML.
 */
using System.Windows.Controls;

namespace Generator.EAD.Views
{
	/// <summary>
	/// Widok EditPage.
	/// </summary>
	public partial class EditPageView : UserControl
	{
		public EditPageView()
		{
			InitializeComponent();
		}
	}
}
