/*
 * Lists the radio contracts and lets the user add, change, view and delete them in
 * FormRadioContratoNovo, print a contract and generate its financial entries. Generating entries
 * passes the contract to ControladorContrato.Persistir with the default document and revenue
 * account from the preferences. The "Financeiro gerado" column and the guard in the button show
 * whether that has been done. The editing form loads the person list once and uses it for both
 * client and salesperson.
 */
using ELLEVIO.Business;
using ELLEVIO.Business.Cadastros;
using ELLEVIO.Business.Financeiro;
using ELLEVIO.Model.Cadastros;
using ELLEVIO.Model.Financeiro.Radio;
using ELLEVIO.Shared.Services;
using ELLEVIO.UI.Shared;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ELLEVIO.UI.Financeiro
{
    /// <summary>
    /// Radio advertising contracts of the branch: maintained here, their receivables generated
    /// once (with the contract account and document of the preferences) and the contract printed.
    /// </summary>
    public class FormRadioContrato : FormGrade<Contrato>
    {
        private readonly IPreferencias _preferencias;
        private readonly IReportViewer _reportViewer;

        /// <summary>
        /// Contracts are listed with the highest contract number first.
        /// </summary>
        public FormRadioContrato(IPreferencias preferencias, IReportViewer reportViewer) : base("Contratos", () => new ControladorContrato().Consultar().OrderByDescending(x => x.NumeroContrato).ToList())
        {
            _preferencias = preferencias;
            _reportViewer = reportViewer;
            Coluna("NumeroContrato", "Número", 70, "00000");
            Coluna("Data", "Data", 80, "dd/MM/yyyy");
            Coluna("Pessoa.RazaoSocial", "Cliente", 250);
            Coluna("Vendedor.RazaoSocial", "Vendedor", 200);
            Coluna("VigenciaFormatado", "Vigência", 160);
            Coluna("ValorDoContrato", "Valor", 100, "n2");
            Coluna("FinanceiroLancamentosGerados", "Financeiro gerado", 110);
            Botao("&Incluir", (s, e) => Editar(null, ModoTela.Incluir));
            Botao("&Alterar", (s, e) => Editar(Exigir(), ModoTela.Alterar));
            Botao("C&onsultar", (s, e) => Editar(Exigir(), ModoTela.Consulta));
            Botao("&Excluir", async (s, e) =>
            {
                var contrato = Exigir();
                // Nothing is deleted when no row is selected or the user does not answer Yes.
                if (contrato == null || CustomMessageBox.Instance.ShowQuestionMessage("Confirma a exclusão do contrato selecionado?", "Excluir") != DialogResult.Yes) return;
                await ExecutarAsync(() => new ControladorContrato().Excluir(contrato));
            });
            Botao("&Gerar financeiro", async (s, e) =>
            {
                var contrato = Exigir();
                if (contrato == null) return;
                // Generation is refused when the contract's flag says the entries already exist,
                // so clicking twice does not post the receivables twice.
                if (contrato.FinanceiroLancamentosGerados)
                {
                    CustomMessageBox.Instance.ShowWarningMessage("Os lançamentos financeiros deste contrato já foram gerados.");
                    return;
                }
                // The document and revenue account come from the preferences as they are at the
                // moment of the click.
                await ExecutarAsync(() => new ControladorContrato().Persistir(contrato, _preferencias.ParametroRadioDocumentoPadrao, _preferencias.ParametroRadioContaReceita), "Lançamentos financeiros gerados.");
            }, 110);
            Botao("I&mprimir", (s, e) =>
            {
                var contrato = Exigir();
                // The contract report receives a one-item list holding only the selected contract.
                if (contrato != null) _reportViewer.Show(new ReportMinutaDeContrato { DataSource = new List<Contrato> { contrato } }, "Contrato", true);
            });
            Botao("&Fechar", (s, e) => Close());
        }

        /// <summary>
        /// A null contract is accepted only for inclusion. Change and view need a selection, so
        /// they do nothing without one.
        /// </summary>
        private void Editar(Contrato contrato, ModoTela modo)
        {
            if (contrato == null && modo != ModoTela.Incluir) return;
            // Inclusion passes a null id, and this grid is passed as the third argument.
            using (var tela = new FormRadioContratoNovo(contrato?.ContratoId, modo, this))
            {
                tela.ShowDialog(this);
            }
        }
    }

    public class FormRadioContratoNovo : FormRegistroNovo<Contrato>
    {
        /// <summary>
        /// The same list instance is given to both Referencia calls in the constructor, so it has
        /// to be filled in place and never replaced.
        /// </summary>
        private readonly List<Pessoa> _pessoas = new List<Pessoa>();

        public FormRadioContratoNovo(object id, ModoTela modo, ITelaGrid telaGrid) : base(id, modo, telaGrid, "Contrato", new ControladorContrato(), "ContratoId", 620)
        {
            Numero("NumeroContrato", "Número do contrato");
            AoLado();
            Data("Data", "Data");
            Referencia("Pessoa", "Cliente", _pessoas, "PessoaId", "RazaoSocial");
            Referencia("Vendedor", "Vendedor", _pessoas, "PessoaId", "RazaoSocial");
            Data("DataVigenciaInicial", "Vigência inicial");
            AoLado();
            Data("DataVigenciaFinal", "Vigência final");
            Texto("Produto", "Produto", 60, 230);
            AoLado();
            Texto("Patrocinio", "Patrocínio", 60, 234, obrigatorio: false);
            Opcao("Material", "Material", 230);
            AoLado();
            Opcao("Posicao", "Posição", 234);
            Numero("Duracao", "Duração (segundos)");
            AoLado();
            Texto("Horario", "Horário", 40, 234, obrigatorio: false);
            Numero("QuantidadeInsercoesTotal", "Inserções no total");
            AoLado();
            Numero("QuantidadeInsercoesPorDia", "Inserções por dia");
            Numero("ValorPorInsercao", "Valor por inserção");
            AoLado();
            Numero("ValorDoContrato", "Valor do contrato");
            Opcao("FormaDePagamento", "Forma de pagamento", 230);
            AoLado();
            Data("FinanceiroDataVencimento", "Primeiro vencimento");
            Numero("FinanceiroParcelas", "Parcelas");
            AoLado();
            Numero("FinanceiroIntervalo", "Intervalo (dias)");
        }

        /// <summary>
        /// A new contract starts out tied to the branch that is logged in.
        /// </summary>
        protected override object NovaEntidade() => new Contrato { Filial = FilialSingleton.Instancia.FilialLogada };

        public override async Task CarregarDependenciasAsync()
        {
            // AddRange adds to the list the lookups already hold, instead of assigning a new list
            // that they would never see.
            _pessoas.AddRange(await Task.Run(() => new ControladorPessoa().Consultar().OrderBy(x => x.RazaoSocial).ToList()));
        }
    }
}
