/*
 * Shows a fixed error message with a link that opens FormExceptionDetails for the exception last
 * passed to ShowPanel. ShowPanel and HidePanel only toggle visibility and store the exception. The
 * resize handler keeps the bordered inner panel overhanging the control so that only its top edge
 * shows.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace ELLEVIO.UI.Shared
{
    public partial class SimpleInformationPanel : XtraUserControl
    {
        #region declarações locais

        /// <summary>
        /// Set only by ShowPanel and kept by HidePanel; the link passes it on as is, which is null
        /// if ShowPanel was never called.
        /// </summary>
        private System.Exception _exception;

        private string _text = "Ocorreu um erro durante o carregamento dos dados.";

        private string _linkDetailsText = "Exibir detalhes do erro...";

        #endregion

        #region Construtor

        public SimpleInformationPanel()
        {
            InitializeComponent();

            linkLabel1.Visible      = true;
            linkLabel1.Text         = LinkDetailsText;
            labelInformation.Text   = this.Text;
        }
        #endregion

        #region properties

        /// <summary>
        /// Overrides Control.Text with a separate field, so the getter returns _text rather than
        /// the base value, and an equal string leaves the label untouched.
        /// </summary>
        [Description("Texto do painel."), Category("InformationPanel")]
        public override string Text
        {
            get => this._text;
            set
            {
                if (!_text.Equals(value))
                {
                    _text = value;
                    labelInformation.Text = _text;
                }
            }
        }

        [Description("Texto do link de detalhes do erro."), Category("InformationPanel")]
        public string LinkDetailsText
        {
            get => this._linkDetailsText;
            set
            {
                if (!_linkDetailsText.Equals(value))
                {
                    _linkDetailsText = value;
                    linkLabel1.Text = _linkDetailsText;
                }
            }
        }

        #endregion

        #region Methods

        public void HidePanel()
        {
            this.Visible = false;
        }

        public void ShowPanel(System.Exception exception)
        {
            _exception = exception;
            this.Visible = true;
        }
        #endregion
        #region Events
        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The dialog is modal, and the form is disposed once it closes.
            using (FormExceptionDetails f = new FormExceptionDetails(this._exception))
            {
                f.ShowDialog();
            }
        }
        private void SimpleInformationPanel_Resize(object sender, System.EventArgs e)
        {
            // Oversizing by 10 and 5 with x at -5 puts the left, right and bottom borders 5 pixels
            // outside the control, where they are clipped. For 449 by 27 the inner panel becomes
            // 459 by 32, the same size the designer sets.
            panelConteudo.Size      = new Size(this.Size.Width + 10, this.Size.Height + 5);
            panelConteudo.Location  = new Point(-5, 0);
        }

        #endregion
    }
}
