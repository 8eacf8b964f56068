/*
 * Drives the settings dialogs by calling their private click handlers while Dialoge answers each
 * modal window. It then checks the main window, later dialogs and a newly built MainFrame. Because
 * a new MainFrame rereads einstellungen.xml, that last check shows each change was saved and not
 * only held in memory.
 */
using System.Windows.Forms;
using Xunit;

namespace Einzelblattmessung.Tests
{
    public class EinstellungenTest
    {
        [Fact]
        public void Sprachwahl_Englisch_beschriftet_Hauptfenster_und_naechsten_Dialog()
        {
            MainFrame mf = Hilfen.NeuerMainFrame();
            // The answer clicks English only inside the Sprache dialog, and Dialoge presses OK on
            // any other dialog left open.
            using (new Dialoge(f => { if (f is Sprache) Hilfen.Feld<Button>(f, "btnEngl").PerformClick(); }))
            {
                Hilfen.Klick(mf, "btnSprache_Click");
            }

            Assert.Equal("Single-sheet measurement", mf.Text);
            Assert.Equal("Standard paper", Hilfen.Feld<ListBox>(mf, "lbKennlinien").Items[0]);
            // A dialog built after the switch must also come up in English, not just the window
            // that was already open.
            Assert.Equal("Sensor settings", new SensConfig(mf).Text);
            Assert.Equal("en", new MainFrame()._glob.sprache);
        }

        [Fact]
        public void Sensoreinstellungen_bleiben_nach_Neustart_und_schalten_die_Kalibrieransicht()
        {
            MainFrame mf = Hilfen.NeuerMainFrame();
            mf.Show();
            using (new Dialoge(f =>
            {
                if (!(f is SensConfig))
                    return;
                Hilfen.Feld<ComboBox>(f, "cbBaud").Text = "19200";
                Hilfen.Feld<CheckBox>(f, "cBKalibView").Checked = true;
                Hilfen.Feld<Button>(f, "btnSensConSave").PerformClick();
            }))
            {
                Hilfen.Klick(mf, "btnSensConfig_Click");
            }

            Assert.True(Hilfen.Feld<GroupBox>(mf, "gbKalibrierung").Visible);
            mf.Dispose();
            // This reads back the file written by btnSensConSave, so baud and kalibriermode here
            // prove that the save button stored them.
            Globals neu = new MainFrame()._glob;
            Assert.Equal(19200, neu.baud);
            Assert.True(neu.kalibriermode);
        }

        [Fact]
        public void Verbindungstest_ueber_TCP_speichert_die_Seriennummer()
        {
            MainFrame mf = Hilfen.NeuerMainFrame();
            using (Dialoge dialoge = new Dialoge())
            {
                Hilfen.Klick(new SensConfig(mf), "btnSensCoTestCon_Click");
                Assert.Contains("Verbindungstest: Verbindung hergestellt. Seriennummer: 0042", dialoge.Gesehen);
            }
            Assert.Equal("0042", mf._glob.serialnr);
        }

        [Theory]
        [InlineData("zu", "Justierung OK: Justierung erfolgreich.")]
        [InlineData("offen", "Hinweis: Deckel offen")]
        public void Justierung_ueber_die_serielle_Schnittstelle(string deckel, string meldung)
        {
            MainFrame mf = Hilfen.NeuerMainFrame(g => { g.activCom = true; g.com = Hilfen.Pty; });
            Hilfen.Zustand("5.00", deckel: deckel);
            using (Dialoge dialoge = new Dialoge())
            {
                Hilfen.Klick(new SensConfig(mf), "btnJustieren_Click");
                Assert.Contains(dialoge.Gesehen, t => t.StartsWith(meldung));
            }
        }
    }
}
