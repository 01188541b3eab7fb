/*
 * Records a delivery of protective equipment to an employee: control number, date, branch,
 * employee, responsible person and the supplied items. AdicionarInsumo checks each new item
 * against the current list. For products that do not allow negative stock, it also checks the
 * balance returned by the given IVerificadorDeSaldoNoEstoque. Removal depends on whether an item
 * was saved: a positive InsumoId is flagged for deletion, and an InsumoId of zero is dropped from
 * the list. BindingInsumos and the duplicate checks see only unflagged items.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Text;
using ELLEVIO.Model.Cadastros;
using ELLEVIO.Model.Estoque;
using ELLEVIO.Model.Estoque.Dto;
using ELLEVIO.Model.Estoque.Interfaces;
using ELLEVIO.Model.Exceptions;
using ELLEVIO.Model.Interfaces;

namespace ELLEVIO.Model.Producao
{
    public class ConsumoEpi : IEntidade
    {
        #region Construtores

        public ConsumoEpi()
        {
            Insumos = new List<ConsumoEpiInsumo>();
        }
        #endregion

        #region Propriedades

        public int Id { get; set; }

        public string NumeroControle { get; set; }

        public DateTime Data { get; set; }

        public Filial Filial { get; set; }

        public Pessoa Funcionario { get; set; }

        public Pessoa Responsavel { get; set; }
        
        public string Observacoes { get; set; }

        public IList<ConsumoEpiInsumo> Insumos { get; set; }

        [Display(Name = "Insumos")]
        public BindingList<ConsumoEpiInsumo> BindingInsumos
        {
            get { return new BindingList<ConsumoEpiInsumo>(Insumos.Where(i => !i.MarcadoParaExclusao).ToList()); }
        }

        public int FilialId { get; set; }

        public int FuncionarioId { get; set; }

        public int ResponsavelId { get; set; }

        #endregion
        #region Métodos Públicos 

        /// <summary>
        /// Checks run in order and the first failure throws: product given, CA number not negative
        /// (zero is accepted), deposit given, quantity positive, no live item with this product, a
        /// single deposit when required, then stock balance.
        /// </summary>
        public void AdicionarInsumo(IVerificadorDeSaldoNoEstoque verificador, Produto produto, Deposito deposito, decimal quantidade, int numeroCA, bool permitirMultiplosDepositos)
        {
            RegraDeNegocioException.ThrowIf(produto == null, "Informe o produto.");
            RegraDeNegocioException.ThrowIf(numeroCA < 0, "O número do certificado de aprovação é inválido.");
            RegraDeNegocioException.ThrowIf(deposito == null, "Informe o depósito.");
            RegraDeNegocioException.ThrowIf(quantidade <= 0, "Informe a quantidade.");

            RegraDeNegocioException.ThrowIf(Insumos.Where(x => x.Produto.ProdutoId == produto.ProdutoId && !x.MarcadoParaExclusao).ToList().Count > 0, "Produto já adicionado.");

            if (!permitirMultiplosDepositos)
            {
                // Compares against live items only, so a removed item from another deposit does
                // not block the add.
                RegraDeNegocioException.ThrowIf(Insumos.Count(x => x.Deposito.DepositoId != deposito.DepositoId && !x.MarcadoParaExclusao) > 0, "Não é permitido adicionar produtos de múltiplos depósitos.");
            }

            if (!produto.PermiteEstoqueNegativo)
            {
                // The verifier is used only on this path, so it is never touched when the product
                // allows negative stock.
                var saldo = verificador.ObterSaldoEstoque(deposito, produto);

                // Example: a balance of 5 and a quantity of 6 leaves -1 and throws, while a
                // quantity of 5 leaves 0 and is accepted.
                if (saldo.Saldo - quantidade < 0)
                {
                    throw new RegraDeNegocioException(MontarMensagemEstoqueNegativo(saldo.Saldo));
                }
            }

            var item = new ConsumoEpiInsumo
            {
                ConsumoEpi = this,
                Produto = produto,
                Deposito = deposito,
                Quantidade = quantidade,
                NumeroCA = numeroCA
            };

            Insumos.Add(item);
        }

        public void RemoverInsumo(Produto produto)
        {
            if (produto == null) { return; }

            var insumo = Insumos.Where(x => x.Produto.ProdutoId == produto.ProdutoId && !x.MarcadoParaExclusao).FirstOrDefault();

            if (insumo == null) { return; }

            // A positive id marks a saved item, which stays in the list flagged so it can be
            // deleted later; an unsaved item is simply removed.
            if (insumo.InsumoId > 0)
            {
                insumo.MarcarParaExclusao();
            }
            else
            {
                Insumos.Remove(insumo);
            }
        }

        public void LimparInsumos()
        {
            // Saved items are flagged first; the loop below then removes only the unsaved ones,
            // with InsumoId zero.
            Insumos.Where(x => x.InsumoId > 0).ForEach(x => x.MarcarParaExclusao());

            // quando a entidade não foi salva previamente, dá problema  esta verificação.
            for (int i = Insumos.Count - 1; i >= 0; i--)
            {
                // The loop runs from the end, so each RemoveAt leaves the indexes still to be
                // visited unchanged.
                if (Insumos[i].InsumoId == 0)
                {
                    Insumos.RemoveAt(i);
                }
            }
        }

        private string MontarMensagemEstoqueNegativo(decimal saldoAtual)
        {
            var sb = new StringBuilder();

            sb.AppendLine("Não há saldo em estoque para a operação desejada.");
            // The leading line break plus AppendLine leaves a blank line before the balance, which
            // is shown with four decimals, so 3.5 appears as 3.5000.
            sb.AppendLine(string.Format("\nSaldo atual: {0:n4}", saldoAtual));

            return sb.ToString();
        }

        #endregion

        public string ObterNomeParaAuditoria() => "Consumo de EPI";
    }
}
