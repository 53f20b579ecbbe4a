/*
 * Supplies the main menu for this application's navigation. Loading the menu creates a
 * MainMenuViewModel and hands it a callback that replaces SelectedViewModel, so the menu can
 * switch the displayed page.
 */
using Common.EAD.Enums;
using Generator.Common.ViewModel;
using Generator.EAD.Help;
using Logic.EAD.Models;

namespace Generator.EAD.ViewModel
{
    public class NavigationViewModel : Common.ViewModel.NavigationViewModel
    {
        public NavigationViewModel()
        {

        }

        protected override void LoadMainMenuEvent()
        {
            SelectedViewModel = new MainMenuViewModel((vm) => SelectedViewModel = vm);
        }
    }
}
