/*
 * Shows the current measurement from the parent's _sqlvl record as read-only fields and lets the
 * user type a paper grade and a batch number, which Save writes back to that record. Labels and
 * the title come from the parent's res_man in culture cul. Callers should read the record only
 * after ShowDialog returns OK, because Cancel leaves it unchanged.
 */
using System;
using System.Windows.Forms;

namespace Einzelblattmessung;

public partial class MeasureOk : Form {
    public MainFrame _parent;

    public MeasureOk() {
        InitializeComponent();
        SetTexte();
    }

    /// <summary>
    /// _parent is set first because SetTexte and SetValues both read it once InitializeComponent
    /// has created the controls.
    /// </summary>
    public MeasureOk(MainFrame parent) {
        _parent = parent;
        InitializeComponent();
        SetTexte();
        SetValues();
    }

    void SetTexte() {
        // Without a parent (parameterless constructor) the designer texts stay.
        if (_parent == null) return;
        Text = _parent.res_man.GetString("ttlMeasureOK", _parent.cul);
        lblPapier.Text = _parent.res_man.GetString("lblPapier", _parent.cul);
        lblCharge.Text = _parent.res_man.GetString("lblCharge", _parent.cul);
        lblKennlinie.Text = _parent.res_man.GetString("lblKennl", _parent.cul);
        lblWC.Text = _parent.res_man.GetString("allWG", _parent.cul);
        lblMeasureOK.Text = _parent.res_man.GetString("lblMeasureOK", _parent.cul);
        btnSave.Text = _parent.res_man.GetString("allSave", _parent.cul);
        btnCancel.Text = _parent.res_man.GetString("allCancel", _parent.cul);
        lblMatTemp.Text = _parent.res_man.GetString("lblTemperature", _parent.cul);
        lblGrammatur.Text = _parent.res_man.GetString("tpKennConGramm", _parent.cul);
    }

    void SetValues() {
        txtKennlinie.Text = _parent._sqlvl.kennlinie;
        txtGrammatur.Text = _parent._sqlvl.grammatur.ToString(_parent.cul);
        // "N2" shows two decimals in the parent's culture, so 7.456 becomes 7.46 with that
        // culture's decimal mark; "N1" gives the temperature one decimal.
        txtWG.Text = _parent._sqlvl.wassergehalt.ToString("N2",_parent.cul);
        txtTemp.Text = _parent._sqlvl.tempMat.ToString("N1",_parent.cul);
    }

    void lblWC_Click(object sender, EventArgs e) { }

    void MeasureOk_FormClosing(object sender, FormClosingEventArgs e) { }

    void btnSave_Click(object sender, EventArgs e) { ClosingOK(); }

    void ClosingOK() {
        // The text is stored exactly as typed, so an empty box stores an empty string.
        _parent._sqlvl.papiersorte = txtPapier.Text;
        _parent._sqlvl.chargennummer = txtChgNr.Text;

        DialogResult = DialogResult.OK;
        Close();
    }

    void btnCancel_Click(object sender, EventArgs e) { Close(); }
}
