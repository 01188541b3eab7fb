/*
 * One row of a month-by-month table that pairs an Exercicio and a Matricula with a
 * SituacaoDoAssociado for each month from Mes01 to Mes12.
 */
namespace ELLEVIO.Model.Associacao.Dto
{
    public sealed class QuadroDoExercicioDto
    {
        public Exercicio Exercicio { get; set; }
        public Matricula Matricula { get; set; }

        /// <summary>
        /// Each MesNN property starts as Aberto until it is set, because Aberto is the enum's zero
        /// value.
        /// </summary>
        public SituacaoDoAssociado Mes01 { get; set; }
        public SituacaoDoAssociado Mes02 { get; set; }
        public SituacaoDoAssociado Mes03 { get; set; }
        public SituacaoDoAssociado Mes04 { get; set; }
        public SituacaoDoAssociado Mes05 { get; set; }
        public SituacaoDoAssociado Mes06 { get; set; }
        public SituacaoDoAssociado Mes07 { get; set; }
        public SituacaoDoAssociado Mes08 { get; set; }
        public SituacaoDoAssociado Mes09 { get; set; }
        public SituacaoDoAssociado Mes10 { get; set; }
        public SituacaoDoAssociado Mes11 { get; set; }
        public SituacaoDoAssociado Mes12 { get; set; }
    }
}
