namespace Einzelblattmessung
{
    partial class MainFrame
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
            this.lblKennl = new System.Windows.Forms.Label();
            this.lbKennlinien = new System.Windows.Forms.ListBox();
            this.lblGrammatur = new System.Windows.Forms.Label();
            this.txtGrammatur = new System.Windows.Forms.TextBox();
            this.btnMessen = new System.Windows.Forms.Button();
            this.pbMessung = new System.Windows.Forms.ProgressBar();
            this.lblWG = new System.Windows.Forms.Label();
            this.lblErgebnis = new System.Windows.Forms.Label();
            this.btnSprache = new System.Windows.Forms.Button();
            this.btnSensConfig = new System.Windows.Forms.Button();
            this.dgvMesswerte = new System.Windows.Forms.DataGridView();
            this.gbKalibrierung = new System.Windows.Forms.GroupBox();
            this.lblDatenreihen = new System.Windows.Forms.Label();
            this.lbDatenreihen = new System.Windows.Forms.ListBox();
            this.lblPapier = new System.Windows.Forms.Label();
            this.txtPapiersorte = new System.Windows.Forms.TextBox();
            this.btnDRNeu = new System.Windows.Forms.Button();
            this.btnDRLoeschen = new System.Windows.Forms.Button();
            this.btnKennlErzeugen = new System.Windows.Forms.Button();
            this.btnKennlImport = new System.Windows.Forms.Button();
            this.ofdKennlinien = new System.Windows.Forms.OpenFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMesswerte)).BeginInit();
            this.gbKalibrierung.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblKennl
            // 
            this.lblKennl.ForeColor = System.Drawing.Color.White;
            this.lblKennl.Location = new System.Drawing.Point(20, 15);
            this.lblKennl.Name = "lblKennl";
            this.lblKennl.Size = new System.Drawing.Size(300, 24);
            // 
            // lbKennlinien
            // 
            this.lbKennlinien.Font = new System.Drawing.Font("Calibri", 14.25F);
            this.lbKennlinien.Location = new System.Drawing.Point(20, 45);
            this.lbKennlinien.Name = "lbKennlinien";
            this.lbKennlinien.Size = new System.Drawing.Size(300, 150);
            // 
            // lblGrammatur
            // 
            this.lblGrammatur.ForeColor = System.Drawing.Color.White;
            this.lblGrammatur.Location = new System.Drawing.Point(20, 215);
            this.lblGrammatur.Name = "lblGrammatur";
            this.lblGrammatur.Size = new System.Drawing.Size(130, 24);
            // 
            // txtGrammatur
            // 
            this.txtGrammatur.Text = "80";
            this.txtGrammatur.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtGrammatur.Location = new System.Drawing.Point(160, 210);
            this.txtGrammatur.Name = "txtGrammatur";
            this.txtGrammatur.Size = new System.Drawing.Size(100, 26);
            // 
            // btnMessen
            // 
            this.btnMessen.UseVisualStyleBackColor = true;
            this.btnMessen.Click += new System.EventHandler(this.btnMessen_Click);
            this.btnMessen.Location = new System.Drawing.Point(20, 250);
            this.btnMessen.Name = "btnMessen";
            this.btnMessen.Size = new System.Drawing.Size(120, 40);
            // 
            // pbMessung
            // 
            this.pbMessung.Location = new System.Drawing.Point(150, 258);
            this.pbMessung.Name = "pbMessung";
            this.pbMessung.Size = new System.Drawing.Size(170, 24);
            // 
            // lblWG
            // 
            this.lblWG.ForeColor = System.Drawing.Color.White;
            this.lblWG.Location = new System.Drawing.Point(20, 305);
            this.lblWG.Name = "lblWG";
            this.lblWG.Size = new System.Drawing.Size(130, 24);
            // 
            // lblErgebnis
            // 
            this.lblErgebnis.ForeColor = System.Drawing.Color.White;
            this.lblErgebnis.Font = new System.Drawing.Font("Calibri", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lblErgebnis.Location = new System.Drawing.Point(160, 300);
            this.lblErgebnis.Name = "lblErgebnis";
            this.lblErgebnis.Size = new System.Drawing.Size(160, 32);
            // 
            // btnSprache
            // 
            this.btnSprache.UseVisualStyleBackColor = true;
            this.btnSprache.Click += new System.EventHandler(this.btnSprache_Click);
            this.btnSprache.Location = new System.Drawing.Point(20, 350);
            this.btnSprache.Name = "btnSprache";
            this.btnSprache.Size = new System.Drawing.Size(120, 30);
            // 
            // btnSensConfig
            // 
            this.btnSensConfig.UseVisualStyleBackColor = true;
            this.btnSensConfig.Click += new System.EventHandler(this.btnSensConfig_Click);
            this.btnSensConfig.Location = new System.Drawing.Point(150, 350);
            this.btnSensConfig.Name = "btnSensConfig";
            this.btnSensConfig.Size = new System.Drawing.Size(170, 30);
            // 
            // dgvMesswerte
            // 
            this.dgvMesswerte.ReadOnly = true;
            this.dgvMesswerte.AllowUserToAddRows = false;
            this.dgvMesswerte.BackgroundColor = System.Drawing.SystemColors.ControlLightLight;
            this.dgvMesswerte.Location = new System.Drawing.Point(340, 15);
            this.dgvMesswerte.Name = "dgvMesswerte";
            this.dgvMesswerte.Size = new System.Drawing.Size(540, 365);
            // 
            // gbKalibrierung
            // 
            this.gbKalibrierung.Controls.Add(this.lblDatenreihen);
            this.gbKalibrierung.Controls.Add(this.lbDatenreihen);
            this.gbKalibrierung.Controls.Add(this.lblPapier);
            this.gbKalibrierung.Controls.Add(this.txtPapiersorte);
            this.gbKalibrierung.Controls.Add(this.btnDRNeu);
            this.gbKalibrierung.Controls.Add(this.btnDRLoeschen);
            this.gbKalibrierung.Controls.Add(this.btnKennlErzeugen);
            this.gbKalibrierung.Controls.Add(this.btnKennlImport);
            this.gbKalibrierung.ForeColor = System.Drawing.Color.White;
            this.gbKalibrierung.Location = new System.Drawing.Point(20, 395);
            this.gbKalibrierung.Name = "gbKalibrierung";
            this.gbKalibrierung.Size = new System.Drawing.Size(860, 190);
            // 
            // lblDatenreihen
            // 
            this.lblDatenreihen.ForeColor = System.Drawing.Color.White;
            this.lblDatenreihen.Location = new System.Drawing.Point(10, 20);
            this.lblDatenreihen.Name = "lblDatenreihen";
            this.lblDatenreihen.Size = new System.Drawing.Size(300, 22);
            // 
            // lbDatenreihen
            // 
            this.lbDatenreihen.SelectedIndexChanged += new System.EventHandler(this.lbDatenreihen_SelectedIndexChanged);
            this.lbDatenreihen.Location = new System.Drawing.Point(10, 45);
            this.lbDatenreihen.Name = "lbDatenreihen";
            this.lbDatenreihen.Size = new System.Drawing.Size(300, 130);
            // 
            // lblPapier
            // 
            this.lblPapier.ForeColor = System.Drawing.Color.White;
            this.lblPapier.Location = new System.Drawing.Point(330, 20);
            this.lblPapier.Name = "lblPapier";
            this.lblPapier.Size = new System.Drawing.Size(250, 22);
            // 
            // txtPapiersorte
            // 
            this.txtPapiersorte.Location = new System.Drawing.Point(330, 45);
            this.txtPapiersorte.Name = "txtPapiersorte";
            this.txtPapiersorte.Size = new System.Drawing.Size(370, 26);
            // 
            // btnDRNeu
            // 
            this.btnDRNeu.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnDRNeu.UseVisualStyleBackColor = true;
            this.btnDRNeu.Click += new System.EventHandler(this.btnDRNeu_Click);
            this.btnDRNeu.Location = new System.Drawing.Point(330, 85);
            this.btnDRNeu.Name = "btnDRNeu";
            this.btnDRNeu.Size = new System.Drawing.Size(180, 32);
            // 
            // btnDRLoeschen
            // 
            this.btnDRLoeschen.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnDRLoeschen.UseVisualStyleBackColor = true;
            this.btnDRLoeschen.Click += new System.EventHandler(this.btnDRLoeschen_Click);
            this.btnDRLoeschen.Location = new System.Drawing.Point(520, 85);
            this.btnDRLoeschen.Name = "btnDRLoeschen";
            this.btnDRLoeschen.Size = new System.Drawing.Size(180, 32);
            // 
            // btnKennlErzeugen
            // 
            this.btnKennlErzeugen.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnKennlErzeugen.UseVisualStyleBackColor = true;
            this.btnKennlErzeugen.Click += new System.EventHandler(this.btnKennlErzeugen_Click);
            this.btnKennlErzeugen.Location = new System.Drawing.Point(330, 130);
            this.btnKennlErzeugen.Name = "btnKennlErzeugen";
            this.btnKennlErzeugen.Size = new System.Drawing.Size(180, 32);
            // 
            // btnKennlImport
            // 
            this.btnKennlImport.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnKennlImport.UseVisualStyleBackColor = true;
            this.btnKennlImport.Click += new System.EventHandler(this.btnKennlImport_Click);
            this.btnKennlImport.Location = new System.Drawing.Point(520, 130);
            this.btnKennlImport.Name = "btnKennlImport";
            this.btnKennlImport.Size = new System.Drawing.Size(180, 32);
            // 
            // ofdKennlinien
            // 
            this.ofdKennlinien.Filter = "XML (*.xml)|*.xml";
            // 
            // MainFrame
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(110)))), ((int)(((byte)(184)))));
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Controls.Add(this.lblKennl);
            this.Controls.Add(this.lbKennlinien);
            this.Controls.Add(this.lblGrammatur);
            this.Controls.Add(this.txtGrammatur);
            this.Controls.Add(this.btnMessen);
            this.Controls.Add(this.pbMessung);
            this.Controls.Add(this.lblWG);
            this.Controls.Add(this.lblErgebnis);
            this.Controls.Add(this.btnSprache);
            this.Controls.Add(this.btnSensConfig);
            this.Controls.Add(this.dgvMesswerte);
            this.Controls.Add(this.gbKalibrierung);
            this.Name = "MainFrame";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Einzelblattmessung";
            ((System.ComponentModel.ISupportInitialize)(this.dgvMesswerte)).EndInit();
            this.gbKalibrierung.ResumeLayout(false);
            this.gbKalibrierung.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblKennl;
        private System.Windows.Forms.ListBox lbKennlinien;
        private System.Windows.Forms.Label lblGrammatur;
        private System.Windows.Forms.TextBox txtGrammatur;
        private System.Windows.Forms.Button btnMessen;
        private System.Windows.Forms.ProgressBar pbMessung;
        private System.Windows.Forms.Label lblWG;
        private System.Windows.Forms.Label lblErgebnis;
        private System.Windows.Forms.Button btnSprache;
        private System.Windows.Forms.Button btnSensConfig;
        private System.Windows.Forms.DataGridView dgvMesswerte;
        private System.Windows.Forms.GroupBox gbKalibrierung;
        private System.Windows.Forms.Label lblDatenreihen;
        private System.Windows.Forms.ListBox lbDatenreihen;
        private System.Windows.Forms.Label lblPapier;
        private System.Windows.Forms.TextBox txtPapiersorte;
        private System.Windows.Forms.Button btnDRNeu;
        private System.Windows.Forms.Button btnDRLoeschen;
        private System.Windows.Forms.Button btnKennlErzeugen;
        private System.Windows.Forms.Button btnKennlImport;
        private System.Windows.Forms.OpenFileDialog ofdKennlinien;
    }
}
