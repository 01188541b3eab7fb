using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace ELLEVIO.Atualizador.Forms
{
   partial class FormAtualizadorBanco
   {
      private System.ComponentModel.IContainer components = null;
      private DevExpress.XtraEditors.SimpleButton btnCancelar;
      private DevExpress.XtraEditors.SimpleButton btnExecutar;
      private DevExpress.XtraEditors.PanelControl panelControl1;
      private DevExpress.XtraEditors.LabelControl labelControl1;
      private DevExpress.XtraEditors.SimpleButton btnLog;
      private DevExpress.XtraEditors.StepProgressBarItem stepProgressBarItem1;
      private DevExpress.XtraEditors.StepProgressBarItem stepProgressBarItem2;
      private DevExpress.XtraEditors.StepProgressBarItem stepProgressBarItem3;
      private DevExpress.XtraEditors.StepProgressBarItem stepProgressBarItem4;
      private DevExpress.XtraEditors.LabelControl labelControl3;
      private DevExpress.XtraEditors.LabelControl labelPasso1;
      private DevExpress.XtraEditors.LabelControl labelPasso2;
      private DevExpress.XtraEditors.LabelControl labelPasso3;
      private DevExpress.XtraEditors.LabelControl labelPasso4;
      private DevExpress.XtraEditors.LabelControl labelFase2;
      private DevExpress.XtraEditors.LabelControl labelFase3;
      private DevExpress.XtraEditors.LabelControl labelFase1;
      private DevExpress.XtraEditors.LabelControl lblVersaoAtual;
      private DevExpress.XtraEditors.LabelControl lblVersaoAtualizada;

      protected override void Dispose(bool disposing)
      {
         if (disposing && (components != null))
         {
            components.Dispose();
         }
         base.Dispose(disposing);
      }

      private void InitializeComponent()
      {
         var resources = new System.ComponentModel.ComponentResourceManager(typeof(FormAtualizadorBanco));
         btnCancelar = new SimpleButton();
         btnExecutar = new SimpleButton();
         panelControl1 = new PanelControl();
         lblVersaoAtualizada = new LabelControl();
         lblVersaoAtual = new LabelControl();
         labelFase3 = new LabelControl();
         labelFase1 = new LabelControl();
         labelFase2 = new LabelControl();
         labelPasso4 = new LabelControl();
         labelPasso3 = new LabelControl();
         labelPasso2 = new LabelControl();
         labelPasso1 = new LabelControl();
         labelControl3 = new LabelControl();
         labelControl1 = new LabelControl();
         stepProgressBarItem1 = new StepProgressBarItem();
         stepProgressBarItem2 = new StepProgressBarItem();
         stepProgressBarItem3 = new StepProgressBarItem();
         stepProgressBarItem4 = new StepProgressBarItem();
         btnLog = new SimpleButton();
         ((System.ComponentModel.ISupportInitialize)panelControl1).BeginInit();
         panelControl1.SuspendLayout();
         SuspendLayout();
         // 
         // btnCancelar
         // 
         btnCancelar.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
         btnCancelar.Location = new System.Drawing.Point(668, 368);
         btnCancelar.Name = "btnCancelar";
         btnCancelar.Size = new System.Drawing.Size(75, 26);
         btnCancelar.TabIndex = 2;
         btnCancelar.Text = "&Cancelar";
         btnCancelar.Click += btnCancelar_Click;
         // 
         // btnExecutar
         // 
         btnExecutar.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
         btnExecutar.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnExecutar.ImageOptions.Image");
         btnExecutar.Location = new System.Drawing.Point(578, 368);
         btnExecutar.Name = "btnExecutar";
         btnExecutar.Size = new System.Drawing.Size(84, 26);
         btnExecutar.TabIndex = 1;
         btnExecutar.Text = "&Executar";
         btnExecutar.Click += btnExecutar_Click;
         // 
         // panelControl1
         // 
         panelControl1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
         panelControl1.Controls.Add(lblVersaoAtualizada);
         panelControl1.Controls.Add(lblVersaoAtual);
         panelControl1.Controls.Add(labelFase3);
         panelControl1.Controls.Add(labelFase1);
         panelControl1.Controls.Add(labelFase2);
         panelControl1.Controls.Add(labelPasso4);
         panelControl1.Controls.Add(labelPasso3);
         panelControl1.Controls.Add(labelPasso2);
         panelControl1.Controls.Add(labelPasso1);
         panelControl1.Controls.Add(labelControl3);
         panelControl1.Controls.Add(labelControl1);
         panelControl1.Location = new System.Drawing.Point(16, 12);
         panelControl1.Name = "panelControl1";
         panelControl1.Size = new System.Drawing.Size(727, 350);
         panelControl1.TabIndex = 0;
         // 
         // lblVersaoAtualizada
         // 
         lblVersaoAtualizada.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
         lblVersaoAtualizada.Appearance.Options.UseFont = true;
         lblVersaoAtualizada.Location = new System.Drawing.Point(217, 151);
         lblVersaoAtualizada.Name = "lblVersaoAtualizada";
         lblVersaoAtualizada.Size = new System.Drawing.Size(124, 13);
         lblVersaoAtualizada.TabIndex = 14;
         lblVersaoAtualizada.Text = "Versão para atualizar:";
         // 
         // lblVersaoAtual
         // 
         lblVersaoAtual.Location = new System.Drawing.Point(38, 151);
         lblVersaoAtual.Name = "lblVersaoAtual";
         lblVersaoAtual.Size = new System.Drawing.Size(67, 13);
         lblVersaoAtual.TabIndex = 13;
         lblVersaoAtual.Text = "Versão atual: ";
         // 
         // labelFase3
         // 
         labelFase3.AutoSizeMode = LabelAutoSizeMode.Vertical;
         labelFase3.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftTop;
         labelFase3.ImageOptions.Alignment = System.Drawing.ContentAlignment.TopLeft;
         labelFase3.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("labelFase3.ImageOptions.Image");
         labelFase3.Location = new System.Drawing.Point(529, 251);
         labelFase3.Name = "labelFase3";
         labelFase3.Size = new System.Drawing.Size(170, 20);
         labelFase3.TabIndex = 12;
         labelFase3.Text = "Template";
         labelFase3.Visible = false;
         // 
         // labelFase1
         // 
         labelFase1.AutoSizeMode = LabelAutoSizeMode.Vertical;
         labelFase1.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftTop;
         labelFase1.ImageOptions.Alignment = System.Drawing.ContentAlignment.TopLeft;
         labelFase1.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("labelFase1.ImageOptions.Image");
         labelFase1.Location = new System.Drawing.Point(529, 199);
         labelFase1.Name = "labelFase1";
         labelFase1.Size = new System.Drawing.Size(170, 20);
         labelFase1.TabIndex = 11;
         labelFase1.Text = "Template";
         labelFase1.Visible = false;
         // 
         // labelFase2
         // 
         labelFase2.AutoSizeMode = LabelAutoSizeMode.Vertical;
         labelFase2.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftTop;
         labelFase2.ImageOptions.Alignment = System.Drawing.ContentAlignment.TopLeft;
         labelFase2.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("labelFase2.ImageOptions.Image");
         labelFase2.Location = new System.Drawing.Point(529, 225);
         labelFase2.Name = "labelFase2";
         labelFase2.Size = new System.Drawing.Size(170, 20);
         labelFase2.TabIndex = 10;
         labelFase2.Text = "Template";
         labelFase2.Visible = false;
         // 
         // labelPasso4
         // 
         labelPasso4.AutoSizeMode = LabelAutoSizeMode.Vertical;
         labelPasso4.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftTop;
         labelPasso4.ImageOptions.Alignment = System.Drawing.ContentAlignment.TopLeft;
         labelPasso4.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("labelPasso4.ImageOptions.Image");
         labelPasso4.Location = new System.Drawing.Point(78, 283);
         labelPasso4.Name = "labelPasso4";
         labelPasso4.Size = new System.Drawing.Size(436, 20);
         labelPasso4.TabIndex = 8;
         labelPasso4.Text = " Pronto";
         labelPasso4.Visible = false;
         // 
         // labelPasso3
         // 
         labelPasso3.AutoSizeMode = LabelAutoSizeMode.Vertical;
         labelPasso3.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftTop;
         labelPasso3.ImageOptions.Alignment = System.Drawing.ContentAlignment.TopLeft;
         labelPasso3.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("labelPasso3.ImageOptions.Image");
         labelPasso3.Location = new System.Drawing.Point(78, 254);
         labelPasso3.Name = "labelPasso3";
         labelPasso3.Size = new System.Drawing.Size(163, 20);
         labelPasso3.TabIndex = 6;
         labelPasso3.Text = " Aplicando atualizações";
         labelPasso3.Visible = false;
         // 
         // labelPasso2
         // 
         labelPasso2.AutoSizeMode = LabelAutoSizeMode.Vertical;
         labelPasso2.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftTop;
         labelPasso2.ImageOptions.Alignment = System.Drawing.ContentAlignment.TopLeft;
         labelPasso2.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("labelPasso2.ImageOptions.Image");
         labelPasso2.Location = new System.Drawing.Point(78, 225);
         labelPasso2.Name = "labelPasso2";
         labelPasso2.Size = new System.Drawing.Size(436, 20);
         labelPasso2.TabIndex = 5;
         labelPasso2.Text = " Verificando versão atual";
         labelPasso2.Visible = false;
         // 
         // labelPasso1
         // 
         labelPasso1.AutoSizeMode = LabelAutoSizeMode.Vertical;
         labelPasso1.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftTop;
         labelPasso1.ImageOptions.Alignment = System.Drawing.ContentAlignment.TopLeft;
         labelPasso1.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("labelPasso1.ImageOptions.Image");
         labelPasso1.Location = new System.Drawing.Point(78, 196);
         labelPasso1.Name = "labelPasso1";
         labelPasso1.Size = new System.Drawing.Size(436, 20);
         labelPasso1.TabIndex = 4;
         labelPasso1.Text = " Preparando";
         labelPasso1.Visible = false;
         // 
         // labelControl3
         // 
         labelControl3.AutoSizeMode = LabelAutoSizeMode.Vertical;
         labelControl3.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("labelControl3.ImageOptions.Image");
         labelControl3.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftTop;
         labelControl3.ImageOptions.Alignment = System.Drawing.ContentAlignment.TopLeft;
         labelControl3.Location = new System.Drawing.Point(18, 84);
         labelControl3.Name = "labelControl3";
         labelControl3.Size = new System.Drawing.Size(681, 52);
         labelControl3.TabIndex = 3;
         labelControl3.Text = resources.GetString("labelControl3.Text");
         // 
         // labelControl1
         // 
         labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
         labelControl1.Appearance.ForeColor = System.Drawing.Color.Red;
         labelControl1.Appearance.Options.UseFont = true;
         labelControl1.Appearance.Options.UseForeColor = true;
         labelControl1.AutoSizeMode = LabelAutoSizeMode.Vertical;
         labelControl1.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftTop;
         labelControl1.ImageOptions.Alignment = System.Drawing.ContentAlignment.TopLeft;
         labelControl1.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("labelControl1.ImageOptions.Image");
         labelControl1.Location = new System.Drawing.Point(18, 16);
         labelControl1.Name = "labelControl1";
         labelControl1.Size = new System.Drawing.Size(681, 56);
         labelControl1.TabIndex = 0;
         labelControl1.Text = resources.GetString("labelControl1.Text");
         // 
         // stepProgressBarItem1
         // 
         stepProgressBarItem1.ContentBlock2.Caption = "Verificar versão atual...";
         stepProgressBarItem1.Name = "stepProgressBarItem1";
         stepProgressBarItem1.State = DevExpress.XtraEditors.StepProgressBarItemState.Active;
         // 
         // stepProgressBarItem2
         // 
         stepProgressBarItem2.ContentBlock2.Caption = "Aplicando atualização...{ }";
         stepProgressBarItem2.Name = "stepProgressBarItem2";
         stepProgressBarItem2.State = DevExpress.XtraEditors.StepProgressBarItemState.Active;
         // 
         // stepProgressBarItem3
         // 
         stepProgressBarItem3.ContentBlock2.Caption = "Atualizando configurações";
         stepProgressBarItem3.Name = "stepProgressBarItem3";
         stepProgressBarItem3.State = DevExpress.XtraEditors.StepProgressBarItemState.Active;
         // 
         // stepProgressBarItem4
         // 
         stepProgressBarItem4.ContentBlock2.Caption = "Concluído.";
         stepProgressBarItem4.Name = "stepProgressBarItem4";
         // 
         // btnLog
         // 
         btnLog.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
         btnLog.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnLog.ImageOptions.Image");
         btnLog.Location = new System.Drawing.Point(16, 368);
         btnLog.Name = "btnLog";
         btnLog.Size = new System.Drawing.Size(128, 26);
         btnLog.TabIndex = 3;
         btnLog.TabStop = false;
         btnLog.Text = "Arquivo de &log...";
         btnLog.Visible = false;
         btnLog.Click += btnLog_Click;
         // 
         // FormAtualizadorBanco
         // 
         AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
         AutoScaleMode = AutoScaleMode.Font;
         ClientSize = new System.Drawing.Size(757, 403);
         Controls.Add(btnLog);
         Controls.Add(panelControl1);
         Controls.Add(btnExecutar);
         Controls.Add(btnCancelar);
         FormBorderStyle = FormBorderStyle.FixedSingle;
         IconOptions.Image = (System.Drawing.Image)resources.GetObject("FormAtualizadorBanco.IconOptions.Image");
         IconOptions.LargeImage = (System.Drawing.Image)resources.GetObject("FormAtualizadorBanco.IconOptions.LargeImage");
         MaximizeBox = false;
         MinimizeBox = false;
         Name = "FormAtualizadorBanco";
         StartPosition = FormStartPosition.CenterScreen;
         Text = " Atualizador de banco de dados";
         ((System.ComponentModel.ISupportInitialize)panelControl1).EndInit();
         panelControl1.ResumeLayout(false);
         panelControl1.PerformLayout();
         ResumeLayout(false);
      }
   }
}
