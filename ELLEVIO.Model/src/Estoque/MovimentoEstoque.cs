using ELLEVIO.Model.Cadastros;
using ELLEVIO.Model.Estoque.Interfaces;
using ELLEVIO.Model.Exceptions;
using ELLEVIO.Model.Interfaces;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;

namespace ELLEVIO.Model.Estoque
{
    /// <summary>
    /// Movimento de estoque
    /// </summary>
    public class MovimentoEstoque : IEntidade
	{
		/// <summary>
		/// ID do registro
		/// </summary>
		public int MovimentoId { get; set; }
		/// <summary>
		/// ID da filial
		/// </summary>
		public int FilialId { get; set; }
		/// <summary>
		/// Pessoa
		/// </summary>
		public Pessoa Pessoa { get; set; }
		/// <summary>
		/// Tipo de movimentação (E-Entrada / S-Saída)
		/// </summary>
		public TipoMovimentacao Tipo { get; set; }
		/// <summary>
		/// Data de emissão
		/// </summary>
		public DateTime DataEmissao { get; set; }
		/// <summary>
		/// Número da nota
		/// </summary>
		public string NumeroNota { get; set; }
		/// <summary>
		/// Depósito de origem
		/// </summary>
		public Deposito DepositoOrigem { get; set; }
		/// <summary>
		/// Depósito de destino
		/// </summary>
		public Deposito DepositoDestino { get; set; }
		/// <summary>
		/// Base de cálculo do ICMS
		/// </summary>
		public decimal BaseCalculoICMS { get; set; }
		/// <summary>
		/// Valor do ICMS
		/// </summary>
		public decimal ValorICMS { get; set; }
		/// <summary>
		/// Base de cálculo do ICMS de substituição
		/// </summary>
		public decimal BaseCalculoICMSSubstituicao { get; set; }
		/// <summary>
		/// Valor do ICMS de substituição
		/// </summary>
		public decimal ValorICMSSubstituicao { get; set; }
		/// <summary>
		/// Total dos produtos
		/// </summary>
		public decimal ValorTotalProdutos { get; set; }
		/// <summary>
		/// Valor do frete
		/// </summary>
		public decimal ValorFrete { get; set; }
		/// <summary>
		/// Valor do seguro
		/// </summary>
		public decimal ValorSeguro { get; set; }
		/// <summary>
		/// Valor do desconto
		/// </summary>
		public decimal Descontos { get; set; }
		/// <summary>
		/// Valor das despesas acessórias
		/// </summary>
		public decimal OutrasDespesasAcessorias { get; set; }
		/// <summary>
		/// Total do IPI
		/// </summary>
		public decimal ValorTotalIPI { get; set; }
		/// <summary>
		/// Total da nota
		/// </summary>
		public decimal ValorTotalNota { get; set; }
		/// <summary>
		/// Observações
		/// </summary>
		public string Observacoes { get; set; }
		/// <summary>
		/// Produtos
		/// </summary>
		public IList<MovimentoEstoqueItem> Produtos { get; set; }
		/// <summary>
		/// ID da pessoa
		/// </summary>
		public int PessoaId { get; set; }
		/// <summary>
		/// ID do depósito de origem
		/// </summary>
		public int? DepositoOrigemId { get; set; }
		/// <summary>
		/// ID do depósito de destino
		/// </summary>
		public int? DepositoDestinoId { get; set; }
		/// <summary>
		/// ID do pedido de origem
		/// </summary>
		public int? PedidoOrigemId { get; set; }


