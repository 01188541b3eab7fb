/*
 * Lists every cash entry of one period and edits one entry at a time. FormMovimentoCaixa loads the
 * entries from FachadaCaixa for the period's first to last day, sorted by date and then number. It
 * hands an entry's Numero to FormLancamentoNovo as its id and passes itself as the grid to return
 * to. The editor first loads churches, accounts and members into three lookups, then fills its
 * fields from the entity, checks them with Validar and copies them back before saving through the
 * same facade. Each read, save or delete opens its own UnidadeDeTrabalho and disposes of it when
 * the call ends.
 */
using DevExpress.XtraEditors;
using ELLEVIO.Business;
using ELLEVIO.Business.Igrejas;
using ELLEVIO.Business.Igrejas.Fachada;
using ELLEVIO.Dal.Igrejas.Repositorio.Dto;
using ELLEVIO.Model.Contabilidade;
using ELLEVIO.Model.Igrejas;
using ELLEVIO.Model.Igrejas.Dto;
using ELLEVIO.UI.Cadastros;
using ELLEVIO.UI.Shared;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ELLEVIO.UI.Igrejas.Tesouraria.Forms
{
    /// <summary>Entries (tithes, offerings, expenses) of all churches in the month chosen.</summary>
    public class FormMovimentoCaixa : FormCadastroGrid<LancamentoDto>
    {
        private readonly Periodo _periodo;
        private readonly IPreferencias _preferencias;

        /// <summary>
        /// The caption joins the month name and the year with a slash; the same period later bounds
        /// the dates the editor accepts.
        /// </summary>
        public FormMovimentoCaixa(Periodo periodo, IPreferencias preferencias) : base("Movimento de caixa - " + periodo.NomeDoMes + "/" + periodo.Ano)
        {
            _periodo = periodo;
            _preferencias = preferencias;
            // Column field names must match LancamentoDto properties; Numero is padded to six
            // digits, so 42 shows as 000042.
            Coluna("Numero", "Número", 70, "{0:000000}");
            Coluna("Data", "Data", 80).DisplayFormat.FormatString = "{0:dd/MM/yyyy}";
            Coluna("RazaoSocial", "Igreja", 200);
            Coluna("CodigoConta", "Conta", 80);
            Coluna("DescricaoConta", "Descrição da conta", 200);
            Coluna("Nome", "Nome", 220);
            Coluna("Sinal", "C/D", 40);
            Coluna("Valor", "Valor", 100, "{0:n2}");
            Coluna("Historico", "Histórico", 200);
        }

        protected override IEnumerable<LancamentoDto> Consultar()
        {
            using (var trabalho = new UnidadeDeTrabalho())
            {
                // Sorting by Numero after Data keeps the entries of one day in the order they were
                // numbered.
                return new FachadaCaixa(trabalho).RecuperarCaixa(_periodo.DataInicial, _periodo.DataFinal).Lancamentos.OrderBy(x => x.Data).ThenBy(x => x.Numero);
            }
        }

        /// <summary>
        /// The period and preferences go to the editor so it can bound the date and choose which
        /// members to list.
        /// </summary>
        protected override Form CriarEditor(object id, ModoTela modo) => new FormLancamentoNovo(id, modo, this, _periodo, _preferencias);

        /// <summary>
        /// Numero is the key handed to CriarEditor, and it is the value that BuscarLancamento and
        /// ExcluirLancamento take.
        /// </summary>
        protected override object ObterId(LancamentoDto item) => item.Numero;

        protected override void Excluir(LancamentoDto item)
        {
            using (var trabalho = new UnidadeDeTrabalho())
            {
                new FachadaCaixa(trabalho).ExcluirLancamento(item.Numero);
            }
        }
    }

    /// <summary>
    /// One cash entry: church, account of the chart (its operation tells credit from debit), the
    /// member who gave (optional) or the name of the giver, date inside the period and value.
    /// </summary>
    public class FormLancamentoNovo : FormEdicao
    {
        private readonly Periodo _periodo;
        private readonly IPreferencias _preferencias;
        private readonly TextEdit txtNumero, txtData, txtNomeIgreja, txtNomeConta, txtNomeMembro, txtNome, txtValor, txtHistorico, txtObservacao;
        private readonly SearchLookUpEdit ctlIgreja, ctlConta, ctlMembro;
        /// <summary>
        /// Each controller binds one lookup to its list: the lookup keeps the key property, and the
        /// description goes into the paired text box beside it.
        /// </summary>
        private readonly IDXSearchLookUpEditController<ClsIgrejaDto> _igreja = new DXSearchLookUpEditController<ClsIgrejaDto>();
        private readonly IDXSearchLookUpEditController<Conta> _conta = new DXSearchLookUpEditController<Conta>();
        private readonly IDXSearchLookUpEditController<MembroDto> _membro = new DXSearchLookUpEditController<MembroDto>();

        public FormLancamentoNovo(object id, ModoTela modo, ITelaGrid telaGrid, Periodo periodo, IPreferencias preferencias)
            : base(id, modo, telaGrid, "Lançamento do caixa", 600, 300)
        {
            _periodo = periodo;
            _preferencias = preferencias;
            txtNumero = Campo("Número", Codigo(), 12, 16, 80);
            txtData = Campo("Data", Data(), 100, 16, 100);
            ctlIgreja = Campo("Igreja", new SearchLookUpEdit { EnterMoveNextControl = true }, 12, 60, 80);
            txtNomeIgreja = Campo(null, Codigo(), 96, 60, 492);
            ctlConta = Campo("Conta", new SearchLookUpEdit { EnterMoveNextControl = true }, 12, 104, 80);
            txtNomeConta = Campo(null, Codigo(), 96, 104, 492);
            ctlMembro = Campo("Membro", new SearchLookUpEdit { EnterMoveNextControl = true }, 12, 148, 80);
            txtNomeMembro = Campo(null, Codigo(), 96, 148, 250);
            txtNome = Campo("Nome", Texto(60), 354, 148, 234);
            txtValor = Campo("Valor", Texto(15), 12, 192, 120);
            txtHistorico = Campo("Histórico", Texto(60), 140, 192, 448);
            txtObservacao = Campo("Observação", Texto(100), 12, 236, 400);
            _igreja.Control(ctlIgreja).ValueProperty(x => x.IgrejaId).TextProperty(x => x.RazaoSocial).TextControl(txtNomeIgreja).DisplayLenght(3);
            _conta.Control(ctlConta).ValueProperty(x => x.CodigoReduzido).TextProperty(x => x.Descricao).TextControl(txtNomeConta).DisplayLenght(4);
            _membro.Control(ctlMembro).ValueProperty(x => x.MembroId).TextProperty(x => x.Nome).TextControl(txtNomeMembro).DisplayLenght(5);
            // Picking a member copies the member's name into Nome; clearing the member leaves Nome
            // as typed, so a giver who is not a member can still be named.
            _membro.SelectionChanged += (s, e) => { if (_membro.GetSelectedItem() != null) txtNome.EditValue = _membro.GetSelectedItem().Nome; };
        }

        protected override Control PrimeiroCampo => txtData;

        protected override object NovaEntidade() => new Lancamento();

        /// <summary>
        /// The id is the entry's Numero, taken from the grid row.
        /// </summary>
        protected override object ConsultarEntidade(int id)
        {
            using (var trabalho = new UnidadeDeTrabalho())
            {
                return new FachadaCaixa(trabalho).BuscarLancamento(id);
            }
        }

        protected override void Salvar(object entidade)
        {
            using (var trabalho = new UnidadeDeTrabalho())
            {
                new FachadaCaixa(trabalho).SalvarLancamento((Lancamento)entidade);
            }
        }

        public override async Task CarregarDependenciasAsync()
        {
            // Inactive members are offered only when the preferences ask for it.
            var inativos = _preferencias.ParametroIgrejaListarInativosNaTelaDeLancamentoFinanceiro;
            // All three lists load on a pool thread from one unit of work, which is disposed of
            // once they are read.
            await Task.Run(() =>
            {
                using (var trabalho = new UnidadeDeTrabalho())
                {
                    _igreja.UpdateDataSource(new ControladorIgrejaDto(trabalho).Consultar().OrderBy(x => x.IgrejaId).ToList());
                    // Groups and subgroups are left out, so an entry can only be posted to an
                    // account of type Conta; the accounts are sorted by reduced code.
                    _conta.UpdateDataSource(new ControladorConta(trabalho).Consultar().Where(x => x.Tipo == TipoConta.Conta).OrderBy(x => x.CodigoReduzido).ToList());
                    var membros = new RepositorioMembroDto(trabalho.Connection);
                    _membro.UpdateDataSource(inativos ? membros.Consultar() : membros.ConsultarAtivos());
                }
            });
        }

        public override void Popular()
        {
            var e = (Lancamento)Entidade;
            txtNumero.EditValue = e.LancamentoId;
            txtData.EditValue = e.Data.ToString("dd/MM/yyyy");
            // A missing church, account or member leaves its lookup empty through the
            // null-conditional access.
            ctlIgreja.EditValue = e.Igreja?.IgrejaId;
            ctlConta.EditValue = e.Conta?.CodigoReduzido;
            ctlMembro.EditValue = e.Membro?.MembroId;
            txtNome.EditValue = e.Nome;
            // Valor is shown with two decimals, e.g. 1234.5 becomes 1234.50 with the current
            // culture's decimal separator.
            txtValor.EditValue = e.Valor.ToString("0.00");
            txtHistorico.EditValue = e.Historico;
            txtObservacao.EditValue = e.Observacao;
        }

        public override void PopularEntidade()
        {
            var e = (Lancamento)Entidade;
            e.Data = txtData.Text.ToDateTime();
            // Only the church key is sent, and GetSelectedItem() is dereferenced here, so a church
            // must be chosen; Validar is the check that requires it.
            e.Igreja = new ClsIgreja { IgrejaId = _igreja.GetSelectedItem().IgrejaId };
            // The account is assigned whole, unlike the church and the member, which get new
            // objects carrying only their keys.
            e.Conta = _conta.GetSelectedItem();
            // The member is optional: with no selection, null is stored.
            e.Membro = _membro.GetSelectedItem() == null ? null : new Membro { MembroId = _membro.GetSelectedItem().MembroId };
            e.Nome = txtNome.Text;
            // Validar applies the same conversion and accepts only values above zero.
            e.Valor = txtValor.Text.ToDecimalOrZero();
            e.Historico = txtHistorico.Text;
            e.Observacao = txtObservacao.Text;
        }

        public override void LimparCampos()
        {
            // Church and account are not cleared, so consecutive entries keep them; the date
            // resets to the first day of the period, which Validar's period check accepts.
            foreach (var texto in new[] { txtNome, txtHistorico, txtObservacao, txtValor })
                texto.EditValue = string.Empty;
            txtNumero.EditValue = 0;
            txtData.EditValue = _periodo.DataInicial.ToString("dd/MM/yyyy");
            ctlMembro.EditValue = null;
        }

        public override bool Validar()
        {
            // An empty or unreadable date gives null, and a lifted comparison with null is false,
            // so the period check fails. The && chain stops at the first rule that fails, so only
            // that message is raised, in the order date, church, account, name, value.
            var data = txtData.Text.ToDateTimeOrNull();
            return Exigir(data >= _periodo.DataInicial && data <= _periodo.DataFinal, "Informe uma data do período " + _periodo.ObterPeriodoFormatado() + ".", txtData)
                && Exigir(_igreja.GetSelectedItem() != null, "Informe a igreja.", ctlIgreja)
                && Exigir(_conta.GetSelectedItem() != null, "Informe a conta.", ctlConta)
                && Exigir(!string.IsNullOrWhiteSpace(txtNome.Text), "Informe o nome.", txtNome)
                && Exigir(txtValor.Text.ToDecimalOrZero() > 0, "Informe o valor.", txtValor);
        }
    }
}
