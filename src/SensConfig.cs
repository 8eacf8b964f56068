/*
 * Lets the user edit the serial port, baud rate, general and calibration settings, test the device
 * connection, flash firmware through an external tool and start an adjustment over the serial
 * port. Values are read from `_parent._glob` into the controls by SetTexte, and SaveGlobal writes
 * them back before handing over to the parent's SaveGlobal. Calibration fields on the Admin tab
 * stay hidden until CheckPswd matches the password box, and the adjust button is enabled only once
 * the second password box equals the device serial number. For firmware, CheckFlashfile sets
 * fwbuttactivate, and ActivateFWButton combines that flag with the selected tab to enable
 * btFWStart.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.IO.Ports;
using System.Diagnostics;
using System.Collections.Generic;
using System.Text;
using System.Threading;

namespace Einzelblattmessung
{

    public partial class SensConfig : Form
    {
        #region Objekte und Variablen

        /// <summary>
        /// Supplies resource strings, culture, the shared settings object `_glob`, the log listener
        /// and SaveGlobal; the parameterless constructor leaves it null, so every handler that
        /// reads `_parent` needs the other constructor.
        /// </summary>
        internal MainFrame _parent;
        internal Process cmdProcess;
        /// <summary>
        /// Used for the bootloader reset in Firmwareupdate and for opening the port and sending
        /// commands in Justierung; TestConnection creates its own Connecting instead.
        /// </summary>
        internal Connecting _con;

        /// <summary>
        /// Replaced by the port returned from `_con.OpenComPort()` in Justierung and disposed
        /// there, so the instance created in the constructor is only a starting value.
        /// </summary>
        internal SerialPort _comPort;

        #endregion

        #region Konstruktoren
        /// <summary>
        /// Only builds the controls: no localised texts, no values from `_glob`, no drag-and-drop
        /// wiring and no connection objects.
        /// </summary>
        public SensConfig()
        {
            InitializeComponent();
        }

        /// <summary>
        /// `_parent` has to be set before SetTexte, because SetTexte reads resources and `_glob`
        /// from it; InitializeComponent has to run first, because both following calls touch
        /// controls.
        /// </summary>
        public SensConfig(MainFrame parent)
        {
            _parent = parent;
            InitializeComponent();
            SetTexte();
            Initialisierung();
            _con = new Connecting(_parent);
            _comPort = new SerialPort();
        }
        #endregion

        #region Initialisierung

        /// <summary>
        /// Fills every caption from the parent's resource manager for `_parent.cul` and copies the
        /// stored settings into the controls.
        /// </summary>
        private void SetTexte()
        {
            //Ueberschrift 
            this.Text = _parent.res_man.GetString("sensConfigTitel", _parent.cul);

            //groupbox Serial
            lblBaud.Text = _parent.res_man.GetString("lblBaud", _parent.cul);
            btnSensConSave.Text = _parent.res_man.GetString("allSave", _parent.cul);
            btnSensCoTestCon.Text = _parent.res_man.GetString("btnTest", _parent.cul);
            // The combo box has no items yet, because the list is filled only on mouse click, so
            // the stored port name appears just as text.
            cbComPort.Text = _parent._glob.com.ToString();
            cbBaud.Text = _parent._glob.baud.ToString();

            //tabs
            tpCOM.Text = _parent.res_man.GetString("tpCom", _parent.cul);
            tpAllg.Text = _parent.res_man.GetString("tpAllg", _parent.cul);
            tpFWup.Text = _parent.res_man.GetString("tpFWup", _parent.cul);
            // The update button reuses the tab's resource key, so both show the same caption.
            btFWStart.Text = _parent.res_man.GetString("tpFWup", _parent.cul);
          
            cBmesserfolg.Text = _parent.res_man.GetString("cBmesserf", _parent.cul);
            cBmesserfolg.Checked = _parent._glob.messerfolg;
                       
            //Groupbox Kalibrierung
            cBKalibView.Text = _parent.res_man.GetString("cBKalibView", _parent.cul);
            cBKalibView.Checked = _parent._glob.kalibriermode;
            lblmz.Text = _parent.res_man.GetString("lblmz", _parent.cul);
            txtmesszeit.Text = _parent._glob.messzeit.ToString();
            lblanzahl.Text = _parent.res_man.GetString("lblanz", _parent.cul);
            txtanzahl.Text = _parent._glob.anzahlmessungen.ToString();
            lblvlz.Text = _parent.res_man.GetString("lblvlz", _parent.cul);
            txtvorlaufzeit.Text = _parent._glob.vorlaufzeit.ToString();
            lblKalibgr.Text = _parent.res_man.GetString("lblklg", _parent.cul);
            txtKalibGrenze.Text = _parent._glob.kalibriergrenze.ToString();
            lblPW.Text = _parent.res_man.GetString("lblPW", _parent.cul);
            txtMinKalibVal.Text = _parent._glob.minvalforchar.ToString();
            lblPSWDKalib.Text = _parent.res_man.GetString("lblPW", _parent.cul);

            //Firmwareupdate notIn Public Area
            tcSensConfig.Controls.Remove(tpFWup);
            // The firmware tab was removed on the previous line; the adjust button is shown
            // disabled here and becomes usable only in tBPSWDKalib_TextChanged.
            btnJustieren.Visible = true; btnJustieren.Enabled = false;
            btnJustieren.Text = _parent.res_man.GetString("allJustieren", _parent.cul);
        }


        /// <summary>
        /// Lets a file be dropped onto the flash file box and starts with the update button
        /// disabled.
        /// </summary>
        private void Initialisierung()
        {
            txtFlashfile.AllowDrop = true;
            txtFlashfile.DragEnter += new DragEventHandler(event_DragEnterFWud);
            txtFlashfile.DragDrop += new DragEventHandler(event_DragDropFWud);
            // Chained assignment: both the flag and the button's Enabled state become false.
            fwbuttactivate = btFWStart.Enabled = false;
        }
        #endregion

        #region Methoden

        /// <summary>
        /// Runs on every keystroke in txtPwd and only ever sets Visible to true, so once revealed
        /// the calibration controls stay visible for the life of the form.
        /// </summary>
        private void CheckPswd()
        {
            if ((txtPwd.Text == "<ADMIN_PASSWORD>"))
            {
                lblanzahl.Visible = true; txtanzahl.Visible = true;
                txtvorlaufzeit.Visible = true; lblvlz.Visible = true;
                lblmz.Visible = true; txtmesszeit.Visible = true;
                lblKalibgr.Visible = true; txtKalibGrenze.Visible = true;
                cBKalibView.Visible = true;
                lblminCalibVal.Visible = true;
                txtMinKalibVal.Visible = true;
            }
        }

        /// <summary>
        /// Text that is not an integer yields 0, e.g. "115200" gives 115200 and "abc" gives 0.
        /// </summary>
        private int GetBaud()
        {
            int baud = 0;
            int.TryParse(cbBaud.Text, out baud);
            return baud;
        }

        private string GetCom()
        {
            return cbComPort.Text;
        }

        /// <summary>
        /// Writes every field, including the hidden calibration ones; those keep the values loaded
        /// in SetTexte, so saving without unlocking stores them again, clamped by kalibtxt2glob.
        /// </summary>
        private void SaveGlobal()
        {
            _parent._glob.baud = GetBaud();
            _parent._glob.com = GetCom();
            _parent._glob.messerfolg = cBmesserfolg.Checked;
            _parent._glob.kalibriermode = cBKalibView.Checked;
            _parent._glob.anzahlmessungen = kalibtxt2glob(txtanzahl.Text);
            _parent._glob.vorlaufzeit = kalibtxt2glob(txtvorlaufzeit.Text);
            _parent._glob.messzeit = kalibtxt2glob(txtmesszeit.Text);
            _parent._glob.minvalforchar = kalibtxt2glob(txtMinKalibVal.Text);
            // Parsed as a double with the current culture; unparsable text stores 0.
            gettxtKalibGrenze();
            _parent.SaveGlobal();
        }
        #endregion

        #region Eventhandling

        private void cbComPort_SelectedIndexChanged(object sender, EventArgs e)
        {
            GetCom();
        }

        /// <summary>
        /// Baud reaches `_glob` on selection, before Save; the selected COM port reaches `_glob`
        /// only through SaveGlobal or TestConnection.
        /// </summary>
        private void cbBaud_SelectedIndexChanged(object sender, EventArgs e)
        {
            _parent._glob.baud = GetBaud();
        }

        private void btnSensConSave_Click(object sender, EventArgs e)
        {
            SaveGlobal();
            Close();
        }

        /// <summary>
        /// Rebuilds the list on every click from the ports reported by COMPortInfo.GetCOMPortsInfo.
        /// </summary>
        private void cbComPort_MouseClick(object sender, MouseEventArgs e)
        {
            cbComPort.Items.Clear();
            foreach (COMPortInfo com in COMPortInfo.GetCOMPortsInfo())
            {
                cbComPort.Items.Add(com.Name);
            }
        }

        private void btnSensCoTestCon_Click(object sender, EventArgs e)
        {
            TestConnection();
        }

        /// <summary>
        /// Default overload used by the Test button: shows both the success and the error message.
        /// </summary>
        private bool TestConnection()
        {
            return TestConnection(true, true);
        }

        /// <summary>
        /// Writes the chosen port into `_glob.com` first, so the new Connecting, built from
        /// `_parent`, sees the port currently in the box.
        /// </summary>
        private bool TestConnection(bool SuccMsgbox, bool ErrMsgBox)
        {
            _parent._glob.com = GetCom();
            string titel = _parent.res_man.GetString("testconMsgTitle", _parent.cul);
            Connecting con = new Connecting(_parent);
            if (con.GetSerialTestConnection())
            {
                if (SuccMsgbox == true)
                {
                    // The success text is followed by `_glob.serialnr`, shown after the test
                    // succeeds.
                    MessageBox.Show(_parent.res_man.GetString("testconSuccText", _parent.cul) + _parent._glob.serialnr, titel, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                return true;
            }
            else
            {
                if (ErrMsgBox == true)
                {
                    MessageBox.Show(_parent.res_man.GetString("testconErrText", _parent.cul), titel, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }
                return false;
            }
        }

        /// <summary>
        /// Turns text into a short of at least 1: "5" gives 5, "" or "-3" gives 1, and "70000"
        /// fails to parse as a short, leaves 0 and so gives 1.
        /// </summary>
        private short kalibtxt2glob(string txt)
        {
            try
            {
                short val = 0;
                short.TryParse(txt, out val);
                if (val >= 1)
                {
                    return val;
                }
                else return 1;
            }
            catch (Exception)
            {
                MessageBox.Show(_parent.res_man.GetString("errMSGdigits", _parent.cul), "No Valid Field", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return 1;
            }
        }

        /// <summary>
        /// Stores the parsed calibration limit in `_glob`; text that does not parse stores 0, and
        /// there is no lower bound.
        /// </summary>
        private void gettxtKalibGrenze()
        {
            try
            {
                double val = 0;
                double.TryParse(txtKalibGrenze.Text, out val);
                _parent._glob.kalibriergrenze = val;
            }
            catch (Exception)
            {
                string msg = _parent.res_man.GetString("errMSGdigits", _parent.cul);
                string titel = _parent.res_man.GetString("errMSGdigtitel", _parent.cul);
                MessageBox.Show(msg, titel, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        /// <summary>
        /// Enabled only while the firmware tab is selected and the last CheckFlashfile call
        /// succeeded; it is re-run on tab change, on text change and after a file is picked.
        /// </summary>
        private void ActivateFWButton()
        {
            if ((tcSensConfig.SelectedTab == tpFWup) && (fwbuttactivate == true))
                btFWStart.Enabled = true;
            else
                btFWStart.Enabled = false;
        }

        /// <summary>
        /// A file is accepted only if the connection test succeeds (errors are shown, success is
        /// not) and its path contains `_glob.serialnr`, e.g. "C:\fw\1234_x.hex" with serial "1234";
        /// otherwise a Yes/No warning lets the user accept it anyway.
        /// </summary>
        private bool CheckFlashfile()
        {
            bool returnval = false;

            TestConnection(false, true);
            if (TestConnection(false, true))
            {
                if (txtFlashfile.Text.Contains(_parent._glob.serialnr))
                {
                    returnval = true;
                }
                else
                {
                    string titel = _parent.res_man.GetString("flashErrTitle", _parent.cul);
                    string msg = _parent.res_man.GetString("flashErrMsg", _parent.cul);
                    string msg2 = _parent.res_man.GetString("flashErrMsg2", _parent.cul);
                    if (MessageBox.Show(msg + _parent._glob.serialnr + "\n\r" + msg2, titel, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                    {
                        returnval = true;
                    }
                }
            }
            return returnval;
        }

        /// <summary>
        /// Static, so it is shared by every instance of the form; Firmwareupdate clears it before
        /// each run.
        /// </summary>
        static StringBuilder cmdOutput = new StringBuilder();

        /// <summary>
        /// Resets the FTDI chip through `_con`, runs tsb.exe on the configured port and baud with
        /// the chosen file, then shows the filtered output and logs it.
        /// </summary>
        private void Firmwareupdate()
        {
            //zeit in ms für maximale Dauer der Firmwareaktualisierung
            int exittime = 60000;
            //startet den FT232 neu um im entsprechenden Modus zu sein Pin4 DTR=0;
            _con.FTDIbootreset();
            // Arguments take the form ` COM3:115200 fw "C:\fw\x.hex"`, with any quotes removed
            // from the path before it is wrapped in new ones.
            string file = "tsb.exe";
            //austehendes Argument um welchen Port es geht
            string arg = " " + _parent._glob.com + ":" + (_parent._glob.baud).ToString() + " fw \"" + txtFlashfile.Text.Replace("\"", "") + "\"";
            string statusmsg = _parent.res_man.GetString("StartUpdateText", _parent.cul);
            // The wait cursor stays until the tool has finished or timed out.
            Cursor.Current = Cursors.WaitCursor;
                       
            //batch skript und commands vorbereiten
            ProcessStartInfo info = new ProcessStartInfo(file);
            // Redirecting standard output needs UseShellExecute false; CreateNoWindow hides the
            // console.
            info.UseShellExecute = false;
            info.RedirectStandardOutput = true;
            info.CreateNoWindow = true;
            info.Arguments = arg;            
                       
            //schreibt alles vom externen prozess in eine Variable damit man es im richtextbox ausgeben kann
            cmdOutput.Clear();
            rTBFWUpdate.Clear();
            //erzeugt den Process (task) damit man das Programm starten und forcieren kann
            using (Process cmdProcess = this.cmdProcess = new Process())
            {
                // The local variable and the `cmdProcess` field refer to the same Process, which
                // the using block disposes at the end.
                cmdProcess.StartInfo = info;
                //schreibt den output vom cmd fenster in den richtextbox
                cmdProcess.OutputDataReceived += new DataReceivedEventHandler(EventOutputHandler);
                rTBFWUpdate.Text = statusmsg + Environment.NewLine;
                cmdProcess.Start();
                // Must follow Start; from here on EventOutputHandler receives lines on another
                // thread and appends the ones it keeps to cmdOutput.
                cmdProcess.BeginOutputReadLine();
                // Blocks the UI thread for at most exittime, here 60000 ms (one minute). A tool
                // that is still running after that is killed below.
                // After a timed wait that ends with the exit, WaitForExit() also waits for the last
                // output events, so cmdOutput is complete when it is read.
                if (cmdProcess.WaitForExit(exittime)) cmdProcess.WaitForExit();
                // Output reaches the rich text box only after the wait, not while the tool is
                // running; the log gets a timestamp, the arguments and the kept lines.
                rTBFWUpdate.AppendText(cmdOutput.ToString());
                _parent._myListener.WriteLine(DateTime.Now.ToString() + " : " + arg + cmdOutput.ToString());
                _parent._myListener.Flush();
                Cursor.Current = Cursors.Default;
                // Still running after the timed wait: marks the timeout and kills the tool.
                if (!cmdProcess.HasExited)
                {
                    rTBFWUpdate.AppendText("Timeout \n\r ERROR");
                    cmdProcess.Kill();
                }
                cmdProcess.Close();
            }
        }//private void Flash

        /// <summary>
        /// Keeps only lines containing "ERROR" or "READ"; a line containing both "FLASH" and "OK"
        /// is replaced by a fixed success text; null or empty lines, such as the end-of-stream
        /// event, are skipped.
        /// </summary>
        private void EventOutputHandler(object sender, DataReceivedEventArgs outLine)
        {
            if (!String.IsNullOrEmpty(outLine.Data))
            {
                if ((outLine.Data.Contains("ERROR")) || (outLine.Data.Contains("READ")))
                {
                    cmdOutput.Append(Environment.NewLine + outLine.Data);
                }
                if ((outLine.Data.Contains("FLASH")) && (outLine.Data.Contains("OK")))
                {
                    cmdOutput.Append(Environment.NewLine + "FLASH WRITE   ... OK" + Environment.NewLine + "DONE...");
                }
            }
        }

        #endregion

        #region design

        private void txtPwd_TextChanged(object sender, EventArgs e)
        {
            CheckPswd();
        }

        #endregion

        #region FWupdateEvents

        /// <summary>
        /// Only file drops get the Copy effect; any other data keeps the default effect, so no drop
        /// follows.
        /// </summary>
        private void event_DragEnterFWud(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                e.Effect = DragDropEffects.Copy;
            }
        }

        /// <summary>
        /// Only the first dropped file counts, and its extension must be exactly ".hex" (the
        /// comparison is case-sensitive, so ".HEX" is ignored).
        /// </summary>
        private void event_DragDropFWud(object sender, DragEventArgs e)
        {
            string[] AryFiles = ((string[])(e.Data.GetData(DataFormats.FileDrop)));
            if ((((TextBox)sender).Name == "txtFlashfile") && (Path.GetExtension(AryFiles[0]) == ".hex"))
            {
                txtFlashfile.Text = AryFiles[0];
                fwbuttactivate = CheckFlashfile();
                ActivateFWButton();
            }
        }

        private void btoFDFW_Click(object sender, EventArgs e)
        {
            // Same check as for a dropped file once the user confirms the dialog.
            oFDFW.Filter = @"Flash Files (.hex)|*.hex";
            oFDFW.FilterIndex = 1;
            if (oFDFW.ShowDialog() == DialogResult.OK)
            {
                txtFlashfile.Text = oFDFW.FileName;
                fwbuttactivate = CheckFlashfile();
                ActivateFWButton();
            }
        }

        /// <summary>
        /// Shows MessungWeiter modally, centred over this form, and returns its result.
        /// </summary>
        private DialogResult ShowMessungWeiter(string status, string title)
        {
            MessungWeiter go = new MessungWeiter(status, title);
            go.Owner = this;
            go.StartPosition = FormStartPosition.CenterParent;
            return go.ShowDialog();
        }
        #endregion

        #region Justierung
        /// <summary>
        /// Opens a port through `_con`, sends "&amp;b" and "k", and continues only if the reply is
        /// exactly "&amp;K:00"; the reply to "&amp;c" is then logged with the serial number and
        /// decides which message is shown.
        /// </summary>
        private void Justierung()
        {
            try
            {
                _comPort = _con.OpenComPort();
                if (_comPort != null)
                {
                    _con.ComCmd("&b", _comPort);
                    string msg = _con.ComCmd("k", _comPort);
                    // Any other reply to "k" sends "&e" and shows the ErrorDeckelMsg warning.
                    if (msg == "&K:00")
                    {
                        string msgJ = _con.ComCmd("&c", _comPort);
                        _parent._myListener.WriteLine(DateTime.Now.ToString() + " SN: " + _parent._glob.serialnr.ToString() + " : " + msgJ);
                        _parent._myListener.Flush();
                        // "Error" is checked before "Kalib: OK", so a reply containing both counts
                        // as an error.
                        if (msgJ.Contains("Error"))
                        {
                            _con.ComCmd("&e", _comPort);
                            MessageBox.Show(_parent.res_man.GetString("errJustage", _parent.cul), _parent.res_man.GetString("errJustageTitle", _parent.cul), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        else if ((msgJ.Contains("Kalib: OK")))
                        {
                            MessageBox.Show(_parent.res_man.GetString("JustierungErfolg", _parent.cul), _parent.res_man.GetString("JustierungErfolgTitel", _parent.cul), MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        else
                        {
                            _con.ComCmd("&e", _comPort);
                            MessageBox.Show(_parent.res_man.GetString("FWnotReady", _parent.cul), _parent.res_man.GetString("FWnotReadyTitle", _parent.cul), MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                    else
                    {
                        _con.ComCmd("&e", _comPort);
                        MessageBox.Show(_parent.res_man.GetString("ErrorDeckelMsg", _parent.cul), _parent.res_man.GetString("errMSGMinKalValtitel", _parent.cul), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    // Sent after every branch once the port was opened, unless an exception jumped
                    // to the catch block.
                    _con.ComCmd("&l", _comPort);
                    _comPort.Dispose();
                }
                else
                {
                    MessageBox.Show(_parent.res_man.GetString("ErrorConnectionMsg", _parent.cul), _parent.res_man.GetString("ErrorConnectionTtl", _parent.cul), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception ex)
            {
                // Exceptions are only written to the log; the user sees no message from this
                // block.
                _parent._myListener.WriteLine(DateTime.Now.ToString() + ex.ToString());
                _parent._myListener.Flush();
                _comPort.Dispose();
            }
        }

        #endregion

        /// <summary>
        /// Holds the result of the last CheckFlashfile call and is read by ActivateFWButton.
        /// </summary>
        private bool fwbuttactivate = false;
        private void btFWStart_Click(object sender, EventArgs e)
        {
            Firmwareupdate();
        }

        private void tcSensConfig_SelectedIndexChanged(object sender, EventArgs e)
        {
            ActivateFWButton();
        }

        private void txtFlashfile_TextChanged(object sender, EventArgs e)
        {
            // Typing a path does not re-run CheckFlashfile, so the earlier result still applies to
            // the edited text.
            ActivateFWButton();
        }

        private void txtvorlaufzeit_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Values below 7 are reset to "7" with an error; typing "10" trips this on the first "1".
        /// Setting Text raises this handler again, but "7" passes, so it does not loop.
        /// </summary>
        private void txtMinKalibVal_TextChanged(object sender, EventArgs e)
        {
            if (kalibtxt2glob(txtMinKalibVal.Text) < 7)
            {
                MessageBox.Show(_parent.res_man.GetString("errMSGMinKalVal", _parent.cul), _parent.res_man.GetString("errMSGMinKalValtitel", _parent.cul), MessageBoxButtons.OK, MessageBoxIcon.Stop);
                txtMinKalibVal.Text = "7";
            }
        }
         
        private void tBPSWDKalib_TextChanged(object sender, EventArgs e)
        {
           // Compared on every keystroke; each time the text matches, the button is enabled and
           // the hint is shown.
           if (tBPSWDKalib.Text == _parent._glob.serialnr)
            {
                btnJustieren.Visible = true; btnJustieren.Enabled = true;
                MessageBox.Show(_parent.res_man.GetString("AdjustNow", _parent.cul), _parent.res_man.GetString("allJustieren", _parent.cul), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void btnJustieren_Click(object sender, EventArgs e)
        {
            // The adjustment runs only if the user confirms the MessungWeiter dialog with OK.
            if (ShowMessungWeiter(_parent.res_man.GetString("justierenStart", _parent.cul), _parent.res_man.GetString("allJustieren", _parent.cul)) == DialogResult.OK)
            {
                Justierung();
            }
        }
    }
}