		/// <summary>
		/// Adiciona produto
		/// </summary>
		public void AdicionarItem(IVerificadorDeSaldoNoEstoque verificador, Deposito depositoOrigem, TipoMovimentacao tipo, Produto produto, decimal quantidade, decimal valorUnitario, decimal baseCalculoICMS, decimal valorIPI, decimal valorDesconto, decimal valorTotal)
		{
			// The list is created on first use.
			if (this.Produtos == null)
				this.Produtos = new List<MovimentoEstoqueItem>();

			RegraDeNegocioException.ThrowIf(produto == null, "Informe o produto.");
			RegraDeNegocioException.ThrowIf(quantidade <= 0, "Informe a quantidade.");
			RegraDeNegocioException.ThrowIf(produto.EhQuantidadeFrancionada(quantidade) && !produto.PermiteFracionamento, "Não é permitido quantidade francionada para este produto.");

			// Only entries must carry prices, and their total must match exactly: unit price ×
			// quantity − discount. For example, 10 × 3 − 5 = 25.
			if (tipo == TipoMovimentacao.Entrada)
			{
				RegraDeNegocioException.ThrowIf(valorUnitario <= 0, "Informe o valor unitário.");
				RegraDeNegocioException.ThrowIf(valorTotal <= 0, "Informe o valor total do produto.");

				RegraDeNegocioException.ThrowIf((valorUnitario * quantidade) - valorDesconto != valorTotal, "Valor total do item não confere");
			}

			// Items already marked for removal are ignored, so a product that was removed can be
			// added again.
			RegraDeNegocioException.ThrowIf(this.Produtos.Where(x => x.Produto.ProdutoId == produto.ProdutoId && x.MarcadoParaExclusao == false).ToList().Count > 0, "Produto já adicionado.");

			decimal saldoAtual = 0;
			// The stock balance is checked only for adjustments and internal transfers, and only
			// when the product does not allow negative stock. Other movement types skip the check.
			if (!produto.PermiteEstoqueNegativo)
			{
				if (tipo == TipoMovimentacao.Ajuste || tipo == TipoMovimentacao.TransferenciaInterna)
				{
					RegraDeNegocioException.ThrowIf(depositoOrigem == null, "Informe o depósito de origem.");

					var dadosSaldo = verificador.ObterSaldoEstoque(depositoOrigem, produto);
					saldoAtual = dadosSaldo.Saldo;

					// Leaving exactly zero is allowed. Going below zero is rejected, and the
					// message shows the current balance.
					if (saldoAtual - quantidade < 0)
						throw new RegraDeNegocioException(MontarMensagemEstoqueNegativo(saldoAtual));
				}
			}

			var item = new MovimentoEstoqueItem();
			// The back-reference ties the item to this movement.
			item.MovimentoEstoque = this;
			item.Produto = produto;
			item.Quantidade = quantidade;
			item.ValorUnitario = valorUnitario;
			item.BaseCalculoICMS = baseCalculoICMS;
			item.ValorIPI = valorIPI;
			item.ValorDesconto = valorDesconto;
			item.ValorTotal = valorTotal;

			Produtos.Add(item);
		}

		/// <summary>
		/// Remove produto
		/// </summary>
		public void RemoverItem(Produto produto)
		{
			if (produto == null)
				return;

			var item = this.Produtos.Where(x => x.Produto.ProdutoId == produto.ProdutoId && x.MarcadoParaExclusao == false).FirstOrDefault();
			if (item == null)
				return;

			// Saved items (ID > 0) are only marked, so the removal can be persisted. Unsaved items
			// are simply dropped from the list.
			if (item.MovimentoItemId > 0)
			{
				item.MarcarParaExclusao();
			}
			else
			{
				this.Produtos.Remove(item);
			}
		}

		/// <summary>
		/// Limpa todos os produtos
		/// </summary>
		public void LimparItens()
		{
			// Saved items are marked for deletion before unsaved ones are removed, so that the
			// deletion can be persisted.
			this.Produtos.Where(x => x.MovimentoItemId > 0).ForEach(x => x.MarcarParaExclusao());

			// removendo da lista do back-end os que não estão gravados no banco de dados
			for (int i = this.Produtos.Count - 1; i >= 0; i--)
			{
				if (this.Produtos[i].MovimentoItemId == 0)
					this.Produtos.RemoveAt(i);
			}
		}

		/// <summary>
		/// Itens
		/// </summary>
		public BindingList<MovimentoEstoqueItem> Itens
		{
			// Returns a new list of the visible items on every call. Edits to this list do not
			// change Produtos.
			get
			{
				if (this.Produtos != null)
					return new BindingList<MovimentoEstoqueItem>(this.Produtos.Where(x => x.MarcadoParaExclusao == false).ToList());

				return new BindingList<MovimentoEstoqueItem>();
			}
		}

		private string MontarMensagemEstoqueNegativo(decimal saldoAtual)
		{
			var stb = new StringBuilder();
			stb.AppendLine("Não há saldo em estoque para a operação desejada.");
			// Shows the balance with four decimal places, e.g. 2.5 becomes 2.5000 under the
			// current culture.
			stb.AppendLine(string.Format("\nSaldo atual: {0:n4}", saldoAtual));

			return stb.ToString();
		}


		/// <summary>
		/// Nome para identificação do registro (usado nos logs).
		/// </summary>
		public string ObterNomeParaAuditoria()
		{
			return "Movimento de estoque";
		}
	}
}
