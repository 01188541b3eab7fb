/*
 * Document type used on titles, with its classification for the rural producer's tax book;
 * ObterNomeParaAuditoria returns the audit label.
 */
using ELLEVIO.Model.Interfaces;
using System;

namespace ELLEVIO.Model.Financeiro
{
    [Serializable]
    public class Documento : IEntidade
    {
        public int DocumentoId { get; set; }
        public string Nome { get; set; }
        public TipoDocumentoLcdpr TipoDocumentoLcdpr { get; set; }

        public string ObterNomeParaAuditoria()
        {
            return "Tipo de docunento";
        }
    }
}
