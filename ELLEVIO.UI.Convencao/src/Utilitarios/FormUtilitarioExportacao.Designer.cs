namespace ELLEVIO.UI.Convencao.Utilitarios
{
	partial class FormUtilitarioExportacao
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			memoEdit1 = new DevExpress.XtraEditors.MemoEdit();
			btnExportar = new DevExpress.XtraEditors.SimpleButton();
			((System.ComponentModel.ISupportInitialize)memoEdit1.Properties).BeginInit();
			SuspendLayout();
			// 
			// memoEdit1
			// 
			memoEdit1.Dock = System.Windows.Forms.DockStyle.Top;
			memoEdit1.EditValue = "Exporta todos os cadastros das igrejas 41 e 86 (campo São Simão) para a pasta D:\\Temp\\";
			memoEdit1.Location = new System.Drawing.Point(0, 0);
			memoEdit1.Name = "memoEdit1";
			memoEdit1.Size = new System.Drawing.Size(977, 83);
			memoEdit1.TabIndex = 0;
			// 
			// btnExportar
			// 
			btnExportar.Location = new System.Drawing.Point(21, 101);
			btnExportar.Name = "btnExportar";
			btnExportar.Size = new System.Drawing.Size(108, 47);
			btnExportar.TabIndex = 1;
			btnExportar.Text = "Exportar";
			btnExportar.Click += btnExportar_Click;
			// 
			// FormUtilitarioExportacao
			// 
			AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			ClientSize = new System.Drawing.Size(977, 642);
			Controls.Add(btnExportar);
			Controls.Add(memoEdit1);
			Name = "FormUtilitarioExportacao";
			Text = "Exportação de cadastro de convencionais";
			((System.ComponentModel.ISupportInitialize)memoEdit1.Properties).EndInit();
			ResumeLayout(false);
		}

		#endregion
		private DevExpress.XtraEditors.MemoEdit memoEdit1;
		private DevExpress.XtraEditors.SimpleButton btnExportar;
	}
}
