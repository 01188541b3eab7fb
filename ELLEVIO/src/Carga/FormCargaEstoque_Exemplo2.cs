/*
 * Fills the database with test data for a stock load test and reports progress in the message box.
 * Clicking Executar runs two background tasks in order: the first saves the dependencies (20
 * people, one unit, one brand, 5 categories, 20 products, 5 deposits), and the second generates
 * 20,000 stock entries. The entries refer to people 1–20, deposits 1–5 and products 1–20 by id, so
 * they run only after the first task finishes. Progress goes through MostrarMensagem, which
 * appends a line, and AtualizarMensagem, which overwrites the last line written.
 */
using DevExpress.XtraEditors;
using ELLEVIO.Business;
using ELLEVIO.Business.Cadastros;
using ELLEVIO.Business.Estoque;
using ELLEVIO.Model;
using ELLEVIO.Model.Cadastros;
using ELLEVIO.Model.Enumeracoes;
using ELLEVIO.Model.Estoque;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ELLEVIO.Carga
{
    public partial class FormCargaEstoque_Exemplo2 : XtraForm
    {
        public FormCargaEstoque_Exemplo2()
        {
            InitializeComponent();
        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Both buttons stay disabled while the tasks run. After success both are enabled again.
        /// After an error only Executar is enabled again, and the exception is shown in the box and
        /// passed to TratadorDeErro.
        /// </summary>
        private async void btnExecutar_Click(object sender, EventArgs e)
        {
            btnExecutar.Enabled = false;
            btnFechar.Enabled = false;

            this.MostrarMensagem("Preparando para iniciar a carga de dados...!" + Environment.NewLine);

            try
            {
                var timer = Stopwatch.StartNew();

                this.MostrarMensagem("Dependências..." + Environment.NewLine);

                // The Setup methods run on a thread-pool thread so the form stays responsive,
                // which is why every message they write goes through MostrarMensagem or
                // AtualizarMensagem.
                await Task.Run(() =>
                {
                    this.SetupPessoas();
                    this.SetupUnidadesDeMedida();
                    this.SetupMarcas();
                    this.SetupCategoriasDeProduto();
                    this.SetupProdutos();
                    this.SetupDepositos();
                });

                this.MostrarMensagem("Carga de lançamentos");

                await Task.Run(() =>
                {
                    this.SetupLancamentos();
                });

                this.MostrarMensagem(Environment.NewLine + "Pronto!");
                // Integer division drops the fraction, so 12,999 ms is shown as "12 s".
                this.MostrarMensagem(String.Format("Tempo gasto: {0} s", timer.ElapsedMilliseconds / 1000));

                btnExecutar.Enabled = true;
                btnFechar.Enabled = true;
            }

            catch (Exception exception)
            {
                this.MostrarMensagem(Environment.NewLine + "Erro na carga de dados!");
                this.MostrarMensagem(exception.ToString());

                btnExecutar.Enabled = true;
                btnFechar.Enabled = false;

                TratadorDeErro.Instancia.Tratar(exception);
            }
        }

        /// <summary>
        /// Appends the text plus a line break. The trailing break leaves an empty last entry in
        /// Lines, which AtualizarMensagem depends on.
        /// </summary>
        private void MostrarMensagem(string mensagem)
        {
            this.txtMensagens.RunOnUIThread(() =>
                                            {
                                                this.txtMensagens.Text += mensagem + Environment.NewLine;
                                            });
        }

        /// <summary>
        /// Overwrites the line before the empty trailing entry. For example, with text "A\nB\n",
        /// Lines is ["A","B",""] and index 1 ("B") is replaced. It needs at least two entries in
        /// Lines, so each loop calls MostrarMensagem for its first item and this method for the
        /// rest.
        /// </summary>
        private void AtualizarMensagem(string mensagem)
        {
            this.txtMensagens.RunOnUIThread(() =>
                                            {
                                                string[] lines = this.txtMensagens.Lines;
                                                lines[lines.Length - 2] = mensagem;
                                                this.txtMensagens.Lines = lines;
                                            });
        }

        /// <summary>
        /// Saves 20 legal-entity people named "PESSOA 00001" to "PESSOA 00020", all with
        /// municipality id 1.
        /// </summary>
        private void SetupPessoas()
        {
            ControladorPessoa controladorPessoa = new ControladorPessoa();

            for (int i = 0; i < 20; i++)
            {
                if (i == 0)
                    this.MostrarMensagem(String.Format("Adicionando pessoa : {0}", i + 1));
                else
                    this.AtualizarMensagem(String.Format("Adicionando pessoa : {0}", i + 1));

                Pessoa pessoa = new Pessoa();
                pessoa.Tipo = TipoPessoa.Juridica;
                pessoa.RazaoSocial = String.Format("PESSOA {0:00000}", i + 1);
                pessoa.NomeFantasia = pessoa.RazaoSocial;
                pessoa.Municipio = new Municipio() { MunicipioId = 1 };
                pessoa.Situacao = SituacaoPessoa.Ativo;

                controladorPessoa.Salvar(pessoa);
            }
        }

        private void SetupUnidadesDeMedida()
        {
            UnidadeMedida unidade = new UnidadeMedida
                                    {
                                        Nome = "QUILOS",
                                        Sigla = "KG"
                                    };

            ControladorUnidadeMedida controladorUnidadeMedida = new ControladorUnidadeMedida();
            controladorUnidadeMedida.Salvar(unidade);
        }

        private void SetupMarcas()
        {
            Marca marca = new Marca
                          {
                              Nome = "Geral"
                          };

            ControladorMarca controladorMarca = new ControladorMarca();
            controladorMarca.Salvar(marca);
        }

        /// <summary>
        /// Saves five categories, "CATEGORIA 001" to "CATEGORIA 005", which SetupProdutos then
        /// refers to by ids 1–5.
        /// </summary>
        private void SetupCategoriasDeProduto()
        {
            ControladorCategoriaProduto controladorCategoriaProduto = new ControladorCategoriaProduto();

            for (int i = 0; i < 5; i++)
            {
                if (i == 0)
                    this.MostrarMensagem(String.Format("Adicionando categoria de produto : {0}", i + 1));
                else
                    this.AtualizarMensagem(String.Format("Adicionando categoria de produto : {0}", i + 1));

                CategoriaProduto categoriaProduto = new CategoriaProduto();
                categoriaProduto.Nome = String.Format("CATEGORIA {0:000}", i + 1);
                controladorCategoriaProduto.Salvar(categoriaProduto);
            }
        }

        /// <summary>
        /// Every product uses unit id 1 and brand id 1. The categories rotate through ids 1–5:
        /// product 1 gets category 1, product 5 gets 5, product 6 wraps back to 1, and product 20
        /// gets 5.
        /// </summary>
        private void SetupProdutos()
        {
            ControladorProduto controladorProduto = new ControladorProduto();
            int catId = 1;

            for (int i = 0; i < 20; i++)
            {
                if (i == 0)
                    this.MostrarMensagem(String.Format("Adicionando produto : {0}", i + 1));
                else
                    this.AtualizarMensagem(String.Format("Adicionando produto : {0}", i + 1));

                Produto produto = new Produto();
                produto.Categoria = new CategoriaProduto() { CategoriaProdutoId = catId };
                produto.UnidadeMedida = new UnidadeMedida() { UnidadeMedidaId = 1 };
                produto.Marca = new Marca() { MarcaId =  1 };
                produto.Tipo = TipoProduto.Produto;
                produto.Ativo = true;
                produto.Descricao = String.Format("PRODUTO {0:00000}", i + 1);

                controladorProduto.Salvar(produto);

                catId++;

                if (catId == 6)
                    catId = 1;
            }
        }

        /// <summary>
        /// Saves five deposits, "DEPÓSITO 001" to "DEPÓSITO 005", all for the logged-in branch.
        /// </summary>
        private void SetupDepositos()
        {
            ControladorDeposito controladorDeposito = new ControladorDeposito();

            for (int i = 0; i < 5; i++)
            {
                if (i == 0)
                    this.MostrarMensagem(String.Format("Adicionando depósito : {0}", i + 1));
                else
                    this.AtualizarMensagem(String.Format("Adicionando depósito : {0}", i + 1));

                Deposito deposito = new Deposito();
                deposito.Filial = new Filial { FilialId = FilialSingleton.Instancia.FilialLogada.FilialId};
                deposito.Nome = String.Format("DEPÓSITO {0:000}", i + 1);

                controladorDeposito.Salvar(deposito);
            }
        }

        /// <summary>
        /// Creates 20 × 1,000 = 20,000 entries, which equals maxTotalEntrada, so the percentage
        /// ends at exactly 100. Each entry has 20 items with quantity 1 at 10 each, and entries are
        /// saved in batches of 50.
        /// </summary>
        private void SetupLancamentos()
        {
            ControladorMovimentoEstoque controladorMovimentoEstoque = new ControladorMovimentoEstoque();

            int idDeposito = 1;
            int totalEntrada = 0;
            decimal percentual = 0;
            decimal percentualEntrada = 0;

            decimal qtd = 1;
            decimal vlUnit = 10;
            decimal vlTotal = 0;
            int maxProdutosPorEntrada = 20;
            int maxEntradasPorIteracao = 1000;
            int maxTotalEntrada = 20000;
            int maxTransacoes = 50;

            // One Pessoa and one Deposito object are shared by every entry and have their ids
            // reassigned. Because 1,000 is a multiple of 50, each batch is saved before j changes,
            // so no saved batch mixes ids. With an entry count that is not a multiple of 50, older
            // entries in the list would pick up the new ids, and the final partial batch would
            // never be saved.
            Pessoa pessoa = new Pessoa();
            Deposito dep = new Deposito();
            MovimentoEstoque movimentacao;
            List<MovimentoEstoque> movimentacoes;

            this.MostrarMensagem("Adicionando entradas...");

            for (int j = 0; j < 20; j++)
            {
                movimentacoes = new List<MovimentoEstoque>(maxTransacoes);

                for (int i = 0; i < maxEntradasPorIteracao; i++)
                {
                    vlTotal = 0;
                    totalEntrada++;

                    // Progress is refreshed every 50 entries. For example, entry 10,000 gives
                    // 10,000 / 20,000 × 100 = 50.0%.
                    if (totalEntrada%50 == 0)
                    {
                        percentualEntrada = ((decimal) totalEntrada/maxTotalEntrada)*100;

                        if (percentualEntrada != percentual)
                        {
                            this.AtualizarMensagem(String.Format("Adicionando entradas... {0:n1}% concluído...",
                                                                  percentualEntrada));
                            percentual = percentualEntrada;
                        }
                    }

                    // During outer pass j, all 1,000 entries belong to person j + 1, so each of
                    // the 20 people gets one pass.
                    pessoa.PessoaId = j + 1;
                    dep.DepositoId = idDeposito;

                    movimentacao = new MovimentoEstoque();
                    movimentacao.Tipo = TipoMovimentacao.Entrada;
                    movimentacao.Pessoa = pessoa;
                    movimentacao.FilialId = FilialSingleton.Instancia.FilialLogada.FilialId;
                    movimentacao.DataEmissao = DateTime.Now;
                    // The running entry count, padded to six digits, becomes the invoice number:
                    // entry 42 gets "000042".
                    movimentacao.NumeroNota = totalEntrada.ToString("000000");
                    movimentacao.DepositoDestino = dep;
                    movimentacao.Produtos = new List<MovimentoEstoqueItem>();
                    movimentacao.Observacoes = string.Empty;

                    for (int x = 0; x < maxProdutosPorEntrada; x++)
                    {
                        vlTotal += (qtd*vlUnit);

                        // Item x refers to product id x + 1, which covers the 20 products created
                        // by SetupProdutos.
                        movimentacao.AdicionarItem(null, null, TipoMovimentacao.Entrada, new Produto { ProdutoId = x + 1 }, qtd, vlUnit,
                                                    qtd*vlUnit, 0, 0, qtd * vlUnit);
                    }

                    // The sum of 20 items at 1 × 10 each gives 200 for both totals.
                    movimentacao.ValorTotalProdutos = vlTotal;
                    movimentacao.ValorTotalNota = vlTotal;

                    movimentacoes.Add(movimentacao);

                    // Each full batch is saved one movement at a time, then cleared so the list
                    // can be reused.
                    if (movimentacoes.Count == maxTransacoes)
                    {
                        movimentacoes.ForEach(controladorMovimentoEstoque.Salvar);
                        movimentacoes.Clear();
                    }
                }

                // The deposit changes once per outer pass and wraps after 5: pass 0 uses deposit 1
                // and pass 5 uses deposit 1 again.
                idDeposito++;

                if (idDeposito == 6)
                    idDeposito = 1;
            }

            // Overwrites the last progress line, whatever percentage it showed.
            this.AtualizarMensagem("Adicionando entradas... 100% concluído...");
        }
    }
}
