using System.Windows.Controls;
using Generator.Common.Part.ViewModel;
using Logic;

namespace Generator.EAD.ViewModel
{
    /// <summary>
    /// NavigationViewModel
    /// </summary>
    public class ADNavigationViewModel : NavigationViewModel
    {
        /// <summary>
        /// Конструктор
        /// </summary>
        public ADNavigationViewModel()
        {
        }

        /// <summary>
        /// Загрузить главное меню программы
        /// </summary>
        protected override void LoadMainMenuEvent()
        {
            // The callback lets the main menu replace SelectedViewModel itself, so its navigation
            // goes through this same property.
            SelectedViewModel = new MainMenuViewModel(vm => SelectedViewModel = vm);
        }
    }
}
