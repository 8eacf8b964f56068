using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Einzelblattmessung;
using Mono.Data.Sqlite;
using SensorStandIn;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Einzelblattmessung.Tests
{
    /// <summary>
    /// Baut MainFrame wie Program.Main, mit Einstellungen in einem eigenen Ordner, und spricht mit
    /// dem Sensor-Stand-in aus stubs/ über TCP und Pseudo-Terminal.
    /// </summary>
    static class Hilfen
    {
        /// <summary>
        /// A new GUID in the name gives each run its own state file.
        /// </summary>
        internal static readonly string Zustandsdatei = Path.Combine(Path.GetTempPath(), "ebm-sensor-" + Guid.NewGuid().ToString("N") + ".txt");
        internal static readonly Sensor Sensor = new Sensor(Zustandsdatei);
        /// <summary>
        /// Port 0 lets the system choose a free loopback port, and NeuerMainFrame writes the chosen
        /// port into the settings.
        /// </summary>
        internal static readonly int TcpPort = Sensor.StarteTcp(0);
        static string pty;
        /// <summary>
        /// Opened only on first read, so only the serial tests create a pseudo-terminal, and later
        /// reads reuse the same slave path.
        /// </summary>
        internal static string Pty => pty ?? (pty = Sensor.StartePty());
        internal static string Einstellungen => Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "einstellungen.xml");

        internal static void Zustand(string wg, string temp = "23.1", string deckel = "zu", string stoerung = "nein")
        {
            File.WriteAllText(Zustandsdatei, $"wg={wg}\ntemp={temp}\nsensortemp=24.0\ndeckel={deckel}\nsnr=0042\nstoerung={stoerung}\n");
        }

        /// <summary>Neuer Ordner, Einstellungen darauf, TCP zum Stand-in, kurze Messzeiten.</summary>
        internal static MainFrame NeuerMainFrame(Action<Globals> einstellen = null)
        {
            string dir = Path.Combine(Path.GetTempPath(), "ebm-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            Globals g = new Globals();
            // Copies the curve file from the default Globals location, so each test starts from
            // the shipped curves and may change its own copy.
            File.Copy(g.kennname, Path.Combine(dir, "kennlinien.xml"));
            g.apppath = dir;
            g.kennname = Path.Combine(dir, "kennlinien.xml");
            g.datapool = Path.Combine(dir, "datapool.json");
            g.activCom = false;
            g.port = TcpPort;
            // Small timing values keep each measurement run in the tests short.
            g.messzeit = 1;
            g.anzahlmessungen = 3;
            g.vorlaufzeit = 0;
            // Runs after the defaults so a test can override any of them.
            einstellen?.Invoke(g);
            using (StreamWriter sw = new StreamWriter(Einstellungen))
            {
                new System.Xml.Serialization.XmlSerializer(typeof(Globals)).Serialize(sw, g);
            }
            // Resets the reading so a value left by an earlier test does not carry over into this
            // one.
            Zustand("5.00");
            return new MainFrame();
        }

        internal static void Klick(object form, string handler)
        {
            // Calls the private handler directly with a null sender instead of clicking a button.
            form.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });
        }

        internal static T Feld<T>(Control form, string name) where T : Control
        {
            // Searches child controls recursively and takes the first match; an unknown name makes
            // the [0] index throw.
            return (T)form.Controls.Find(name, true)[0];
        }

        internal static List<object[]> Messwerte(MainFrame mf)
        {
            var zeilen = new List<object[]>();
            using (var con = new SqliteConnection("Data Source=" + Path.Combine(mf._glob.apppath, "messwerte.db")))
            {
                con.Open();
                using (var r = new SqliteCommand("SELECT kennlinie, grammatur, papiersorte, wassergehalt FROM messwerte", con).ExecuteReader())
                    while (r.Read())
                        zeilen.Add(new object[] { r.GetString(0), r.GetInt32(1), r.GetString(2), r.GetDouble(3) });
            }
            return zeilen;
        }
    }

    /// <summary>
    /// Beantwortet modale Dialoge, solange sie offen sind: erst die eigene Antwort, dann den
    /// OK-Knopf des Dialogs, falls er noch offen ist. Merkt sich Titel und Meldungstext jedes
    /// Dialogs.
    /// </summary>
    sealed class Dialoge : IDisposable
    {
        /// <summary>
        /// Holds one line per dialog, its title followed by its message text.
        /// </summary>
        internal readonly List<string> Gesehen = new List<string>();
        readonly HashSet<Form> erledigt = new HashSet<Form>();
        /// <summary>
        /// This is a Windows Forms timer, so it ticks on the UI thread even while a modal dialog
        /// runs its own message loop.
        /// </summary>
        readonly Timer timer = new Timer { Interval = 100 };

        internal Dialoge(Action<Form> antwort = null)
        {
            timer.Tick += (s, e) =>
            {
                // erledigt.Add returns false for a form it already holds, so each dialog is
                // recorded and answered once.
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible && erledigt.Add(f)).ToList())
                {
                    // Uses the private msgbox_text field if the form has one, otherwise the text
                    // of txtMWstatus, and null if it has neither.
                    Gesehen.Add(f.Text + ": " + (f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(f)
                        ?? f.Controls.Find("txtMWstatus", true).FirstOrDefault()?.Text));
                    // Außerhalb des Ticks, damit ein Dialog, den die Antwort öffnet, beantwortet wird.
                    f.BeginInvoke((Action)(() =>
                    {
                        antwort?.Invoke(f);
                        // Closes the dialog only if the answer left it open, trying AcceptButton
                        // first, then btnSave, and otherwise setting DialogResult to OK.
                        if (f.Visible && f.DialogResult == DialogResult.None)
                        {
                            Button ok = f.AcceptButton as Button ?? f.Controls.Find("btnSave", true).FirstOrDefault() as Button;
                            if (ok != null) ok.PerformClick(); else f.DialogResult = DialogResult.OK;
                        }
                    }));
                }
            };
            timer.Start();
        }

        public void Dispose()
        {
            timer.Dispose();
        }
    }
}
