/*
 * Line of an annual report, tagged with an EGrupoRelatorioAnual group and a title and carrying
 * credit and debit amounts. The constructors fill either the group and title alone or those plus
 * both amounts. SaldoAnoAnterior is always left for the caller to set.
 */
namespace ELLEVIO.Model.Convencao.Dto
{
    public sealed class RegistroRelatorioAnualDto
    {
        public RegistroRelatorioAnualDto()
        {
        }

        public RegistroRelatorioAnualDto(EGrupoRelatorioAnual grupo, string titulo)
        {
            Grupo = grupo;
            Titulo = titulo;
        }

        public RegistroRelatorioAnualDto(EGrupoRelatorioAnual grupo, string titulo, decimal credito,
            decimal debito)
        {
            Grupo = grupo;
            Titulo = titulo;
            Credito = credito;
            Debito = debito;
        }

        public EGrupoRelatorioAnual Grupo { get; set; }
        public string Titulo { get; set; }
        public decimal Credito { get; set; }
        public decimal Debito { get; set; }
        public decimal SaldoAnoAnterior { get; set; }
    }
}
