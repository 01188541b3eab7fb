/*
 * Lists journal entries between two dates in the shared grid form, with a button bar above the
 * grid. Two public constructors feed one private one: the period constructor keeps the period and
 * adds the conference report button, while the date constructor keeps only the dates. Whether a
 * row belongs to a double-entry pair decides which editor opens it and how it is deleted. The
 * period, or the year from Exercicio, is handed to the editors so they can check entry dates.
 */
using DevExpress.XtraEditors;
using ELLEVIO.Business;
using ELLEVIO.Business.Contabilidade;
using ELLEVIO.Model.Contabilidade;
using ELLEVIO.Model.Contabilidade.Dto;
using ELLEVIO.Model.Exceptions;
using ELLEVIO.Model.Financeiro;
using ELLEVIO.UI.Cadastros;
using ELLEVIO.UI.Shared;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ELLEVIO.UI.Contabilidade
{
    /// <summary>
    /// Journal entries of a month or of an interval. Incluir posts a single entry, Partida dobrada
    /// a debit and a credit together; entries of a pair open in the double-entry editor. Entries
    /// made by the finance integration are changed only by reprocessing it.
    /// </summary>
    public class FormLancamentoContabil : FormCadastroGrid<LancamentoContabilDto>
    {
        /// <summary>
        /// Null when the form was built from plain dates; the editors then check dates against
        /// Exercicio instead.
        /// </summary>
        private readonly Periodo _periodo;
        private readonly DateTime _dataInicial, _dataFinal;
        private readonly MenusModuloContabilidade _menus;
        private readonly ITelaCadastro _telaCadastroPessoa;
        /// <summary>
        /// Holds the buttons made by Botao and is docked at the top of the form.
        /// </summary>
        private readonly PanelControl pnlLancamentos = new PanelControl { Dock = DockStyle.Top, Height = 40 };

        public FormLancamentoContabil(Periodo periodo, MenusModuloContabilidade menus, ITelaCadastro telaCadastroPessoa)
            : this(periodo.DataInicial, periodo.DataFinal, menus, $"Lançamentos contábeis - período: {periodo.ObterPeriodoFormatado()}")
        {
            _periodo = periodo;
            _telaCadastroPessoa = telaCadastroPessoa;
            // Through EventHandler this handler is async void, so an exception escaping it would
            // not come back to any caller. It is caught here and passed to the error handler.
            Botao("&Lista para conferência", 150, async (s, e) =>
            {
                try
                {
                    await _menus.AcionarRotinaRelatorioListaParaConferencia(_periodo);
                }
                catch (Exception ex)
                {
                    TratadorDeErro.Instancia.Tratar(ex);
                }
            });
        }

        /// <summary>
        /// No period is set here, so there is no conference button, the editors get the year of the
        /// first date, and no person screen is passed to the single-entry editor.
        /// </summary>
        public FormLancamentoContabil(DateTime dataInicial, DateTime dataFinal, MenusModuloContabilidade menus)
            : this(dataInicial, dataFinal, menus, $"Lançamentos contábeis - {dataInicial:dd/MM/yyyy} a {dataFinal:dd/MM/yyyy}")
        {
        }

        private FormLancamentoContabil(DateTime dataInicial, DateTime dataFinal, MenusModuloContabilidade menus, string titulo) : base(titulo)
        {
            _dataInicial = dataInicial;
            _dataFinal = dataFinal;
            _menus = menus;
            Coluna("Data", "Data", 80);
            Coluna("NumeroLancamento", "Número", 60, "{0:00000}");
            Coluna("CodigoReduzido", "Reduzido", 70);
            Coluna("TituloConta", "Conta", 240);
            Coluna("ContraPartidaCodigoReduzido", "Contrapartida", 85);
            Coluna("ValorDebito", "Débito", 100, "n2");
            Coluna("ValorCredito", "Crédito", 100, "n2");
            Coluna("CodigoHistorico", "Hist.", 45);
            Coluna("Complemento", "Complemento", 300);
            Coluna("Participante", "Participante", 220);
            Coluna("LcdprImovel", "Imóvel (LCDPR)", 160);
            Coluna("Integracao", "Integração", 80);
            Controls.Add(pnlLancamentos);
            // The private constructor body runs before the public one's, so this button is always
            // first at the left; the conference button, when present, follows it.
            Botao("Partida &dobrada", 110, (s, e) =>
            {
                using (var form = new FormLancamentoContabilNovoPartidaDobrada(null, ModoTela.Adicionar, this, _periodo, Exercicio))
                {
                    form.ShowDialog(this);
                }
            });
        }

        /// <summary>Without a period, entries are checked against the year of the first date.</summary>
        private int Exercicio => _periodo == null ? _dataInicial.Year : 0;

        private void Botao(string texto, int largura, EventHandler acao)
        {
            // Each button sits 6 pixels right of the last control in the panel, and the first one
            // sits at 8. For example, the 110-wide first button ends at 118, so the next one
            // starts at 124.
            var x = pnlLancamentos.Controls.Count == 0 ? 8 : pnlLancamentos.Controls[pnlLancamentos.Controls.Count - 1].Right + 6;
            var botao = new SimpleButton { Text = texto, Size = new Size(largura, 26), Location = new Point(x, 7) };
            botao.Click += acao;
            pnlLancamentos.Controls.Add(botao);
        }

        protected override IEnumerable<LancamentoContabilDto> Consultar() => new ControladorLancamentoContabil().ConsultarPorIntervaloERetornarDto(_dataInicial, _dataFinal);

        protected override Form CriarEditor(object id, ModoTela modo)
        {
            // A pair is recognised from the focused row, not from the id, so the focused row must
            // be the one being edited. A null id means adding, which always opens the single-entry
            // editor.
            if (id != null && (gridView1.GetFocusedRow() as LancamentoContabilDto)?.PartidaId > 0)
                return new FormLancamentoContabilNovoPartidaDobrada(id, modo, this, _periodo, Exercicio);
            return new FormLancamentoContabilNovo(id, modo, this, _periodo, Exercicio, _telaCadastroPessoa);
        }

        protected override object ObterId(LancamentoContabilDto item) => item.LancamentoId;

        protected override void Excluir(LancamentoContabilDto item)
        {
            // Thrown before anything is deleted, so entries made by the automatic integration stay
            // untouched.
            if (item.Integracao == ModoIntegracao.Automatico)
                throw new RegraDeNegocioException("Lançamento gerado pela integração com o financeiro: reprocesse os lançamentos integrados.");

            var controlador = new ControladorLancamentoContabil();
            if (item.PartidaId > 0)
            {
                // Both sides of a pair go together.
                var partida = new ControladorPartida().PegarIdPartidaDobrada(item.LancamentoId);
                controlador.Excluir(new LancamentoContabil { LancamentoId = partida.Debito });
                controlador.Excluir(new LancamentoContabil { LancamentoId = partida.Credito });
            }
            else
            {
                controlador.Excluir(new LancamentoContabil { LancamentoId = item.LancamentoId });
            }
        }
    }
}
