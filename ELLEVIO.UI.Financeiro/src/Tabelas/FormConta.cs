/*
 * Maintains the chart of accounts: the grid shows each account with its sign, sector, revenue
 * source, cost centre and active flag, and FormContaNovo edits one. The editor's reference fields
 * are bound in the constructor to empty lists, which CarregarDependenciasAsync then fills from
 * eight lookups. Validar adds one cross-field check on top of the base validation and uses the
 * sign to choose between requiring the revenue source and requiring the cost centre.
 */
using ELLEVIO.Business.Financeiro;
using ELLEVIO.Model;
using ELLEVIO.Model.Financeiro;
using ELLEVIO.UI.Shared;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ELLEVIO.UI.Financeiro
{
    public class FormConta : FormCadastroFinanceiro<Conta>
    {
        public FormConta() : base("Plano de contas", new ControladorConta())
        {
            // Four digits here, matching the "0000" code that the cost postings query builds from
            // ContaId, so account 12 shows as 0012 in both places.
            Coluna("ContaId", "Código", 70, "{0:0000}");
            Coluna("Nome", "Nome", 300);
            Coluna("Sinal", "Sinal", 70);
            Coluna("Setor.Nome", "Setor", 150);
            Coluna("FonteReceita.Nome", "Fonte de receita", 150);
            Coluna("CentroCusto.Nome", "Centro de custo", 150);
            Coluna("Ativo", "Ativo", 60);
        }

        protected override Form CriarEditor(object id, ModoTela modo) => new FormContaNovo(id, modo, this);

        protected override object ObterId(Conta item) => item.ContaId;
    }

    /// <summary>
    /// An account of revenue (Crédito) belongs to a revenue source, one of expense to a cost
    /// centre; the sector and sub-level 1 (the sub-level reports group by it) are always required, the other
    /// sub-levels and the grouper are optional.
    /// </summary>
    public class FormContaNovo : FormRegistroNovo<Conta>
    {
        /// <summary>
        /// These lists are handed to Referencia in the constructor and filled later in place with
        /// AddRange. Assigning a new list to a field would leave the reference field holding the
        /// old, empty one, and readonly prevents that.
        /// </summary>
        private readonly List<Setor> _setores = new List<Setor>();
        private readonly List<FonteReceita> _fontes = new List<FonteReceita>();
        private readonly List<CentroCusto> _centros = new List<CentroCusto>();
        private readonly List<Subnivel1> _nivel1 = new List<Subnivel1>();
        private readonly List<Subnivel2> _nivel2 = new List<Subnivel2>();
        private readonly List<Subnivel3> _nivel3 = new List<Subnivel3>();
        private readonly List<Subnivel4> _nivel4 = new List<Subnivel4>();
        private readonly List<Agrupador> _agrupadores = new List<Agrupador>();

        public FormContaNovo(object id, ModoTela modo, ITelaGrid telaGrid = null) : base(id, modo, telaGrid, "Conta", new ControladorConta(), "ContaId", 560)
        {
            Chave();
            Texto("Nome", "Nome", 60);
            Opcao("Sinal", "Sinal", 230);
            AoLado();
            Referencia("Setor", "Setor", _setores, "SetorId", largura: 234);
            Referencia("FonteReceita", "Fonte de receita (receitas)", _fontes, "FonteReceitaId", largura: 230, obrigatorio: false);
            AoLado();
            Referencia("CentroCusto", "Centro de custo (despesas)", _centros, "CentroCustoId", largura: 234, obrigatorio: false);
            Referencia("Subnivel1", "Sub-nível 1", _nivel1, "NivelId", largura: 230);
            AoLado();
            Referencia("Subnivel2", "Sub-nível 2", _nivel2, "NivelId", largura: 234, obrigatorio: false);
            Referencia("Subnivel3", "Sub-nível 3", _nivel3, "NivelId", largura: 230, obrigatorio: false);
            AoLado();
            Referencia("Subnivel4", "Sub-nível 4", _nivel4, "NivelId", largura: 234, obrigatorio: false);
            // Positional arguments here are key AgrupadorId, display property Titulo, width 230
            // and not required.
            Referencia("Agrupador", "Agrupador", _agrupadores, "AgrupadorId", "Titulo", 230, false);
            AoLado();
            Texto("TituloConta", "Título da conta", 60, 234, obrigatorio: false);
            Numero("PosicaoConta", "Posição", 70);
            Marcar("Ativo", "Ativo");
            Marcar("IgnorarValoresAoAcumular", "Ignorar valores ao acumular");
        }

        public override async Task CarregarDependenciasAsync()
        {
            // The eight queries run one after another on a single thread-pool thread, which keeps
            // the UI thread free; the total wait is the sum of all eight.
            await Task.Run(() =>
            {
                _setores.AddRange(new ControladorSetor().Consultar().ToList());
                _fontes.AddRange(new ControladorFonteReceita().Consultar().ToList());
                _centros.AddRange(new ControladorCentroCusto().Consultar().ToList());
                _nivel1.AddRange(new ControladorSubnivel1().Consultar().ToList());
                _nivel2.AddRange(new ControladorSubnivel2().Consultar().ToList());
                _nivel3.AddRange(new ControladorSubnivel3().Consultar().ToList());
                _nivel4.AddRange(new ControladorSubnivel4().Consultar().ToList());
                _agrupadores.AddRange(new ControladorAgrupador().Consultar().ToList());
            });
        }

        public override bool Validar()
        {
            if (!base.Validar()) return false;
            // Copies the values on screen into Entidade before the cast, so the sign and
            // references checked below are the ones just entered.
            PopularEntidade();
            var conta = (Conta)Entidade;
            // Only Sinal.Credito takes the revenue-source branch, and every other sign requires
            // the cost centre. The field of the branch not taken is never checked, so it may stay
            // filled or empty.
            if (conta.Sinal == Sinal.Credito) return Exigir(conta.FonteReceita != null, "Informe a fonte de receita.", this);
            return Exigir(conta.CentroCusto != null, "Informe o centro de custo.", this);
        }
    }
}
