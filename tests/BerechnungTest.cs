using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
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
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            Task.Run(() =>
            {
                using (TcpClient c = listener.AcceptTcpClient())
                {
                    NetworkStream s = c.GetStream();
                    byte[] antwort = Encoding.ASCII.GetBytes("&M:0745:0231:0240:FC49:OK\r\n");
                    while (s.Read(new byte[16], 0, 16) > 0)
                        s.Write(antwort, 0, antwort.Length);
                }
            });
            Connecting con = new Connecting();
            using (TcpClient client = con.OpenTCPCon("localhost", ((IPEndPoint)listener.LocalEndpoint).Port))
            {
                Assert.StartsWith("Error03", con.TCPMeasure(client));
            }
            listener.Stop();
        }
    }
}
