/*
 * Represents one side of an accounting posting, with its account, history, value and one-letter
 * sign, plus optional LCDPR data such as property, payment form, bank account and entry kind.
 * GerarLancamentoLCDPR turns a posting that has a property into a Demonstrativo pointing back to
 * it. The two converters build grid DTOs and split Valor into the credit or debit column by Sinal.
 */
using ELLEVIO.Model.Financeiro;
using ELLEVIO.Model.Interfaces;
using System;

using Newtonsoft.Json;
using ELLEVIO.Model.Cadastros;
using ELLEVIO.Model.Contabilidade.Dto;
namespace ELLEVIO.Model.Contabilidade
{
    public class LancamentoContabil : IEntidade
    {
        public int LancamentoId { get; set; }

        /// <summary>
        /// Navigation objects carry [JsonIgnore], so serialization writes the matching id fields
        /// instead.
        /// </summary>
        [JsonIgnore]
        public ContaContabil ContaContabil { get; set; }

        [JsonIgnore]
        public HistoricoContabil Historico { get; set; }

        [JsonIgnore]
        public Filial Filial { get; set; }

        public int Numero { get; set; }

        public DateTime Data { get; set; }

        public decimal Valor { get; set; }

        /// <summary>
        /// Read as credit when it equals "C"; any other value is treated as debit by both
        /// converters.
        /// </summary>
        public string Sinal { get; set; }

        public string Complemento { get; set; }

        /// <summary>
        /// Equal to "S" means closed; the converters turn that into a bool.
        /// </summary>
        public string Fechamento { get; set; }

        public string Patrimonio { get; set; }

        public TipoDocumentoDemonstrativo? TipoDocumento { get; set; }

        public string NumeroDocumento { get; set; }

        [JsonIgnore]
        public Pessoa Participante { get; set; }

        public string ChaveImportacaoElmeza { get; set; }

        public int? ParticipanteId { get; set; }

        public int ContaContabilId { get; set; }

        public int HistoricoId { get; set; }

        public int FilialId { get; set; }

        [JsonIgnore]
        public Imovel Imovel { get; set; }

        public FormaPagamentoRecebimentoDemonstrativo? FormaPagamentoRecebimento { get; set; }

        [JsonIgnore]
        public ContaBancaria ContaBancaria { get; set; }

        public TipoLancamentoDemonstrativo? TipoLancamento { get; set; }

        public int? ImovelId { get; set; }

        public int? ContaBancariaId { get; set; }

        public Demonstrativo GerarLancamentoLCDPR()
        {
            // Either the loaded Imovel or its id is enough to produce a demonstrativo; with
            // neither, the posting has no LCDPR side and the caller gets null.
            if (this.Imovel is null && ImovelId == null)
            {
                return null;
            }

            return new Demonstrativo
            {
                Imovel = this.Imovel,
                FormaPagamentoRecebimento = FormaPagamentoRecebimento.Value,
                ContaBancaria = ContaBancaria,
                Data = Data,
                TipoDocumento = TipoDocumento.Value,
                NumeroDocumento = NumeroDocumento,
                Historico = StringExtensions.SecureSubstring(Complemento, 255),
                Participante = this.Participante,

                TipoLancamento = this.TipoLancamento switch
                {
                    TipoLancamentoDemonstrativo.ReceitaAtividadeRural => TipoLancamentoDemonstrativo.ReceitaAtividadeRural,
                    TipoLancamentoDemonstrativo.DespesasDeCusteioInvestimento => TipoLancamentoDemonstrativo.DespesasDeCusteioInvestimento,
                    TipoLancamentoDemonstrativo.ReceitaProdutosEntregueAdiantamento => TipoLancamentoDemonstrativo.ReceitaProdutosEntregueAdiantamento,
                    _ => default
                },

                ValorEntrada = this.TipoLancamento switch
                {
                    TipoLancamentoDemonstrativo.ReceitaAtividadeRural => Valor,
                    TipoLancamentoDemonstrativo.ReceitaProdutosEntregueAdiantamento => Valor,
                    _ => 0
                },
                ValorSaida = this.TipoLancamento switch
                {
                    TipoLancamentoDemonstrativo.DespesasDeCusteioInvestimento => Valor,
                    _ => 0
                },

                Lancamento = this
            };
        }

