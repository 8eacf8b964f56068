namespace Einzelblattmessung
{
    partial class Sprache
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Sprache));
            this.lblSprachauswahl = new System.Windows.Forms.Label();
            this.btnPort = new System.Windows.Forms.Button();
            this.btnEngl = new System.Windows.Forms.Button();
            this.btnDeu = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblSprachauswahl
            // 
            this.lblSprachauswahl.AutoSize = true;
            this.lblSprachauswahl.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSprachauswahl.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.lblSprachauswahl.Location = new System.Drawing.Point(50, 20);
            this.lblSprachauswahl.Name = "lblSprachauswahl";
            this.lblSprachauswahl.Size = new System.Drawing.Size(118, 20);
            this.lblSprachauswahl.TabIndex = 2;
            this.lblSprachauswahl.Text = "Sprachauswahl";
            this.lblSprachauswahl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnPort
            // 
            this.btnPort.Image = global::Einzelblattmessung.Properties.Resources.flag_portugal;
            this.btnPort.Location = new System.Drawing.Point(250, 50);
            this.btnPort.Name = "btnPort";
            this.btnPort.Size = new System.Drawing.Size(77, 62);
            this.btnPort.TabIndex = 3;
            this.btnPort.UseVisualStyleBackColor = true;
            this.btnPort.Click += new System.EventHandler(this.btnPort_Click);
            // 
            // btnEngl
            // 
            this.btnEngl.Image = global::Einzelblattmessung.Properties.Resources.flag_united_kingdom;
            this.btnEngl.Location = new System.Drawing.Point(150, 50);
            this.btnEngl.Name = "btnEngl";
            this.btnEngl.Size = new System.Drawing.Size(77, 62);
            this.btnEngl.TabIndex = 1;
            this.btnEngl.UseVisualStyleBackColor = true;
            this.btnEngl.Click += new System.EventHandler(this.btnEngl_Click);
            // 
            // btnDeu
            // 
            this.btnDeu.Image = global::Einzelblattmessung.Properties.Resources.flag_germany;
            this.btnDeu.Location = new System.Drawing.Point(50, 50);
            this.btnDeu.Name = "btnDeu";
            this.btnDeu.Size = new System.Drawing.Size(77, 62);
            this.btnDeu.TabIndex = 0;
            this.btnDeu.UseVisualStyleBackColor = true;
            this.btnDeu.Click += new System.EventHandler(this.btnDeu_Click);
            // 
            // Sprache
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(110)))), ((int)(((byte)(184)))));
            this.ClientSize = new System.Drawing.Size(379, 161);
            this.Controls.Add(this.btnPort);
            this.Controls.Add(this.lblSprachauswahl);
            this.Controls.Add(this.btnEngl);
            this.Controls.Add(this.btnDeu);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Sprache";
            this.Text = "Sprache";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button btnDeu;
        private System.Windows.Forms.Button btnEngl;
        private System.Windows.Forms.Label lblSprachauswahl;
        private System.Windows.Forms.Button btnPort;
    }
}
