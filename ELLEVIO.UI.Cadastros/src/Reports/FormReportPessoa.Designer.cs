namespace ELLEVIO.UI.Cadastros.Reports {
    partial class FormReportPessoa {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose( bool disposing ) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormReportPessoa));
            btnCancelar = new DevExpress.XtraEditors.SimpleButton();
            btnVisualizar = new DevExpress.XtraEditors.SimpleButton();
            marqueeProgressBarControl1 = new DevExpress.XtraEditors.MarqueeProgressBarControl();
            groupControl1 = new DevExpress.XtraEditors.GroupControl();
            radioButton2 = new System.Windows.Forms.RadioButton();
            radioButton1 = new System.Windows.Forms.RadioButton();
            ((System.ComponentModel.ISupportInitialize)marqueeProgressBarControl1.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)groupControl1).BeginInit();
            groupControl1.SuspendLayout();
            SuspendLayout();
            // 
            // btnCancelar
            // 
            btnCancelar.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            btnCancelar.Location = new System.Drawing.Point(299, 142);
            btnCancelar.Name = "btnCancelar";
            btnCancelar.Size = new System.Drawing.Size(75, 26);
            btnCancelar.TabIndex = 2;
            btnCancelar.Text = "&Cancelar";
            btnCancelar.Click += btnCancelar_Click;
            // 
            // btnVisualizar
            // 
            btnVisualizar.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            btnVisualizar.Location = new System.Drawing.Point(218, 142);
            btnVisualizar.Name = "btnVisualizar";
            btnVisualizar.Size = new System.Drawing.Size(75, 26);
            btnVisualizar.TabIndex = 1;
            btnVisualizar.Text = "&Visualizar";
            btnVisualizar.Click += btnVisualizar_Click;
            // 
            // marqueeProgressBarControl1
            // 
            marqueeProgressBarControl1.Dock = System.Windows.Forms.DockStyle.Top;
            marqueeProgressBarControl1.EditValue = 0;
            marqueeProgressBarControl1.Location = new System.Drawing.Point(0, 0);
            marqueeProgressBarControl1.Name = "marqueeProgressBarControl1";
            marqueeProgressBarControl1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            marqueeProgressBarControl1.Properties.MarqueeAnimationSpeed = 50;
            marqueeProgressBarControl1.Size = new System.Drawing.Size(385, 8);
            marqueeProgressBarControl1.TabIndex = 194;
            marqueeProgressBarControl1.Visible = false;
            // 
            // groupControl1
            // 
            groupControl1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            groupControl1.Controls.Add(radioButton2);
            groupControl1.Controls.Add(radioButton1);
            groupControl1.Location = new System.Drawing.Point(12, 14);
            groupControl1.Name = "groupControl1";
            groupControl1.Size = new System.Drawing.Size(362, 122);
            groupControl1.TabIndex = 0;
            groupControl1.Text = "Ordem";
            // 
            // radioButton2
            // 
            radioButton2.AutoSize = true;
            radioButton2.Location = new System.Drawing.Point(54, 74);
            radioButton2.Name = "radioButton2";
            radioButton2.Size = new System.Drawing.Size(52, 17);
            radioButton2.TabIndex = 1;
            radioButton2.Text = "Nome";
            radioButton2.UseVisualStyleBackColor = true;
            // 
            // radioButton1
            // 
            radioButton1.AutoSize = true;
            radioButton1.Checked = true;
            radioButton1.Location = new System.Drawing.Point(54, 51);
            radioButton1.Name = "radioButton1";
            radioButton1.Size = new System.Drawing.Size(58, 17);
            radioButton1.TabIndex = 0;
            radioButton1.TabStop = true;
            radioButton1.Text = "Código";
            radioButton1.UseVisualStyleBackColor = true;
            // 
            // FormReportPessoa
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(385, 176);
            Controls.Add(marqueeProgressBarControl1);
            Controls.Add(groupControl1);
            Controls.Add(btnVisualizar);
            Controls.Add(btnCancelar);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            IconOptions.Image = (System.Drawing.Image)resources.GetObject("FormReportPessoa.IconOptions.Image");
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FormReportPessoa";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "Relatório de pessoas";
            FormClosing += Form_Closing;
            Load += Form_Load;
            ((System.ComponentModel.ISupportInitialize)marqueeProgressBarControl1.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)groupControl1).EndInit();
            groupControl1.ResumeLayout(false);
            groupControl1.PerformLayout();
            ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton btnCancelar;
        private DevExpress.XtraEditors.SimpleButton btnVisualizar;
        private DevExpress.XtraEditors.MarqueeProgressBarControl marqueeProgressBarControl1;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.RadioButton radioButton1;
    }
}
