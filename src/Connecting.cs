/*
 * Talks to a measuring device over either a serial port or a TCP connection. Each exchange writes
 * a short ASCII command, waits 200 ms, then does one read of up to 256 bytes, with dots and line
 * breaks stripped from the reply. Connection settings come from the parent frame's _glob object,
 * and the parameterless overloads read them there, so those overloads need the constructor that
 * takes a parent. The measure methods send "m" up to five times until the reply checksum matches.
 * SendCommandToDevice opens a connection for the active transport, sends one command and closes
 * the port or client again.
 */
using System;
using System.IO;
using System.Net.Sockets;
using System.IO.Ports;
using System.Text;
using System.Threading;
using Newtonsoft.Json;

namespace Einzelblattmessung
{



    class Connecting
    {
        /// <summary>
        /// Source of the shared settings (_glob) and the log listener; stays null when the
        /// parameterless constructor is used.
        /// </summary>
        MainFrame _parent;

        /// <summary>
        /// Created anew on each FTDIbootreset call and used only there.
        /// </summary>
        FTD2XX_NET.FTDI usb_device;
        FTDIobj _ftdio = new FTDIobj();
        internal Connecting()
        { }
        internal Connecting(MainFrame parent) {
            _parent = parent;
        }  


        internal TcpClient OpenTCPCon(string ipAdress, int port)
        {
            TcpClient tcpclnt = new TcpClient();
            // Waits at most five seconds for the connection attempt and returns null on timeout.
            // An attempt that completes but fails still returns the client, which is why
            // SendCommandToDevice checks Connected before using it.
            if (!tcpclnt.BeginConnect(ipAdress, port, null, null).AsyncWaitHandle.WaitOne(TimeSpan.FromSeconds(5)))
            {
                return null;
            }
            return tcpclnt;
        }

        internal TcpClient OpenTCPCon()
        {
            return OpenTCPCon(_parent._glob.ipAdress, _parent._glob.port);
        }

        internal string TCPMeasure(TcpClient client)
        {
            string answer;
            int cnt = 0;
            bool crcOk = false;
            NetworkStream stream = client.GetStream();
            try
            {
                // Retries the "m" command until the checksum matches or five attempts have been
                // made, so a device that never answers correctly costs about five 200 ms round
                // trips.
                do
                {
                    answer = TelCmd("m", client);
                    answer = RemoveDots(answer);
                    crcOk = isCRCok(answer);
                    cnt++;
                } while (cnt < 5 && crcOk == false);
                if (crcOk)
                {
                    return answer;
                }
                else
                {
                    return "Error03: Checksumcalculation Failed";
                }

            }
            catch (ArgumentNullException e)
            {
                Console.WriteLine("ArgumentNullException: {0}", e);
                return "Error 01: ArgumentNullException:";
            }
        }

        internal SerialPort OpenComPort(string comprt, int baud)
        {
            // Opens the port as 8 data bits, no parity and one stop bit, with XON/XOFF flow
            // control.
            SerialPort serialPort = new SerialPort(comprt, baud, Parity.None, 8, StopBits.One);
            try
            {
                serialPort.Handshake = Handshake.XOnXOff;
                serialPort.Encoding = new ASCIIEncoding();
                serialPort.ReadTimeout = 1000;
                serialPort.WriteTimeout = 900;
                serialPort.Open();
            }
            catch (Exception)
            {

                // On any setup or open failure the port is closed and null is returned, so callers
                // must check for null or IsOpen.
                serialPort.Close();
                return null;
            }
            return serialPort;
        }

        internal SerialPort OpenComPort()
        {
            return OpenComPort(_parent._glob.com, _parent._glob.baud);
        }

        internal string ComMeasure(SerialPort comPort)
        {
            string answer;
            int cnt = 0;
            bool crcOk = false;
            try
            {
                do
                {
                    answer = ComCmd("m", comPort);
                    crcOk = isCRCok(answer);
                    cnt++;
                } while (cnt < 5 && crcOk == false);
                if (crcOk)
                {
                    return answer;
                }
                else
                {
                    return "Error03: Checksumcalculation Failed";
                }

            }
            catch (Exception e)
            {
                Console.WriteLine("ArgumentNullException: {0}", e);
                return "Error 01: ArgumentNullException:";
            }
        }

