// Stand-in for MatBlazor's toaster, which NuGet does not serve here: it keeps each toast in a
// list that a host page shows, instead of drawing it itself.
using System;
using System.Collections.Generic;

namespace MatBlazor
{
    public enum MatToastType
    {
        Primary
    }

    public class MatToastOptions
    {
        public bool ShowCloseButton { get; set; }
        public bool ShowProgressBar { get; set; }
    }

    public record MatToast(string Message, string Title, MatToastType Type, MatToastOptions Options);

    public interface IMatToaster
    {
        MatToast Add(string message, MatToastType type, string title, string icon, Action<MatToastOptions> configure);
    }

    public class MatToaster : IMatToaster
    {
        public List<MatToast> Toasts { get; } = new List<MatToast>();

        public MatToast Add(string message, MatToastType type, string title, string icon, Action<MatToastOptions> configure)
        {
            var options = new MatToastOptions();
            configure?.Invoke(options);
            var toast = new MatToast(message, title, type, options);
            Toasts.Add(toast);
            return toast;
        }
    }
}
