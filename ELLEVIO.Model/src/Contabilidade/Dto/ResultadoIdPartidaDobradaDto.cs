/*
 * Immutable struct pairing a Debito id and a Credito id; a default instance holds 0 for both.
 */
namespace ELLEVIO.Model.Contabilidade.Dto
{
    public struct ResultadoIdPartidaDobradaDto
    {
        public int Debito { get; private set; }
        public int Credito { get; private set; }
        public ResultadoIdPartidaDobradaDto(int debito, int credito)
        {
            Debito = debito;
            Credito = credito;
        }
    }
}
