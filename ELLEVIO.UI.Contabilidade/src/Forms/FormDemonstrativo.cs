/*
 * Shows the LCDPR entries between two fixed dates in a grid. The public constructors turn a
 * Periodo or a fiscal year into those dates and a title suffix, and the private constructor stores
 * the dates and defines the columns. Consultar asks ControladorDemonstrativo for DTOs in that
 * range, and Excluir rebuilds a minimal Demonstrativo from the row.
 */
using ELLEVIO.Business.Contabilidade;
using ELLEVIO.Model.Contabilidade;
using ELLEVIO.UI.Cadastros;
using ELLEVIO.UI.Shared;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ELLEVIO.UI.Contabilidade.Forms
{
    /// <summary>
    /// Entries of the rural producer's digital cash book (LCDPR) of a month or of a fiscal year.
    /// Entries that come from journal entries are removed only with them.
    /// </summary>
    public class FormDemonstrativo : FormCadastroGrid<DemonstrativoDto>
    {
        private readonly DateTime _dataInicial, _dataFinal;

        public FormDemonstrativo(Periodo periodo) : this(periodo.DataInicial, periodo.DataFinal, $"período: {periodo.ObterPeriodoFormatado()}")
        {
        }

        /// <summary>
        /// The fiscal year is taken as the whole calendar year, from 1 January to 31 December.
        /// </summary>
        public FormDemonstrativo(int exercicio) : this(new DateTime(exercicio, 1, 1), new DateTime(exercicio, 12, 31), $"exercício: {exercicio}")
        {
        }

        private FormDemonstrativo(DateTime dataInicial, DateTime dataFinal, string titulo) : base("Livro caixa digital do produtor rural - " + titulo)
        {
            _dataInicial = dataInicial;
            _dataFinal = dataFinal;
            Coluna("Data", "Data", 80);
            Coluna("ImovelNome", "Imóvel", 180);
            Coluna("TipoDocumento", "Documento", 100);
            Coluna("NumeroDocumento", "Número", 80);
            Coluna("Historico", "Histórico", 280);
            Coluna("ParticipanteNome", "Participante", 220);
            Coluna("TipoLancamento", "Tipo", 160);
            // The n2 format shows two decimal places with group separators.
            Coluna("ValorEntrada", "Entrada", 100, "n2");
            Coluna("ValorSaida", "Saída", 100, "n2");
            Coluna("Integracao", "Integração", 80);
        }

        protected override IEnumerable<DemonstrativoDto> Consultar() => new ControladorDemonstrativo().ConsultarDto(_dataInicial, _dataFinal);

        protected override Form CriarEditor(object id, ModoTela modo) => new FormDemonstrativoNovo(id, modo, this);

        protected override object ObterId(DemonstrativoDto item) => item.DemonstrativoId;

        /// <summary>
        /// Only the two ids from the row are passed on; every other field of the Demonstrativo
        /// stays at its default.
        /// </summary>
        protected override void Excluir(DemonstrativoDto item) => new ControladorDemonstrativo().Excluir(new Demonstrativo { DemonstrativoId = item.DemonstrativoId, LancamentoId = item.LancamentoId });
    }
}
