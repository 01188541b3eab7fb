/*
 * Document type fields without the byte content that TipoDocumento carries.
 */
namespace ELLEVIO.Model.Associacao.Dto
{
    public class TipoDocumentoDto
    {
        public int DocumentoId { get; set; }

        public string Nome { get; set; }
        public string Descricao { get; set; }
    }
}
