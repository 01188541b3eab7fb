/*
 * Describes a fixed asset with its group, a Pessoa, its depreciation index, its acquisition and
 * registration dates, and its acquisition value and prior depreciation. Each amount is kept twice,
 * once with a Moeda suffix and once with an Indice suffix.
 */
using ELLEVIO.Model.Cadastros;
using ELLEVIO.Model.Interfaces;
using System;

namespace ELLEVIO.Model.Contabilidade
{
    public class Patrimonio : IEntidade
    {
        public int PatrimonioId { get; set; }

        public GrupoContabil Grupo { get; set; }

        public int CodigoPatrimonio { get; set; }

        public Pessoa Pessoa { get; set; }

        public IndiceContabil Indice { get; set; }

        public string Descricao { get; set; }

        public DateTime DataAquisicao { get; set; }

        public DateTime DataCadastro { get; set; }

        public decimal ValorAquisicaoMoeda { get; set; }

        public decimal ValorAquisicaoIndice { get; set; }

        public decimal ValorDepreciacaoAnteriorIndice { get; set; }

        public decimal ValorDepreciacaoAnteriorMoeda { get; set; }

        public int GrupoId { get; set; }
        public int PessoaId { get; set; }
        public int IndiceId { get; set; }

        public string ObterNomeParaAuditoria()
        {
            return "Patrimônio";
        }

    }
}
