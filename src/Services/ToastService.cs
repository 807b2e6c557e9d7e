/*
 * Wraps the MatBlazor toaster so that callers can show a toast from a title, message and type,
 * always with a close button and progress bar.
 */
using MatBlazor;

namespace MyPortfolio.Core.Services
{
    public class ToastService
    {
        private IMatToaster Toaster;

        public ToastService(IMatToaster toaster)
        {
            Toaster = toaster;
        }

        public void Display(string title, string message,MatToastType type)
        {
            Toaster.Add(message, type, title, null, config =>
            {
                config.ShowCloseButton = true;
                config.ShowProgressBar = true;
            });
        }
    }
}
