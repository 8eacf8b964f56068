/*
 * Covers calibration work in the main window: creating and deleting data series, adding a measured
 * point through DatenreiheAdd, and refusing bad input there. It also covers fitting a curve from a
 * series, choosing among polynomial orders, and importing curves from XML. Most tests then build a
 * new MainFrame so they check what was saved.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;
using Xunit;

namespace Einzelblattmessung.Tests
{
    public class KalibrierTest
    {
        /// <summary>
        /// Puts points at x = 1 to punkte with y taken from the given function, so a fit can be
        /// checked against known coefficients.
        /// </summary>
        static Datenreihe Reihe(string name, int punkte, System.Func<double, double> y)
        {
            Datenreihe dr = new Datenreihe { typename = name, gramm = 300 };
            for (int x = 1; x <= punkte; x++)
                dr.lstxydata.Add(new XYData { xdata = x, ydata = y(x) });
            return dr;
        }

        [Fact]
        public void Datenreihen_anlegen_und_loeschen_geloeschte_bleiben_nach_Neustart_verborgen()
        {
            MainFrame mf = Hilfen.NeuerMainFrame(g => g.kalibriermode = true);
            foreach (string name in new[] { "Karton", "Offset" })
            {
                Hilfen.Feld<TextBox>(mf, "txtPapiersorte").Text = name;
                Hilfen.Klick(mf, "btnDRNeu_Click");
            }
            // Index 0 is Karton, the first one created, and the asserts expect it in the hidden
            // list rather than gone.
            Hilfen.Feld<ListBox>(mf, "lbDatenreihen").SelectedIndex = 0;
            Hilfen.Klick(mf, "btnDRLoeschen_Click");

            Kennworkspace neu = new MainFrame()._kwork;
            Assert.Equal("Offset", Assert.Single(neu.lstDR).typename);
            // Offset was created without a grammage, so 80 is the value a new series gets.
            Assert.Equal(80, neu.lstDR[0].gramm);
            Assert.Equal("Karton", Assert.Single(neu.lsthiddenDR).typename);
        }

        [Fact]
        public void Messung_in_der_Kalibrieransicht_fuegt_den_Punkt_der_gewaehlten_Datenreihe_an()
        {
            MainFrame mf = Hilfen.NeuerMainFrame(g => g.kalibriermode = true);
            mf._kwork.lstDR.Add(new Datenreihe { typename = "Karton", gramm = 300 });
            mf._kwork.lstDR.Add(new Datenreihe { typename = "Offset", gramm = 80 });
            // Selects Offset, the second series, so the point must land there while Karton stays
            // empty.
            mf.selectedDatenreihe = 1;
            Hilfen.Zustand("4.90");
            int aufforderungen = 0;
            string gezeigt = null;
            using (new Dialoge(f =>
            {
                // The empty run reads 4.90, and at the second MessungWeiter prompt the paper run
                // switches the reading to 7.00 at 30.0 °C.
                if (f is MessungWeiter && ++aufforderungen == 2)
                    Hilfen.Zustand("7.00", "30.0");
                if (!(f is DatenreiheAdd))
                    return;
                Hilfen.Feld<TextBox>(f, "txtWG").Text = "7,2";
                // Ein Name, den die Liste nicht kennt, nimmt das Feld nicht an.
                ComboBox sorte = Hilfen.Feld<ComboBox>(f, "cBPaperType");
                sorte.Text = "Zeitung";
                // Records what the box shows after the attempt, and the test expects the selected
                // series' name.
                gezeigt = sorte.Text;
            }))
            {
                Hilfen.Klick(mf, "btnMessen_Click");
            }

            // Kennlinie der Datenreihe: keine Temperaturkompensation, 7,00 + 0,1
            List<Datenreihe> neu = new MainFrame()._kwork.lstDR;
            Assert.Equal("Offset", gezeigt);
            Assert.Empty(neu[0].lstxydata);
            XYData punkt = Assert.Single(neu[1].lstxydata);
            // The 0,1 is the empty-run correction, 5 − 4,90; xdata takes the corrected water
            // content and ydata the value typed into txtWG.
            Assert.Equal(7.1, punkt.xdata, 6);
            Assert.Equal(7.2, punkt.ydata, 6);
        }

        [Theory]
        [InlineData("txtWG", "abc")]
        [InlineData("txtReferenz", "")]
        public void Ungueltiger_Kalibrierpunkt_haelt_den_Dialog_offen_und_fuegt_nichts_an(string feld, string text)
        {
            MainFrame mf = Hilfen.NeuerMainFrame(g => g.kalibriermode = true);
            mf._kwork.lstDR.Add(new Datenreihe { typename = "Karton", gramm = 300 });
            bool offen = false;
            using (Dialoge dialoge = new Dialoge(f =>
            {
                if (!(f is DatenreiheAdd))
                    return;
                bool geschlossen = false;
                f.FormClosing += (s, e) => geschlossen = true;
                Hilfen.Feld<TextBox>(f, feld).Text = text;
                Hilfen.Feld<Button>(f, "btnSave").PerformClick();
                // Save with a bad field must leave the form open with DialogResult still None, and
                // Cancel then closes it so btnMessen_Click can return.
                offen = !geschlossen && f.DialogResult == DialogResult.None;
                Hilfen.Feld<Button>(f, "btnCancel").PerformClick();
            }))
            {
                Hilfen.Klick(mf, "btnMessen_Click");
                // Dialoge recorded the complaint, so it came from a modal dialog that the save
                // click opened.
                Assert.Contains(dialoge.Gesehen, t => t.Contains("Bitte nur Zahlen"));
            }
            Assert.True(offen);
            Assert.Empty(mf._kwork.lstDR[0].lstxydata);
        }

        [Theory]
        [InlineData(7, true)]
        [InlineData(6, false)]
        public void Kennlinie_aus_der_Datenreihe_erst_ab_minvalforchar_Punkten(int punkte, bool erzeugt)
        {
            MainFrame mf = Hilfen.NeuerMainFrame(g => g.kalibriermode = true);
            // An exact quadratic, so a second-order fit must return 1, 0.5 and 0.1 to six
            // decimals.
            mf._kwork.lstDR.Add(Reihe("Karton", punkte, x => 1 + 0.5 * x + 0.1 * x * x));
            using (Dialoge dialoge = new Dialoge())
            {
                Hilfen.Klick(mf, "btnKennlErzeugen_Click");
                Assert.Equal(!erzeugt, dialoge.Gesehen.Any(t => t.Contains("Mindestens 7")));
            }

            List<Kennlinie> neu = new MainFrame()._kwork.lstKennlinien;
            Assert.Equal(erzeugt ? 2 : 1, neu.Count);
            if (erzeugt)
            {
                Polynom p = Assert.Single(neu.Single(k => k.klName == "Karton").lstpolynom);
                Assert.True(p.generated);
                Assert.Equal(2, p.order);
                Assert.Equal(new[] { 1, 0.5, 0.1 }, p.arrpolynom.Select(c => System.Math.Round(c, 6)));
            }
        }

        [Fact]
        public void GetPolynom_nimmt_mit_orderback_5_das_beste_Bestimmtheitsmass()
        {
            MainFrame mf = Hilfen.NeuerMainFrame(g => g.orderback = 5);
            mf._kwork.lstDR.Add(Reihe("Karton", 8, x => 2 + 0.05 * x * x * x));

            Polynom p = mf._kwork.GetPolynom();

            // lstBestFit holds the candidate fits, and the returned polynomial must carry the
            // largest r². The cubic data leaves order 2 strictly worse.
            Assert.Equal(mf._kwork.lstBestFit.Max(b => b.r2sqr), p.r2sqr);
            Assert.True(p.r2sqr > mf._kwork.lstBestFit.Single(b => b.order == 2).r2sqr);
        }

        [Fact]
        public void Import_uebergeht_gleiche_Kennlinien_und_sortiert_nach_dem_Namen_der_Sprache()
        {
            MainFrame mf = Hilfen.NeuerMainFrame(g => g.sprache = "en");
            Kennlinie neu = new Kennlinie { klName = "Zeitungspapier", klNameEn = "Newsprint", klNamePt = "Papel de jornal" };
            neu.lstpolynom.Add(new Polynom { grammatur = 45 });
            string datei = Path.Combine(mf._glob.apppath, "import.xml");
            using (StreamWriter sw = new StreamWriter(datei))
            {
                // Writes the first existing curve again next to a new one, and the import must
                // skip the duplicate.
                new XmlSerializer(typeof(List<Kennlinie>)).Serialize(sw, new List<Kennlinie> { mf._kwork.lstKennlinien[0], neu });
            }

            Assert.True(mf._kwork.ImportKennl(datei));
            // With sprache set to en, the list is ordered by English name, so Newsprint comes
            // before Standard paper.
            Assert.Equal(new[] { "Newsprint", "Standard paper" }, mf._kwork.lstKennlinien.Select(k => k.klNameEn));
            // Gleiche Kennlinien mit eigenen Listen finden sich auch in einer Hashmenge.
            Assert.Contains(new MainFrame()._kwork.lstKennlinien[0], new HashSet<Kennlinie>(mf._kwork.lstKennlinien));
        }
    }
}
