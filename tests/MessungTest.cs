using System.Windows.Forms;
using Xunit;

namespace Einzelblattmessung.Tests
{
    public class MessungTest
    {
        [Theory]
        [InlineData(true, "Offset")]
        [InlineData(false, "")]
        public void Messung_rechnet_aus_Leer_und_Papierlauf_und_speichert_die_Zeile(bool messerfolg, string papiersorte)
        {
            // With messerfolg off, no Messergebnis dialog is expected and the stored paper type
            // stays empty.
            MainFrame mf = Hilfen.NeuerMainFrame(g => g.messerfolg = messerfolg);
            Hilfen.Zustand("4.80");
            int aufforderungen = 0;
            using (Dialoge dialoge = new Dialoge(f =>
            {
                // The second continue prompt starts the paper run, so from here the sensor reads
                // 7.45 at 30.0 °C.
                if (f is MessungWeiter && ++aufforderungen == 2)
                    Hilfen.Zustand("7.45", "30.0");
                if (f is MeasureOk)
                    Hilfen.Feld<TextBox>(f, "txtPapier").Text = "Offset";
            }))
            {
                Hilfen.Klick(mf, "btnMessen_Click");
                Assert.Equal(2, aufforderungen);
                Assert.Equal(messerfolg, dialoge.Gesehen.Exists(t => t.StartsWith("Messergebnis")));
            }

            // Leerwert 5 - 4,80 = 0,2; (7,45 + 0,2) * (1 - 0,005 * (30 - 25)) = 7,45875
            object[] zeile = Assert.Single(Hilfen.Messwerte(mf));
            Assert.Equal(new object[] { "Standardpapier", 80, papiersorte }, new[] { zeile[0], zeile[1], zeile[2] });
            Assert.Equal(7.45875, (double)zeile[3], 4);
        }

        [Theory]
        [InlineData("5.60", "zu", "Grenzwert")]
        [InlineData("5.00", "offen", "Deckel offen")]
        public void Grenzwert_oder_offener_Deckel_geben_kein_Ergebnis(string leerWg, string deckel, string meldung)
        {
            MainFrame mf = Hilfen.NeuerMainFrame();
            // One case gives an empty-run reading of 5.60 with the lid closed, the other opens the
            // lid; each must show its message and store no row.
            Hilfen.Zustand(leerWg, deckel: deckel);
            using (Dialoge dialoge = new Dialoge())
            {
                Hilfen.Klick(mf, "btnMessen_Click");
                Assert.Contains(dialoge.Gesehen, t => t.Contains(meldung));
                Assert.DoesNotContain(dialoge.Gesehen, t => t.StartsWith("Messergebnis"));
            }
            Assert.Empty(Hilfen.Messwerte(mf));
        }

        [Fact]
        public void Pruefsummenfehler_im_Leerlauf_schliesst_den_seriellen_Port()
        {
            MainFrame mf = Hilfen.NeuerMainFrame(g => { g.activCom = true; g.com = Hilfen.Pty; });
            Hilfen.Zustand("5.00", stoerung: "ja");
            State state = new State(mf);
            state.prozent += p => { };
            state.errev += e => { };
            // State is driven directly, with do-nothing handlers on its events and statev
            // answering true to every status prompt.
            state.statev += s => true;

            // stoerung=ja spoils the empty run's checksum, so Messablauf returns null and the
            // serial port must be closed afterwards.
            Assert.Null(state.Messablauf(new Values { grammist = 80 }, mf._kwork.lstKennlinien[0]));
            Assert.False(state._comPort.IsOpen);
        }

        [Fact]
        public void MeasureOk_ohne_Hauptfenster_behaelt_die_Designertexte()
        {
            using (MeasureOk mok = new MeasureOk())
            {
                Assert.Equal("Measure Ok", mok.Text);
            }
        }
    }
}
