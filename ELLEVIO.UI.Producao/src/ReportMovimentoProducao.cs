/*
 * Defines one layout for the production stock-exit reports, plus five concrete reports that differ
 * only in title, filter line, grouping and destination label. The base hands ReportListagem a
 * group field, a group caption and the column tuples, choosing the columns by whether rows are
 * grouped by date or by destination.
 */
using ELLEVIO.Model.Producao;
using ELLEVIO.UI.Cadastros.Reports;
using System;
using System.Drawing;

namespace ELLEVIO.UI.Producao
{
    /// <summary>
    /// Inputs taken from stock by the production module (MovimentoItemDto rows), grouped by date
    /// or by destination (planting, machine or employee); the period and filter print under the
    /// title.
    /// </summary>
    public abstract class ReportMovimentoProducao : ReportListagem
    {
        /// <summary>
        /// With date grouping, a 480-wide destination column replaces the date and Insumo is 360
        /// wide. With destination grouping, a 220-wide date column comes first and Insumo grows to
        /// 620. Both layouts add up to 1820.
        /// </summary>
        protected ReportMovimentoProducao(Image logotipo, string filial, string titulo, string filtro, bool agruparPorData, string destino)
            : base(logotipo, filial, titulo, filtro, agruparPorData ? "DataEmissao" : "Destino", agruparPorData ? "Data: {0:dd/MM/yyyy}" : destino + ": {0}",
                agruparPorData ? ("Destino", destino, 480, null) : ("DataEmissao", "Data", 220, "{0:dd/MM/yyyy}"),
                ("NumeroDocumento", "Nº controle", 180, null),
                ("Origem", "Depósito", 300, null),
                ("Descricao", "Insumo", agruparPorData ? 360 : 620, null),
                ("UnidadeMedida", "Un.", 80, null),
                ("Saidas", "Quantidade", 220, "{0:n4}"),
                ("ValorTotalSaidas", "Valor", 200, "{0:n2}"))
        {
        }

        /// <summary>
        /// Two spaces separate the period from the filter, and a null or empty filter leaves only
        /// the period.
        /// </summary>
        protected static string Periodo(DateTime dataInicial, DateTime dataFinal, string filtro) =>
            $"Período: {dataInicial:dd/MM/yyyy} a {dataFinal:dd/MM/yyyy}" + (string.IsNullOrEmpty(filtro) ? "" : "  " + filtro);
    }

    public class ReportAtividadesPorData : ReportMovimentoProducao
    {
        /// <summary>
        /// A null plantio drops the planting filter, so only the period prints. Because rows are
        /// grouped by date, the destination column is titled Plantio.
        /// </summary>
        public ReportAtividadesPorData(Image logotipo, string filial, DateTime dataInicial, DateTime dataFinal, Plantio plantio)
            : base(logotipo, filial, "Atividades produtivas por data", Periodo(dataInicial, dataFinal, plantio == null ? null : "Plantio: " + plantio.Descricao), true, "Plantio")
        {
        }
    }

    public class ReportAtividadesPorPlantio : ReportMovimentoProducao
    {
        public ReportAtividadesPorPlantio(Image logotipo, string filial, DateTime dataInicial, DateTime dataFinal, Plantio plantio)
            : base(logotipo, filial, "Atividades produtivas por plantio", Periodo(dataInicial, dataFinal, plantio == null ? null : "Plantio: " + plantio.Descricao), false, "Plantio")
        {
        }
    }

    public class ReportAbastecimentosEManutencoes_Data : ReportMovimentoProducao
    {
        /// <summary>
        /// Follows the same pattern with a machine filter, where the asset's Nome goes into the
        /// filter line.
        /// </summary>
        public ReportAbastecimentosEManutencoes_Data(Image logotipo, string filial, DateTime dataInicial, DateTime dataFinal, PatrimonioProducao patrimonio)
            : base(logotipo, filial, "Abastecimentos e manutenções por data", Periodo(dataInicial, dataFinal, patrimonio == null ? null : "Máquina: " + patrimonio.Nome), true, "Máquina")
        {
        }
    }

    public class ReportAbastecimentosEManutencoes_Maquina : ReportMovimentoProducao
    {
        public ReportAbastecimentosEManutencoes_Maquina(Image logotipo, string filial, DateTime dataInicial, DateTime dataFinal, PatrimonioProducao patrimonio)
            : base(logotipo, filial, "Abastecimentos e manutenções por máquina", Periodo(dataInicial, dataFinal, patrimonio == null ? null : "Máquina: " + patrimonio.Nome), false, "Máquina")
        {
        }
    }

    public class ReportConsumoEPI : ReportMovimentoProducao
    {
        /// <summary>
        /// Unlike the other reports, this one prints the filter text as given, with no period line,
        /// and groups rows by employee.
        /// </summary>
        public ReportConsumoEPI(Image logotipo, string filial, string filtro)
            : base(logotipo, filial, "Consumo de EPI's por funcionário", filtro, false, "Funcionário")
        {
        }
    }
}
