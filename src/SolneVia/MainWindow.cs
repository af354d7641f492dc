/*
 * Prints an XPS file from the command line without showing the window, taking the file path, the
 * print job name and an optional printer as arguments. A named printer that opens is used
 * directly. Otherwise, or if it fails to open, the standard print dialog asks the user. Failures
 * are written to the console, and the application shuts down when the constructor ends.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Xps.Packaging;
using System.IO;
using System.Printing;
using System.Windows.Documents;

namespace SolneVia
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            InitializeComponent();
            // Hidden so that only the print dialog, if any, is seen.
            Visibility = Visibility.Hidden;

            string[] arg = Environment.GetCommandLineArgs();
            // Element 0 is the executable, so a path and a name need at least three elements; e.g.
            // "app.exe doc.xps Job" gives length 3 and no printer.
            if (arg.Length > 2)
            {
                string path = arg[1];
                string name = arg[2];
                string printer = (arg.Length > 3) ? arg[3] : null;

                Console.WriteLine("RenleLio.exe [Path={0}] [Name={1}] [Printer={2}]...", path, name, printer);

                PrintDialog dlg = new PrintDialog();
                dlg.PageRangeSelection = PageRangeSelection.AllPages;
                dlg.UserPageRangeEnabled = true;

                // Starts true so a valid named printer prints without the dialog.
                bool? ret = true;
                if (printer != null)
                {
                    try
                    {
                        dlg.PrintQueue = new PrintQueue(new PrintServer(), printer);
                    }
                    catch (Exception e)
                    {
                        Console.WriteLine("Invalid Printer [{0}]: [{1}]", printer, e.Message);
                        // Clearing printer sends control to the dialog below.
                        printer = null;
                    }
                }

                if (printer == null)
                {
                    try
                    {
                        ret = dlg.ShowDialog();
                    }
                    catch (Exception e)
                    {
                        Console.WriteLine("Unable to Show Dialog: [{0}]", e.Message);
                        ret = false;
                    }
                }
                
                if (ret == true)
                {
                    try
                    {
                        XpsDocument xpsdoc = new XpsDocument(path, System.IO.FileAccess.ReadWrite);
                        FixedDocumentSequence seq = xpsdoc.GetFixedDocumentSequence();
                        dlg.PrintDocument(seq.DocumentPaginator, name);
                    }
                    catch (Exception e)
                    {
                        Console.WriteLine("Unable to Print: [{0}]", e.Message);
                    }
                }
            } else
            {
                Console.WriteLine("Invalid Arguments");
                Console.WriteLine("Usage");
                Console.WriteLine("RenleLio.exe [Path] [Name]");
            }
            // Runs whether or not printing succeeded, ending the process right after construction.
            App.Current.Shutdown();
        }
    }
}
