/*
 * Lists document types in a FormCadastroGrid, reading the lighter DTO for the rows and opening
 * FormTipoDocumentoNovo by DocumentoId. Deletion goes through the full-entity controller, so the
 * row's id is copied into a new TipoDocumento before it is handed over.
 */
using ELLEVIO.Business.Associacao;
using ELLEVIO.Model.Associacao;
using ELLEVIO.Model.Associacao.Dto;
using ELLEVIO.UI.Cadastros;
using ELLEVIO.UI.Shared;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ELLEVIO.UI.Associacao
{
    /// <summary>
    /// Document types; the list reads TipoDocumentoDto so the template files are not loaded.
    /// </summary>
    public class FormTipoDocumento : FormCadastroGrid<TipoDocumentoDto>
    {
        public FormTipoDocumento() : base("Documentos")
        {
            Coluna("DocumentoId", "Código", 70, "{0:000}");
            Coluna("Nome", "Nome", 300);
            Coluna("Descricao", "Descrição", 400);
        }

        protected override IEnumerable<TipoDocumentoDto> Consultar() => new ControladorTipoDocumentoDto().Consultar();

        protected override Form CriarEditor(object id, ModoTela modo) => new FormTipoDocumentoNovo(id, modo, this);

        protected override object ObterId(TipoDocumentoDto item) => item.DocumentoId;

        /// <summary>
        /// Only DocumentoId is set on the entity passed to Excluir; no other DTO field is copied.
        /// </summary>
        protected override void Excluir(TipoDocumentoDto item) => new ControladorTipoDocumento().Excluir(new TipoDocumento { DocumentoId = item.DocumentoId });
    }
}
