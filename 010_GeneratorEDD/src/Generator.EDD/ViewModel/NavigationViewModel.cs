/*
 * Starts navigation at the main menu and gives it a callback that replaces SelectedViewModel, so
 * each page opened from the menu replaces the current view.
 */
namespace Generator.EDD.ViewModel
{
    using Generator.Common.ViewModel;

    public class NavigationViewModel : Generator.Common.ViewModel.NavigationViewModel
    {
        public NavigationViewModel() : base()
        {
        }

        protected override void LoadMainMenuEvent()
        {
            SelectedViewModel = new MainMenuViewModel((vm) => SelectedViewModel = vm);
        }
    }
}
