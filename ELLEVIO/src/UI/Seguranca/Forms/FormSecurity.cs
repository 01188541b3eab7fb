/*
 * A security admin window with a nav bar on the left whose five links each switch to one of five
 * panels sharing one area on the right. The constructor hands the dialogs manager to every panel,
 * and the operations object to the users panel, after the designer code has built them. Each link
 * handler stores its panel in ActiveUserControl, hides all panels and shows that one, then calls
 * its Update. On the first activation the form selects and opens the groups panel. Resizing the
 * form stretches the nav bar and gives all five panels the same bounds, and IsBusy shows or hides
 * a marquee progress bar through an adapter.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using ELLEVIO.Shared.Model;
using DevExpress.XtraEditors;
using ELLEVIO.Shared.Exceptions;
using DevExpress.XtraNavBar;
using DevExpress.XtraNavBar.ViewInfo;
using ELLEVIO.Interfaces;
using ELLEVIO.UI.Seguranca.UserControls;
using ELLEVIO.UI.Shared;
using ELLEVIO.UI.Seguranca;

namespace ELLEVIO.UI.Seguranca.Forms
{
    public class FormSecurity : XtraForm
    {
        /// <summary>
        /// The same instance is handed to all five panels.
        /// </summary>
        private readonly SecurityDialogsManager _securityDialogs;
        /// <summary>
        /// Wraps marqueeProgressBarControl1; IsBusy drives its Visible.
        /// </summary>
        private readonly IProgressInfoAdapter _progressInfoAdapter;
        /// <summary>
        /// The same object is also given to ucUsuarios1.Operacoes.
        /// </summary>
        private readonly ISegurancaOperacoes _operacoes;
        /// <summary>
        /// Starts false, matching the bar's Visible = false in InitializeComponent.
        /// </summary>
        private bool _isBusy = false;

        private IContainer components;
        private BackgroundWorker backgroundWorker1;
        private BackgroundWorker wrkAviso;
        private BindingSource userDTOBindingSource;
        private NavBarGroup grpCadastros;
        private NavBarControl navBarControl1;
        private NavBarItem nbiGrupos;
        private NavBarItem nbiUsuarios;
        private NavBarItem nbiOperacoes;
        private BackgroundWorker backgroundWorker2;
        private UcGrupos ucGrupos1;
        private UcUsuarios ucUsuarios1;
        private UcGruposXOperacoes ucGruposXOperacoes1;
        private UcOperacoes ucOperacoes1;
        private UcUsuariosXOperacoes ucUsuariosXOperacoes1;
        private NavBarItem nbiGruposXOperacoes;
        private NavBarItem nbiUsuariosXOperacoes;
        private MarqueeProgressBarControl marqueeProgressBarControl1;

        /// <summary>
        /// Setting this also shows or hides the progress bar.
        /// </summary>
        public bool IsBusy
        {
            get => _isBusy;
            set
            {
                _isBusy = value;
                // There is no change check, so setting the same value still pushes Visible to the
                // adapter.
                _progressInfoAdapter.Visible = _isBusy;
            }
        }

        /// <summary>
        /// InitializeComponent must run first: it creates the panels and the progress bar, and it
        /// sets every panel's SecurityDialogs to null, so the assignments below have to come after
        /// it.
        /// </summary>
        public FormSecurity(SecurityDialogsManager securityDialogs, ISegurancaOperacoes operacoes)
        {
            InitializeComponent();
            _securityDialogs = securityDialogs;
            // The adapter needs the bar instance, which exists only after InitializeComponent.
            _progressInfoAdapter = new DXDialogMarqueeProgressBarAdapter(marqueeProgressBarControl1);
            this.ucGrupos1.SecurityDialogs = _securityDialogs;
            this.ucUsuarios1.SecurityDialogs = securityDialogs;
            // Only the users panel receives the operations object.
            this.ucUsuarios1.Operacoes = operacoes;
            this.ucOperacoes1.SecurityDialogs = securityDialogs;
            this.ucGruposXOperacoes1.SecurityDialogs = securityDialogs;
            this.ucUsuariosXOperacoes1.SecurityDialogs = securityDialogs;
            this._operacoes = operacoes;
        }

        private void FormLoad(object sender, EventArgs e)
        {
            this.navBarControl1_Resize(this.navBarControl1, new EventArgs());
        }

        /// <summary>
        /// Starts false and is set true on the first Activated event.
        /// </summary>
        bool _activated;

        /// <summary>
        /// Activated fires each time the form regains focus. The flag limits the initial selection
        /// to the first activation, so later activations keep the user's current panel.
        /// </summary>
        private void FormSecurity_Activated(object sender, EventArgs e)
        {
            if (!_activated)
            {
                _activated = true;
                // This only moves the selection highlight; the handler call below is what shows
                // the panel.
                grpCadastros.SelectedLink = nbiGrupos.Links[0];
                // The handler ignores its event args, so null is passed.
                nbiGrupos_LinkPressed(nbiGrupos, null);
            }
        }

        private void navBarControl1_Resize(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// ActiveUserControl is set before ChangeUserControlStatus because that method reads it to
        /// decide which panel stays visible.
        /// </summary>
        private void nbiGrupos_LinkPressed(object sender, NavBarLinkEventArgs e)
        {
            ActiveUserControl = ucGrupos1;
            this.ChangeUserControlStatus();
            // Runs only after the panel has been made visible.
            this.ActiveUserControl.Update();
        }
        /// <summary>
        /// The remaining four handlers repeat the groups handler's steps, each for its own panel.
        /// </summary>
        private void nbiUsuarios_LinkPressed(object sender, NavBarLinkEventArgs e)
        {
            ActiveUserControl = ucUsuarios1;
            this.ChangeUserControlStatus();
            this.ActiveUserControl.Update();
        }
        private void nbiOperacoes_LinkPressed(object sender, NavBarLinkEventArgs e)
        {
            ActiveUserControl = ucOperacoes1;
            this.ChangeUserControlStatus();
            this.ActiveUserControl.Update();
        }
        private void nbiGruposXOperacoes_LinkPressed(object sender, NavBarLinkEventArgs e)
        {
            ActiveUserControl = ucGruposXOperacoes1;
            this.ChangeUserControlStatus();
            this.ActiveUserControl.Update();
        }
        private void nbiUsuariosXOperacoes_LinkPressed(object sender, NavBarLinkEventArgs e)
        {
            ActiveUserControl = ucUsuariosXOperacoes1;
            this.ChangeUserControlStatus();
            this.ActiveUserControl.Update();
        }

        /// <summary>
        /// Hides all five panels, then shows only the active one. ActiveUserControl must already be
        /// set to one of these Control instances.
        /// </summary>
        private void ChangeUserControlStatus()
        {
            // Hiding every panel first means the previously active one never has to be tracked. If
            // ActiveUserControl is null or not a Control, the as-cast yields null and setting
            // Visible throws NullReferenceException.
            this.ucGrupos1.Visible = false;
            this.ucUsuarios1.Visible = false;
            this.ucOperacoes1.Visible = false;
            this.ucGruposXOperacoes1.Visible = false;
            this.ucUsuariosXOperacoes1.Visible = false;
            (this.ActiveUserControl as Control).Visible = true;
        }

        /// <summary>
        /// Null until the first LinkPressed handler runs.
        /// </summary>
        private IControlManager ActiveUserControl { get; set; }

        /// <summary>
        /// The handler is attached after ClientSize is set in InitializeComponent, so that initial
        /// sizing does not run it.
        /// </summary>
        private void FormSecurity_SizeChanged(object sender, EventArgs e)
        {
            // Any exception is discarded, and controls resized before it keep their new bounds.
            try
            {
                // The nav bar keeps the same margin below as above. With ClientSize.Height 600 and
                // Location.Y 13, its height becomes 600 - 26 = 574.
                this.navBarControl1.Size = new Size(this.navBarControl1.Size.Width, this.ClientSize.Height - this.navBarControl1.Location.Y * 2);

                // Panels start at x = 200, just right of the nav bar, which ends at 13 + 178 =
                // 191.
                var navBarMaxX = 200;
                var top = this.navBarControl1.Location.Y;
                // With ClientSize.Width 880, the panel width is 880 - 200 - 13 = 667. Every panel gets
                // the same bounds, so switching panels never moves the visible area.
                var width = this.ClientSize.Width - navBarMaxX - 13;
                // This is the nav bar's height formula, so the panels share its top and bottom
                // edges.
                var height = this.ClientSize.Height - top * 2;
                // Point and Size are value types, so each assignment below gives a panel its own
                // copy.
                Point location = new Point(navBarMaxX, top);
                var size = new Size(width, height);
                this.ucGrupos1.Location = location;
                this.ucGrupos1.Size = size;
                this.ucUsuarios1.Location = location;
                this.ucUsuarios1.Size = size;
                this.ucOperacoes1.Location = location;
                this.ucOperacoes1.Size = size;
                this.ucUsuariosXOperacoes1.Location = location;
                this.ucUsuariosXOperacoes1.Size = size;
                this.ucGruposXOperacoes1.Location = location;
                this.ucGruposXOperacoes1.Size = size;

            }
            catch
            {
            }
        }

        /// <summary>
        /// Child controls are disposed by base.Dispose; components holds only non-control
        /// components such as the binding source.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the nav group with its five links in display order and wires each link to its
        /// handler. Every panel starts at a scattered designer position with SecurityDialogs null,
        /// and only ucGrupos1 starts visible. Activated, Load and SizeChanged are wired last.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSecurity));
            this.userDTOBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.wrkAviso = new System.ComponentModel.BackgroundWorker();
            this.grpCadastros = new DevExpress.XtraNavBar.NavBarGroup();
            this.nbiGrupos = new DevExpress.XtraNavBar.NavBarItem();
            this.nbiUsuarios = new DevExpress.XtraNavBar.NavBarItem();
            this.nbiOperacoes = new DevExpress.XtraNavBar.NavBarItem();
            this.nbiGruposXOperacoes = new DevExpress.XtraNavBar.NavBarItem();
            this.nbiUsuariosXOperacoes = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarControl1 = new DevExpress.XtraNavBar.NavBarControl();
            this.backgroundWorker2 = new System.ComponentModel.BackgroundWorker();
            this.ucGrupos1 = new ELLEVIO.UI.Seguranca.UserControls.UcGrupos();
            this.ucUsuarios1 = new ELLEVIO.UI.Seguranca.UserControls.UcUsuarios();
            this.ucGruposXOperacoes1 = new ELLEVIO.UI.Seguranca.UserControls.UcGruposXOperacoes();
            this.ucOperacoes1 = new ELLEVIO.UI.Seguranca.UserControls.UcOperacoes();
            this.ucUsuariosXOperacoes1 = new ELLEVIO.UI.Seguranca.UserControls.UcUsuariosXOperacoes();
            this.marqueeProgressBarControl1 = new DevExpress.XtraEditors.MarqueeProgressBarControl();
            ((System.ComponentModel.ISupportInitialize)(this.userDTOBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.marqueeProgressBarControl1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // userDTOBindingSource
            // 
            this.userDTOBindingSource.DataSource = typeof(ELLEVIO.Shared.Model.User);
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.WorkerReportsProgress = true;
            this.backgroundWorker1.WorkerSupportsCancellation = true;
            // 
            // wrkAviso
            // 
            this.wrkAviso.WorkerReportsProgress = true;
            this.wrkAviso.WorkerSupportsCancellation = true;
            // 
            // grpCadastros
            // 
            this.grpCadastros.Caption = "Cadastros";
            this.grpCadastros.Expanded = true;
            this.grpCadastros.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.nbiGrupos),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nbiUsuarios),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nbiOperacoes),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nbiGruposXOperacoes),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nbiUsuariosXOperacoes)});
            this.grpCadastros.Name = "grpCadastros";
            this.grpCadastros.SelectedLinkIndex = 0;
            // 
            // nbiGrupos
            // 
            this.nbiGrupos.AppearancePressed.BackColor = System.Drawing.Color.White;
            this.nbiGrupos.AppearancePressed.Options.UseBackColor = true;
            this.nbiGrupos.Caption = "Grupos";
            this.nbiGrupos.Name = "nbiGrupos";
            this.nbiGrupos.LinkPressed += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.nbiGrupos_LinkPressed);
            // 
            // nbiUsuarios
            // 
            this.nbiUsuarios.Caption = "Usuários";
            this.nbiUsuarios.Name = "nbiUsuarios";
            this.nbiUsuarios.LinkPressed += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.nbiUsuarios_LinkPressed);
            // 
            // nbiOperacoes
            // 
            this.nbiOperacoes.Caption = "Operações";
            this.nbiOperacoes.Name = "nbiOperacoes";
            this.nbiOperacoes.LinkPressed += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.nbiOperacoes_LinkPressed);
            // 
            // nbiGruposXOperacoes
            // 
            this.nbiGruposXOperacoes.Caption = "Grupos x operações";
            this.nbiGruposXOperacoes.Name = "nbiGruposXOperacoes";
            this.nbiGruposXOperacoes.LinkPressed += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.nbiGruposXOperacoes_LinkPressed);
            // 
            // nbiUsuariosXOperacoes
            // 
            this.nbiUsuariosXOperacoes.Caption = "Usuários x operações";
            this.nbiUsuariosXOperacoes.Name = "nbiUsuariosXOperacoes";
            this.nbiUsuariosXOperacoes.LinkPressed += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.nbiUsuariosXOperacoes_LinkPressed);
            // 
            // navBarControl1
            // 
            this.navBarControl1.ActiveGroup = this.grpCadastros;
            this.navBarControl1.Appearance.ItemActive.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.navBarControl1.Appearance.ItemActive.Options.UseBackColor = true;
            this.navBarControl1.Appearance.ItemActive.Options.UseTextOptions = true;
            this.navBarControl1.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this.grpCadastros});
            this.navBarControl1.Items.AddRange(new DevExpress.XtraNavBar.NavBarItem[] {
            this.nbiGrupos,
            this.nbiUsuarios,
            this.nbiOperacoes,
            this.nbiGruposXOperacoes,
            this.nbiUsuariosXOperacoes});
            this.navBarControl1.LinkSelectionMode = DevExpress.XtraNavBar.LinkSelectionModeType.OneInControl;
            this.navBarControl1.Location = new System.Drawing.Point(13, 13);
            this.navBarControl1.Name = "navBarControl1";
            this.navBarControl1.OptionsNavPane.ExpandedWidth = 178;
            this.navBarControl1.Size = new System.Drawing.Size(178, 535);
            this.navBarControl1.TabIndex = 0;
            this.navBarControl1.View = new DevExpress.XtraNavBar.ViewInfo.StandardSkinNavigationPaneViewInfoRegistrator("Office 2013 Light Gray");
            this.navBarControl1.Resize += new System.EventHandler(this.navBarControl1_Resize);
            // 
            // ucGrupos1
            // 
            this.ucGrupos1.IsBusy = false;
            this.ucGrupos1.Location = new System.Drawing.Point(200, 13);
            this.ucGrupos1.Name = "ucGrupos1";
            this.ucGrupos1.SecurityDialogs = null;
            this.ucGrupos1.Size = new System.Drawing.Size(196, 128);
            this.ucGrupos1.TabIndex = 27;
            // 
            // ucUsuarios1
            // 
            this.ucUsuarios1.IsBusy = false;
            this.ucUsuarios1.Location = new System.Drawing.Point(419, 66);
            this.ucUsuarios1.Name = "ucUsuarios1";
            this.ucUsuarios1.SecurityDialogs = null;
            this.ucUsuarios1.Size = new System.Drawing.Size(190, 128);
            this.ucUsuarios1.TabIndex = 28;
            this.ucUsuarios1.Visible = false;
            // 
            // ucGruposXOperacoes1
            // 
            this.ucGruposXOperacoes1.IsBusy = false;
            this.ucGruposXOperacoes1.Location = new System.Drawing.Point(217, 211);
            this.ucGruposXOperacoes1.Name = "ucGruposXOperacoes1";
            this.ucGruposXOperacoes1.SecurityDialogs = null;
            this.ucGruposXOperacoes1.Size = new System.Drawing.Size(196, 183);
            this.ucGruposXOperacoes1.TabIndex = 29;
            this.ucGruposXOperacoes1.Visible = false;
            // 
            // ucOperacoes1
            // 
            this.ucOperacoes1.IsBusy = false;
            this.ucOperacoes1.Location = new System.Drawing.Point(615, 66);
            this.ucOperacoes1.Name = "ucOperacoes1";
            this.ucOperacoes1.SecurityDialogs = null;
            this.ucOperacoes1.Size = new System.Drawing.Size(228, 129);
            this.ucOperacoes1.TabIndex = 31;
            this.ucOperacoes1.Visible = false;
            // 
            // ucUsuariosXOperacoes1
            // 
            this.ucUsuariosXOperacoes1.IsBusy = false;
            this.ucUsuariosXOperacoes1.Location = new System.Drawing.Point(419, 211);
            this.ucUsuariosXOperacoes1.Name = "ucUsuariosXOperacoes1";
            this.ucUsuariosXOperacoes1.SecurityDialogs = null;
            this.ucUsuariosXOperacoes1.Size = new System.Drawing.Size(190, 183);
            this.ucUsuariosXOperacoes1.TabIndex = 32;
            this.ucUsuariosXOperacoes1.Visible = false;
            // 
            // marqueeProgressBarControl1
            // 
            this.marqueeProgressBarControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.marqueeProgressBarControl1.EditValue = 0;
            this.marqueeProgressBarControl1.Location = new System.Drawing.Point(0, 0);
            this.marqueeProgressBarControl1.Name = "marqueeProgressBarControl1";
            this.marqueeProgressBarControl1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.marqueeProgressBarControl1.Properties.MarqueeAnimationSpeed = 50;
            this.marqueeProgressBarControl1.Size = new System.Drawing.Size(864, 8);
            this.marqueeProgressBarControl1.TabIndex = 194;
            this.marqueeProgressBarControl1.Visible = false;
            // 
            // FormSecurity
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(864, 561);
            this.Controls.Add(this.marqueeProgressBarControl1);
            this.Controls.Add(this.ucGruposXOperacoes1);
            this.Controls.Add(this.ucGrupos1);
            this.Controls.Add(this.navBarControl1);
            this.Controls.Add(this.ucUsuarios1);
            this.Controls.Add(this.ucOperacoes1);
            this.Controls.Add(this.ucUsuariosXOperacoes1);
            this.IconOptions.Image = ((System.Drawing.Image)(resources.GetObject("FormSecurity.IconOptions.Image")));
            this.Name = "FormSecurity";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Segurança: Grupos, usuários e permissões de acesso";
            this.Activated += new System.EventHandler(this.FormSecurity_Activated);
            this.Load += new System.EventHandler(this.FormLoad);
            this.SizeChanged += new System.EventHandler(this.FormSecurity_SizeChanged);
            ((System.ComponentModel.ISupportInitialize)(this.userDTOBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.marqueeProgressBarControl1.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
