/*
 * Shows a small dialog where the user picks German, English or Portuguese by clicking a flag
 * button. Each click stores a language code in the parent's _glob.sprache and closes the form. The
 * title and label text are looked up through the parent's resource manager and culture.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;

namespace Einzelblattmessung
{
    public partial class Sprache : Form
    {
        MainFrame _parent;

        /// <summary>
        /// parmeterloser Konstruktor, der InitializeComponent aufruft, damit der Designer funktioniert
        /// </summary>
        public Sprache()
        {
            InitializeComponent();
            SetTexte();
        }

        public Sprache(MainFrame parent)
        {
            _parent = parent;
            // _parent must be assigned before SetTexte runs, because the texts are read from the
            // parent.
            InitializeComponent();
            SetTexte();
        }

        void btnDeu_Click(object sender, EventArgs e)
        {
            _parent._glob.sprache = "de";
            Exit();
        }

        void btnEngl_Click(object sender, EventArgs e)
        {
            _parent._glob.sprache = "en";
            Exit();
        }
        void btnPort_Click(object sender, EventArgs e)
        {
            _parent._glob.sprache = "pt";
            Exit();
        }

        void Exit()
        {
            this.Close();
        }

        void SetTexte()
        {
            // Without a parent, the form keeps the designer's default texts.
            if (_parent == null)
                return;
            this.Text = _parent.res_man.GetString("spracheTitel", _parent.cul);
            lblSprachauswahl.Text = _parent.res_man.GetString("lblSprachauswahl", _parent.cul);
        }
    }
}
