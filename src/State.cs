/*
 * Runs one sheet measurement against a device over a serial port or TCP, chosen by the global
 * activCom setting: a blank reading, a limit check on it, then a paper reading whose medians are
 * converted through CalcValues. Progress, errors and yes/no status prompts go out through three
 * events, so subscribers must be attached before Messablauf is called. Messablauf drives the run
 * and calls Messung twice; both share the connection fields, the sample count and resultstr. A
 * null result means a failed or aborted run, and a Values with cancel set means a prompt was
 * declined.
 */
using System;
using System.IO.Ports;
using System.Threading;
using System.Linq;
using System.Net.Sockets;

namespace Einzelblattmessung
{
    class State
    {
        /// <summary>
        /// Supplies the _glob settings and the _myListener log used during a run.
        /// </summary>
        internal MainFrame _parent;
        
        
        internal Connecting _con;

        internal TcpClient _tcpCl;

        internal Values _val;

        internal SerialPort _comPort;

        internal CalcValues _calc = new CalcValues();

        /// <summary>
        /// Last reply from the device. Messung sets it to "Error" on failure and tests it before
        /// parsing, and the limit-abort path reuses it for logging.
        /// </summary>
        private string resultstr;

        /// <summary>
        /// Sample count copied from the settings at the start of each run; it bounds the loop in
        /// Messung.
        /// </summary>
        private int anzahlmessung;

        public delegate void prozentEvent(int proz);
        /// <summary>
        /// Progress in percent; failures and the end of a run report 100.
        /// </summary>
        public event prozentEvent prozent;

        public delegate void errorEvent(string error);
        /// <summary>
        /// Raised with a message key, for example ErrorDeckelMsg.
        /// </summary>
        public event errorEvent errev;

        public delegate bool statusEvent(string status);
        /// <summary>
        /// Asked with a status key: StatLeer before the blank reading, StatPap before the paper
        /// reading. A false answer ends the run with cancel set.
        /// </summary>
        public event statusEvent statev;

        /// <summary>
        /// Leaves _parent null, which Messablauf dereferences at once, so a run needs the MainFrame
        /// constructor.
        /// </summary>
        public State()
        {

        }

        public State(MainFrame parent)
        {
            _parent = parent;
        }

        /// <summary>
        /// Only grammist is taken from val; the returned Values is a new object, and kenn is passed
        /// on to CalcFeuchte for the paper result. The setting anzahlmessungen must be at least 1,
        /// because it sizes the arrays and divides the measuring time.
        /// </summary>
        internal Values Messablauf(Values val, Kennlinie kenn)
        {
            _val = new Values();
            anzahlmessung = _parent._glob.anzahlmessungen;
            Values[] mmValarr = new Values[anzahlmessung];
            double[] wgarr = new double[anzahlmessung];
            double[] tmparr = new double[anzahlmessung];
            _con = new Connecting(_parent);
            
            _val.grammist = val.grammist;
            // These are unopened placeholders. The transport that is not chosen stays closed, so
            // Messung can test IsOpen and Connected on both without null checks.
            _comPort = new SerialPort();
            _tcpCl = new TcpClient();

            if (statev("StatLeer"))
            {
                _con.SendCommandToDevice("&b");
                prozent(5);
                // vorlaufzeit is in seconds; 3 waits 3000 ms before sampling.
                Thread.Sleep(_parent._glob.vorlaufzeit * 1000);

                if (_parent._glob.activCom)
                {
                    _comPort = _con.OpenComPort();
                    if (_comPort == null)
                    {
                        prozent(100);
                        errev("ErrorConnectionMsg");
                        return null;
                    }
                }
                else
                {
                    _tcpCl = _con.OpenTCPCon();
                    if (_tcpCl == null)
                    {
                        prozent(100);
                        errev("ErrorConnectionMsg");
                        return null;
                    }
                }

                // The sample interval is messzeit seconds spread over the samples, and progress
                // starts at a quarter of the count. With messzeit 10 and 20 samples, each sample
                // waits 500 ms and progress runs from 5*40/20 = 10 to 24*40/20 = 48.
                mmValarr = Messung(_parent._glob.messzeit * 1000 /
                            _parent._glob.anzahlmessungen, _parent._glob.anzahlmessungen / 4, _con, _tcpCl, _comPort, mmValarr);
                // Messung nulls every entry when it aborts, so one null means the whole blank
                // reading failed.
                for (int i = 0; i < mmValarr.Length; i++)
                {
                    if(mmValarr[i] != null)
                    {
                        wgarr[i] = mmValarr[i].rawWG;
                    }
                    else
                    {
                        _comPort?.Close();
                        return null;
                    }
                    
                }

                // The blank offset is the distance of the median raw value from 5; a median of 4.7
                // gives 0.3.
                _val.leerwert = 5 - Median(wgarr);

                // Aborts when the offset reaches the limit in either direction. With
                // kalibriergrenze 0.5, offsets of 0.5 and -0.6 abort, while 0.3 passes.
                if (_val.leerwert >= _parent._glob.kalibriergrenze || _val.leerwert <= -(_parent._glob.kalibriergrenze)) //Leerwert
                {
                                    
                    _con.ComCmd("&e", _comPort);//Messung für Spannung,Tasten und Karten freigeben
                    for (int i = 0; i < 5; i++)//Wenn Kassette herausgezogen wird die Nachricht 5 mal senden (weil leak data from the measuring device)
                    {
                        Thread.Sleep(100);
                        resultstr = _con.ComCmd("&n&k&v", _comPort);
                        _parent._myListener.WriteLine(DateTime.Now.ToString() + " : " + _parent._glob.serialnr.ToString() + " : " + _comPort.PortName + " : " + resultstr);
                    }
                    _parent._myListener.Flush();
                    prozent(100);
                    //Grenzwert aufgeschrittet! Messung abgebrochen.
                    errev("GrenzwertMsg");
                    resultstr = "Error";
                    _con.SendCommandToDevice("&l/n", _con, _tcpCl, _comPort);
                    if (_comPort != null)
                    {
                        _comPort.Close();
                    }
                    return null;
                }

                // Paper reading: progress starts at the full count, so with 20 samples it runs
                // from 40 to 78.
                if (statev("StatPap"))
                {
                    Thread.Sleep(_parent._glob.vorlaufzeit * 1000);

                    mmValarr = Messung(_parent._glob.messzeit * 1000 /
                        _parent._glob.anzahlmessungen, _parent._glob.anzahlmessungen, _con, _tcpCl, _comPort, mmValarr);

                    // A failed paper reading nulls _val, so the method returns null after the
                    // device is released and the ports are closed.
                    for (int i = 0; i < mmValarr.Length; i++)
                    {
                        if (mmValarr[i] != null)
                        {
                            wgarr[i] = mmValarr[i].rawWG;
                            tmparr[i] = mmValarr[i].tempMat;
                        }
                        else
                        {
                            wgarr = null;
                            tmparr = null;
                            _val = null;
                            break;
                        }
                    }
                    if (wgarr != null)
                    {
                        // Medians are used, so a single outlier among the samples does not shift
                        // the result.
                        _val.rawWG = Median(wgarr);
                        _val.tempMat = Median(tmparr);
                        // The Values passed in holds the leerwert, grammist, rawWG and tempMat
                        // from this run.
                        _val = _calc.CalcFeuchte(_val, kenn);
                    }

                    //Prozentmeldung
                    prozent(100);
                    Thread.Sleep(200);//Vermeidung von Error bei Rohwert 0
                    _con.SendCommandToDevice("&l/n", _con, _tcpCl, _comPort);//Messung für Spannung,Tasten und Karten freigeben
                }
                else//Keine Kassette
                {
                    _val.cancel = true;
                }
            }
            else
            {
                _val.cancel = true;
            }

            // Reached on success, on a declined prompt and on a failed paper reading, where the
            // ports may still be open.
            _comPort?.Close();
            _tcpCl?.Close();
            prozent(100);

            return _val;
        }

