/*
 * Main window code-behind: binds to the shared view-model and, once loaded, runs the file check
 * off the UI thread.
 */
using System.Threading;
using System.Windows;
using FPUpdate.ViewModels;

namespace FPUpdate.View
{
    public partial class VMainWindow
    {
        private readonly VmMainWindow _vmMainWindow = VmMainWindow.Instance;

        public VMainWindow()
        {
            InitializeComponent();
            DataContext = _vmMainWindow;
        }


        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            new Thread(() =>
            {
                // A foreground thread keeps the process alive until the check finishes, even after
                // the window closes.
                System.Threading.Thread.CurrentThread.IsBackground = false;

                _vmMainWindow.KontrolereFiler();
            }).Start();
        }
    }
}
