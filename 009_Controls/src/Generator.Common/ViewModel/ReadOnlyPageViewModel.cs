/*
 * Read-only message page that adds nothing to PageViewModel, so besides the form it offers only
 * CancelCommand. Its constructor passes every argument up to the base, which queues the loading of
 * the content.
 */
using System;

namespace Generator.Common.ViewModel
{
    /// <summary>
    /// Ekran podglądu komunikatu systemowego (tylko do odczytu).
    /// </summary>
    public abstract class ReadOnlyPageViewModel<TDoc, TXsd, THeader> : PageViewModel<TDoc, TXsd, THeader>
        where TDoc : struct, Enum
        where TXsd : struct, Enum
    {
        protected ReadOnlyPageViewModel(TDoc messageType, Action<BaseViewModel> setCurrentViewModel, BaseViewModel previousModel, byte[] content)
            : base(messageType, setCurrentViewModel, previousModel, content)
        {
        }
    }
}
