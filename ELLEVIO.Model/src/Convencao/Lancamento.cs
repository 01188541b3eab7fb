/*
 * Plain accounting entry used for reimbursement, linking a church, a member and an account to a
 * dated amount with history and notes; it has no behavior.
 */
using System;
using ELLEVIO.Model.Interfaces;

namespace ELLEVIO.Model.Convencao
{
    /// <summary>
    /// Lançamento da contabilidade para calculo do ressarcimento
    /// </summary>
    public class Lancamento
    {
        public int LancamentoId { get; set; }
        public ClsConvencaoIgreja Igreja { get; set; }
        public Membro Membro { get; set; }
        public Conta Conta { get; set; }
        public string Nome { get; set; }
        public DateTime Data { get; set; }
        public decimal Valor { get; set; }
        public string Historico { get; set; }
        public string Observacao { get; set; }
    }
}
