/*
 * Main window that loads the settings, the calibration workspace and the SQLite table of measured
 * values at start, then fills the curve list, the data series list and the value grid. A
 * measurement reads the grammage and runs State.Messablauf, either with the selected curve or, in
 * calibration mode, with a curve built from the selected data series. Normal results go through
 * SQLVal into the database, and calibration results go into the data pool. _glob, cul and
 * selectedDatenreihe are shared by all handlers.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Resources;
using System.Windows.Forms;
using System.Xml.Serialization;
using Mono.Data.Sqlite;

namespace Einzelblattmessung
{
    /// <summary>
    /// Hauptfenster: Kennlinienauswahl, Messung, gespeicherte Messwerte, Einstellungen und die
    /// Kalibrieransicht.
    /// </summary>
    public partial class MainFrame : Form
    {
        #region Objekte und Variablen

        /// <summary>
        /// The same instance is handed to _kwork in the constructor, so both see changes made by
        /// dialogs.
        /// </summary>
        internal Globals _glob;
        internal ResourceManager res_man = new ResourceManager("Einzelblattmessung.Texte", typeof(MainFrame).Assembly);
        /// <summary>
        /// Built from _glob.sprache; it selects the resource texts and the number format, including
        /// the decimal separator accepted for the grammage.
        /// </summary>
        internal CultureInfo cul;
        /// <summary>
        /// Row for the last normal measurement, replaced in Messen before MeasureOk opens and read
        /// by MesswertSpeichern.
        /// </summary>
        internal SQLVal _sqlvl = new SQLVal();
        internal Values _val = new Values();
        internal Kennworkspace _kwork;
        /// <summary>
        /// Index into _kwork.lstDR used by Messen, btnDRLoeschen and btnKennlErzeugen; it starts at
        /// 0 and follows the list selection and new series.
        /// </summary>
        internal int selectedDatenreihe;
        internal TextWriterTraceListener _myListener;

        private SQLStrings _sql = new SQLStrings();
        // Die Einstellungen liegen im Programmordner.
        private string settingsfile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "einstellungen.xml");

        #endregion

        #region Konstruktoren

        /// <summary>
        /// Settings are loaded first because the culture, the log path and the database path all
        /// come from them.
        /// </summary>
        public MainFrame()
        {
            InitializeComponent();
            _glob = LoadGlobal();
            cul = new CultureInfo(_glob.sprache);
            // The log folder is created first so the listener's file path exists; CreateDirectory
            // does nothing if the folder is already there.
            Directory.CreateDirectory(Path.Combine(_glob.apppath, "log"));
            _myListener = new TextWriterTraceListener(Path.Combine(_glob.apppath, "log", "pmsa.log"), "myListener");
            _kwork = new Kennworkspace(this);
            _kwork._gblset = _glob;
            _kwork.LoadData();
            _kwork.LoadDataPool();
            // The table statement runs on every start and finishes before MesswerteAnzeigen reads
            // from the table.
            using (SqliteConnection con = OpenDB())
            using (SqliteCommand cmd = new SqliteCommand(_sql.createTableQuery, con))
            {
                cmd.ExecuteNonQuery();
            }
            SetTexte();
            KennlinienAnzeigen();
            DatenreihenAnzeigen();
            MesswerteAnzeigen();
            gbKalibrierung.Visible = _glob.kalibriermode;
        }

        #endregion

        #region Einstellungen und Texte

        /// <summary>
        /// Without a settings file the constructor defaults are used; an unreadable file lets the
        /// serializer's exception leave the constructor.
        /// </summary>
        private Globals LoadGlobal()
        {
            if (!File.Exists(settingsfile))
            {
                return new Globals();
            }
            using (StreamReader sr = new StreamReader(settingsfile))
            {
                return (Globals)new XmlSerializer(typeof(Globals)).Deserialize(sr);
            }
        }

        internal void SaveGlobal()
        {
            using (StreamWriter sw = new StreamWriter(settingsfile))
            {
                new XmlSerializer(typeof(Globals)).Serialize(sw, _glob);
            }
        }

        /// <summary>
        /// Must run again whenever cul changes, as btnSprache_Click does, because every label is
        /// looked up in that culture.
        /// </summary>
        private void SetTexte()
        {
            this.Text = res_man.GetString("mainTitel", cul);
            lblKennl.Text = res_man.GetString("lblKennl", cul);
            lblGrammatur.Text = res_man.GetString("tpKennConGramm", cul);
            btnMessen.Text = res_man.GetString("btnMessen", cul);
            lblWG.Text = res_man.GetString("allWG", cul);
            btnSprache.Text = res_man.GetString("spracheTitel", cul);
            btnSensConfig.Text = res_man.GetString("sensConfigTitel", cul);
            gbKalibrierung.Text = res_man.GetString("cBKalibView", cul);
            lblDatenreihen.Text = res_man.GetString("lblDatenreihen", cul);
            lblPapier.Text = res_man.GetString("lblPapier", cul);
            btnDRNeu.Text = res_man.GetString("btnDRNeu", cul);
            btnDRLoeschen.Text = res_man.GetString("btnDRLoeschen", cul);
            btnKennlErzeugen.Text = res_man.GetString("btnKennlErzeugen", cul);
            btnKennlImport.Text = res_man.GetString("btnKennlImport", cul);
        }

        /// <summary>
        /// Name der Kennlinie in der eingestellten Sprache, sonst klName.
        /// </summary>
        private string KennlName(Kennlinie kl)
        {
            // Falls back to klName when the translated name is null, and for any other language
            // such as "de".
            if (_glob.sprache == "en" && kl.klNameEn != null)
                return kl.klNameEn;
            if (_glob.sprache == "pt" && kl.klNamePt != null)
                return kl.klNamePt;
            return kl.klName;
        }

        /// <summary>
        /// Items are added in lstKennlinien order, so a list index equals the curve index Messen
        /// uses; with no curves SelectedIndex stays -1.
        /// </summary>
        private void KennlinienAnzeigen()
        {
            lbKennlinien.Items.Clear();
            foreach (Kennlinie kl in _kwork.lstKennlinien)
            {
                lbKennlinien.Items.Add(KennlName(kl));
            }
            if (lbKennlinien.Items.Count > 0)
                lbKennlinien.SelectedIndex = 0;
        }

        private void DatenreihenAnzeigen()
        {
            lbDatenreihen.Items.Clear();
            foreach (Datenreihe dr in _kwork.lstDR)
            {
                // For example, typename "A", gramm 80 and 12 points give "A  80 g/m²  (12)"; N0
                // drops the decimals.
                lbDatenreihen.Items.Add(dr.typename + "  " + dr.gramm.ToString("N0", cul) + " g/m²  (" + dr.lstxydata.Count + ")");
            }
            if (selectedDatenreihe < lbDatenreihen.Items.Count)
                lbDatenreihen.SelectedIndex = selectedDatenreihe;
        }

        #endregion

        #region Datenbank

        private SqliteConnection OpenDB()
        {
            SqliteConnection con = new SqliteConnection("Data Source=" + Path.Combine(_glob.apppath, "messwerte.db"));
            con.Open();
            return con;
        }

        private void MesswerteAnzeigen()
        {
            // The table is filled and the connection is closed before binding, so the grid shows a
            // copy that is reloaded after each insert.
            DataTable tab = new DataTable();
            using (SqliteConnection con = OpenDB())
            using (SqliteDataAdapter da = new SqliteDataAdapter(_sql.selectAll, con))
            {
                da.Fill(tab);
            }
            dgvMesswerte.DataSource = tab;
        }

        private void MesswertSpeichern()
        {
            using (SqliteConnection con = OpenDB())
            using (SqliteCommand cmd = new SqliteCommand(_sql.insertMesswert, con))
            {
                cmd.Parameters.AddWithValue("@chargennr", _sqlvl.chargennummer);
                cmd.Parameters.AddWithValue("@papiersorte", _sqlvl.papiersorte);
                cmd.Parameters.AddWithValue("@grammatur", _sqlvl.grammatur);
                cmd.Parameters.AddWithValue("@kennlinie", _sqlvl.kennlinie);
                cmd.Parameters.AddWithValue("@datum", _sqlvl.datum);
                cmd.Parameters.AddWithValue("@wassergehalt", _sqlvl.wassergehalt);
                cmd.Parameters.AddWithValue("@materialtemp", _sqlvl.tempMat);
                cmd.ExecuteNonQuery();
            }
            MesswerteAnzeigen();
        }

        #endregion

        #region Messung

        private bool GrammaturLesen(out double gramm)
        {
            // Parses with cul and NumberStyles.Float, which allows no thousands separator: under
            // "de", "80,5" gives 80.5 but "80.5" fails and shows the message.
            if (double.TryParse(txtGrammatur.Text, NumberStyles.Float, cul, out gramm))
                return true;
            MessageBox.Show(res_man.GetString("errMSGdigits", cul), res_man.GetString("errMSGdigtitel", cul), MessageBoxButtons.OK, MessageBoxIcon.Stop);
            return false;
        }

        /// <summary>
        /// Ein Messablauf mit der gewählten Kennlinie, in der Kalibrieransicht mit der Kennlinie der
        /// gewählten Datenreihe. Ein Ergebnis wird bestätigt (MeasureOk) und gespeichert, in der
        /// Kalibrieransicht als Kalibrierpunkt übernommen (DatenreiheAdd).
        /// </summary>
        private void Messen()
        {
            if (!GrammaturLesen(out double gramm))
                return;
            // Calibration needs both the mode and at least one data series; otherwise the curve
            // selected in lbKennlinien is used, which requires a selection.
            bool kalibrieren = _glob.kalibriermode && _kwork.lstDR.Count > 0;
            Kennlinie kenn = kalibrieren ? new Kennlinie(_kwork.lstDR[selectedDatenreihe]) : _kwork.lstKennlinien[lbKennlinien.SelectedIndex];

            State state = new State(this);
            // Refresh repaints the bar before Messablauf returns; pbMessung keeps its default
            // range of 0 to 100.
            state.prozent += proz => { pbMessung.Value = proz; Refresh(); };
            state.errev += key => MessageBox.Show(res_man.GetString(key, cul), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            // The answer goes back to State: true only when the user closes MessungWeiter with OK.
            state.statev += key =>
            {
                using (MessungWeiter mw = new MessungWeiter(this, res_man.GetString(key, cul), this.Text))
                {
                    return mw.ShowDialog(this) == DialogResult.OK;
                }
            };
            lblErgebnis.Text = "";
            Values ergebnis = state.Messablauf(new Values { grammist = gramm }, kenn);
            if (ergebnis == null || ergebnis.cancel)
                return;

            _val = ergebnis;
            // For example, feuchte 7.456 shows as "7,46 %" under "de" and as "7.46 %" under "en".
            lblErgebnis.Text = _val.feuchte.ToString("N2", cul) + " %";
            // A calibration result is never written to the database; the data pool is saved and
            // redrawn only when DatenreiheAdd ends with OK.
            if (kalibrieren)
            {
                using (DatenreiheAdd dra = new DatenreiheAdd(this))
                {
                    if (dra.ShowDialog(this) == DialogResult.OK)
                    {
                        _kwork.SaveDataPool();
                        DatenreihenAnzeigen();
                    }
                }
                return;
            }
            // Convert.ToInt32 rounds half to even, so 80.5 g/m² is stored as 80 and 81.5 g/m² as
            // 82.
            _sqlvl = new SQLVal
            {
                kennlinie = KennlName(kenn),
                grammatur = Convert.ToInt32(gramm),
                wassergehalt = _val.feuchte,
                tempMat = _val.tempMat,
                datum = DateTime.Now
            };
            // With messerfolg off, the value is saved without asking; with it on, any answer but
            // OK discards it.
            if (_glob.messerfolg)
            {
                using (MeasureOk mok = new MeasureOk(this))
                {
                    if (mok.ShowDialog(this) != DialogResult.OK)
                        return;
                }
            }
            MesswertSpeichern();
        }

        #endregion

        #region Eventhandling

        private void btnMessen_Click(object sender, EventArgs e)
        {
            Messen();
        }

        /// <summary>
        /// Whatever the dialog returns, the culture is rebuilt from _glob.sprache, the texts and
        /// curve names are redrawn and the settings are saved.
        /// </summary>
        private void btnSprache_Click(object sender, EventArgs e)
        {
            using (Sprache sp = new Sprache(this))
            {
                sp.ShowDialog(this);
            }
            cul = new CultureInfo(_glob.sprache);
            SetTexte();
            KennlinienAnzeigen();
            SaveGlobal();
        }

        private void btnSensConfig_Click(object sender, EventArgs e)
        {
            using (SensConfig sc = new SensConfig(this))
            {
                sc.ShowDialog(this);
            }
            gbKalibrierung.Visible = _glob.kalibriermode;
        }

        /// <summary>
        /// A SelectedIndex of -1, as while the list is cleared, is ignored so the last chosen index
        /// is kept.
        /// </summary>
        private void lbDatenreihen_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lbDatenreihen.SelectedIndex >= 0)
                selectedDatenreihe = lbDatenreihen.SelectedIndex;
        }

        private void btnDRNeu_Click(object sender, EventArgs e)
        {
            if (!GrammaturLesen(out double gramm))
                return;
            // The new series takes the paper type text and the grammage, becomes the selected one
            // and is saved before the list is redrawn.
            _kwork.lstDR.Add(new Datenreihe { typename = txtPapiersorte.Text, gramm = gramm });
            selectedDatenreihe = _kwork.lstDR.Count - 1;
            _kwork.SaveDataPool();
            DatenreihenAnzeigen();
        }

        private void btnDRLoeschen_Click(object sender, EventArgs e)
        {
            _kwork.DeleteDatafromPool(selectedDatenreihe);
            _kwork.SaveDataPool();
            DatenreihenAnzeigen();
        }

        private void btnKennlErzeugen_Click(object sender, EventArgs e)
        {
            if (!_kwork.CheckSize())
            {
                MessageBox.Show(res_man.GetString("errMSGMinKalVal", cul), res_man.GetString("errMSGMinKalValtitel", cul), MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            Kennlinie kl = new Kennlinie(_kwork.lstDR[selectedDatenreihe]);
            // The new curve holds only this polynomial, so CalcFeuchte picks it for every
            // grammage.
            Polynom poly = _kwork.GetPolynom();
            poly.generated = true;
            kl.lstpolynom = new List<Polynom> { poly };
            _kwork.lstKennlinien.Add(kl);
            _kwork.SaveData();
            KennlinienAnzeigen();
        }

        private void btnKennlImport_Click(object sender, EventArgs e)
        {
            // Nothing is imported unless a file is chosen with OK.
            if (ofdKennlinien.ShowDialog(this) != DialogResult.OK)
                return;
            _kwork.ImportKennl(ofdKennlinien.FileName);
            _kwork.SaveData();
            KennlinienAnzeigen();
        }

        #endregion
    }
}
