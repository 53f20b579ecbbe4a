/*
 * Makes the ESAD main menu the start page; the menu navigates by replacing SelectedViewModel
 * through the supplied callback.
 */
using Generator.Common.ViewModel;

namespace Generator.ESAD.ViewModel
{
    public class NavigationViewModel : Common.ViewModel.NavigationViewModel
    {
        public NavigationViewModel() : base()
        {
        }

        #region Methods

        protected override void LoadMainMenuEvent()
        {
            SelectedViewModel = new MainMenuViewModel((BaseViewModel vm) =>
            {
                SelectedViewModel = vm;
            });
        }

        #endregion Methods
    }
}
