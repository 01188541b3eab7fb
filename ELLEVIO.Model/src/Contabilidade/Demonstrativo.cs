/*
 * Holds one cash-book entry for a rural property (Imovel): payment form, bank account, document,
 * participant, entry kind and in/out amounts, optionally linked to the LancamentoContabil it came
 * from. Navigation objects carry [JsonIgnore], so Newtonsoft serialization writes only their ids.
 */
using ELLEVIO.Model.Cadastros;
using ELLEVIO.Model.Financeiro;
using Newtonsoft.Json;

using System;

namespace ELLEVIO.Model.Contabilidade
{
    public class Demonstrativo
    {

        public int DemonstrativoId { get; set; }

        [JsonIgnore]
        public Imovel Imovel { get; set; }

        public FormaPagamentoRecebimentoDemonstrativo FormaPagamentoRecebimento { get; set; }

        [JsonIgnore]
        public ContaBancaria ContaBancaria { get; set; }

        public DateTime Data { get; set; }

        public TipoDocumentoDemonstrativo TipoDocumento { get; set; }

        public string NumeroDocumento { get; set; }

        public string Historico { get; set; }

        [JsonIgnore]
        public Pessoa Participante { get; set; }

        public TipoLancamentoDemonstrativo TipoLancamento { get; set; }

        public decimal ValorEntrada { get; set; }

        public decimal ValorSaida { get; set; }

        [JsonIgnore]
        public LancamentoContabil Lancamento { get; set; }

        /// <summary>
        /// Net of the entry: 200 in and 50 out gives 150.
        /// </summary>
        public decimal Saldo => this.ValorEntrada - this.ValorSaida;

        public int ImovelId { get; set; }
        public int? ContaBancariaId { get; set; }
        public int ParticipanteId { get; set; }
        public int? LancamentoId { get; set; }

        /// <summary>
        /// Automatico only for a positive LancamentoId; null, zero or a negative id read as Manual.
        /// </summary>
        public ModoIntegracao Integracao => this.LancamentoId is > 0
            ? ModoIntegracao.Automatico
            : ModoIntegracao.Manual;
    }
}