        private string RemoveDots(string raw)
        {
            return raw.Replace(".", "").Replace("\n", "").Replace("\r", "");
        }

        /// <summary>
        /// Expected value is 65535 minus the sum of the character codes of every character except
        /// the last seven. For example, if those characters sum to 1000, the expected value is
        /// 64535, which is FC17 in hex. The received value is the first four hex digits of the
        /// fifth colon-separated field. A reply with fewer than five fields, or with a field that
        /// does not parse, gives false. If the sum exceeds 65535, the expected value is negative
        /// and cannot match.
        /// </summary>
        private bool isCRCok(string response)
        {
            int crcSoll = 0;//0xffff=65535
            int crcIst = 0;

            char[] answer = response.ToCharArray();
            string[] arr = response.Split(':');

            for (int i = 0; i < answer.Length - 7; i++)
            {
                crcSoll += answer[i];

            }
            crcSoll = 65535 - crcSoll;
            try
            {
                crcIst = int.Parse(arr[4].Substring(0, 4), System.Globalization.NumberStyles.HexNumber);
            }
            catch (Exception)
            {
                return false;
            }

            if (crcIst == crcSoll)
            {
                return true;
            }
            else return false;
        }

        internal string ComCmd(string cmd, SerialPort comPort)
        {
            try
            {
                string receivedData = "Error";
                Stream stream = comPort.BaseStream;

                byte[] data = Encoding.ASCII.GetBytes(cmd);
                stream.Write(data, 0, data.Length);

                // One Read returns only what has arrived by then. The 200 ms sleep before it gives
                // the device time to answer, and anything past 256 bytes or arriving later is not
                // read.
                data = new byte[256];
                receivedData = string.Empty;
                Thread.Sleep(200);
                int i = stream.Read(data, 0, data.Length);
                receivedData = Encoding.ASCII.GetString(data, 0, i);
                receivedData = RemoveDots(receivedData);

                return receivedData;
            }
            catch (Exception e)
            {
                // Failures come back as text starting with "Error", not as exceptions, so callers
                // detect them by inspecting the string.
                return "Error: " + e.ToString();
            }
        }

        internal string TelCmd(string cmd, TcpClient client)
        {
            try
            {
                string receivedData = "Error";
                NetworkStream stream = client.GetStream();

                byte[] data = Encoding.ASCII.GetBytes(cmd);
                stream.Write(data, 0, data.Length);

                data = new byte[256];
                receivedData = string.Empty;
                Thread.Sleep(200);
                int i = stream.Read(data, 0, data.Length);
                receivedData = Encoding.ASCII.GetString(data, 0, i);
                receivedData = RemoveDots(receivedData);

                return receivedData;
            }
            catch (Exception e)
            {
                return "Error: " + e.ToString();
            }
        }

        internal string SendCommandToDevice(string command)
        {
            // activCom chooses the transport. The same overload receives either the COM name and
            // baud rate or the IP address and port.
            if (_parent._glob.activCom)
                return SendCommandToDevice(command, _parent._glob.activCom, _parent._glob.com, _parent._glob.baud);
            else
                return SendCommandToDevice(command, _parent._glob.activCom, _parent._glob.ipAdress, _parent._glob.port);
        }

        internal bool GetSerialTestConnection()
        {
            bool ret = false;
            string retAnswer = "Error";
            // A reply counts as valid if it contains "PMSA" and not "Error". Its last four
            // characters are stored as the serial number; for example, a reply ending in
            // "PMSA1234" stores "1234".
            retAnswer = SendCommandToDevice("ln");
            if (retAnswer.Contains("PMSA") && !retAnswer.Contains("Error"))
            {
                _parent._glob.serialnr = retAnswer.Substring(retAnswer.Length - 4);
                ret = true;
            }

            return ret;
        }

