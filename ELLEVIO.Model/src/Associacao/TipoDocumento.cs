/*
 * Document type with a name, a description and its content held in memory as the byte array
 * Arquivo.
 */
namespace ELLEVIO.Model.Associacao
{
    public class TipoDocumento : Interfaces.IEntidade
    {
        public int DocumentoId { get; set; }

        public string Nome { get; set; }
        public string Descricao { get; set; }

        public byte[] Arquivo { get; set; }

        public string ObterNomeParaAuditoria()
        {
            return "Tipo de documento";
        }
    }
}
