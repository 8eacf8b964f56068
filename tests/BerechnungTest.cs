/*
 * Checks the moisture arithmetic against a value worked out by hand. It also checks that the TCP
 * measuring path turns a sensor reply whose checksum is off by one into an Error03 message.
 */
using System.Net.Sockets;
using Xunit;

namespace Einzelblattmessung.Tests
{
    public class BerechnungTest
    {
        [Fact]
        public void CalcFeuchte_nimmt_das_Polynom_der_naechsten_Grammatur_mit_Temperaturkompensation()
        {
            Kennlinie kenn = new Kennlinie { offset = 0.5 };
            kenn.lstpolynom.Add(new Polynom { grammatur = 60, arrpolynom = new double[] { 0, 1, 0 } });
            // The test sets grammist to 100, and the asserted feuchte of 1 + 2·x + 0.1·x² + offset
            // uses this 120 entry's coefficients, not those of the 60 entry.
            kenn.lstpolynom.Add(new Polynom { grammatur = 120, arrpolynom = new double[] { 1, 2, 0.1 } });
            CalcValues calc = new CalcValues();
            Values v = calc.GetValues("&M:0600:0350:0240:FFFF:OK", new Values());
            v.grammist = 100;
            v.leerwert = 0.2;

            v = calc.CalcFeuchte(v, kenn);

            // (6,00 + 0,2) * (1 - 0,005 * (35 - 25)) = 5,89
            Assert.Equal(5.89, v.wgko, 6);
            Assert.Equal(1 + 2 * 5.89 + 0.1 * 5.89 * 5.89 + 0.5, v.feuchte, 6);
        }

        [Fact]
        public void Antwort_mit_falscher_Pruefsumme_wird_abgewiesen()
        {
            Hilfen.Zustand("7.45", stoerung: "ja");
            Connecting con = new Connecting();
            using (TcpClient client = con.OpenTCPCon("localhost", Hilfen.TcpPort))
            {
                Assert.StartsWith("Error03", con.TCPMeasure(client));
            }
        }
    }
}
