// Stand-in for the paper-moisture sensor (a device, not rebuilt). It answers the program's commands
// on a loopback TCP port and on a pseudo-terminal, one reply line per command. Each reply is computed
// from a small state file that is reread on every command, so a person (or a test) can change the
// reading between the empty run and the paper run:
//   wg=5.00        raw water content in %
//   temp=23.1      material temperature in °C
//   sensortemp=24.0
//   deckel=zu      lid closed ("zu") or open ("offen")
//   snr=0042       serial number, 4 characters
//   stoerung=ja    optional: a disturbed line, the reading's checksum does not match
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;

namespace SensorStandIn
{
    public class Sensor
    {
        readonly string zustandsdatei;

        public Sensor(string zustandsdatei)
        {
            this.zustandsdatei = zustandsdatei;
            if (!File.Exists(zustandsdatei))
                File.WriteAllText(zustandsdatei, "wg=5.00\ntemp=23.1\nsensortemp=24.0\ndeckel=zu\nsnr=0042\n");
        }

        Dictionary<string, string> Zustand()
        {
            return File.ReadAllLines(zustandsdatei).Select(l => l.Split('=')).Where(p => p.Length == 2)
                .ToDictionary(p => p[0].Trim(), p => p[1].Trim());
        }

        static int Zahl(string wert, int faktor)
        {
            return (int)Math.Round(double.Parse(wert, CultureInfo.InvariantCulture) * faktor);
        }

        /// <summary>The reply to one command, without the line end.</summary>
        public string Antwort(string befehl)
        {
            Dictionary<string, string> z = Zustand();
            switch (befehl)
            {
                case "ln":
                    return "PMSA moisture sensor SN " + z["snr"];
                case "k":
                    return z["deckel"] == "zu" ? "&K:00" : "&K:01";
                case "m":
                    string s = string.Format("&M:{0:0000}:{1:0000}:{2:0000}:", Zahl(z["wg"], 100), Zahl(z["temp"], 10), Zahl(z["sensortemp"], 10));
                    int gestoert = z.TryGetValue("stoerung", out string st) && st == "ja" ? 1 : 0;
                    return s + (65535 - s.Sum(c => (int)c) - gestoert).ToString("X4") + ":OK";
                case "&c":
                    return "Kalib: OK";
                default:
                    return "OK";
            }
        }

        byte[] Antwortbytes(byte[] puffer, int n)
        {
            return Encoding.ASCII.GetBytes(Antwort(Encoding.ASCII.GetString(puffer, 0, n).Trim()) + "\r\n");
        }

        /// <summary>Listens on 127.0.0.1; port 0 takes a free one. Returns the port.</summary>
        public int StarteTcp(int port)
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Hintergrund(() =>
            {
                while (true)
                {
                    TcpClient client = listener.AcceptTcpClient();
                    Hintergrund(() =>
                    {
                        using (client)
                        {
                            NetworkStream stream = client.GetStream();
                            byte[] puffer = new byte[256];
                            int n;
                            while ((n = stream.Read(puffer, 0, puffer.Length)) > 0)
                            {
                                byte[] antwort = Antwortbytes(puffer, n);
                                stream.Write(antwort, 0, antwort.Length);
                            }
                        }
                    });
                }
            });
            return ((IPEndPoint)listener.LocalEndpoint).Port;
        }

        [DllImport("libc", SetLastError = true)] static extern int posix_openpt(int flags);
        [DllImport("libc")] static extern int grantpt(int fd);
        [DllImport("libc")] static extern int unlockpt(int fd);
        [DllImport("libc")] static extern IntPtr ptsname(int fd);
        [DllImport("libc", SetLastError = true)] static extern int open(string path, int flags);
        [DllImport("libc")] static extern int tcgetattr(int fd, byte[] termios);
        [DllImport("libc")] static extern void cfmakeraw(byte[] termios);
        [DllImport("libc")] static extern int tcsetattr(int fd, int when, byte[] termios);
        [DllImport("libc", SetLastError = true)] static extern IntPtr read(int fd, byte[] puffer, IntPtr n);
        [DllImport("libc")] static extern IntPtr write(int fd, byte[] puffer, IntPtr n);

        const int O_RDWR = 2, O_NOCTTY = 0x100;

        /// <summary>
        /// Opens a pseudo-terminal and returns the path of its slave, which the program opens as
        /// its serial port. The slave stays open here too, so the program can close and reopen it.
        /// </summary>
        public string StartePty()
        {
            int master = posix_openpt(O_RDWR | O_NOCTTY);
            if (master < 0 || grantpt(master) != 0 || unlockpt(master) != 0)
                throw new IOException("no pseudo-terminal: " + Marshal.GetLastWin32Error());
            string pfad = Marshal.PtrToStringAnsi(ptsname(master));
            int slave = open(pfad, O_RDWR | O_NOCTTY);
            byte[] termios = new byte[256];
            tcgetattr(slave, termios);
            cfmakeraw(termios);
            tcsetattr(slave, 0, termios);
            Hintergrund(() =>
            {
                byte[] puffer = new byte[256];
                while (true)
                {
                    int n = (int)read(master, puffer, (IntPtr)puffer.Length);
                    if (n <= 0)
                    {
                        Thread.Sleep(50);
                        continue;
                    }
                    byte[] antwort = Antwortbytes(puffer, n);
                    write(master, antwort, (IntPtr)antwort.Length);
                }
            });
            return pfad;
        }

        static void Hintergrund(ThreadStart arbeit)
        {
            new Thread(arbeit) { IsBackground = true }.Start();
        }

        /// <summary>Sensor.exe &lt;state file&gt; [TCP port]</summary>
        static void Main(string[] args)
        {
            Sensor sensor = new Sensor(args.Length > 0 ? args[0] : "sensor.txt");
            int port = sensor.StarteTcp(args.Length > 1 ? int.Parse(args[1]) : 5025);
            Console.WriteLine("TCP 127.0.0.1:" + port);
            Console.WriteLine("Seriell " + sensor.StartePty());
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
