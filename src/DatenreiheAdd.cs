/*
 * Records one measurement point into a data series owned by the MainFrame passed in. The
 * constructor stores that parent, localizes the labels through its res_man and cul, and prefills
 * the fields from its _kwork series list, the series at selectedDatenreihe and its _val values. On
 * Save, AddData parses the water content and reference with the same culture and stores them as a
 * new XYData in the series chosen in the combo box. Invalid input shows a message and keeps the
 * dialog open.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Drawing;

namespace Einzelblattmessung
{
    public class DatenreiheAdd : Form
    {
        internal MainFrame _parent;

        #region components

        private System.ComponentModel.IContainer components;

        #endregion components


        private Label lblPapier;
        private Label lblMeasureOK;
        private ComboBox cBPaperType;
        private Label lblGrammatur;
        private TextBox txtGrammatur;
        private Label lblWC;
        private Label lblReferenz;
        private Label lblMatTemp;
        private TextBox txtTemp;
        private TextBox txtWG;
        private TextBox txtReferenz;
        private Label lblgpm2;
        private Label lblPercent;
        private Label lblCelsius;
        private Button btnSave;
        private Button btnCancel;
        private Label lblChrg;
        private TextBox txtChgNr;

        /// <summary>
        /// Constructor of DatenreiheAdd Dialog
        /// </summary>
        /// <param name="parent">reference to MainFrame</param>
        public DatenreiheAdd(MainFrame parent)
        {
            // InitializeComponent must run first because SetTexte and FillValues write into the
            // controls it creates, and _parent must be set before either of them reads it.
            InitializeComponent();
            _parent = parent;
            SetTexte();
            FillValues();
        }

        /// <summary>
        /// Builds only the controls; _parent stays unset and no texts or values are loaded.
        /// </summary>
        public DatenreiheAdd()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Sets language specific text of all controls
        /// </summary>
        private void SetTexte()
        {
            this.Text = _parent.res_man.GetString("ttlMeasureOK", _parent.cul);
            this.lblPapier.Text = _parent.res_man.GetString("lblPapier", _parent.cul);
            this.lblChrg.Text = _parent.res_man.GetString("lblCharge", _parent.cul);
            this.lblWC.Text = _parent.res_man.GetString("lblWCDouble", _parent.cul);
            this.lblMeasureOK.Text = _parent.res_man.GetString("lblMeasureOK", _parent.cul);
            this.lblMatTemp.Text = _parent.res_man.GetString("lblTempDouble", _parent.cul);
            this.lblReferenz.Text = _parent.res_man.GetString("lblRefDouble", _parent.cul);
            this.btnSave.Text = _parent.res_man.GetString("allSave", _parent.cul);
            this.btnCancel.Text = _parent.res_man.GetString("allCancel", _parent.cul);
            // Focus starts on the water content field, the one value the dialog expects to be
            // typed.
            this.ActiveControl = this.txtWG;
        }

        /// <summary>
        /// Fills the combo box with the existing paper types
        /// </summary>
        private void FillValues()
        {
            cBPaperType.Items.Clear();
            // Items are added in lstDR order, so a combo index equals the lstDR index that AddData
            // later writes to.
            foreach (Datenreihe DR in _parent._kwork.lstDR)
            {
                cBPaperType.Items.Add(DR.typename);
            }
            // Setting Text on this DropDownList combo selects the matching item, which gives
            // SelectedIndex its starting value; selectedDatenreihe must be a valid index into
            // lstDR.
            cBPaperType.Text = _parent._kwork.lstDR[_parent.selectedDatenreihe].typename;
            txtGrammatur.Text = _parent._kwork.lstDR[_parent.selectedDatenreihe].gramm.ToString("N0", _parent.cul);
            // N2 gives two decimals in _parent.cul, e.g. 7.5 shows as 7,50 under a comma-decimal
            // culture; the temperature uses N1 the same way.
            txtReferenz.Text = _parent._val.wgko.ToString("N2", _parent.cul);
            txtTemp.Text = _parent._val.tempMat.ToString("N1", _parent.cul);
        }

        /// <summary>
        /// careful input check of values from textbox and adding this values to selected entries of combobox
        /// if wrong writing into textbox show messagebox and reset values
        /// </summary>
        private void AddData()
        {
            // hlp is reused for both parses. NumberStyles.Float accepts a sign, a decimal point
            // and an exponent but no group separators, so under a comma-decimal culture "7,5"
            // parses to 7.5 while "1.234,5" fails.
            double hlp;
            
            // The parse uses _parent.cul, which also formatted the other fields.
            if (double.TryParse(this.txtWG.Text, NumberStyles.Float, _parent.cul, out hlp))
            {
                XYData XYhlp = new XYData();
                // The batch text is taken as typed and may be empty.
                XYhlp.chrgname = this.txtChgNr.Text;
                // A reference that does not parse rejects the entry, as a wrong water content does.
                if (!double.TryParse(this.txtReferenz.Text, NumberStyles.Float, _parent.cul, out hlp))
                {
                    MessageBox.Show(_parent.res_man.GetString("errMSGdigits", _parent.cul), _parent.res_man.GetString("errMSGdigtitel", _parent.cul), MessageBoxButtons.OK);
                    return;
                }
                XYhlp.xdata = hlp;
                // The water content is parsed again because hlp now holds the reference; its first
                // parse already succeeded, so the result is not checked.
                double.TryParse(this.txtWG.Text, NumberStyles.Float, _parent.cul, out hlp);
                this.txtWG.ForeColor=System.Drawing.Color.Black;
                XYhlp.ydata = hlp;
                // x is the reference and y the water content; the point goes to the series
                // selected in the combo, which the user may have changed from selectedDatenreihe.
                _parent._kwork.lstDR[this.cBPaperType.SelectedIndex].lstxydata.Add(XYhlp);
                // Only an added point closes the dialog with OK; a rejected entry keeps it open.
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                string msg = _parent.res_man.GetString("errMSGdigits", _parent.cul);
                string titel = _parent.res_man.GetString("errMSGdigtitel", _parent.cul);
                // The rejected value is shown in red, then replaced by 0 after the message; Black
                // is restored only when a point is accepted.
                this.txtWG.ForeColor = System.Drawing.Color.Red;
                MessageBox.Show(msg, titel, MessageBoxButtons.OK);
                this.txtWG.Text = "0";
            }
        }

        /// <summary>
        /// Button save clicked
        /// </summary>
        /// <param name="sender">MeasureOK Dialog</param>
        /// <param name="e">Button save</param>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // AddData sets DialogResult OK once the point is added.
            AddData();
        }


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is released only on an explicit dispose; base.Dispose then releases the
            // form and its controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DatenreiheAdd));
            this.lblPapier = new System.Windows.Forms.Label();
            this.lblMeasureOK = new System.Windows.Forms.Label();
            this.cBPaperType = new System.Windows.Forms.ComboBox();
            this.lblGrammatur = new System.Windows.Forms.Label();
            this.txtGrammatur = new System.Windows.Forms.TextBox();
            this.lblWC = new System.Windows.Forms.Label();
            this.lblReferenz = new System.Windows.Forms.Label();
            this.lblMatTemp = new System.Windows.Forms.Label();
            this.txtTemp = new System.Windows.Forms.TextBox();
            this.txtWG = new System.Windows.Forms.TextBox();
            this.txtReferenz = new System.Windows.Forms.TextBox();
            this.lblgpm2 = new System.Windows.Forms.Label();
            this.lblPercent = new System.Windows.Forms.Label();
            this.lblCelsius = new System.Windows.Forms.Label();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.lblChrg = new System.Windows.Forms.Label();
            this.txtChgNr = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // lblPapier
            // 
            this.lblPapier.AutoSize = true;
            this.lblPapier.Font = new System.Drawing.Font("Calibri", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.lblPapier.ForeColor = System.Drawing.Color.White;
            this.lblPapier.Location = new System.Drawing.Point(27, 268);
            this.lblPapier.Name = "lblPapier";
            this.lblPapier.Size = new System.Drawing.Size(130, 29);
            this.lblPapier.TabIndex = 21;
            this.lblPapier.Text = "Papiersorte";
            // 
            // lblMeasureOK
            // 
            this.lblMeasureOK.AutoSize = true;
            this.lblMeasureOK.Font = new System.Drawing.Font("Calibri", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.lblMeasureOK.ForeColor = System.Drawing.Color.White;
            this.lblMeasureOK.Location = new System.Drawing.Point(19, 25);
            this.lblMeasureOK.Name = "lblMeasureOK";
            this.lblMeasureOK.Size = new System.Drawing.Size(74, 29);
            this.lblMeasureOK.TabIndex = 25;
            this.lblMeasureOK.Text = "MSOK";
            // 
            // cBPaperType
            // 
            this.cBPaperType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cBPaperType.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cBPaperType.FormattingEnabled = true;
            this.cBPaperType.ItemHeight = 24;
            this.cBPaperType.Location = new System.Drawing.Point(29, 309);
            this.cBPaperType.Name = "cBPaperType";
            this.cBPaperType.Size = new System.Drawing.Size(456, 32);
            this.cBPaperType.TabIndex = 26;
            // 
            // lblGrammatur
            // 
            this.lblGrammatur.AutoSize = true;
            this.lblGrammatur.Font = new System.Drawing.Font("Calibri", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.lblGrammatur.ForeColor = System.Drawing.Color.White;
            this.lblGrammatur.Location = new System.Drawing.Point(28, 136);
            this.lblGrammatur.Name = "lblGrammatur";
            this.lblGrammatur.Size = new System.Drawing.Size(92, 19);
            this.lblGrammatur.TabIndex = 29;
            this.lblGrammatur.Text = "Grammatur:";
            // 
            // txtGrammatur
            // 
            this.txtGrammatur.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.txtGrammatur.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtGrammatur.Location = new System.Drawing.Point(200, 130);
            this.txtGrammatur.Name = "txtGrammatur";
            this.txtGrammatur.ReadOnly = true;
            this.txtGrammatur.Size = new System.Drawing.Size(85, 31);
            this.txtGrammatur.TabIndex = 30;
            this.txtGrammatur.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblWC
            // 
            this.lblWC.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.lblWC.AutoSize = true;
            this.lblWC.Font = new System.Drawing.Font("Calibri", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lblWC.ForeColor = System.Drawing.Color.White;
            this.lblWC.Location = new System.Drawing.Point(25, 89);
            this.lblWC.Name = "lblWC";
            this.lblWC.Size = new System.Drawing.Size(122, 24);
            this.lblWC.TabIndex = 31;
            this.lblWC.Text = "Wassergehalt";
            // 
            // lblReferenz
            // 
            this.lblReferenz.AutoSize = true;
            this.lblReferenz.Font = new System.Drawing.Font("Calibri", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.lblReferenz.ForeColor = System.Drawing.Color.White;
            this.lblReferenz.Location = new System.Drawing.Point(28, 188);
            this.lblReferenz.Name = "lblReferenz";
            this.lblReferenz.Size = new System.Drawing.Size(68, 19);
            this.lblReferenz.TabIndex = 32;
            this.lblReferenz.Text = "Referenz";
            // 
            // lblMatTemp
            // 
            this.lblMatTemp.AutoSize = true;
            this.lblMatTemp.Font = new System.Drawing.Font("Calibri", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.lblMatTemp.ForeColor = System.Drawing.Color.White;
            this.lblMatTemp.Location = new System.Drawing.Point(28, 236);
            this.lblMatTemp.Name = "lblMatTemp";
            this.lblMatTemp.Size = new System.Drawing.Size(89, 19);
            this.lblMatTemp.TabIndex = 33;
            this.lblMatTemp.Text = "Temperatur";
            // 
            // txtTemp
            // 
            this.txtTemp.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.txtTemp.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTemp.Location = new System.Drawing.Point(200, 230);
            this.txtTemp.Name = "txtTemp";
            this.txtTemp.Size = new System.Drawing.Size(85, 31);
            this.txtTemp.TabIndex = 34;
            this.txtTemp.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtWG
            // 
            this.txtWG.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.txtWG.Font = new System.Drawing.Font("Calibri", 26F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txtWG.Location = new System.Drawing.Point(200, 80);
            this.txtWG.Name = "txtWG";
            this.txtWG.Size = new System.Drawing.Size(85, 39);
            this.txtWG.TabIndex = 35;
            this.txtWG.Text = "0";
            this.txtWG.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtReferenz
            // 
            this.txtReferenz.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.txtReferenz.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtReferenz.Location = new System.Drawing.Point(200, 180);
            this.txtReferenz.Name = "txtReferenz";
            this.txtReferenz.Size = new System.Drawing.Size(85, 31);
            this.txtReferenz.TabIndex = 36;
            this.txtReferenz.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblgpm2
            // 
            this.lblgpm2.AutoSize = true;
            this.lblgpm2.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblgpm2.ForeColor = System.Drawing.Color.White;
            this.lblgpm2.Location = new System.Drawing.Point(291, 132);
            this.lblgpm2.Name = "lblgpm2";
            this.lblgpm2.Size = new System.Drawing.Size(48, 23);
            this.lblgpm2.TabIndex = 38;
            this.lblgpm2.Text = "g/m²";
            // 
            // lblPercent
            // 
            this.lblPercent.AutoSize = true;
            this.lblPercent.Font = new System.Drawing.Font("Calibri", 26F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lblPercent.ForeColor = System.Drawing.Color.White;
            this.lblPercent.Location = new System.Drawing.Point(290, 83);
            this.lblPercent.Name = "lblPercent";
            this.lblPercent.Size = new System.Drawing.Size(33, 32);
            this.lblPercent.TabIndex = 39;
            this.lblPercent.Text = "%";
            // 
            // lblCelsius
            // 
            this.lblCelsius.AutoSize = true;
            this.lblCelsius.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCelsius.ForeColor = System.Drawing.Color.White;
            this.lblCelsius.Location = new System.Drawing.Point(292, 238);
            this.lblCelsius.Name = "lblCelsius";
            this.lblCelsius.Size = new System.Drawing.Size(26, 23);
            this.lblCelsius.TabIndex = 40;
            this.lblCelsius.Text = "°C";
            // 
            // btnSave
            // 
            this.btnSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.btnSave.Image = global::Einzelblattmessung.Properties.Resources.ic_save_grey600_24dp;
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnSave.Location = new System.Drawing.Point(407, 436);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 75);
            this.btnSave.TabIndex = 41;
            this.btnSave.Text = "Save";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.btnCancel.Image = global::Einzelblattmessung.Properties.Resources.ic_cancel_grey600_24dp;
            this.btnCancel.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnCancel.Location = new System.Drawing.Point(300, 436);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 75);
            this.btnCancel.TabIndex = 42;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // lblChrg
            // 
            this.lblChrg.AutoSize = true;
            this.lblChrg.Font = new System.Drawing.Font("Calibri", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.lblChrg.ForeColor = System.Drawing.Color.White;
            this.lblChrg.Location = new System.Drawing.Point(27, 344);
            this.lblChrg.Name = "lblChrg";
            this.lblChrg.Size = new System.Drawing.Size(72, 29);
            this.lblChrg.TabIndex = 43;
            this.lblChrg.Text = "Chgnr";
            // 
            // txtChgNr
            // 
            this.txtChgNr.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtChgNr.Location = new System.Drawing.Point(29, 380);
            this.txtChgNr.Name = "txtChgNr";
            this.txtChgNr.Size = new System.Drawing.Size(456, 31);
            this.txtChgNr.TabIndex = 44;
            // 
            // DatenreiheAdd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(0, 110, 184);
            this.ClientSize = new System.Drawing.Size(507, 523);
            this.Controls.Add(this.txtChgNr);
            this.Controls.Add(this.lblChrg);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.lblCelsius);
            this.Controls.Add(this.lblPercent);
            this.Controls.Add(this.lblgpm2);
            this.Controls.Add(this.txtReferenz);
            this.Controls.Add(this.txtWG);
            this.Controls.Add(this.txtTemp);
            this.Controls.Add(this.lblMatTemp);
            this.Controls.Add(this.lblReferenz);
            this.Controls.Add(this.lblWC);
            this.Controls.Add(this.txtGrammatur);
            this.Controls.Add(this.lblGrammatur);
            this.Controls.Add(this.cBPaperType);
            this.Controls.Add(this.lblMeasureOK);
            this.Controls.Add(this.lblPapier);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "DatenreiheAdd";
            this.Text = "DatenreiheAdd";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
