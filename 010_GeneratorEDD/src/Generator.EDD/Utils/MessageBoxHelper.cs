/*
 * Shows the collective-print dialog in the root dialog host and hands back the integer the dialog
 * closes with as the user's choice.
 */
namespace Generator.EDD.Utils
{
    using global::Common.EDD;
    using Generator.EDD.Controls.MessageBoxControls;
    using MaterialDesignThemes.Wpf;
    using System.Collections.Generic;
    using System.Threading.Tasks;

    public static class MessageBoxHelper
    {
        private const string _rootDialogHostName = "RootDialog";

        private const string _collectivePrintEventTitle = "Wydruk zbiorczy!";
        private const string _collectivePrintAcceptButtonMessage = "Pełny wydruk";

        /// <summary>
        /// Supplies the fixed title and accept-button text. MainMenuViewModel treats a result of
        /// zero or more as a trader position to print. It treats a negative result as ending its
        /// print loop, and -1 then as a full print.
        /// </summary>
        public static async Task<int> ShowCollectivePrint(string message, List<TraderData> tradersData)
        {
            return await ShowCollectivePrint(message, _collectivePrintEventTitle, _collectivePrintAcceptButtonMessage, tradersData).ConfigureAwait(false);
        }

        private static async Task<int> ShowCollectivePrint(string message, string title, string acceptBtnMessage, List<TraderData> tradersData)
        {
            var messageBox = new CollectivePrintMessageBox { Header = title, Message = message, AcceptButtonMessage = acceptBtnMessage.ToUpper(), TradersData = tradersData };
            // The result is unboxed to int, so the dialog must close with an integer value;
            // anything else makes this cast throw.
            return (int)await DialogHost.Show(messageBox, _rootDialogHostName).ConfigureAwait(false);
        }
    }
}