        /// <summary>
        /// Builds the grid row for this posting; LCDPR columns are filled only when the Imovel
        /// object is loaded.
        /// </summary>
        public LancamentoContabilDto ConverterParaDto()
        {
            var dto = new LancamentoContabilDto();

            dto.LancamentoId = this.LancamentoId;
            dto.NumeroLancamento = this.Numero;
            dto.Data = this.Data;

            // History code and text are filled when the history object is loaded, and left empty
            // otherwise.
            if (this.Historico is null)
            {
                dto.CodigoHistorico = string.Empty;
                dto.Historico = string.Empty;
            }
            else
            {
                // The code is the history's id padded to three digits: 5 gives "005".
                dto.CodigoHistorico = Historico.HistoricoId.ToString("000");
                dto.Historico = Historico.Descricao;
            }

            dto.Complemento = Complemento;
            // Only one of ValorCredito and ValorDebito is set; the other keeps its default.
            if (this.Sinal.Equals("C") == true)
            {
                dto.ValorCredito = Valor;
            }
            else
            {
                dto.ValorDebito = Valor;
            }

            dto.Fechamento = this.Fechamento.Equals("S");
            dto.TipoDocumento = TipoDocumento.ConverterParaString();
            dto.NumeroDocumento = NumeroDocumento;
            if (this.Participante is not null)
            {
                // PessoaId is padded to five digits before the name: 42 gives "00042 - " followed
                // by RazaoSocial.
                dto.Participante = $"{this.Participante.PessoaId:00000} - {this.Participante.RazaoSocial}";
            }

            if (this.Imovel is not null)
            {
                dto.LcdprImovel = this.Imovel.Nome;
                
                // Bank payments list bank id, agency and number; cash and in-transit get fixed
                // labels; a null or other form leaves the label unset.
                switch (FormaPagamentoRecebimento)
                {
                    case FormaPagamentoRecebimentoDemonstrativo.ContaBancaria:
                        dto.LcdprFormaPagamentoRecebimento = "Conta bancária";
                        dto.LcdprContaBancaria = $"{this.ContaBancaria.BancoId} - {this.ContaBancaria.Agencia} - {this.ContaBancaria.Numero}";
                        break;
                    case FormaPagamentoRecebimentoDemonstrativo.Especie:
                        dto.LcdprFormaPagamentoRecebimento = "000 - Numerário em espécie";
                        break;
                    case FormaPagamentoRecebimentoDemonstrativo.NumerarioEmTransito:
                        dto.LcdprFormaPagamentoRecebimento = "999 - Numerário em trânsito";
                        break;
                }

                dto.LcdprTipoLancamento = TipoLancamento.ConverterParaString();
            }
            
            return dto;
        }

        /// <summary>
        /// Builds the row for the balance listing with the same id, number, date, history,
        /// complement, document number and debit/credit split as ConverterParaDto. It carries the
        /// Participante object itself and has no LCDPR or document-type fields.
        /// </summary>
        public LancamentoContabilComSaldoDto ConverterParaLancamentoContabilComSaldoDto()
        {
            var dto = new LancamentoContabilComSaldoDto();

            dto.LancamentoId = this.LancamentoId;
            dto.NumeroLancamento = this.Numero;
            dto.Data = this.Data;

            // Same rule as the grid conversion: history code and text are left empty when the
            // history object is not loaded.
            if (this.Historico is null)
            {
                dto.CodigoHistorico = string.Empty;
                dto.Historico = string.Empty;
            }
            else
            {
                dto.CodigoHistorico = Historico.HistoricoId.ToString("000");
                dto.Historico = Historico.Descricao;
            }

            dto.Complemento = Complemento;

            dto.Participante = this.Participante;

            dto.NumeroDocumento = NumeroDocumento;
            if (this.Sinal.Equals("C") == true)
            {
                dto.ValorCredito = Valor;
            }
            else
            {
                dto.ValorDebito = Valor;
            }

            dto.Fechamento = this.Fechamento.Equals("S");

            return dto;
        }

        public string ObterNomeParaAuditoria()
        {
            return "Lançamento contábil";
        }

    }
}
