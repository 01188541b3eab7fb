/*
 * Edits one document type. The name and description come from text fields, while the template
 * bytes are read straight from a chosen .doc or .rtf file into the entity. Loading, saving and the
 * Incluir, Alterar and Consulta flow come from FormEdicao, which calls Popular, LimparCampos,
 * PopularEntidade and Validar at the right moments. The label beside Modelo reflects the bytes
 * currently on Entidade, so each path that changes or shows the entity ends by calling
 * MostrarArquivo.
 */
using DevExpress.XtraEditors;
using ELLEVIO.Business;
using ELLEVIO.Business.Associacao;
using ELLEVIO.Model.Associacao;
using ELLEVIO.UI.Cadastros;
using ELLEVIO.UI.Shared;
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace ELLEVIO.UI.Associacao
{
    /// <summary>
    /// Document type editor: the template is a .doc (or RTF) file whose variables (see
    /// FormVariavel) are replaced when the file is generated.
    /// </summary>
    public class FormTipoDocumentoNovo : FormEdicao
    {
        private readonly TextEdit txtDocumentoId, txtNome;
        private readonly MemoEdit txtDescricao;
        private readonly LabelControl lblArquivo;
        private readonly SimpleButton btnCarregarArquivo;

        public FormTipoDocumentoNovo(object id, ModoTela modo, ITelaGrid telaGrid) : base(id, modo, telaGrid, "Documento", 480, 300)
        {
            txtDocumentoId = Campo("Código", Codigo(), 12, 16, 70);
            txtNome = Campo("Nome", Texto(80), 12, 60, 456);
            txtDescricao = Campo("Descrição", new MemoEdit { Height = 70 }, 12, 104, 456);
            // Rows sit 44 px apart. The memo is 70 px tall, so the Modelo row drops to 196, and
            // the caption-less label at x 110, y 200 lines up beside the button.
            btnCarregarArquivo = Campo("Modelo", new SimpleButton { Text = "Carregar..." }, 12, 196, 90);
            lblArquivo = Campo(null, new LabelControl(), 110, 200, 358);
            btnCarregarArquivo.Click += btnCarregarArquivo_Click;
        }

        protected override Control PrimeiroCampo => txtNome;

        protected override object NovaEntidade() => new TipoDocumento();

        /// <summary>
        /// Reads the whole list and picks the id in memory. This returns the full entity, template
        /// bytes included, or null when no record has that id.
        /// </summary>
        protected override object ConsultarEntidade(int id) => new ControladorTipoDocumento().Consultar().FirstOrDefault(x => x.DocumentoId == id);

        protected override void Salvar(object entidade) => new ControladorTipoDocumento().Salvar((TipoDocumento)entidade);

        private void btnCarregarArquivo_Click(object sender, EventArgs e)
        {
            using (var dialogo = new OpenFileDialog { Filter = "Documentos (*.doc;*.rtf)|*.doc;*.rtf" })
            {
                if (dialogo.ShowDialog(this) != DialogResult.OK) return;

                try
                {
                    ((TipoDocumento)Entidade).Arquivo = File.ReadAllBytes(dialogo.FileName);
                    MostrarArquivo();
                }
                catch (Exception ex)
                {
                    TratadorDeErro.Instancia.Tratar(ex);
                }
            }
        }

        private void MostrarArquivo()
        {
            var arquivo = ((TipoDocumento)Entidade).Arquivo;
            // The n0 format adds group separators and no decimals, so a 24576-byte file shows as
            // 24,576 under an English culture.
            lblArquivo.Text = arquivo == null ? "Nenhum modelo carregado." : string.Format("Modelo carregado ({0:n0} bytes).", arquivo.Length);
        }

        public override void Popular()
        {
            var e = (TipoDocumento)Entidade;
            txtDocumentoId.EditValue = e.DocumentoId;
            txtNome.EditValue = e.Nome;
            txtDescricao.EditValue = e.Descricao;
            MostrarArquivo();
        }

        public override void PopularEntidade()
        {
            var e = (TipoDocumento)Entidade;
            e.Nome = txtNome.Text;
            e.Descricao = txtDescricao.Text;
        }

        public override void LimparCampos()
        {
            txtDocumentoId.EditValue = 0;
            txtNome.EditValue = string.Empty;
            txtDescricao.EditValue = string.Empty;
            MostrarArquivo();
        }

        public override bool Validar()
        {
            // The template is checked on the entity, not on a field. In Alterar it passes with the
            // bytes loaded by ConsultarEntidade.
            return Exigir(!string.IsNullOrWhiteSpace(txtNome.Text), "Informe o nome do documento.", txtNome)
                && Exigir(((TipoDocumento)Entidade).Arquivo != null, "Carregue o arquivo modelo do documento.", btnCarregarArquivo);
        }
    }
}
