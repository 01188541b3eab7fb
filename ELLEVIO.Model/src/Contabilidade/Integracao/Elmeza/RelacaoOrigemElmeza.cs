/*
 * IEntidade that maps a FilialId, GrupoId and OrigemId to the accounts to credit and debit, a
 * HistoricoContabil and a TipoLancamentoElmeza. Accounts and history are held both as objects and
 * as separate id properties, which are set independently. TipoLancamentoString converts
 * TipoLancamento to and from a one-letter code inside the assembly. The audit name is a fixed
 * descriptive label.
 */
using System;
using ELLEVIO.Model.Interfaces;

namespace ELLEVIO.Model.Contabilidade.Integracao.Elmeza
{
    public class RelacaoOrigemElmeza : IEntidade
    {
        public int RelacaoId
        {
            get;
            set;
        }
        public int FilialId
        {
            get;
            set;
        }
        public int GrupoId
        {
            get;
            set;
        }
        public int OrigemId
        {
            get;
            set;
        }
        public string DescricaoOrigem
        {
            get;
            set;
        }

        public ContaContabil ContaParaCreditar
        {
            get;
            set;
        }
        public ContaContabil ContaParaDebitar 
        {
            get;
            set;
        }
        public HistoricoContabil Historico
        {
            get;
            set;
        }
        public TipoLancamentoElmeza TipoLancamento
        { get; set; }

        internal string TipoLancamentoString
        {
            get
            {
                // Only Despesa yields "D"; every other TipoLancamentoElmeza value, not just
                // Receita, yields "R".
                if (TipoLancamento == TipoLancamentoElmeza.Despesa)
                {
                    return "D";
                }
                else
                {
                    return "R";
                }
            }

            set
            {
                // Case-sensitive: "D" and "R" round-trip. "d", "X" or an empty string throw
                // ArgumentOutOfRangeException with no parameter name, and null fails on Equals.
                if (value.Equals("D"))
                {
                    TipoLancamento = TipoLancamentoElmeza.Despesa;
                }
                else if (value.Equals("R"))
                {
                    TipoLancamento = TipoLancamentoElmeza.Receita;
                }
                else
                {
                    throw new ArgumentOutOfRangeException();
                }
            }
        }

        /// <summary>
        /// Setting ContaParaCreditar does not update this id, nor the reverse; the same holds for
        /// ContaParaDebitarId and HistoricoId.
        /// </summary>
        public int ContaParaCreditarId
        {
            get;
            set;
        }
        public int ContaParaDebitarId
        {
            get;
            set;
        }
        public int HistoricoId
        {
            get;
            set;
        }


        public string ObterNomeParaAuditoria()
        {
            return "Relação origem lançamento x plano de contas";
        }
    }
}
