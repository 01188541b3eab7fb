/*
 * Records stock movements and answers stock questions for the logged-in branch. Salvar sends a
 * movement with id 0 to Adicionar and any other to Alterar. Both open their own context, reduce
 * the references they keep to foreign key ids and save. For entries, Salvar then asks
 * ServicoCustoMedio to recalculate average cost. Balance and ledger queries go to repositories
 * with the branch taken from FilialSingleton, and TemSaldo builds on the single-deposit,
 * single-product balance. Reads by id or note number eager-load the person, both deposits and each
 * item's product with its unit.
 */
using ELLEVIO.Business.Estoque.Servicos;
using ELLEVIO.Dal;
using ELLEVIO.Dal.Estoque;
using ELLEVIO.Model.Cadastros;
using ELLEVIO.Model.Estoque;
using ELLEVIO.Model.Estoque.Dto;
using ELLEVIO.Model.Estoque.Interfaces;
using ELLEVIO.Model.Interfaces;
using ELLEVIO.Shared;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;

namespace ELLEVIO.Business.Estoque
{
    public class ControladorMovimentoEstoque : IControlador<MovimentoEstoque>, IVerificadorDeSaldoNoEstoque
    {
        public IQueryable<MovimentoEstoque> Consultar()
        {
            // The unfiltered query is refused; callers use the id or note-number overloads, or
            // ConsultarDto for listings.
            throw new NotSupportedException();
        }

        /// <summary>
        /// Returns the movement with this id together with its person, deposits and items, or null
        /// when none matches.
        /// </summary>
        public MovimentoEstoque Consultar(int movimentoId)
        {
            return EllevioContext.Default().Movimentacao
                .Include(x => x.Pessoa)
                .Include(x => x.DepositoOrigem)
                .Include(x => x.DepositoDestino)
                .Include(x => x.Produtos.Select(p => p.Produto.UnidadeMedida))
                .Where(x => x.MovimentoId == movimentoId)
                .FirstOrDefault();
        }

        /// <summary>
        /// Same eager loading as the id lookup, matched on note number; when several movements
        /// share the number, the first one the database returns is used.
        /// </summary>
        public MovimentoEstoque Consultar(string numeroNota)
        {
            return EllevioContext.Default().Movimentacao
                .Include(x => x.Pessoa)
                .Include(x => x.DepositoOrigem)
                .Include(x => x.DepositoDestino)
                .Include(x => x.Produtos.Select(p => p.Produto.UnidadeMedida))
                .Where(x => x.NumeroNota.Equals(numeroNota))
                .FirstOrDefault();
        }

        /// <summary>
        /// Listing limited to the branch currently logged in.
        /// </summary>
        public IList<MovimentoEstoqueDto> ConsultarDto()
        {
            return new RepositorioLancamentosEstoque().
                ConsultarDto(FilialSingleton.Instancia.FilialLogada.FilialId);
        }

        /// <summary>
        /// Items are marked deleted before the movement itself so that one SaveChanges removes them
        /// all. Only the items present in the movement's loaded Produtos collection are deleted.
        /// </summary>
        public void Excluir(MovimentoEstoque movimento)
        {
            using (var db = EllevioContext.Default())
            {
                for (int i = movimento.Produtos.Count - 1; i >= 0; i--)
                {
                    db.Entry(movimento.Produtos[i]).State = EntityState.Deleted;
                }

                db.Entry(movimento).State = EntityState.Deleted;
                db.SaveChanges();
            }
        }

        /// <summary>
        /// Id 0 means a new movement. Only entries change average cost, and the recalculation runs
        /// after the movement has been saved.
        /// </summary>
        public void Salvar(MovimentoEstoque entidade)
        {
            if (entidade.MovimentoId == 0)
            {
                Adicionar(entidade);
            }
            else
            {
                Alterar(entidade);
            }

            if (entidade.Tipo == TipoMovimentacao.Entrada)
            {
                foreach (var item in entidade.Produtos)
                {
                    // Adicionar sets each item's Produto to null, so after an insert this call
                    // gets null and takes the parameterless branch of AtualizarCustoMedio. After
                    // Alterar, the caller's items keep their Produto.
                    AtualizarCustoMedio(item.Produto);
                }
            }
        }

