/*
 * Revenue source, the second code part for credit accounts in Conta.CodigoFormatado.
 */
using ELLEVIO.Model.Interfaces;
using System;

namespace ELLEVIO.Model.Financeiro
{
    [Serializable]
    public class FonteReceita : IEntidade
    {
        public int FonteReceitaId { get; set; }
        public string Nome { get; set; }

        public string ObterNomeParaAuditoria()
        {
            return "Fonte de receita";
        }
    }
}
