/*
 * Shows a splash form, builds the main form, keeps the splash up for about four seconds, then
 * disposes it and runs the message loop on the main form.
 */
using System;
using System.Windows.Forms;
using System.Xml.Serialization;


namespace Einzelblattmessung
{
    static class Program
    {
        /// <summary>
        /// Der Haupteinstiegspunkt für die Anwendung.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            StartLogo startLogo = new StartLogo();
            startLogo.Show();
            MainFrame mainFrame = new MainFrame();
            // Processes pending messages so the splash form gets painted before the thread blocks
            // in the sleep.
            Application.DoEvents();
            System.Threading.Thread.Sleep(3000);
            mainFrame.Show();

            System.Threading.Thread.Sleep(1000);
            startLogo.Close();
            startLogo.Dispose();
            Application.Run(mainFrame);
        }
    }
}
