/*
 * Per-table statistics: row count, data and index sizes in kilobytes, and the engine name.
 */
namespace ELLEVIO.Model.Cadastros.Dto
{
    public class TabelaInfoDto
    {
        public string Nome { get; set; }

        public int Registros { get; set; }

        public int TamanhoDadosEmKB { get; set; }

        public int TamanhoIndicesEmKB { get; set; }

        public string Engine { get; set; }
    }
}
