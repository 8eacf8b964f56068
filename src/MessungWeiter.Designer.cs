using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Einzelblattmessung {
    public partial class MessungWeiter : Form {
        private IContainer components;
        private Button btnMWCancel;
        private Button btnMWOK;
        private TextBox txtMWstatus;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent() {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(MessungWeiter));
            this.btnMWCancel = new Button();
            this.btnMWOK = new Button();
            this.txtMWstatus = new TextBox();
            this.SuspendLayout();
            // 
            // btnMWCancel
            // 
            this.btnMWCancel.DialogResult = DialogResult.Cancel;
            this.btnMWCancel.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(0)));
            this.btnMWCancel.ForeColor = Color.DimGray;
            this.btnMWCancel.Image      = Properties.Resources.ic_cancel_grey600_24dp;
            this.btnMWCancel.ImageAlign = ContentAlignment.TopCenter;
            this.btnMWCancel.Location   = new Point(12, 184);
            this.btnMWCancel.Name       = "btnMWCancel";
            this.btnMWCancel.Size       = new Size(75, 75);
            this.btnMWCancel.TabIndex   = 37;
            this.btnMWCancel.Text       = "Cancel";
            this.btnMWCancel.TextAlign  = ContentAlignment.BottomCenter;
            this.btnMWCancel.UseVisualStyleBackColor = true;
            this.btnMWCancel.Click                   += new EventHandler(this.btnMWCancel_Click);
            this.btnMWCancel.KeyDown                 += new KeyEventHandler(this.btnMWCancel_KeyDown);
            // 
            // btnMWOK
            // 
            this.btnMWOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnMWOK.DialogResult = DialogResult.OK;
            this.btnMWOK.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(0)));
            this.btnMWOK.ForeColor = Color.DimGray;
            this.btnMWOK.Image        = Properties.Resources.ic_play_circle_outline_grey600_24dp;
            this.btnMWOK.ImageAlign   = ContentAlignment.TopCenter;
            this.btnMWOK.Location     = new Point(314, 184);
            this.btnMWOK.Name         = "btnMWOK";
            this.btnMWOK.Size         = new Size(75, 75);
            this.btnMWOK.TabIndex     = 38;
            this.btnMWOK.Text         = "OK";
            this.btnMWOK.TextAlign    = ContentAlignment.BottomCenter;
            this.btnMWOK.UseVisualStyleBackColor = true;
            this.btnMWOK.Click        += new EventHandler(this.btnMWOK_Click);
            this.btnMWOK.KeyDown      += new KeyEventHandler(this.btnMWOK_KeyDown);
            // 
            // txtMWstatus
            // 
            this.txtMWstatus.BackColor = Color.FromArgb(0, 110, 184);
            this.txtMWstatus.BorderStyle = BorderStyle.None;
            this.txtMWstatus.Font      = new Font("Calibri", 14F, FontStyle.Bold);
            this.txtMWstatus.ForeColor = Color.White;
            this.txtMWstatus.Location  = new Point(12, 12);
            this.txtMWstatus.Multiline = true;
            this.txtMWstatus.Name      = "txtMWstatus";
            this.txtMWstatus.ReadOnly  = true;
            this.txtMWstatus.Size      = new Size(377, 158);
            this.txtMWstatus.TabIndex  = 40;
            // 
            // MessungWeiter
            // 
            this.AcceptButton  = this.btnMWOK;
            this.AllowDrop     = true;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoSize      = true;
            this.AutoSizeMode  = AutoSizeMode.GrowAndShrink;
            this.BackColor     = Color.FromArgb(0, 110, 184);
            this.ClientSize    = new Size(401, 271);
            this.Controls.Add(this.txtMWstatus);
            this.Controls.Add(this.btnMWOK);
            this.Controls.Add(this.btnMWCancel);
            this.ForeColor       = SystemColors.ControlDark;
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon            = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox     = false;
            this.MinimizeBox     = false;
            this.Name            = "MessungWeiter";
            this.Text            = "MessungWeiter";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