        /// <summary>
        /// Inserts a new movement, turning person, deposit and product references into ids first.
        /// For entries, it also records each item's purchase price on the product.
        /// </summary>
        private void Adicionar(MovimentoEstoque entidade)
        {
            using (var db = EllevioContext.Default())
            {
                // Pessoa must be set. Its id is copied and the reference cleared because marking
                // the movement Added also marks every untracked object reachable from it as Added,
                // which would insert the person again. The deposits and products below are cleared
                // for the same reason.
                entidade.PessoaId = entidade.Pessoa.PessoaId;
                entidade.Pessoa = null;

                if (entidade.DepositoOrigem != null)
                {
                    entidade.DepositoOrigemId = entidade.DepositoOrigem.DepositoId;
                    entidade.DepositoOrigem = null;
                }
                else
                {
                    // Without an origin deposit, the id is cleared as well, so no id already on
                    // the object is kept.
                    entidade.DepositoOrigemId = null;
                }

                if (entidade.DepositoDestino != null)
                {
                    entidade.DepositoDestinoId = entidade.DepositoDestino.DepositoId;
                    entidade.DepositoDestino = null;
                }
                else
                {
                    entidade.DepositoDestinoId = null;
                }

                foreach (MovimentoEstoqueItem item in entidade.Produtos)
                {
                    if (item.Produto != null)
                    {
                        item.ProdutoId = item.Produto.ProdutoId;
                        item.Produto = null;
                    }

                    // Only an entry is a purchase: adjustments and transfers keep the product's price.
                    if (entidade.Tipo != TipoMovimentacao.Entrada)
                    {
                        continue;
                    }

                    // Unit purchase price net of the item discount. Example: 4 units at 10.00 with
                    // a 2.00 discount give (40.00 - 2.00) / 4 = 9.50. A quantity of 0 makes the
                    // decimal division throw DivideByZeroException.
                    decimal precoCompra = (item.Quantidade * item.ValorUnitario - item.ValorDesconto) / item.Quantidade;
                    precoCompra = precoCompra.Truncar(2);

                    // Runs at once, before the movement is saved. It only overwrites the product's
                    // price when the product has no purchase date yet or its date is earlier than
                    // this note's issue date, so entering an older note leaves a newer price in
                    // place.
                    db.Database.ExecuteSqlCommand(@"UPDATE est_produto SET DataUltimoPrecoCompra={0}, PrecoDeCompra={1}
                        WHERE ProdutoId={2} AND (DataUltimoPrecoCompra IS NULL OR DataUltimoPrecoCompra < {0});",
                        entidade.DataEmissao, precoCompra, item.ProdutoId);
                }

                // Marks the movement and its items as new; DebugHelper then receives the tracked
                // entries before the insert.
                db.Entry(entidade).State = EntityState.Added;
                db.PrintUpdatableEntries(x => DebugHelper.WriteLine(x));
                db.SaveChanges();
            }
        }

        /// <summary>
        /// Rewrites an existing movement: copies its fields into a fresh, untracked object, deletes
        /// the stored items and inserts the current ones, all in one transaction.
        /// </summary>
        private void Alterar(MovimentoEstoque movimento)
        {
            MovimentoEstoque entidade = new MovimentoEstoque();
            entidade.MovimentoId = movimento.MovimentoId;
            entidade.Tipo = movimento.Tipo;
            entidade.FilialId = movimento.FilialId;
            entidade.PessoaId = movimento.PessoaId;
            entidade.DataEmissao = movimento.DataEmissao;
            entidade.NumeroNota = movimento.NumeroNota;

            // A missing deposit gives a null id, clearing that side of the movement.
            entidade.DepositoOrigemId = movimento.DepositoOrigem?.DepositoId;
            entidade.DepositoDestinoId = movimento.DepositoDestino?.DepositoId;

            entidade.BaseCalculoICMS = movimento.BaseCalculoICMS;
            entidade.ValorICMS = movimento.ValorICMS;
            entidade.BaseCalculoICMSSubstituicao = movimento.BaseCalculoICMSSubstituicao;
            entidade.ValorICMSSubstituicao = movimento.ValorICMSSubstituicao;
            entidade.ValorTotalProdutos = movimento.ValorTotalProdutos;
            entidade.ValorFrete = movimento.ValorFrete;
            entidade.ValorSeguro = movimento.ValorSeguro;
            entidade.Descontos = movimento.Descontos;
            entidade.OutrasDespesasAcessorias = movimento.OutrasDespesasAcessorias;
            entidade.ValorTotalIPI = movimento.ValorTotalIPI;
            entidade.ValorTotalNota = movimento.ValorTotalNota;
            entidade.Observacoes = movimento.Observacoes;

            entidade.Produtos = new List<MovimentoEstoqueItem>();
            // Items are read from Itens and rebuilt with only ids and values, so no product graph
            // is attached; each item must have its Produto set.
            foreach (MovimentoEstoqueItem item in movimento.Itens)
            {
                MovimentoEstoqueItem novoItem = new MovimentoEstoqueItem();
                novoItem.MovimentoId = entidade.MovimentoId;
                novoItem.ProdutoId = item.Produto.ProdutoId;
                novoItem.Quantidade = item.Quantidade;
                novoItem.ValorUnitario = item.ValorUnitario;
                novoItem.ValorDesconto = item.ValorDesconto;
                novoItem.ValorICMS = item.ValorICMS;
                novoItem.ValorIPI = item.ValorIPI;
                novoItem.ValorTotal = item.ValorTotal;
                entidade.Produtos.Add(novoItem);
            }

            using (var db = EllevioContext.Default())
            {
                using (var transacao = db.Database.BeginTransaction())
                {
                    // Removes every stored item of the movement; the rebuilt list below is
                    // inserted in its place.
                    db.Database.ExecuteSqlCommand("DELETE FROM est_movimento_item WHERE MovimentoId={0}", entidade.MovimentoId);

                    // Add puts the whole new graph in Added state; the movement is then switched
                    // to Modified so it is updated, while the items stay Added.
                    db.Movimentacao.Add(entidade);
                    db.Entry(entidade).State = EntityState.Modified;

                    foreach (var item in entidade.Produtos)
                    {
                        db.Entry(item).State = EntityState.Added;
                    }

                    DebugHelper.WriteLine("ControladorMovimentoEstoque.Alterar()");
                    db.PrintUpdatableEntries(x => DebugHelper.WriteLine(x));

                    // If SaveChanges throws, Commit is never reached, and disposing the
                    // transaction rolls back the item delete as well.
                    db.SaveChanges();
                    transacao.Commit();
                }
            }
        }

