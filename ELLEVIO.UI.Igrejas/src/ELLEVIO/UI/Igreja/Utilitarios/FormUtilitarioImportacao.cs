/*
 * Windows form that imports member records from JSON files in a fixed folder and keeps members in
 * step with the people records. The import button reads each file as a convention member, converts
 * it to a church member, saves it, syncs it, then logs a line in the memo. The sync button repeats
 * the sync for every stored member. Both handlers run on the UI thread, and an exception ends the
 * loop with earlier files already saved.
 */
namespace ELLEVIO.UI.Igreja.Utilitarios
{
    using DevExpress.XtraEditors;
    using ELLEVIO.Business.Cadastros.Servicos;
    using ELLEVIO.Business.Igrejas;
    using ELLEVIO.Model.Igrejas;
    using ELLEVIO.Shared.Services;
    using Newtonsoft.Json;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;

    public class FormUtilitarioImportacao : XtraForm
    {
        private IContainer components;
        private DevExpress.XtraEditors.SimpleButton btnExportar;
        private DevExpress.XtraEditors.MemoEdit memoEdit1;
        private DevExpress.XtraEditors.SimpleButton btnSincronizar;

        public FormUtilitarioImportacao()
        {
            this.InitializeComponent();
        }

        private void btnImportar_Click(object sender, EventArgs e)
        {
            var caminhoDestino = @"D:\temp";
            // Only top-level *.json files are read; an empty folder still logs the success line,
            // and a missing folder throws before anything is imported.
            var arquivos = Directory.GetFiles(caminhoDestino, "*.json");

            foreach (var caminho in arquivos)
            {

                var modelo = JsonConvert.DeserializeObject<ELLEVIO.Model.Convencao.Membro>(File.ReadAllText(caminho), new JsonSerializerSettings { ContractResolver = new JsonIgnoreAttributeIgnorerContractResolver() });

                var membroIgreja = new ELLEVIO.Business.Igrejas.Comandos.ComandoConverterMembrodeConvencaoParaIgreja().Executar(modelo);
                // The member is saved before it is synced.
                new ControladorMembro().Salvar(membroIgreja);

                new ServicoSincronizacaoMembroPessoa().Sincronizar(membroIgreja);

                // Each entry starts on a new line with the id padded to five digits, so 42 becomes
                // 00042.
                memoEdit1.Text += string.Format("{0} Importado: {1:00000} - {2}", System.Environment.NewLine, modelo.MembroId, modelo.Nome);
            }

            memoEdit1.Text += System.Environment.NewLine + " Operação concluída com sucesso.";
        }

        private void btnSincronizar_Click(object sender, EventArgs e)
        {
            // Every stored member is synced, each with a new service instance.
            var membros = new ControladorMembro().Consultar();
            foreach (var m in membros)
            {
                new ServicoSincronizacaoMembroPessoa().Sincronizar(m);
            }

            CustomMessageBox.Instance.ShowInformationMessage("Operação concluída com sucesso.");
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The button named btnExportar shows "Importar" and is wired to the import handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnExportar = new DevExpress.XtraEditors.SimpleButton();
            this.memoEdit1 = new DevExpress.XtraEditors.MemoEdit();
            this.btnSincronizar = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnExportar
            // 
            this.btnExportar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnExportar.Location = new System.Drawing.Point(12, 682);
            this.btnExportar.Name = "btnExportar";
            this.btnExportar.Size = new System.Drawing.Size(108, 47);
            this.btnExportar.TabIndex = 3;
            this.btnExportar.Text = "Importar";
            this.btnExportar.Click += new System.EventHandler(this.btnImportar_Click);
            // 
            // memoEdit1
            // 
            this.memoEdit1.Dock = System.Windows.Forms.DockStyle.Top;
            this.memoEdit1.EditValue = "!!! Importa todos os cadastros da pasta D:\\Temp\\ !!!\r\n";
            this.memoEdit1.Location = new System.Drawing.Point(0, 0);
            this.memoEdit1.Name = "memoEdit1";
            this.memoEdit1.Size = new System.Drawing.Size(1112, 665);
            this.memoEdit1.TabIndex = 2;
            // 
            // btnSincronizar
            // 
            this.btnSincronizar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSincronizar.Location = new System.Drawing.Point(175, 682);
            this.btnSincronizar.Name = "btnSincronizar";
            this.btnSincronizar.Size = new System.Drawing.Size(156, 47);
            this.btnSincronizar.TabIndex = 4;
            this.btnSincronizar.Text = "Sincromizar com \'Pessoas\'";
            this.btnSincronizar.Click += new System.EventHandler(this.btnSincronizar_Click);
            // 
            // FormUtilitarioImportacao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1112, 741);
            this.Controls.Add(this.btnSincronizar);
            this.Controls.Add(this.btnExportar);
            this.Controls.Add(this.memoEdit1);
            this.Name = "FormUtilitarioImportacao";
            this.Text = " Importação de cadastros da Convenção";
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
