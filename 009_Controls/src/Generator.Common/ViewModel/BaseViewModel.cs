/*
 * Supplies the PropertyChanged event that WPF bindings subscribe to; setters store the new value
 * first, then notify.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Generator.Common.ViewModel
{
    /// <summary>
    /// Podstawa modeli widoku: powiadamianie o zmianie właściwości.
    /// </summary>
    public abstract class BaseViewModel : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// When called with no argument, CallerMemberName supplies the calling property's name.
        /// </summary>
        protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
