/*
 * Shows a one-line status strip that switches between a spinning loading circle, an error icon
 * with a report link, and a sending-report message. The Status setter is the single place that
 * arranges the icon, link, label and circle for each state. The text properties hold the strings
 * that setter uses, and they also write them straight into the label or link. A click on the link
 * in the Error state moves the panel to SendingReport and raises SendErrorReport. The panel never
 * leaves SendingReport by itself; only a later Status set does.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace ELLEVIO.UI.Shared
{
    public partial class InformationPanel : XtraUserControl
    {
        #region Declarações Locais

        /// <summary>
        /// Handlers get only the panel as sender and no event arguments, so a handler reads or sets
        /// Status on the panel itself.
        /// </summary>
        public delegate void SendErrorReportEventHandler(object sender);

        /// <summary>
        /// Starts as Error, not None, so the constructor's assignment of None is a real change and
        /// runs the setter's switch; with None here that assignment would be skipped and the
        /// controls would keep their designer state.
        /// </summary>
        private InformationPanelStatus _status = InformationPanelStatus.Error;

        /// <summary>
        /// Default strings, each of which can be replaced through its property below.
        /// </summary>
        private string _busyText        = "Aguarde, carregando dados...";
        private string _errorText       = "Ocorreu um erro durante a execução da operação solicitada.";
        private string _linkReportText  = "Enviar relatório de erro...";
        private string _sendingReportText = "Enviando relatório de erro, aguarde...";
        #endregion

        #region Propriedades

        /// <summary>
        /// Not read back from the circle, so a color set on the circle directly, for example
        /// through AnimationControl, is not reflected here.
        /// </summary>
        private Color _progressBarColor = SystemColors.ControlDark;

        [Description("Status do painel"), Category("InformationPanel")]
        public InformationPanelStatus Status
        {
            get => _status;
            set
            {
                // Assigning the current status again does nothing, so the controls are only
                // rearranged on a real change.
                if (_status != value)
                {
                    _status = value;

                    switch (_status)
                    {
                        // None shows the report link and the busy text next to a visible but
                        // stopped circle, without the error icon.
                        case InformationPanelStatus.None:
                            picIcon.Visible = false;
                            linkLabel1.Visible = true;
                            linkLabel1.Text = LinkReportText;
                            labelInformation.Text = BusyText;
                            loadingCircleControl.Active = false;
                            loadingCircleControl.Visible = true;                            
                            break;
                        case InformationPanelStatus.Busy:
                            picIcon.Visible = false;
                            linkLabel1.Visible = false;
                            labelInformation.Text = BusyText;
                            loadingCircleControl.Active = true;
                            loadingCircleControl.Visible = true;
                            break;
                        // Only Error shows the icon.
                        case InformationPanelStatus.Error:
                            loadingCircleControl.Active = false;
                            loadingCircleControl.Visible = false;
                            picIcon.Visible = true;
                            labelInformation.Text = ErrorText;
                            linkLabel1.Text = LinkReportText;
                            linkLabel1.Visible = true;
                            break;
                        case InformationPanelStatus.SendingReport:
                            picIcon.Visible = false;
                            linkLabel1.Visible = false;
                            labelInformation.Text = SendingReportText;
                            loadingCircleControl.Active = true;
                            loadingCircleControl.Visible = true;
                            break;
                    }
                }
            }
        }

        [Description("Texto do painel quando se está executando uma operação."), Category("InformationPanel")]
        public string BusyText
        {
            get => _busyText;
            set
            {
                // An equal string changes nothing. A different one goes into the label at once,
                // whatever the status, so while Error is shown a new BusyText replaces the error
                // message until Status next changes.
                if (!_busyText.Equals(value))
                {
                    _busyText = value;
                    labelInformation.Text = _busyText;
                }
            }
        }

        [Description("Texto do painel que é exibido quando a operação falhou."), Category("InformationPanel")]
        public string ErrorText
        {
            get => _errorText;
            set
            {
                if (!_errorText.Equals(value))
                {
                    _errorText = value;
                    labelInformation.Text = _errorText;
                }
            }
        }

        [Description("Texto do painel que é exibido no link de envio de relatório de erro."), Category("InformationPanel")]
        public string LinkReportText
        {
            get => _linkReportText;
            set
            {
                if (!_linkReportText.Equals(value))
                {
                    _linkReportText = value;
                    linkLabel1.Text   = _linkReportText;
                }
            }
        }

        [Description("Texto do painel que é exibido ao enviar um relatório de erro."), Category("InformationPanel")]
        public string SendingReportText
        {
            get => _sendingReportText;
            set
            {
                if (!_sendingReportText.Equals(value))
                {
                    _sendingReportText = value;
                    labelInformation.Text  = _sendingReportText;
                }
            }
        }

        [Description("Cor da barra de progresso circular"), Category("InformationPanel")]
        public Color ProgressBarColor
        {
            get => _progressBarColor;
            set
            {
                // No equality check: every set pushes the color to the circle, overriding the
                // color the designer gave it.
                _progressBarColor = value;
                loadingCircleControl.Color = value;
            }
        }

        #endregion

        /// <summary>
        /// Hands out the internal loading circle so callers can change its style or timing beyond
        /// what the properties here expose.
        /// </summary>
        public MRG.Controls.UI.LoadingCircle AnimationControl()
        {
            return loadingCircleControl;
        }

        #region Public Events

        public event SendErrorReportEventHandler SendErrorReport;

        #endregion

        #region Construtores

        public InformationPanel()
        {       
            InitializeComponent();
            // Must follow InitializeComponent, which creates the circle; it applies a preset and
            // size on top of the ones set in the designer.
            loadingCircleControl.SetStyle(
                MRG.Controls.UI.LoadingCircle.StylePresets.Firefox,
                MRG.Controls.UI.LoadingCircle.CircleSize.Small
            );
            // Runs the switch once (see _status) so the panel opens in the None layout.
            this.Status         = InformationPanelStatus.None;
        }

        #endregion

        #region Events

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The link is also shown in None, so this status check, not the link's visibility,
            // keeps clicks outside Error from raising the event.
            if (this.Status != InformationPanelStatus.Error) return;

            // This is set before the handlers run, so a status that a handler sets itself stays.
            this.Status = InformationPanelStatus.SendingReport;

            // Dispara o evento das classes que estão trabalhando em cima do Painel.
            if (SendErrorReport != null)
                SendErrorReport(this);
        }

        #endregion
    }
}