        /// <summary>
        /// Takes one sample per iteration, zeit ms apart, and writes parsed results into valarr in
        /// place before returning it. per feeds progress as per*40/anzahlmessung and rises by one
        /// each sample. Each sample first sends "k" and measures only when the reply contains
        /// "&amp;K:00".
        /// </summary>
        private Values[] Messung(int zeit, int per, Connecting con, TcpClient tcpCl, SerialPort comPort, Values[] valarr)
        {

            //Array füllen
            for (int i = 0; i < anzahlmessung; i++)
            {
                prozent(per++ * 40 / anzahlmessung);

                if (comPort.IsOpen)
                {
                    if (con.ComCmd("k", comPort).Contains("&K:00"))
                    {
                        resultstr = con.ComMeasure(_comPort);
                    }//Comport
                    else//Deckel offen Messung abbrechen
                    {
                        prozent(100);
                        errev("ErrorDeckelMsg");
                        resultstr = "Error";
                        if (_comPort != null)
                        {
                            //Messung für Spannung,Tasten und Karten freigeben
                            _con.SendCommandToDevice("&l/n", _con, _tcpCl, _comPort);
                            _comPort.Close();
                        }

                    }
                }
                if (tcpCl.Connected)
                {
                    //TCP
                    if (con.TelCmd("k", _tcpCl).Contains("&K:00"))
                    {
                        resultstr = _con.TCPMeasure(_tcpCl);
                    }
                    else
                    {
                        prozent(100);
                        errev("ErrorDeckelMsg");
                        resultstr = "Error";
                        _tcpCl?.Close();

                    }
                }

                // A sample is kept only if a transport is still open and the reply holds no
                // "Error". Otherwise every entry, including earlier good ones, is cleared so the
                // caller sees a failed run.
                if ((comPort.IsOpen || _tcpCl.Connected) && resultstr != null && !resultstr.Contains("Error"))
                {
                    valarr[i] = _calc.GetValues(resultstr, _val);
                    Thread.Sleep(zeit);
                }
                else
                {
                    for (int j = 0; j < valarr.Length; j++)
                    {
                        valarr[j] = null;
                    }

                    return valarr;
                }
                
            }

            return valarr;
        }


        /// <summary>
        /// Sorts mediarr in place and takes index anzahlmessungen/2, which is the upper middle for
        /// even counts: 20 values give the 11th smallest.
        /// </summary>
        private double Median(double[] mediarr)
        {
            Array.Sort(mediarr);
            return mediarr[_parent._glob.anzahlmessungen / 2];
        }

        

    }
}
