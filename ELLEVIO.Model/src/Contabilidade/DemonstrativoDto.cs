/*
 * Flattens a Demonstrativo into display fields such as property name, bank data and participant
 * name and document. It also builds two summaries over a list of them, one with totals per
 * property and one with totals per cash account. Both summaries sum ValorEntrada and ValorSaida
 * per group and return a new list sorted by the group's label.
 */
using ELLEVIO.Model.Contabilidade.Lcdpr.Dto;
using ELLEVIO.Model.Financeiro;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ELLEVIO.Model.Contabilidade
{
    public sealed class DemonstrativoDto
    {

        public Cadastros.Filial Filial { get; set; }
        public int DemonstrativoId { get; set; }
        public int ImovelId { get; set; }
        public string ImovelNome { get; set; }
        public FormaPagamentoRecebimentoDemonstrativo FormaPagamentoRecebimento { get; set; }
        public int? ContaBancariaId { get; set; }
        public string ContaBancariaBanco { get; set; }
        public string ContaBancariaAgencia { get; set; }
        public string ContaBancariaNumero { get; set; }
        public DateTime Data { get; set; }
        public TipoDocumentoDemonstrativo TipoDocumento { get; set; }
        public string NumeroDocumento { get; set; }
        public string Historico { get; set; }
        public int ParticipanteId { get; set; }
        public string ParticipanteNome { get; set; }
        public string ParticipanteDocumento { get; set; }
        public TipoLancamentoDemonstrativo TipoLancamento { get; set; }
        public decimal ValorEntrada { get; set; }
        public decimal ValorSaida { get; set; }
        public int? LancamentoId { get; set; }

        public decimal Saldo => this.ValorEntrada - this.ValorSaida;

        public ModoIntegracao Integracao => this.LancamentoId is > 0
            ? ModoIntegracao.Automatico
            : ModoIntegracao.Manual;

        public static IList<DemonstrativoResumoPorImovelDto> CalcularResumoPorImovel(IList<DemonstrativoDto> lancamentos)
        {
            // Groups by ImovelId and takes the name from the group's first row, so rows of one id
            // with differing names show the first. Example: rows (1, in 100) and (1, out 30) give
            // Entradas 100, Saidas 30, Saldo 70. An empty input gives an empty list.
            return
                lancamentos.GroupBy(d => d.ImovelId).Select(r => new DemonstrativoResumoPorImovelDto
                {
                    Imovel = new Imovel() { ImovelId = r.First().ImovelId, Nome = r.First().ImovelNome },
                    Entradas = r.Sum(x => x.ValorEntrada),
                    Saidas = r.Sum(x => x.ValorSaida),
                }).OrderBy(x => x.Imovel.Nome).ToList();
        }

        public static IList<DemonstrativoResumoPorContaDto> CalcularResumoPorContaBancaria(IList<DemonstrativoDto> lancamentos)
        {
            var resumo = new List<DemonstrativoResumoPorContaDto>();
            foreach (var demo in lancamentos)
            {
                // The label is the grouping key; a FormaPagamentoRecebimento not matched below
                // keeps the empty string, so all such rows share one entry.
                string conta = string.Empty;
                switch (demo.FormaPagamentoRecebimento)
                {
                    case FormaPagamentoRecebimentoDemonstrativo.Especie:
                        conta = "Dinheiro em espécie";
                        break;
                    case FormaPagamentoRecebimentoDemonstrativo.ContaBancaria:
                        // Bank accounts are keyed by agency and number only, e.g. "0001 - 12345",
                        // so the bank itself is not part of the key.
                        conta = $"{demo.ContaBancariaAgencia} - {demo.ContaBancariaNumero}";
                        break;
                    case FormaPagamentoRecebimentoDemonstrativo.NumerarioEmTransito:
                        conta = "Numerário em trânsito";
                        break;
                }

                // Linear search of the entries built so far; the first row for a label creates its
                // entry and later rows add to it.
                var resumoNaLista = resumo.Where(x => x.Conta.Equals(conta)).FirstOrDefault();

                if (resumoNaLista == null)
                {
                    resumoNaLista = new DemonstrativoResumoPorContaDto();
                    resumoNaLista.Conta = conta;
                    resumo.Add(resumoNaLista);
                }

                resumoNaLista.Entradas += demo.ValorEntrada;
                resumoNaLista.Saidas += demo.ValorSaida;

            }
            return resumo.OrderBy(x => x.Conta).ToList();
        }
    }
}
