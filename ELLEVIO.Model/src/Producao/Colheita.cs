/*
 * Harvest entry tying a Plantio to a driver, a storage Pessoa and a vehicle plate, with gross
 * weight and discounts. Net weight, the sack count and the formatted plate are all computed on
 * each read and never stored.
 */
using ELLEVIO.Model.Cadastros;
using ELLEVIO.Model.Exceptions;
using ELLEVIO.Model.Interfaces;
using System;

namespace ELLEVIO.Model.Producao
{
    public class Colheita : IEntidade
    {
        public int ColheitaId { get; set; }
        public Plantio Plantio { get; set; }
        public Pessoa LocalArmazenagem { get; set; }
        public DateTime Data { get; set; }
        public string Romaneio { get; set; }
        public Pessoa Motorista { get; set; }
        public string PlacaVeiculo { get; set; }
        public decimal PesoBruto { get; set; }
        public decimal Descontos { get; set; }
        /// <summary>
        /// No clamping here, so Descontos above PesoBruto gives a negative value.
        /// </summary>
        public decimal PesoLiquido { get { return PesoBruto - Descontos;} }
        public decimal PesoLiquidoEmSacas
        {
            get
            {
                // Returns 0 when the gross is zero or less, when discounts are negative, or when
                // discounts reach or exceed the gross.
                if (this.PesoBruto <= 0 || this.Descontos < 0)
                {
                    return 0;
                }

                if (this.Descontos >= this.PesoBruto)
                {
                    return 0;
                }

                // Math.Round without a mode rounds halves to even. For example, 900/60 gives 15,
                // 930/60 = 15.5 gives 16, and 870/60 = 14.5 gives 14.
                return Math.Round((this.PesoBruto - this.Descontos) / 60, 0);
            }
        }

        public string PlacaVeiculoFormatada
        {
            get
            {
                if(string.IsNullOrWhiteSpace(this.PlacaVeiculo))
                {
                    return string.Empty;
                }

                // Only a 7-character value is formatted, split after its third character, so
                // ABC1234 becomes ABC-1234. Any other length, or a blank value, yields an empty
                // string.
                if(this.PlacaVeiculo.Length != 7)
                {
                    return string.Empty;
                }

                return this.PlacaVeiculo.Substring(0, 3) + "-" + this.PlacaVeiculo.Substring(3, 4);
            }
        }
        
        public int PlantioId { get; set; }
        public int MotoristaId { get; set; }
        public int LocalArmazenagemId { get; set; }

        public string ObterNomeParaAuditoria()
        {
            return "Lançamento da produção - colheita";
        }
    }
}
