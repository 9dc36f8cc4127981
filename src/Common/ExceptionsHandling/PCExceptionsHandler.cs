using System;
using Dorvevia.TD.Client.UI.Api.ErrorReporting;

namespace QCClient.UI.PC.Common.ExceptionsHandling
{
    /// <summary>
    /// Shows the errors of the PC views to the user.
    /// </summary>
    public static class PCExceptionsHandler
    {
        /// <summary>
        /// Shows the error in the client's error dialog, titled by the view that failed.
        /// </summary>
        public static void HandleException(Exception ex, string title)
        {
            ErrorReporter.ShowError(ex, title);
        }
    }
}