        internal string SendCommandToDevice(string command, bool com, string ipcom, int baudport)
        {
            // Opens a fresh connection for each command. The default objects created here are
            // replaced by the open result, which may be null.
            Connecting connecting = new Connecting(_parent);
            SerialPort serialPort = new SerialPort();
            TcpClient tcpclnt = new TcpClient();

            if (com)
                serialPort = connecting.OpenComPort(ipcom, baudport);
            else
                tcpclnt = connecting.OpenTCPCon(ipcom, baudport);

            return SendCommandToDevice(command, connecting, tcpclnt, serialPort);
        }

        internal bool FTDIbootreset()
        {
            byte ADBUS0 = 0x11;
            byte ADBUS4 = 0x10;
            byte nTEST = 0x00;
            bool ret = false;
            FTD2XX_NET.FTDI.FT_DEVICE_INFO_NODE[] ftdiDeviceList;
            FTD2XX_NET.FTDI.FT_STATUS ftStatus;

            uint numDevices = 0;

            // Looks for the FTDI device whose COM port equals the configured one, then drives its
            // pins through SetBitMode.
            usb_device = new FTD2XX_NET.FTDI();

            usb_device.GetNumberOfDevices(ref numDevices);
            ftdiDeviceList = new FTD2XX_NET.FTDI.FT_DEVICE_INFO_NODE[(int)numDevices];
            usb_device.GetDeviceList(ftdiDeviceList);
            try
            {
                for (uint i = 0; i < numDevices; i++)
                {
                    // Only entries with a nonempty serial number are opened. A listed device that
                    // fails to open throws, which ends the whole search with false.
                    if (ftdiDeviceList[i].SerialNumber.Length > 0)
                    {
                        //open and check what we got
                        ftStatus = usb_device.OpenBySerialNumber(ftdiDeviceList[i].SerialNumber);
                        if (usb_device.IsOpen && (ftStatus == FTD2XX_NET.FTDI.FT_STATUS.FT_OK))
                        {
                            usb_device.GetCOMPort(out string strComPort);
                            if (strComPort == _parent._glob.com)
                            {
                                // Sets bit mode 0x20 with mask 0x10, waits 100 ms, switches to
                                // mask 0x11, then resets the bit mode with 0x00 before closing. It
                                // returns true only on this path, after the matching port has been
                                // found.
                                ftStatus = usb_device.SetBitMode(ADBUS4, 0x20);
                                Thread.Sleep(100);
                                ftStatus = usb_device.SetBitMode(ADBUS0, 0x20);
                                ftStatus = usb_device.SetBitMode(nTEST, 0x00);
                                usb_device.Close();
                                return true;
                            }
                        }
                        else
                        {
                            throw new Exception("Devicenotfound");
                        }
                        // Closes each non-matching device before the next one is opened.
                        usb_device.Close();
                    }
                }
            }
            catch (Exception)
            {
                return false;
            }

            return ret;
        }

        internal string SendCommandToDevice(string command, Connecting con, TcpClient tcpCl, SerialPort comPort)
        {
            string retAnswer = "Error";
            // The serial port is tried first, and TCP is used only if no open port was passed. The
            // connection used is closed after one command, so it cannot be reused.
            if (comPort != null && comPort.IsOpen)
            {
                try
                {
                    retAnswer = ComCmd(command, comPort);
                    comPort.Close();
                    return retAnswer;
                }
                catch (Exception)
                {
                    // Logs and returns "Error" only if closing the port throws, because ComCmd
                    // catches its own failures.
                    _parent._myListener.WriteLine(retAnswer);
                    _parent._myListener.Flush();
                    return retAnswer;
                }
            }
            else if (tcpCl != null && tcpCl.Connected)
            {
                try
                {
                    retAnswer = TelCmd(command, tcpCl);
                    tcpCl.Close();
                    return retAnswer;
                }
                catch (ArgumentNullException)
                {
                    return retAnswer;
                }
            }
            // Reached when neither connection is open, in which case the caller receives the plain
            // string "Error".
            return retAnswer;
        }
    }
}
