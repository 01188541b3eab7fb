/*
 * Financial entry tying a church, an optional member and an account to a date, amount and texts.
 * Nome supplies the name that ConverterParaLancamentoDto uses when no member is linked.
 */
using System;
using ELLEVIO.Model.Cadastros;
using ELLEVIO.Model.Igrejas.Dto;
using ELLEVIO.Model.Igrejas.Tipos;
using ELLEVIO.Model.Interfaces;

namespace ELLEVIO.Model.Igrejas
{
    public class Lancamento : IEntidade
    {
        public int LancamentoId { get; set; }
        public ClsIgreja Igreja { get; set; }
        public Membro Membro { get; set; }
        public Conta Conta { get; set; }
        public string Nome { get; set; }
        public DateTime Data { get; set; }
        public decimal Valor { get; set; }
        public string Historico { get; set; }
        public string Observacao { get; set; }

        public string ObterNomeParaAuditoria()
        {
            return "Lançamento financeiro";
        }
    }
}
