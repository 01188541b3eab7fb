using System.Windows.Forms;

namespace ELLEVIO.UI.Shared
{
    partial class InformationPanel
    {
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraEditors.PanelControl pnlAviso;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private System.Windows.Forms.Label          labelInformation;
        internal MRG.Controls.UI.LoadingCircle      loadingCircleControl;
        private System.Windows.Forms.PictureBox     picIcon;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InformationPanel));
            this.pnlAviso = new DevExpress.XtraEditors.PanelControl();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.labelInformation = new System.Windows.Forms.Label();
            this.loadingCircleControl = new MRG.Controls.UI.LoadingCircle();
            this.picIcon = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pnlAviso)).BeginInit();
            this.pnlAviso.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picIcon)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlAviso
            // 
            this.pnlAviso.Appearance.BackColor = System.Drawing.Color.White;
            this.pnlAviso.Appearance.BorderColor = System.Drawing.Color.Lime;
            this.pnlAviso.Appearance.Options.UseBackColor = true;
            this.pnlAviso.Appearance.Options.UseBorderColor = true;
            this.pnlAviso.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.pnlAviso.Controls.Add(this.linkLabel1);
            this.pnlAviso.Controls.Add(this.labelInformation);
            this.pnlAviso.Controls.Add(this.loadingCircleControl);
            this.pnlAviso.Controls.Add(this.picIcon);
            this.pnlAviso.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlAviso.Location = new System.Drawing.Point(0, 0);
            this.pnlAviso.Name = "pnlAviso";
            this.pnlAviso.Size = new System.Drawing.Size(449, 27);
            this.pnlAviso.TabIndex = 0;
            // 
            // linkLabel1
            // 
            this.linkLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.linkLabel1.BackColor = System.Drawing.Color.Transparent;
            this.linkLabel1.Location = new System.Drawing.Point(299, 4);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(145, 13);
            this.linkLabel1.TabIndex = 0;
            this.linkLabel1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.linkLabel1.Visible = false;
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // labelInformation
            // 
            this.labelInformation.AutoSize = true;
            this.labelInformation.BackColor = System.Drawing.Color.Transparent;
            this.labelInformation.Location = new System.Drawing.Point(24, 4);
            this.labelInformation.Name = "labelInformation";
            this.labelInformation.Size = new System.Drawing.Size(0, 13);
            this.labelInformation.TabIndex = 2;
            // 
            // loadingCircleControl
            // 
            this.loadingCircleControl.Active = false;
            this.loadingCircleControl.BackColor = System.Drawing.Color.Transparent;
            this.loadingCircleControl.Color = System.Drawing.SystemColors.ControlDark;
            this.loadingCircleControl.InnerCircleRadius = 8;
            this.loadingCircleControl.Location = new System.Drawing.Point(5, 4);
            this.loadingCircleControl.Name = "loadingCircleControl";
            this.loadingCircleControl.NumberSpoke = 24;
            this.loadingCircleControl.OuterCircleRadius = 9;
            this.loadingCircleControl.RotationSpeed = 100;
            this.loadingCircleControl.Size = new System.Drawing.Size(16, 16);
            this.loadingCircleControl.SpokeThickness = 4;
            this.loadingCircleControl.StylePreset = MRG.Controls.UI.LoadingCircle.StylePresets.IE7;
            this.loadingCircleControl.TabIndex = 1;
            this.loadingCircleControl.Text = "LoadingCircle1";
            this.loadingCircleControl.Visible = false;
            // 
            // picIcon
            // 
            this.picIcon.BackColor = System.Drawing.Color.Transparent;
            this.picIcon.Image = ((System.Drawing.Image)(resources.GetObject("picIcon.Image")));
            this.picIcon.Location = new System.Drawing.Point(4, 3);
            this.picIcon.Name = "picIcon";
            this.picIcon.Size = new System.Drawing.Size(16, 16);
            this.picIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picIcon.TabIndex = 78;
            this.picIcon.TabStop = false;
            this.picIcon.Visible = false;
            // 
            // InformationPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.pnlAviso);
            this.Name = "InformationPanel";
            this.Size = new System.Drawing.Size(449, 27);
            ((System.ComponentModel.ISupportInitialize)(this.pnlAviso)).EndInit();
            this.pnlAviso.ResumeLayout(false);
            this.pnlAviso.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picIcon)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
