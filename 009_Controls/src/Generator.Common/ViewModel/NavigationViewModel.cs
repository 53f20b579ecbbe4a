namespace Generator.Common.ViewModel
{
    /// <summary>
    /// Model widoku okna głównego: przechowuje bieżący ekran, na starcie menu główne.
    /// </summary>
    public abstract class NavigationViewModel : BaseViewModel
    {
        private BaseViewModel _selectedViewModel;

        protected NavigationViewModel()
        {
            LoadMainMenuEvent();
        }

        public BaseViewModel SelectedViewModel
        {
            get => _selectedViewModel;
            set
            {
                _selectedViewModel = value;
                OnPropertyChanged(nameof(SelectedViewModel));
            }
        }

        /// <summary>
        /// Ustawia menu główne generatora jako bieżący ekran.
        /// </summary>
        protected abstract void LoadMainMenuEvent();
    }
}
