namespace Einzelblattmessung;

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

public partial class MeasureOk {
    private IContainer              components;
    private TextBox                 txtChgNr;
    private Label                   lblCharge;
    private TextBox                 txtPapier;
    private Label                   lblPapier;
    private Label                   lblMeasureOK;
    private Label                   lblGrammatur;
    private Label                   lblKennlinie;
    private TextBox                 txtKennlinie;
    private TextBox                 txtGrammatur;
    private TextBox                 txtWG;
    private Label                   lblWC;
    private TextBox                 txtTemp;
    private Label                   lblMatTemp;
    private Button                  btnSave;
    private Label                   lblPercent;
    private Label                   lblCelsius;
    private Button                  btnCancel;
    private Label                   label1;
    /// <summary>Clean up any resources being used.</summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing) {
        if (disposing && (components != null)) components.Dispose();

        base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    private void InitializeComponent() {
        ComponentResourceManager resources = new ComponentResourceManager(typeof(MeasureOk));
        this.txtChgNr = new TextBox();
        this.lblCharge = new Label();
        this.txtPapier = new TextBox();
        this.lblPapier = new Label();
        this.lblMeasureOK = new Label();
        this.lblGrammatur = new Label();
        this.lblKennlinie = new Label();
        this.txtKennlinie = new TextBox();
        this.txtGrammatur = new TextBox();
        this.txtWG = new TextBox();
        this.lblWC = new Label();
        this.txtTemp = new TextBox();
        this.lblMatTemp = new Label();
        this.btnSave = new Button();
        this.lblPercent = new Label();
        this.lblCelsius = new Label();
        this.btnCancel = new Button();
        this.label1 = new Label();
        this.SuspendLayout();
        // 
        // txtChgNr
        // 
        this.txtChgNr.Font     = new Font("Calibri", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.txtChgNr.Location = new Point(27, 265);
        this.txtChgNr.Name     = "txtChgNr";
        this.txtChgNr.Size     = new Size(456, 31);
        this.txtChgNr.TabIndex = 23;
        // 
        // lblCharge
        // 
        this.lblCharge.AutoSize  = true;
        this.lblCharge.Font      = new Font("Calibri", 26F, FontStyle.Bold, GraphicsUnit.Pixel, ((byte)(0)));
        this.lblCharge.ForeColor = Color.White;
        this.lblCharge.Location  = new Point(19, 228);
        this.lblCharge.Name      = "lblCharge";
        this.lblCharge.Size      = new Size(77, 32);
        this.lblCharge.TabIndex  = 22;
        this.lblCharge.Text      = "Chgnr";
        // 
        // txtPapier
        // 
        this.txtPapier.Font     = new Font("Calibri", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.txtPapier.Location = new Point(27, 194);
        this.txtPapier.Name     = "txtPapier";
        this.txtPapier.Size     = new Size(456, 31);
        this.txtPapier.TabIndex = 21;
        // 
        // lblPapier
        // 
        this.lblPapier.AutoSize  = true;
        this.lblPapier.Font      = new Font("Calibri", 26F, FontStyle.Bold, GraphicsUnit.Pixel, ((byte)(0)));
        this.lblPapier.ForeColor = Color.White;
        this.lblPapier.Location  = new Point(20, 155);
        this.lblPapier.Name      = "lblPapier";
        this.lblPapier.Size      = new Size(137, 32);
        this.lblPapier.TabIndex  = 20;
        this.lblPapier.Text      = "Papiersorte";
        // 
        // lblMeasureOK
        // 
        this.lblMeasureOK.AutoSize  = true;
        this.lblMeasureOK.Font      = new Font("Calibri", 26F, FontStyle.Bold, GraphicsUnit.Pixel, ((byte)(0)));
        this.lblMeasureOK.ForeColor = Color.White;
        this.lblMeasureOK.Location  = new Point(19, 15);
        this.lblMeasureOK.Name      = "lblMeasureOK";
        this.lblMeasureOK.Size      = new Size(81, 32);
        this.lblMeasureOK.TabIndex  = 24;
        this.lblMeasureOK.Text      = "MSOK";
        // 
        // lblGrammatur
        // 
        this.lblGrammatur.AutoSize  = true;
        this.lblGrammatur.Font      = new Font("Calibri", 16F, FontStyle.Bold, GraphicsUnit.Pixel, ((byte)(0)));
        this.lblGrammatur.ForeColor = Color.White;
        this.lblGrammatur.Location  = new Point(21, 354);
        this.lblGrammatur.Name      = "lblGrammatur";
        this.lblGrammatur.Size      = new Size(88, 19);
        this.lblGrammatur.TabIndex  = 25;
        this.lblGrammatur.Text      = "Grammatur";
        // 
        // lblKennlinie
        // 
        this.lblKennlinie.AutoSize  = true;
        this.lblKennlinie.Font      = new Font("Calibri", 16F, FontStyle.Bold, GraphicsUnit.Pixel, ((byte)(0)));
        this.lblKennlinie.ForeColor = Color.White;
        this.lblKennlinie.Location  = new Point(23, 317);
        this.lblKennlinie.Name      = "lblKennlinie";
        this.lblKennlinie.Size      = new Size(77, 19);
        this.lblKennlinie.TabIndex  = 26;
        this.lblKennlinie.Text      = "Kennlinie:";
        // 
        // txtKennlinie
        // 
        this.txtKennlinie.BackColor = SystemColors.ControlLightLight;
        this.txtKennlinie.Font      = new Font("Calibri", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.txtKennlinie.Location  = new Point(147, 311);
        this.txtKennlinie.Name      = "txtKennlinie";
        this.txtKennlinie.ReadOnly  = true;
        this.txtKennlinie.Size      = new Size(335, 31);
        this.txtKennlinie.TabIndex  = 27;
        // 
        // txtGrammatur
        // 
        this.txtGrammatur.BackColor = SystemColors.ControlLightLight;
        this.txtGrammatur.Font      = new Font("Calibri", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.txtGrammatur.Location  = new Point(147, 348);
        this.txtGrammatur.Name      = "txtGrammatur";
        this.txtGrammatur.ReadOnly  = true;
        this.txtGrammatur.Size      = new Size(85, 31);
        this.txtGrammatur.TabIndex  = 28;
        // 
        // txtWG
        // 
        this.txtWG.BackColor = SystemColors.ControlLightLight;
        this.txtWG.Font      = new Font("Calibri", 30F);
        this.txtWG.Location  = new Point(27, 95);
        this.txtWG.Name      = "txtWG";
        this.txtWG.ReadOnly  = true;
        this.txtWG.Size      = new Size(205, 56);
        this.txtWG.TabIndex  = 30;
        this.txtWG.TextAlign = HorizontalAlignment.Right;
        // 
        // lblWC
        // 
        this.lblWC.AutoSize  = true;
        this.lblWC.Font      = new Font("Calibri", 26F, FontStyle.Bold, GraphicsUnit.Pixel);
        this.lblWC.ForeColor = Color.White;
        this.lblWC.Location  = new Point(21, 55);
        this.lblWC.Name      = "lblWC";
        this.lblWC.Size      = new Size(159, 32);
        this.lblWC.TabIndex  = 29;
        this.lblWC.Text      = "Wassergehalt";
        this.lblWC.Click     += new EventHandler(this.lblWC_Click);
        // 
        // txtTemp
        // 
        this.txtTemp.BackColor = SystemColors.ControlLightLight;
        this.txtTemp.Font      = new Font("Calibri", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.txtTemp.Location  = new Point(147, 385);
        this.txtTemp.Name      = "txtTemp";
        this.txtTemp.ReadOnly  = true;
        this.txtTemp.Size      = new Size(85, 31);
        this.txtTemp.TabIndex  = 32;
        // 
        // lblMatTemp
        // 
        this.lblMatTemp.AutoSize  = true;
        this.lblMatTemp.Font      = new Font("Calibri", 16F, FontStyle.Bold, GraphicsUnit.Pixel, ((byte)(0)));
        this.lblMatTemp.ForeColor = Color.White;
        this.lblMatTemp.Location  = new Point(21, 391);
        this.lblMatTemp.Name      = "lblMatTemp";
        this.lblMatTemp.Size      = new Size(89, 19);
        this.lblMatTemp.TabIndex  = 31;
        this.lblMatTemp.Text      = "Temperatur";
        // 
        // btnSave
        // 
        this.btnSave.DialogResult = DialogResult.OK;
        this.btnSave.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(0)));
        this.btnSave.Image          = Properties.Resources.ic_save_grey600_24dp;
        this.btnSave.ImageAlign     = ContentAlignment.TopCenter;
        this.btnSave.Location       = new Point(407, 436);
        this.btnSave.Name           = "btnSave";
        this.btnSave.Size           = new Size(75, 75);
        this.btnSave.TabIndex       = 33;
        this.btnSave.Text           = "Save";
        this.btnSave.TextAlign      = ContentAlignment.BottomCenter;
        this.btnSave.UseVisualStyleBackColor = true;
        this.btnSave.Click          += new EventHandler(this.btnSave_Click);
        // 
        // lblPercent
        // 
        this.lblPercent.AutoSize  = true;
        this.lblPercent.Font      = new Font("Calibri", 26F, FontStyle.Bold, GraphicsUnit.Pixel);
        this.lblPercent.ForeColor = Color.White;
        this.lblPercent.Location  = new Point(236, 111);
        this.lblPercent.Name      = "lblPercent";
        this.lblPercent.Size      = new Size(33, 32);
        this.lblPercent.TabIndex  = 34;
        this.lblPercent.Text      = "%";
        // 
        // lblCelsius
        // 
        this.lblCelsius.AutoSize  = true;
        this.lblCelsius.Font      = new Font("Calibri", 16F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(0)));
        this.lblCelsius.ForeColor = Color.White;
        this.lblCelsius.Location  = new Point(238, 389);
        this.lblCelsius.Name      = "lblCelsius";
        this.lblCelsius.Size      = new Size(23, 19);
        this.lblCelsius.TabIndex  = 35;
        this.lblCelsius.Text      = "°C";
        // 
        // btnCancel
        // 
        this.btnCancel.DialogResult = DialogResult.Cancel;
        this.btnCancel.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(0)));
        this.btnCancel.Image          = Properties.Resources.ic_cancel_grey600_24dp;
        this.btnCancel.ImageAlign     = ContentAlignment.TopCenter;
        this.btnCancel.Location       = new Point(300, 436);
        this.btnCancel.Name           = "btnCancel";
        this.btnCancel.Size           = new Size(75, 75);
        this.btnCancel.TabIndex       = 36;
        this.btnCancel.Text           = "Cancel";
        this.btnCancel.TextAlign      = ContentAlignment.BottomCenter;
        this.btnCancel.UseVisualStyleBackColor = true;
        this.btnCancel.Click          += new EventHandler(this.btnCancel_Click);
        // 
        // label1
        // 
        this.label1.AutoSize  = true;
        this.label1.Font      = new Font("Calibri", 16F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(0)));
        this.label1.ForeColor = Color.White;
        this.label1.Location  = new Point(244, 354);
        this.label1.Name      = "label1";
        this.label1.Size      = new Size(41, 19);
        this.label1.TabIndex  = 37;
        this.label1.Text      = "g/m²";
        // 
        // MeasureOk
        // 
        this.AcceptButton          = this.btnSave;
        this.AutoScaleDimensions   = new SizeF(6F, 13F);
        this.AutoScaleMode         = AutoScaleMode.Font;
        this.BackColor             = Color.FromArgb(0, 110, 184);
        this.CancelButton          = this.btnCancel;
        this.ClientSize            = new Size(507, 523);
        this.Controls.Add(this.label1);
        this.Controls.Add(this.btnCancel);
        this.Controls.Add(this.lblCelsius);
        this.Controls.Add(this.lblPercent);
        this.Controls.Add(this.btnSave);
        this.Controls.Add(this.txtTemp);
        this.Controls.Add(this.lblMatTemp);
        this.Controls.Add(this.txtWG);
        this.Controls.Add(this.lblWC);
        this.Controls.Add(this.txtGrammatur);
        this.Controls.Add(this.txtKennlinie);
        this.Controls.Add(this.lblKennlinie);
        this.Controls.Add(this.lblGrammatur);
        this.Controls.Add(this.lblMeasureOK);
        this.Controls.Add(this.txtChgNr);
        this.Controls.Add(this.lblCharge);
        this.Controls.Add(this.txtPapier);
        this.Controls.Add(this.lblPapier);
        this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
        this.Name = "MeasureOk";
        this.Text = "Measure Ok";
        this.FormClosing += new FormClosingEventHandler(this.MeasureOk_FormClosing);
        this.ResumeLayout(false);
        this.PerformLayout();
    }

    #endregion
}
