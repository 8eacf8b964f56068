namespace Einzelblattmessung
{
    partial class SensConfig
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SensConfig));
            this.tcSensConfig = new System.Windows.Forms.TabControl();
            this.tpCOM = new System.Windows.Forms.TabPage();
            this.cbBaud = new System.Windows.Forms.ComboBox();
            this.lblBaud = new System.Windows.Forms.Label();
            this.lblComPort = new System.Windows.Forms.Label();
            this.cbComPort = new System.Windows.Forms.ComboBox();
            this.tpAllg = new System.Windows.Forms.TabPage();
            this.cBmesserfolg = new System.Windows.Forms.CheckBox();
            this.tPAdmin = new System.Windows.Forms.TabPage();
            this.lblminCalibVal = new System.Windows.Forms.Label();
            this.txtMinKalibVal = new System.Windows.Forms.TextBox();
            this.txtPwd = new System.Windows.Forms.TextBox();
            this.lblPW = new System.Windows.Forms.Label();
            this.txtKalibGrenze = new System.Windows.Forms.TextBox();
            this.lblKalibgr = new System.Windows.Forms.Label();
            this.lblmz = new System.Windows.Forms.Label();
            this.txtmesszeit = new System.Windows.Forms.TextBox();
            this.lblvlz = new System.Windows.Forms.Label();
            this.txtvorlaufzeit = new System.Windows.Forms.TextBox();
            this.lblanzahl = new System.Windows.Forms.Label();
            this.txtanzahl = new System.Windows.Forms.TextBox();
            this.cBKalibView = new System.Windows.Forms.CheckBox();
            this.tpFWup = new System.Windows.Forms.TabPage();
            this.rTBFWUpdate = new System.Windows.Forms.RichTextBox();
            this.btoFDFW = new System.Windows.Forms.Button();
            this.txtFlashfile = new System.Windows.Forms.TextBox();
            this.lblHexFile = new System.Windows.Forms.Label();
            this.btFWStart = new System.Windows.Forms.Button();
            this.btnSensCoTestCon = new System.Windows.Forms.Button();
            this.btnSensConSave = new System.Windows.Forms.Button();
            this.oFDFW = new System.Windows.Forms.OpenFileDialog();
            this.tBPSWDKalib = new System.Windows.Forms.TextBox();
            this.lblPSWDKalib = new System.Windows.Forms.Label();
            this.btnJustieren = new System.Windows.Forms.Button();
            this.tcSensConfig.SuspendLayout();
            this.tpCOM.SuspendLayout();
            this.tpAllg.SuspendLayout();
            this.tPAdmin.SuspendLayout();
            this.tpFWup.SuspendLayout();
            this.SuspendLayout();
            // 
            // tcSensConfig
            // 
            this.tcSensConfig.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tcSensConfig.Controls.Add(this.tpCOM);
            this.tcSensConfig.Controls.Add(this.tpAllg);
            this.tcSensConfig.Controls.Add(this.tPAdmin);
            this.tcSensConfig.Controls.Add(this.tpFWup);
            this.tcSensConfig.Location = new System.Drawing.Point(12, 12);
            this.tcSensConfig.Name = "tcSensConfig";
            this.tcSensConfig.SelectedIndex = 0;
            this.tcSensConfig.Size = new System.Drawing.Size(420, 269);
            this.tcSensConfig.TabIndex = 0;
            this.tcSensConfig.SelectedIndexChanged += new System.EventHandler(this.tcSensConfig_SelectedIndexChanged);
            // 
            // tpCOM
            // 
            this.tpCOM.Controls.Add(this.cbBaud);
            this.tpCOM.Controls.Add(this.lblBaud);
            this.tpCOM.Controls.Add(this.lblComPort);
            this.tpCOM.Controls.Add(this.cbComPort);
            this.tpCOM.Location = new System.Drawing.Point(4, 22);
            this.tpCOM.Name = "tpCOM";
            this.tpCOM.Padding = new System.Windows.Forms.Padding(3);
            this.tpCOM.Size = new System.Drawing.Size(412, 243);
            this.tpCOM.TabIndex = 0;
            this.tpCOM.Text = "Com";
            this.tpCOM.UseVisualStyleBackColor = true;
            // 
            // cbBaud
            // 
            this.cbBaud.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbBaud.FormattingEnabled = true;
            this.cbBaud.Items.AddRange(new object[] {
            "9600",
            "19200",
            "38400",
            "57600",
            "115200"});
            this.cbBaud.Location = new System.Drawing.Point(140, 96);
            this.cbBaud.Name = "cbBaud";
            this.cbBaud.Size = new System.Drawing.Size(240, 31);
            this.cbBaud.TabIndex = 4;
            this.cbBaud.SelectedIndexChanged += new System.EventHandler(this.cbBaud_SelectedIndexChanged);
            // 
            // lblBaud
            // 
            this.lblBaud.AutoSize = true;
            this.lblBaud.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBaud.Location = new System.Drawing.Point(20, 99);
            this.lblBaud.Name = "lblBaud";
            this.lblBaud.Size = new System.Drawing.Size(91, 23);
            this.lblBaud.TabIndex = 3;
            this.lblBaud.Text = "Baud Rate";
            // 
            // lblComPort
            // 
            this.lblComPort.AutoSize = true;
            this.lblComPort.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblComPort.Location = new System.Drawing.Point(20, 27);
            this.lblComPort.Name = "lblComPort";
            this.lblComPort.Size = new System.Drawing.Size(83, 23);
            this.lblComPort.TabIndex = 2;
            this.lblComPort.Text = "Com Port";
            // 
            // cbComPort
            // 
            this.cbComPort.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbComPort.FormattingEnabled = true;
            this.cbComPort.Location = new System.Drawing.Point(140, 24);
            this.cbComPort.Name = "cbComPort";
            this.cbComPort.Size = new System.Drawing.Size(240, 31);
            this.cbComPort.TabIndex = 1;
            this.cbComPort.SelectedIndexChanged += new System.EventHandler(this.cbComPort_SelectedIndexChanged);
            this.cbComPort.MouseClick += new System.Windows.Forms.MouseEventHandler(this.cbComPort_MouseClick);
            // 
            // tpAllg
            // 
            this.tpAllg.Controls.Add(this.tBPSWDKalib);
            this.tpAllg.Controls.Add(this.lblPSWDKalib);
            this.tpAllg.Controls.Add(this.cBmesserfolg);
            this.tpAllg.Location = new System.Drawing.Point(4, 22);
            this.tpAllg.Name = "tpAllg";
            this.tpAllg.Padding = new System.Windows.Forms.Padding(3);
            this.tpAllg.Size = new System.Drawing.Size(412, 243);
            this.tpAllg.TabIndex = 1;
            this.tpAllg.Text = "Allgemein";
            this.tpAllg.UseVisualStyleBackColor = true;
            // 
            // cBmesserfolg
            // 
            this.cBmesserfolg.AutoSize = true;
            this.cBmesserfolg.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cBmesserfolg.Location = new System.Drawing.Point(25, 28);
            this.cBmesserfolg.Name = "cBmesserfolg";
            this.cBmesserfolg.Size = new System.Drawing.Size(97, 23);
            this.cBmesserfolg.TabIndex = 0;
            this.cBmesserfolg.Text = "checkBox1";
            this.cBmesserfolg.UseVisualStyleBackColor = true;
            // 
            // tPAdmin
            // 
            this.tPAdmin.Controls.Add(this.lblminCalibVal);
            this.tPAdmin.Controls.Add(this.txtMinKalibVal);
            this.tPAdmin.Controls.Add(this.txtPwd);
            this.tPAdmin.Controls.Add(this.lblPW);
            this.tPAdmin.Controls.Add(this.txtKalibGrenze);
            this.tPAdmin.Controls.Add(this.lblKalibgr);
            this.tPAdmin.Controls.Add(this.lblmz);
            this.tPAdmin.Controls.Add(this.txtmesszeit);
            this.tPAdmin.Controls.Add(this.lblvlz);
            this.tPAdmin.Controls.Add(this.txtvorlaufzeit);
            this.tPAdmin.Controls.Add(this.lblanzahl);
            this.tPAdmin.Controls.Add(this.txtanzahl);
            this.tPAdmin.Controls.Add(this.cBKalibView);
            this.tPAdmin.Location = new System.Drawing.Point(4, 22);
            this.tPAdmin.Name = "tPAdmin";
            this.tPAdmin.Size = new System.Drawing.Size(412, 243);
            this.tPAdmin.TabIndex = 2;
            this.tPAdmin.Text = "Admin";
            this.tPAdmin.UseVisualStyleBackColor = true;
            // 
            // lblminCalibVal
            // 
            this.lblminCalibVal.AutoSize = true;
            this.lblminCalibVal.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold);
            this.lblminCalibVal.ForeColor = System.Drawing.Color.DimGray;
            this.lblminCalibVal.Location = new System.Drawing.Point(57, 106);
            this.lblminCalibVal.Name = "lblminCalibVal";
            this.lblminCalibVal.Size = new System.Drawing.Size(175, 19);
            this.lblminCalibVal.TabIndex = 44;
            this.lblminCalibVal.Text = "Messwerte für Kennlinie";
            this.lblminCalibVal.Visible = false;
            // 
            // txtMinKalibVal
            // 
            this.txtMinKalibVal.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMinKalibVal.Location = new System.Drawing.Point(28, 103);
            this.txtMinKalibVal.Name = "txtMinKalibVal";
            this.txtMinKalibVal.Size = new System.Drawing.Size(23, 27);
            this.txtMinKalibVal.TabIndex = 43;
            this.txtMinKalibVal.Text = "7";
            this.txtMinKalibVal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMinKalibVal.Visible = false;
            this.txtMinKalibVal.TextChanged += new System.EventHandler(this.txtMinKalibVal_TextChanged);
            // 
            // txtPwd
            // 
            this.txtPwd.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPwd.Location = new System.Drawing.Point(100, 7);
            this.txtPwd.Name = "txtPwd";
            this.txtPwd.PasswordChar = '*';
            this.txtPwd.Size = new System.Drawing.Size(157, 27);
            this.txtPwd.TabIndex = 41;
            this.txtPwd.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPwd.TextChanged += new System.EventHandler(this.txtPwd_TextChanged);
            // 
            // lblPW
            // 
            this.lblPW.AutoSize = true;
            this.lblPW.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold);
            this.lblPW.ForeColor = System.Drawing.Color.DimGray;
            this.lblPW.Location = new System.Drawing.Point(22, 10);
            this.lblPW.Name = "lblPW";
            this.lblPW.Size = new System.Drawing.Size(71, 19);
            this.lblPW.TabIndex = 40;
            this.lblPW.Text = "Passwort";
            // 
            // txtKalibGrenze
            // 
            this.txtKalibGrenze.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold);
            this.txtKalibGrenze.Location = new System.Drawing.Point(28, 202);
            this.txtKalibGrenze.Name = "txtKalibGrenze";
            this.txtKalibGrenze.Size = new System.Drawing.Size(23, 27);
            this.txtKalibGrenze.TabIndex = 39;
            this.txtKalibGrenze.Text = "5";
            this.txtKalibGrenze.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtKalibGrenze.Visible = false;
            // 
            // lblKalibgr
            // 
            this.lblKalibgr.AutoSize = true;
            this.lblKalibgr.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold);
            this.lblKalibgr.ForeColor = System.Drawing.Color.DimGray;
            this.lblKalibgr.Location = new System.Drawing.Point(57, 205);
            this.lblKalibgr.Name = "lblKalibgr";
            this.lblKalibgr.Size = new System.Drawing.Size(145, 19);
            this.lblKalibgr.TabIndex = 38;
            this.lblKalibgr.Text = "Kalibriergrenzen +/-";
            this.lblKalibgr.Visible = false;
            // 
            // lblmz
            // 
            this.lblmz.AutoSize = true;
            this.lblmz.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold);
            this.lblmz.ForeColor = System.Drawing.Color.DimGray;
            this.lblmz.Location = new System.Drawing.Point(57, 73);
            this.lblmz.Name = "lblmz";
            this.lblmz.Size = new System.Drawing.Size(97, 19);
            this.lblmz.TabIndex = 37;
            this.lblmz.Text = "Messzeit  sek";
            this.lblmz.Visible = false;
            // 
            // txtmesszeit
            // 
            this.txtmesszeit.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold);
            this.txtmesszeit.Location = new System.Drawing.Point(28, 70);
            this.txtmesszeit.Name = "txtmesszeit";
            this.txtmesszeit.Size = new System.Drawing.Size(23, 27);
            this.txtmesszeit.TabIndex = 36;
            this.txtmesszeit.Text = "5";
            this.txtmesszeit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtmesszeit.Visible = false;
            // 
            // lblvlz
            // 
            this.lblvlz.AutoSize = true;
            this.lblvlz.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold);
            this.lblvlz.ForeColor = System.Drawing.Color.DimGray;
            this.lblvlz.Location = new System.Drawing.Point(57, 172);
            this.lblvlz.Name = "lblvlz";
            this.lblvlz.Size = new System.Drawing.Size(112, 19);
            this.lblvlz.TabIndex = 35;
            this.lblvlz.Text = "Vorlaufzeit  sek";
            this.lblvlz.Visible = false;
            // 
            // txtvorlaufzeit
            // 
            this.txtvorlaufzeit.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold);
            this.txtvorlaufzeit.Location = new System.Drawing.Point(28, 169);
            this.txtvorlaufzeit.Name = "txtvorlaufzeit";
            this.txtvorlaufzeit.Size = new System.Drawing.Size(23, 27);
            this.txtvorlaufzeit.TabIndex = 34;
            this.txtvorlaufzeit.Text = "5";
            this.txtvorlaufzeit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtvorlaufzeit.Visible = false;
            this.txtvorlaufzeit.TextChanged += new System.EventHandler(this.txtvorlaufzeit_TextChanged);
            // 
            // lblanzahl
            // 
            this.lblanzahl.AutoSize = true;
            this.lblanzahl.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold);
            this.lblanzahl.ForeColor = System.Drawing.Color.DimGray;
            this.lblanzahl.Location = new System.Drawing.Point(57, 139);
            this.lblanzahl.Name = "lblanzahl";
            this.lblanzahl.Size = new System.Drawing.Size(163, 19);
            this.lblanzahl.TabIndex = 33;
            this.lblanzahl.Text = "Anzahl der Messungen";
            this.lblanzahl.Visible = false;
            // 
            // txtanzahl
            // 
            this.txtanzahl.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtanzahl.Location = new System.Drawing.Point(28, 136);
            this.txtanzahl.Name = "txtanzahl";
            this.txtanzahl.Size = new System.Drawing.Size(23, 27);
            this.txtanzahl.TabIndex = 32;
            this.txtanzahl.Text = "5";
            this.txtanzahl.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtanzahl.Visible = false;
            // 
            // cBKalibView
            // 
            this.cBKalibView.AutoSize = true;
            this.cBKalibView.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cBKalibView.Location = new System.Drawing.Point(26, 42);
            this.cBKalibView.Name = "cBKalibView";
            this.cBKalibView.Size = new System.Drawing.Size(97, 23);
            this.cBKalibView.TabIndex = 1;
            this.cBKalibView.Text = "checkBox1";
            this.cBKalibView.UseVisualStyleBackColor = true;
            this.cBKalibView.Visible = false;
            // 
            // tpFWup
            // 
            this.tpFWup.Controls.Add(this.rTBFWUpdate);
            this.tpFWup.Controls.Add(this.btoFDFW);
            this.tpFWup.Controls.Add(this.txtFlashfile);
            this.tpFWup.Controls.Add(this.lblHexFile);
            this.tpFWup.Location = new System.Drawing.Point(4, 22);
            this.tpFWup.Name = "tpFWup";
            this.tpFWup.Padding = new System.Windows.Forms.Padding(3);
            this.tpFWup.Size = new System.Drawing.Size(412, 243);
            this.tpFWup.TabIndex = 3;
            this.tpFWup.Text = "FWupdate";
            this.tpFWup.UseVisualStyleBackColor = true;
            // 
            // rTBFWUpdate
            // 
            this.rTBFWUpdate.Location = new System.Drawing.Point(24, 63);
            this.rTBFWUpdate.Name = "rTBFWUpdate";
            this.rTBFWUpdate.Size = new System.Drawing.Size(344, 174);
            this.rTBFWUpdate.TabIndex = 41;
            this.rTBFWUpdate.Text = "";
            // 
            // btoFDFW
            // 
            this.btoFDFW.Location = new System.Drawing.Point(374, 29);
            this.btoFDFW.Name = "btoFDFW";
            this.btoFDFW.Size = new System.Drawing.Size(32, 27);
            this.btoFDFW.TabIndex = 5;
            this.btoFDFW.Text = "...";
            this.btoFDFW.UseVisualStyleBackColor = true;
            this.btoFDFW.Click += new System.EventHandler(this.btoFDFW_Click);
            // 
            // txtFlashfile
            // 
            this.txtFlashfile.AllowDrop = true;
            this.txtFlashfile.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold);
            this.txtFlashfile.Location = new System.Drawing.Point(24, 29);
            this.txtFlashfile.Name = "txtFlashfile";
            this.txtFlashfile.Size = new System.Drawing.Size(344, 27);
            this.txtFlashfile.TabIndex = 40;
            this.txtFlashfile.TextChanged += new System.EventHandler(this.txtFlashfile_TextChanged);
            // 
            // lblHexFile
            // 
            this.lblHexFile.AutoSize = true;
            this.lblHexFile.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHexFile.Location = new System.Drawing.Point(20, 3);
            this.lblHexFile.Name = "lblHexFile";
            this.lblHexFile.Size = new System.Drawing.Size(84, 23);
            this.lblHexFile.TabIndex = 3;
            this.lblHexFile.Text = "Flash File";
            // 
            // btFWStart
            // 
            this.btFWStart.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btFWStart.BackColor = System.Drawing.SystemColors.Control;
            this.btFWStart.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.btFWStart.Image = ((System.Drawing.Image)(resources.GetObject("btFWStart.Image")));
            this.btFWStart.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btFWStart.Location = new System.Drawing.Point(108, 292);
            this.btFWStart.Name = "btFWStart";
            this.btFWStart.Size = new System.Drawing.Size(75, 75);
            this.btFWStart.TabIndex = 3;
            this.btFWStart.Text = "Update";
            this.btFWStart.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btFWStart.UseVisualStyleBackColor = false;
            this.btFWStart.Visible = false;
            this.btFWStart.Click += new System.EventHandler(this.btFWStart_Click);
            // 
            // btnSensCoTestCon
            // 
            this.btnSensCoTestCon.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSensCoTestCon.BackColor = System.Drawing.SystemColors.Control;
            this.btnSensCoTestCon.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.btnSensCoTestCon.Image = global::Einzelblattmessung.Properties.Resources.ic_swap_vert_circle_grey600_24dp;
            this.btnSensCoTestCon.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnSensCoTestCon.Location = new System.Drawing.Point(263, 292);
            this.btnSensCoTestCon.Name = "btnSensCoTestCon";
            this.btnSensCoTestCon.Size = new System.Drawing.Size(75, 75);
            this.btnSensCoTestCon.TabIndex = 2;
            this.btnSensCoTestCon.Text = "Test";
            this.btnSensCoTestCon.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnSensCoTestCon.UseVisualStyleBackColor = false;
            this.btnSensCoTestCon.Click += new System.EventHandler(this.btnSensCoTestCon_Click);
            // 
            // btnSensConSave
            // 
            this.btnSensConSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSensConSave.BackColor = System.Drawing.SystemColors.Control;
            this.btnSensConSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.btnSensConSave.Image = global::Einzelblattmessung.Properties.Resources.ic_save_grey600_24dp;
            this.btnSensConSave.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnSensConSave.Location = new System.Drawing.Point(353, 292);
            this.btnSensConSave.Name = "btnSensConSave";
            this.btnSensConSave.Size = new System.Drawing.Size(75, 75);
            this.btnSensConSave.TabIndex = 1;
            this.btnSensConSave.Text = "Speichern";
            this.btnSensConSave.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnSensConSave.UseVisualStyleBackColor = false;
            this.btnSensConSave.Click += new System.EventHandler(this.btnSensConSave_Click);
            // 
            // oFDFW
            // 
            this.oFDFW.FileName = "openFileDialog1";
            // 
            // tBPSWDKalib
            // 
            this.tBPSWDKalib.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tBPSWDKalib.Location = new System.Drawing.Point(101, 70);
            this.tBPSWDKalib.Name = "tBPSWDKalib";
            this.tBPSWDKalib.PasswordChar = '*';
            this.tBPSWDKalib.Size = new System.Drawing.Size(157, 27);
            this.tBPSWDKalib.TabIndex = 43;
            this.tBPSWDKalib.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tBPSWDKalib.TextChanged += new System.EventHandler(this.tBPSWDKalib_TextChanged);
            // 
            // lblPSWDKalib
            // 
            this.lblPSWDKalib.AutoSize = true;
            this.lblPSWDKalib.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold);
            this.lblPSWDKalib.ForeColor = System.Drawing.Color.DimGray;
            this.lblPSWDKalib.Location = new System.Drawing.Point(23, 73);
            this.lblPSWDKalib.Name = "lblPSWDKalib";
            this.lblPSWDKalib.Size = new System.Drawing.Size(71, 19);
            this.lblPSWDKalib.TabIndex = 42;
            this.lblPSWDKalib.Text = "Passwort";
            // 
            // btnJustieren
            // 
            this.btnJustieren.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnJustieren.BackColor = System.Drawing.SystemColors.Control;
            this.btnJustieren.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.btnJustieren.Image = ((System.Drawing.Image)(resources.GetObject("btnJustieren.Image")));
            this.btnJustieren.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnJustieren.Location = new System.Drawing.Point(16, 292);
            this.btnJustieren.Name = "btnJustieren";
            this.btnJustieren.Size = new System.Drawing.Size(75, 75);
            this.btnJustieren.TabIndex = 4;
            this.btnJustieren.Text = "Adjust";
            this.btnJustieren.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnJustieren.UseVisualStyleBackColor = false;
            this.btnJustieren.Visible = false;
            this.btnJustieren.Click += new System.EventHandler(this.btnJustieren_Click);
            // 
            // SensConfig
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(110)))), ((int)(((byte)(184)))));
            this.ClientSize = new System.Drawing.Size(447, 379);
            this.Controls.Add(this.btnJustieren);
            this.Controls.Add(this.btFWStart);
            this.Controls.Add(this.btnSensCoTestCon);
            this.Controls.Add(this.btnSensConSave);
            this.Controls.Add(this.tcSensConfig);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "SensConfig";
            this.Text = "SensConfig";
            this.tcSensConfig.ResumeLayout(false);
            this.tpCOM.ResumeLayout(false);
            this.tpCOM.PerformLayout();
            this.tpAllg.ResumeLayout(false);
            this.tpAllg.PerformLayout();
            this.tPAdmin.ResumeLayout(false);
            this.tPAdmin.PerformLayout();
            this.tpFWup.ResumeLayout(false);
            this.tpFWup.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tcSensConfig;
        private System.Windows.Forms.TabPage tpCOM;
        private System.Windows.Forms.TabPage tpAllg;
        private System.Windows.Forms.ComboBox cbComPort;
        private System.Windows.Forms.Label lblComPort;
        private System.Windows.Forms.ComboBox cbBaud;
        private System.Windows.Forms.Label lblBaud;
        private System.Windows.Forms.Button btnSensConSave;
        private System.Windows.Forms.Button btnSensCoTestCon;
        private System.Windows.Forms.CheckBox cBmesserfolg;
        private System.Windows.Forms.TabPage tPAdmin;
        private System.Windows.Forms.CheckBox cBKalibView;
        internal System.Windows.Forms.TextBox txtKalibGrenze;
        private System.Windows.Forms.Label lblKalibgr;
        private System.Windows.Forms.Label lblmz;
        internal System.Windows.Forms.TextBox txtmesszeit;
        private System.Windows.Forms.Label lblvlz;
        internal System.Windows.Forms.TextBox txtvorlaufzeit;
        private System.Windows.Forms.Label lblanzahl;
        internal System.Windows.Forms.TextBox txtanzahl;
        internal System.Windows.Forms.TextBox txtPwd;
        private System.Windows.Forms.Label lblPW;
        private System.Windows.Forms.TabPage tpFWup;
        private System.Windows.Forms.Label lblHexFile;
        private System.Windows.Forms.Button btoFDFW;
        internal System.Windows.Forms.TextBox txtFlashfile;
        private System.Windows.Forms.OpenFileDialog oFDFW;
        private System.Windows.Forms.Button btFWStart;
        private System.Windows.Forms.RichTextBox rTBFWUpdate;
        private System.Windows.Forms.Label lblminCalibVal;
        internal System.Windows.Forms.TextBox txtMinKalibVal;
        internal System.Windows.Forms.TextBox tBPSWDKalib;
        private System.Windows.Forms.Label lblPSWDKalib;
        private System.Windows.Forms.Button btnJustieren;
    }
}
