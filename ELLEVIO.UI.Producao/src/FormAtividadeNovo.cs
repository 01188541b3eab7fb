/*
 * Edits one agricultural activity and its three item lists: inputs taken from stock, machines with
 * hour meter readings, and people. Each + button calls a method on the Atividade with the values
 * of its row. Each - button removes the item of the focused grid row. CarregarDependenciasAsync
 * fills the list fields on a pool thread, and PopularDependencias binds them to the lookups. The
 * three combo boxes map list position to enum value by adding one. Validar checks the required
 * fields and the user's deposit permission before Salvar.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using ELLEVIO.Business;
using ELLEVIO.Business.Cadastros;
using ELLEVIO.Business.Estoque;
using ELLEVIO.Business.Producao;
using ELLEVIO.Model.Cadastros;
using ELLEVIO.Model.Estoque;
using ELLEVIO.Model.Estoque.Dto;
using ELLEVIO.Model.Producao;
using ELLEVIO.Shared;
using ELLEVIO.UI.Shared;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ELLEVIO.UI.Producao
{
    /// <summary>
    /// One agricultural activity of a planting with the inputs taken from stock, the machines
    /// (hour meters) and the people who worked on it. Inputs are checked by the activity itself.
    /// </summary>
    public class FormAtividadeNovo : FormEdicaoProducao
    {
        private readonly IPreferencias _preferencias;
        private readonly TextEdit txtAtividadeId, txtNumeroControle, txtData, txtAreaAplicada, txtDosagem, txtQuantidade, txtHorimetroInicial, txtHorimetroFinal;
        private readonly ComboBoxEdit cboTipo, cboFase, cboOperacao;
        private readonly MemoEdit txtObservacao;
        private readonly SearchLookUpEdit ctlPlantio, ctlProduto, ctlDeposito, ctlMaquina, ctlPessoa;
        private readonly IDXSearchLookUpEditController<Plantio> LookupPlantio;
        private readonly IDXSearchLookUpEditController<Produto> LookupProduto;
        private readonly IDXSearchLookUpEditController<Deposito> LookupDeposito;
        private readonly IDXSearchLookUpEditController<PatrimonioProducao> LookupMaquina;
        private readonly IDXSearchLookUpEditController<Pessoa> LookupPessoa;
        private readonly GridControl gridInsumos, gridMaquinas, gridPessoas;
        private List<Plantio> _listaPlantio;
        private List<Produto> _listaProduto;
        private List<Deposito> _listaDeposito;
        private List<PatrimonioProducao> _listaMaquina;
        private List<Pessoa> _listaPessoa;

        public FormAtividadeNovo(object id, ModoTela modo, ITelaGrid telaGrid, ITelaCadastro telaCadastroPessoa, ITelaCadastro telaCadastroProduto,
            ITelaConsulta<SaldoEstoqueDto> telaConsultaEstoque, IPreferencias preferencias) : base(id, modo, telaGrid, "Atividade", 760, 640)
        {
            _preferencias = preferencias;
            txtAtividadeId = Campo("Código", Codigo(), 12, 16, 70);
            txtNumeroControle = Campo("Número de controle", Texto(20), 90, 16, 130);
            txtData = Campo("Data", Data(), 228, 16, 110);
            // The order of options must match the enum order, because the selected index plus one
            // is cast to TipoAtividade. The same holds for Fase and Operacao.
            cboTipo = Campo("Tipo", Opcoes("PLANEJADA", "REALIZADA", "CANCELADA"), 346, 16, 130);
            txtAreaAplicada = Campo("Área aplicada (ha)", Numero(), 484, 16, 120);
            LookupPlantio = Lookup<Plantio>("Plantio", 12, 60, 464, x => x.PlantioId, x => x.Descricao, out ctlPlantio);
            cboFase = Campo("Fase", Opcoes("PREPARAÇÃO DO SOLO", "TRATAMENTO DE SEMENTE", "PLANTIO", "FERTILIZAÇÃO", "APLICAÇÃO", "COLHEITA", "OUTRO"), 484, 60, 130);
            cboOperacao = Campo("Operação", Opcoes("DESSECAÇÃO", "FERTILIZAÇÃO DE BASE", "FERTILIZAÇÃO DE COBERTURA", "IRRIGAÇÃO", "PÓS-EMERGENTE", "FUNGICIDA", "INSETICIDA"), 622, 60, 126);
            txtObservacao = Campo("Observação", new MemoEdit { Height = 40 }, 12, 104, 736);

            LookupProduto = Lookup<Produto>("Insumo", 12, 168, 300, x => x.ProdutoId, x => x.Descricao, out ctlProduto);
            // The deposit list holds only deposits of the logged-in branch, as filtered in
            // CarregarDependenciasAsync.
            LookupDeposito = Lookup<Deposito>("Depósito", 320, 168, 200, x => x.DepositoId, x => x.Nome, out ctlDeposito, 3);
            txtDosagem = Campo("Dosagem", Numero("n4"), 528, 168, 70);
            txtQuantidade = Campo("Quantidade", Numero("n4"), 604, 168, 70);
            // Adds an input through the activity itself, with a new ControladorMovimentoEstoque,
            // the chosen product, dosage, quantity and deposit. The multi-deposit preference is
            // read at click time, so a changed setting applies to the next click. The trailing
            // controls are handed to Executar with the action.
            Botao("+", 680, 168, 32, (s, e) => Executar(() => Atividade.AdicionarInsumo(new ControladorMovimentoEstoque(), LookupProduto.GetSelectedItem(),
                txtDosagem.EditValue.ToDecimalOrZero(), txtQuantidade.EditValue.ToDecimalOrZero(), LookupDeposito.GetSelectedItem(),
                _preferencias.ParametroEstoquePermitirSaidaDeMultiplosDepositos), ctlProduto, txtDosagem, txtQuantidade));
            // Removes the input of the focused row. With no row, null is passed to RemoverInsumo.
            Botao("-", 716, 168, 32, (s, e) => Executar(() => Atividade.RemoverInsumo(LinhaSelecionada<AtividadeInsumo>(gridInsumos)?.Produto)));
            gridInsumos = Grade(null, 12, 196, 736, 90, "Produto.ProdutoId|Código|00000", "Produto.Descricao|Produto", "Produto.UnidadeMedida.Sigla|Unidade",
                "Deposito.Nome|Depósito", "Dosagem|Dosagem|n4", "Quantidade|Quantidade|n4");

            LookupMaquina = Lookup<PatrimonioProducao>("Máquina", 12, 316, 400, x => x.PatrimonioId, x => x.Nome, out ctlMaquina);
            txtHorimetroInicial = Campo("Horímetro inicial", Numero("n1"), 420, 316, 120);
            txtHorimetroFinal = Campo("Horímetro final", Numero("n1"), 548, 316, 120);
            // The machine is added with both readings. Empty readings go through ToDecimalOrZero.
            Botao("+", 680, 316, 32, (s, e) => Executar(() => Atividade.AdicionarMaquina(LookupMaquina.GetSelectedItem(),
                txtHorimetroInicial.EditValue.ToDecimalOrZero(), txtHorimetroFinal.EditValue.ToDecimalOrZero()), ctlMaquina, txtHorimetroInicial, txtHorimetroFinal));
            Botao("-", 716, 316, 32, (s, e) => Executar(() => Atividade.RemoverMaquina(LinhaSelecionada<AtividadeMaquina>(gridMaquinas)?.Patrimonio)));
            gridMaquinas = Grade(null, 12, 344, 736, 80, "Patrimonio.PatrimonioId|Código|00000", "Patrimonio.Nome|Máquina",
                "HorimetroInicial|Horímetro inicial|n1", "HorimetroFinal|Horímetro final|n1");

            LookupPessoa = Lookup<Pessoa>("Pessoa", 12, 444, 660, x => x.PessoaId, x => x.RazaoSocial, out ctlPessoa);
            Botao("+", 680, 444, 32, (s, e) => Executar(() => Atividade.AdicionarPessoa(LookupPessoa.GetSelectedItem()), ctlPessoa));
            // Removes the person in the focused row. With no row, null is passed to
            // RemoverPessoas.
            Botao("-", 716, 444, 32, (s, e) => Executar(() => Atividade.RemoverPessoas(LinhaSelecionada<AtividadeEquipe>(gridPessoas)?.Pessoa)));
            gridPessoas = Grade(null, 12, 472, 736, 80, "Pessoa.PessoaId|Código|00000", "Pessoa.RazaoSocial|Nome");

            // Links the stock lookup screen to the product and deposit lookups.
            ConsultaEstoque(telaConsultaEstoque, ctlProduto, ctlDeposito, 12, 576);
            CadastroRapido(ctlProduto, telaCadastroProduto, false);
            CadastroRapido(ctlPessoa, telaCadastroPessoa, true);
        }

        /// <summary>
        /// Shortcut used by all buttons and overrides; it assumes Entidade is an Atividade.
        /// </summary>
        private Atividade Atividade => (Atividade)Entidade;

        protected override Control PrimeiroCampo => txtNumeroControle;

        protected override object NovaEntidade() => new Atividade();

        protected override object ConsultarEntidade(int id) => new ControladorAtividade().Consultar(id);

        protected override void Salvar(object entidade) => new ControladorAtividade().Salvar((Atividade)entidade);

        /// <summary>
        /// Rebinds the three grids to the entity's binding lists. Popular and LimparCampos call it
        /// after the entity changes.
        /// </summary>
        protected override void MostrarItens()
        {
            gridInsumos.DataSource = Atividade.BindingInsumos;
            gridMaquinas.DataSource = Atividade.BindingMaquinas;
            gridPessoas.DataSource = Atividade.BindingPessoas;
        }

        public override Task CarregarDependenciasAsync()
        {
            return Task.Run(() =>
            {
                // The branch id is read once, and only deposits of that branch are kept. Products
                // are limited to active ones. The other lists are not filtered.
                int filialId = FilialSingleton.Instancia.FilialLogada.FilialId;
                _listaPlantio = new ControladorPlantio().Consultar().OrderBy(x => x.Descricao).ToList();
                _listaProduto = new ControladorProduto().Consultar().Where(x => x.Ativo).OrderBy(x => x.Descricao).ToList();
                _listaDeposito = new ControladorDeposito().Consultar().Where(x => x.FilialId == filialId).OrderBy(x => x.Nome).ToList();
                _listaMaquina = new ControladorPatrimonio().Consultar().OrderBy(x => x.Nome).ToList();
                _listaPessoa = new ControladorPessoa().Consultar().OrderBy(x => x.RazaoSocial).ToList();
            });
        }

        public override void PopularDependencias()
        {
            LookupPlantio.UpdateDataSource(_listaPlantio);
            LookupProduto.UpdateDataSource(_listaProduto);
            LookupDeposito.UpdateDataSource(_listaDeposito);
            LookupMaquina.UpdateDataSource(_listaMaquina);
            LookupPessoa.UpdateDataSource(_listaPessoa);
        }

        public override void Popular()
        {
            var e = Atividade;
            txtAtividadeId.EditValue = e.AtividadeId;
            txtNumeroControle.EditValue = e.NumeroControle;
            txtData.EditValue = e.Data;
            // Enum values start at 1 and list positions at 0. For example, Tipo 2 selects index 1,
            // REALIZADA. The same mapping applies to Fase and Operacao below.
            cboTipo.SelectedIndex = (int)e.Tipo - 1;
            txtAreaAplicada.EditValue = e.AreaAplicadaEmHectares;
            ctlPlantio.EditValue = e.PlantioId;
            cboFase.SelectedIndex = (int)e.Fase - 1;
            cboOperacao.SelectedIndex = (int)e.Operacao - 1;
            txtObservacao.EditValue = e.Observacao;
            MostrarItens();
        }

        public override void PopularEntidade()
        {
            var e = Atividade;
            // Only a new activity (id 0) takes the logged-in branch.
            if (e.AtividadeId == 0) e.FilialId = FilialSingleton.Instancia.FilialLogada.FilialId;
            e.NumeroControle = txtNumeroControle.Text;
            e.Data = txtData.EditValue.ToDateTime();
            // The reverse mapping: index 0 becomes enum value 1. Validar rejects an index of -1
            // before this can produce 0.
            e.Tipo = (TipoAtividade)(cboTipo.SelectedIndex + 1);
            e.AreaAplicadaEmHectares = txtAreaAplicada.EditValue.ToDecimalOrZero();
            e.Plantio = LookupPlantio.GetSelectedItem();
            e.Fase = (TipoFase)(cboFase.SelectedIndex + 1);
            e.Operacao = (TipoOperacao)(cboOperacao.SelectedIndex + 1);
            e.Observacao = txtObservacao.Text;
        }

        public override void LimparCampos()
        {
            foreach (var texto in Controls.OfType<TextEdit>()) texto.EditValue = null;
            // The lookups are cleared through Limpar, and the code is reset to 0 like a new
            // record.
            Limpar(ctlPlantio, ctlProduto, ctlDeposito, ctlMaquina, ctlPessoa);
            txtAtividadeId.EditValue = 0;
            // A cleared form defaults Tipo to index 1, REALIZADA, and Fase and Operacao to their
            // first options.
            cboTipo.SelectedIndex = 1;
            cboFase.SelectedIndex = cboOperacao.SelectedIndex = 0;
            MostrarItens();
        }

        public override bool Validar()
        {
            // Checks date, planting and the three combo boxes in order. The last check asks
            // UsuarioLogadoSingleton whether the user may move stock in the activity's deposits,
            // and flags the deposit lookup if not.
            return Exigir(txtData.EditValue.IsDateTime(), "Informe a data.", txtData)
                && Exigir(LookupPlantio.GetSelectedItem() != null, "Informe o plantio.", ctlPlantio)
                && Exigir(cboTipo.SelectedIndex >= 0, "Informe o tipo.", cboTipo)
                && Exigir(cboFase.SelectedIndex >= 0, "Informe a fase.", cboFase)
                && Exigir(cboOperacao.SelectedIndex >= 0, "Informe a operação.", cboOperacao)
                && Exigir(UsuarioLogadoSingleton.TemPermissaoParaDeposito(Atividade), "Você não tem permissão para movimentar o depósito dos insumos.", ctlDeposito);
        }
    }
}
