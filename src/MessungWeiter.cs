/*
 * Asks the user whether to continue, showing the given status text and title, and reports the
 * choice as DialogResult OK or Cancel, from either the buttons or the keys.
 */
using System;
using System.Windows.Forms;

namespace Einzelblattmessung;

public partial class MessungWeiter : Form {
    public MainFrame _parent;

    public MessungWeiter(string status, string title) {
        InitializeComponent();
        this.Text = title;
        txtMWstatus.Text = status;
        // With focus on the OK button, its KeyDown handler receives the first key press.
        btnMWOK.Select();
    }

    public MessungWeiter(MainFrame parent, string status, string title) {
        _parent = parent;
        InitializeComponent();
        this.Text = title;
        txtMWstatus.Text = status;
        btnMWOK.Select();
    }

    void btnMWCancel_Click(object sender, EventArgs e) {
        DialogResult = DialogResult.Cancel;
        Close();
    }

    void btnMWOK_Click(object sender, EventArgs e) {
        DialogResult = DialogResult.OK;
        Close();
    }

    void btnMWOK_KeyDown(object sender, KeyEventArgs e) { keyhandler(e); }

    void btnMWCancel_KeyDown(object sender, KeyEventArgs e) { keyhandler(e); }

    /// <summary>
    /// KeyData includes modifiers, so only plain F1 or Space confirms and only plain Escape
    /// cancels; other keys are ignored here.
    /// </summary>
    void keyhandler(KeyEventArgs e) {
        if (e.KeyData == Keys.F1 || e.KeyData == Keys.Space) {
            DialogResult = DialogResult.OK;
            Close();
        }

        if (e.KeyData == Keys.Escape) {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
