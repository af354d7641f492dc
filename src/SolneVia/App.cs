/*
 * Starts the WPF application on an STA thread with MainWindow.xaml as the startup window.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace SolneVia
{
    public partial class App : Application
    {

        /// <summary>
        /// InitializeComponent
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public void InitializeComponent()
        {
            this.StartupUri = new System.Uri("MainWindow.xaml", System.UriKind.Relative);
        }

        /// <summary>
        /// Application Entry Point.
        /// </summary>

        [System.STAThreadAttribute()]
        [System.Diagnostics.DebuggerNonUserCode()]
        public static void Main()
        {
            App app = new App();
            app.InitializeComponent();
            // Run blocks until Shutdown is called, and the startup window is created inside it.
            app.Run();
        }
    }
}