        /// <summary>
        /// Without a product, the service's parameterless recalculation is used. Both paths are
        /// bound to the logged-in branch and a new CalculadoraDeCustoMedio.
        /// </summary>
        public void AtualizarCustoMedio(Produto produto = null)
        {
            ServicoCustoMedio servico = new ServicoCustoMedio(
                FilialSingleton.Instancia.FilialLogada,
                new CalculadoraDeCustoMedio());

            if (produto != null)
            {
                servico.AtualizarCustoMedio(produto);
            }
            else
            {
                servico.AtualizarCustoMedio();
            }
        }

        /// <summary>
        /// Balances for the logged-in branch; the overloads below pass null for whichever deposit
        /// or product filter is not given.
        /// </summary>
        public IList<SaldoEstoqueDto> ObterSaldoEstoque()
        {
            return new RepositorioEstoque().ObterSaldoEstoque(FilialSingleton.Instancia.FilialLogada, null, null);
        }

        public IList<SaldoEstoqueDto> ObterSaldoEstoque(Deposito deposito)
        {
            return new RepositorioEstoque().ObterSaldoEstoque(FilialSingleton.Instancia.FilialLogada, deposito, null);
        }

        public IList<SaldoEstoqueDto> ObterSaldoEstoque(Produto produto)
        {
            return new RepositorioEstoque().ObterSaldoEstoque(FilialSingleton.Instancia.FilialLogada, null, produto);
        }

        /// <summary>
        /// Returns the repository's first row. When there is none, it returns a zero balance built
        /// from the arguments, and that fallback needs deposito, produto and produto.UnidadeMedida
        /// to be non-null.
        /// </summary>
        public SaldoEstoqueDto ObterSaldoEstoque(Deposito deposito, Produto produto)
        {
            var itens = new RepositorioEstoque().ObterSaldoEstoque(FilialSingleton.Instancia.FilialLogada, deposito, produto);

            SaldoEstoqueDto dado = itens.FirstOrDefault();
            if (dado != null) return dado;

            return new SaldoEstoqueDto()
            {
                DepositoId = deposito.DepositoId,
                NomeDeposito = deposito.Nome,
                ProdutoId = produto.ProdutoId,
                DescricaoProduto = produto.Descricao,
                CodigoInternoProduto = produto.CodigoInterno,
                UnidadeMedida = produto.UnidadeMedida.Sigla,
                Entradas = decimal.Zero,
                Saidas = decimal.Zero
            };
        }

        /// <summary>
        /// True only when stock stays above zero after the withdrawal. Example: a balance of 10
        /// with 9 going out gives 1 &gt; 0, true; with 10 going out it gives 0, false.
        /// </summary>
        public bool TemSaldo(Deposito deposito, Produto produto, decimal quantidadeSaida)
        {
            SaldoEstoqueDto saldo = ObterSaldoEstoque(deposito, produto);
            return (saldo.Saldo - quantidadeSaida) > 0;
        }

        public IList<MovimentoEstoqueItemDto> ObterLancamentosDoEstoque(ParametrosMovimentacaoEstoque definicao)
        {
            return new RepositorioLancamentosEstoque().ObterMovimentacaoDeEstoque(definicao);
        }

        public IList<MovimentoItemDto> ObterMovimentacaoDeProduto(Produto produto, DateTime dataInicial, DateTime dataFinal)
        {
            return new RepositorioMovimentacaoEstoque(p =>
            {
                p.Filial = FilialSingleton.Instancia.FilialLogada;
                p.DataInicial = dataInicial;
                p.DataFinal = dataFinal;
                p.Produto = produto;
            }).Consultar();
        }

        /// <summary>
        /// The same deposit is set as both origin and destination for the repository query.
        /// </summary>
        public IList<MovimentoItemDto> ObterMovimentacaoDeDeposito(Deposito deposito, DateTime dataInicial, DateTime dataFinal)
        {
            return new RepositorioMovimentacaoEstoque(p =>
            {
                p.Filial = FilialSingleton.Instancia.FilialLogada;
                p.DataInicial = dataInicial;
                p.DataFinal = dataFinal;
                p.DepositoOrigem = deposito;
                p.DepositoDestino = deposito;
            }).Consultar();
        }
    }
}
