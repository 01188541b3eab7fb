/*
 * Dialog that asks for a year, prefilled with the current one, and exposes the accepted value
 * through Ano. OK warns and refocuses the field when the entry converts to zero; otherwise it
 * stores the year and hides the form. Cancel only hides it, so Ano keeps its earlier value, zero
 * if never confirmed.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using ELLEVIO.Shared.Services;

namespace ELLEVIO.UI.Igrejas.Tesouraria.Forms
{
    public class FormSelecionarAno : XtraForm
    {
        // Fields
        private int _ano;
        private IContainer components;
        private SimpleButton btnVisualizar;
        private SimpleButton btnCancelar;
        private PanelControl panelControl1;
        private LabelControl labelControl1;
        private TextEdit txtAno;
        public FormSelecionarAno()
        {
            InitializeComponent();
            // Replaces the designer's "0" default set during InitializeComponent.
            txtAno.EditValue = DateTime.Now.Year;
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            // Hiding rather than closing leaves the instance undisposed, so callers can still read
            // Ano.
            Hide();
        }

        public int Ano => _ano;

        private void btnVisualizar_Click(object sender, EventArgs e)
        {
            if (txtAno.EditValue.ToIntOrZero() == 0)
            {
                CustomMessageBox.Instance.ShowWarningMessage("Informe o ano para geração do quadro de dizimistas.");
                this.ChangeFocus(txtAno);
                return;
            }

            // Reached only after the zero check passed.
            _ano = txtAno.EditValue.ToInt();
            Hide();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSelecionarAno));
            btnVisualizar = new SimpleButton();
            btnCancelar = new SimpleButton();
            panelControl1 = new PanelControl();
            txtAno = new TextEdit();
            labelControl1 = new LabelControl();
            ((ISupportInitialize)panelControl1).BeginInit();
            panelControl1.SuspendLayout();
            ((ISupportInitialize)txtAno.Properties).BeginInit();
            SuspendLayout();
            // btnVisualizar
            btnVisualizar.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnVisualizar.Location = new System.Drawing.Point(57, 99);
            btnVisualizar.Name = "btnVisualizar";
            btnVisualizar.Size = new System.Drawing.Size(75, 26);
            btnVisualizar.TabIndex = 1;
            btnVisualizar.Text = "&OK";
            btnVisualizar.Click += new EventHandler(btnVisualizar_Click);
            // btnCancelar
            btnCancelar.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnCancelar.Location = new System.Drawing.Point(138, 99);
            btnCancelar.Name = "btnCancelar";
            btnCancelar.Size = new System.Drawing.Size(75, 26);
            btnCancelar.TabIndex = 2;
            btnCancelar.Text = "&Cancelar";
            btnCancelar.Click += new EventHandler(btnCancelar_Click);
            // panelControl1
            panelControl1.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
                                            | AnchorStyles.Left)
                                            | AnchorStyles.Right)));
            panelControl1.Controls.Add(txtAno);
            panelControl1.Controls.Add(labelControl1);
            panelControl1.Location = new System.Drawing.Point(12, 12);
            panelControl1.Name = "panelControl1";
            panelControl1.Size = new System.Drawing.Size(201, 81);
            panelControl1.TabIndex = 0;
            // txtAno
            txtAno.EditValue = "0";
            txtAno.EnterMoveNextControl = true;
            txtAno.Location = new System.Drawing.Point(79, 26);
            txtAno.Name = "txtAno";
            txtAno.Properties.Appearance.Options.UseTextOptions = true;
            txtAno.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            txtAno.Properties.DisplayFormat.FormatType = FormatType.Numeric;
            txtAno.Properties.EditFormat.FormatType = FormatType.Numeric;
            txtAno.Properties.Mask.EditMask = "n0";
            txtAno.Properties.Mask.MaskType = MaskType.Numeric;
            txtAno.Properties.Mask.UseMaskAsDisplayFormat = true;
            txtAno.Properties.MaxLength = 4;
            txtAno.Size = new System.Drawing.Size(60, 28);
            txtAno.TabIndex = 1;
            // labelControl1
            labelControl1.Location = new System.Drawing.Point(54, 33);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new System.Drawing.Size(19, 13);
            labelControl1.TabIndex = 0;
            labelControl1.Text = "Ano";
            // FormSelecionarAno
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(225, 130);
            Controls.Add(panelControl1);
            Controls.Add(btnVisualizar);
            Controls.Add(btnCancelar);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("FormSelecionarAno.IconOptions.Icon")));
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FormSelecionarAno";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Selecionar ano";
            ((ISupportInitialize)panelControl1).EndInit();
            panelControl1.ResumeLayout(false);
            panelControl1.PerformLayout();
            ((ISupportInitialize)txtAno.Properties).EndInit();
            ResumeLayout(false);

        }
    }
}
