using System;
using System.Windows.Forms;

namespace ELLEVIO.UI.Shared
{
    partial class SimpleInformationPanel
    {
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraEditors.PanelControl panelBordaSuperior;
        private DevExpress.XtraEditors.PanelControl panelConteudo;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private System.Windows.Forms.Label labelInformation;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelBordaSuperior = new DevExpress.XtraEditors.PanelControl();
            this.panelConteudo = new DevExpress.XtraEditors.PanelControl();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.labelInformation = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.panelBordaSuperior)).BeginInit();
            this.panelBordaSuperior.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelConteudo)).BeginInit();
            this.panelConteudo.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelBordaSuperior
            // 
            this.panelBordaSuperior.Appearance.BackColor = System.Drawing.Color.White;
            this.panelBordaSuperior.Appearance.BorderColor = System.Drawing.Color.Lime;
            this.panelBordaSuperior.Appearance.Options.UseBackColor = true;
            this.panelBordaSuperior.Appearance.Options.UseBorderColor = true;
            this.panelBordaSuperior.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelBordaSuperior.Controls.Add(this.panelConteudo);
            this.panelBordaSuperior.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelBordaSuperior.Location = new System.Drawing.Point(0, 0);
            this.panelBordaSuperior.Name = "panelBordaSuperior";
            this.panelBordaSuperior.Size = new System.Drawing.Size(449, 27);
            this.panelBordaSuperior.TabIndex = 0;
            // 
            // panelConteudo
            // 
            this.panelConteudo.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.panelConteudo.Controls.Add(this.linkLabel1);
            this.panelConteudo.Controls.Add(this.labelInformation);
            this.panelConteudo.Location = new System.Drawing.Point(-5, 0);
            this.panelConteudo.Name = "panelConteudo";
            this.panelConteudo.Size = new System.Drawing.Size(459, 32);
            this.panelConteudo.TabIndex = 6;
            // 
            // linkLabel1
            // 
            this.linkLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.linkLabel1.BackColor = System.Drawing.Color.Transparent;
            this.linkLabel1.Location = new System.Drawing.Point(306, 5);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(145, 13);
            this.linkLabel1.TabIndex = 6;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "[Link]";
            this.linkLabel1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.linkLabel1.Visible = false;
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // labelInformation
            // 
            this.labelInformation.AutoSize = true;
            this.labelInformation.BackColor = System.Drawing.Color.Transparent;
            this.labelInformation.Location = new System.Drawing.Point(8, 5);
            this.labelInformation.Name = "labelInformation";
            this.labelInformation.Size = new System.Drawing.Size(66, 13);
            this.labelInformation.TabIndex = 5;
            this.labelInformation.Text = "[Mensagem]";
            // 
            // SimpleInformationPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelBordaSuperior);
            this.Name = "SimpleInformationPanel";
            this.Size = new System.Drawing.Size(449, 27);
            this.Resize += new System.EventHandler(this.SimpleInformationPanel_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.panelBordaSuperior)).EndInit();
            this.panelBordaSuperior.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelConteudo)).EndInit();
            this.panelConteudo.ResumeLayout(false);
            this.panelConteudo.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
