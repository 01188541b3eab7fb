/*
 * Serializable sealed DRE row with account, group, title, Tipo and Grau. It carries three
 * separately stored balances and a LancamentoDREInfoDto with further details.
 */
using System;

namespace ELLEVIO.Model.Contabilidade.Dto
{
    [Serializable]
    public sealed class LancamentoDREDto
    {
        public string Conta
        {
            get;
            set;
        }

        public LancamentoDREDto()
        {
            // Pre-creating LancamentoInfo and an empty Conta lets callers write
            // LancamentoInfo.Tipo and read Conta without null checks. Titulo and Tipo still start
            // null.
            LancamentoInfo = new LancamentoDREInfoDto();
            Conta = string.Empty;
        }

        public Int32 Grupo
        {
            get;
            set;
        }
        public string Titulo
        {
            get;
            set;
        }

        public string Tipo
        {
            get;
            set;
        }

        public Int32 Grau
        {
            get;
            set;
        }

        public decimal Saldo
        {
            get;
            set;
        }

        public decimal SaldoAcumulado
        {
            get;
            set;
        }

        public decimal SaldoDoGrupo
        {
            get;
            set;
        }

        public LancamentoDREInfoDto LancamentoInfo
        {
            get;
            set;
        }
    }
}
