/*
 * Production asset of a Filial holding identification, make, purchase and usage data. Activity
 * machine rows, Manutencao and Atendimento point to it, and Venda points to it as its Silo.
 * Activity machine duplicates are matched on its PatrimonioId. DataAquisicao is the only nullable
 * field among its dates and numbers, so a missing purchase date is null while missing numbers read
 * as 0.
 */
using ELLEVIO.Model.Cadastros;
using System;

namespace ELLEVIO.Model.Producao
{
    public class PatrimonioProducao : Interfaces.IEntidade
    {
        public int PatrimonioId { get; set; }
        public Filial Filial { get; set; }
        public TipoPatrimonio Tipo { get; set; }
        public TipoMaquina TipoMaquina { get; set; }
        public string Nome { get; set; }
        public string Placa { get; set; }
        public string Chassis { get; set; }
        public CorVeiculo CorPredominante { get; set; }
        public string NumeroInterno { get; set; }
        public bool Implemento { get; set; }
        public string Modelo { get; set; }
        public string Fabricante { get; set; }
        public int AnoFabricacao { get; set; }
        public int VidaUtil { get; set; }
        public DateTime? DataAquisicao { get; set; }
        public decimal ValorAquisicao { get; set; }
        public decimal Marcador { get; set; }
        public string Observacoes { get; set; }

        public int FilialId { get; set; }

        public string ObterNomeParaAuditoria()
        {
            return "Patrimônio";
        }
    }
}
