using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using ELLEVIO.Business;
using ELLEVIO.Model.Estoque.Dto;
using ELLEVIO.UI.Cadastros;
using ELLEVIO.UI.Shared;
using System;
using System.Linq.Expressions;
using System.Threading.Tasks;

namespace ELLEVIO.UI.Producao
{
    /// <summary>
    /// Editor of the production module: the registration editor plus searchable pickers, numeric
    /// fields and the grids of the items of a record.
    /// </summary>
    public abstract class FormEdicaoProducao : FormEdicao
    {
        protected FormEdicaoProducao(object id, ModoTela modo, ITelaGrid telaGrid, string titulo, int largura, int altura)
            : base(id, modo, telaGrid, titulo, largura, altura)
        {
        }

        /// <summary>A searchable picker by code and the read-only description beside it.</summary>
        protected IDXSearchLookUpEditController<T> Lookup<T>(string rotulo, int x, int y, int largura, Expression<Func<T, object>> valor,
            Expression<Func<T, object>> texto, out SearchLookUpEdit controle, int digitos = 5) where T : class
        {
            controle = Campo(rotulo, new SearchLookUpEdit { EnterMoveNextControl = true }, x, y, 80);
            var descricao = Campo(null, Codigo(), x + 84, y, largura - 84);
            return new DXSearchLookUpEditController<T>().Control(controle).ValueProperty(valor).TextProperty(texto).TextControl(descricao).DisplayLenght(digitos);
        }

        protected static TextEdit Numero(string mascara = "n2")
        {
            var texto = new TextEdit { EnterMoveNextControl = true };
            texto.Properties.Mask.MaskType = MaskType.Numeric;
            texto.Properties.Mask.EditMask = mascara;
            texto.Properties.Mask.UseMaskAsDisplayFormat = true;
            return texto;
        }

        /// <summary>A read-only grid; each column is "Campo|Título" or "Campo|Título|formato".</summary>
        protected GridControl Grade(string rotulo, int x, int y, int largura, int altura, params string[] colunas)
        {
            var grade = Campo(rotulo, new GridControl { Height = altura }, x, y, largura);
            var view = new GridView(grade);
            grade.MainView = view;
            view.OptionsBehavior.Editable = false;
            foreach (var c in colunas)
            {
                var p = c.Split('|');
                var coluna = view.Columns.AddVisible(p[0], p[1]);
                if (p.Length > 2)
                {
                    coluna.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    coluna.DisplayFormat.FormatString = p[2];
                }
            }
            return grade;
        }

        /// <summary>Runs an item change; on success clears the item fields and shows the items again.</summary>
        protected void Executar(Action acao, params System.Windows.Forms.Control[] limpar)
        {
            try
            {
                acao();
                Limpar(limpar);
                MostrarItens();
                if (limpar.Length > 0) this.ChangeFocus(limpar[0]);
            }
            catch (Exception ex)
            {
                TratadorDeErro.Instancia.Tratar(ex);
            }
        }

        /// <summary>Binds the item grids to the entity's item lists.</summary>
        protected virtual void MostrarItens() { }

        /// <summary>Empties text fields and pickers.</summary>
        protected static void Limpar(params System.Windows.Forms.Control[] campos)
        {
            foreach (var campo in campos)
            {
                if (campo is TextEdit texto) texto.EditValue = null;
                else if (campo is SearchLookUpEdit lookup) lookup.EditValue = null;
            }
        }

        protected static T LinhaSelecionada<T>(GridControl grade) where T : class => (grade.MainView as GridView).GetFocusedRow() as T;

        protected SimpleButton Botao(string texto, int x, int y, int largura, EventHandler acao)
        {
            var botao = Campo("", new SimpleButton { Text = texto, Enabled = Modo != ModoTela.Consulta }, x, y, largura);
            botao.Click += acao;
            return botao;
        }

        /// <summary>
        /// The plus button of the picker registers a record through the given screen (a person
        /// only with the person-edit permission), then reloads the pickers and selects it.
        /// </summary>
        protected void CadastroRapido(SearchLookUpEdit controle, ITelaCadastro tela, bool pessoa)
        {
            if (tela == null) return;
            controle.Properties.Buttons.AddRange(new[] { new EditorButton(ButtonPredefines.Combo), new EditorButton(ButtonPredefines.Plus) });
            controle.ButtonClick += async (s, e) =>
            {
                if (e.Button.Kind != ButtonPredefines.Plus || Modo == ModoTela.Consulta) return;
                if (pessoa && !SegurancaSingleton.Instancia.TemPermissao("ARQ_E_PESSOA"))
                {
                    MensageriaSingleton.Instancia.MostrarMensagemAcessoNegado();
                    return;
                }
                if (!tela.Mostrar()) return;
                await RecarregarAsync(() => controle.EditValue = tela.Id);
            };
        }

        /// <summary>A button that opens the stock balances and takes the chosen product and deposit.</summary>
        protected void ConsultaEstoque(ITelaConsulta<SaldoEstoqueDto> tela, SearchLookUpEdit ctlProduto, SearchLookUpEdit ctlDeposito, int x, int y)
        {
            Botao("Estoque", x, y, 70, (s, e) =>
            {
                var saldo = tela?.Mostrar();
                if (saldo == null) return;
                ctlProduto.EditValue = saldo.ProdutoId;
                ctlDeposito.EditValue = saldo.DepositoId;
            });
        }

        private async Task RecarregarAsync(Action depois)
        {
            IniciarOperacao();
            try
            {
                await CarregarDependenciasAsync();
                PopularDependencias();
                depois();
            }
            catch (Exception ex)
            {
                TratadorDeErro.Instancia.Tratar(ex);
            }
            FinalizarOperacao();
        }
    }
}
