/*
 * Accounting classification entity: a numbered record per FilialId that pairs a credit account, a
 * debit account and a history entry, and is typed as expense or revenue. Each related object sits
 * beside its own raw id field. The entry type is also exposed internally as a one-letter string.
 */
using System;
using ELLEVIO.Model.Interfaces;
namespace ELLEVIO.Model.Contabilidade
{
    public class ClassificacaoContabil : IEntidade
    {
        public int ClassificacaoContabilId { get; set; }
        public int FilialId { get; set; }
        public int Numero { get; set; }
        public string Descricao { get; set; }
        public ContaContabil ContaParaCreditar { get; set; }
        public ContaContabil ContaParaDebitar { get; set; }
        public HistoricoContabil Historico { get; set; }
        public TipoLancamentoContabil TipoLancamento { get; set; }
        /// <summary>
        /// Maps TipoLancamento to and from a one-letter code. Despesa reads as "D" and every other
        /// value reads as "R". Setting anything but an exact "D" or "R" throws
        /// ArgumentOutOfRangeException, and null counts as anything.
        /// </summary>
        internal string TipoLancamentoString
        {
            get => TipoLancamento == TipoLancamentoContabil.Despesa ? "D" : "R";

            set
            {
                switch (value)
                {
                    case "D":
                        TipoLancamento = TipoLancamentoContabil.Despesa;
                        break;
                    case "R":
                        TipoLancamento = TipoLancamentoContabil.Receita;
                        break;
                    default:
                        throw new ArgumentOutOfRangeException();
                }
            }
        }
        /// <summary>
        /// These foreign-key ids are stored apart from the ContaParaCreditar, ContaParaDebitar and
        /// Historico objects, and nothing in this class keeps the two in step.
        /// </summary>
        public int ContaParaCreditarId { get; set; }
        public int ContaParaDebitarId { get; set; }
        public int HistoricoId { get; set; }
        public string ObterNomeParaAuditoria()
        {
            return "Classificação contábil";
        }
    }
}
