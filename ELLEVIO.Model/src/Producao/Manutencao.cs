/*
 * Models one machine maintenance: the machine, its responsible person, where its cost is charged,
 * and input rows drawn from stock. Inputs are edited through AdicionarInsumo, RemoverInsumo and
 * LimparInsumos. These follow the same rules as the input methods of Atividade: adds are checked
 * and can enforce a single deposit and a stock balance, removal flags saved rows and drops unsaved
 * ones, and BindingInsumos hides flagged rows.
 */
using ELLEVIO.Model.Cadastros;
using ELLEVIO.Model.Estoque;
using ELLEVIO.Model.Estoque.Dto;
using ELLEVIO.Model.Estoque.Interfaces;
using ELLEVIO.Model.Exceptions;
using ELLEVIO.Model.Interfaces;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;

namespace ELLEVIO.Model.Producao
{
    public class Manutencao : Interfaces.IEntidade
    {
        public int ManutencaoId { get; set; }
        public int FilialId { get; set; }
        public string NumeroControle { get; set; }
        public DateTime Data { get; set; }
        public TipoManutencao TipoManutencao { get; set; }
        public bool MaquinaPropria { get; set; }
        public PatrimonioProducao Patrimonio { get; set; }
        public string NomeMaquina { get; set; }
        public string NomeProprietario { get; set; }
        public string Placa { get; set; }
        public string NomeMotorista { get; set; }
        public decimal Marcador { get; set; }
        public string Observacoes { get; set; }
        public Pessoa Responsavel { get; set; }
        public TipoCusto TipoCusto { get; set; }
        public Safra CustoSafra { get; set; }
        public Plantio CustoPlantio { get; set; }
        public IList<ManutencaoInsumo> Insumos { get; set; }
        /// <summary>
        /// Each read wraps a new filtered list, so changes made through the returned BindingList do
        /// not reach Insumos.
        /// </summary>
        public BindingList<ManutencaoInsumo> BindingInsumos { get { return new BindingList<ManutencaoInsumo>(Insumos.Where(i => !i.MarcadoParaExclusao).ToList()); } }

        public int? PatrimonioId { get; set; }
        public int ResponsavelId { get; set; }
        public int? CustoSafraId { get; set; }
        public int? CustoPlantioId { get; set; }

        #region [Construtores]
        public Manutencao()
        {
            // Insumos starts as an empty BindingList, separate from the copies BindingInsumos
            // hands out.
            this.Insumos = new BindingList<ManutencaoInsumo>();
        }
        #endregion

        #region [Métodos]
        /// <summary>
        /// Unlike Atividade.AdicionarInsumo, the deposit comes before the quantity and there is no
        /// dosage. Checks run as product, deposit, quantity above zero, then duplicate, and the
        /// first failure throws before anything changes.
        /// </summary>
        public void AdicionarInsumo(IVerificadorDeSaldoNoEstoque verificador, Produto produto, Deposito deposito, decimal quantidade, bool permitirMultiplosDepositos)
        {
            RegraDeNegocioException.ThrowIf(produto == null, "Informe o produto.");
            RegraDeNegocioException.ThrowIf(deposito == null, "Informe o depósito.");
            RegraDeNegocioException.ThrowIf(quantidade <= 0, "Informe a quantidade.");
            // Flagged rows do not count, so a removed product can be added again as a new row.
            RegraDeNegocioException.ThrowIf(this.Insumos.Where(x => x.Produto.ProdutoId == produto.ProdutoId && !x.MarcadoParaExclusao).ToList().Count > 0, "Produto já adicionado.");

            if (!permitirMultiplosDepositos)
            {
                // Only live rows count, so a removed saved row from another deposit does not block
                // the add.
                RegraDeNegocioException.ThrowIf(Insumos.Count(x => x.Deposito.DepositoId != deposito.DepositoId && !x.MarcadoParaExclusao) > 0, "Não é permitido adicionar produtos de múltiplos depósitos.");
            }

            if (!produto.PermiteEstoqueNegativo)
            {
                SaldoEstoqueDto saldo = verificador.ObterSaldoEstoque(deposito, produto);

                // Zero left over passes. With saldo 5, quantidade 5 is allowed and quantidade 6
                // throws with 5 in the message.
                if (saldo.Saldo - quantidade < 0)
                {
                    throw new RegraDeNegocioException(MontarMensagemEstoqueNegativo(saldo.Saldo));
                }
            }

            // Only the object links are set. ManutencaoId, ProdutoId and DepositoId stay 0, and
            // InsumoId 0 marks the row as unsaved.
            ManutencaoInsumo nova = new ManutencaoInsumo();
            nova.Manutencao = this;
            nova.Produto = produto;
            nova.Deposito = deposito;
            nova.Quantidade = quantidade;

            this.Insumos.Add(nova);
        }

        public void RemoverInsumo(Produto produto)
        {
            if (produto == null)
            {
                return;
            }

            ManutencaoInsumo item = Insumos.Where(x => x.Produto.ProdutoId == produto.ProdutoId && !x.MarcadoParaExclusao).FirstOrDefault();

            if (item == null)
            {
                return;
            }

            // A row with an id is only flagged and stays in Insumos. An unsaved row leaves the
            // list.
            if (item.InsumoId > 0)
            {
                item.MarcarParaExclusao();
            }
            else
            {
                this.Insumos.Remove(item);
            }
        }

        public void LimparInsumos()
        {
            // Flags saved rows first. The backward loop below then drops rows with InsumoId 0
            // without skipping any after a RemoveAt.
            this.Insumos.Where(x => x.InsumoId > 0).ForEach(x => x.MarcarParaExclusao());

            for (int i = Insumos.Count - 1; i >= 0; i--)
            {
                if (Insumos[i].InsumoId == 0)
                {
                    Insumos.RemoveAt(i);
                }
            }
        }

        private string MontarMensagemEstoqueNegativo(decimal saldoAtual)
        {
            StringBuilder mensagem = new StringBuilder();
            mensagem.AppendLine("Não há saldo em estoque para a operação desejada.");
            // The leading \n after the previous AppendLine leaves a blank line. The n4 format
            // shows four decimals, so 12.5 prints as 12.5000.
            mensagem.AppendLine(string.Format("\nSaldo atual: {0:n4}", saldoAtual));

            return mensagem.ToString();
        }

        public string ObterNomeParaAuditoria()
        {
            return "Manutenção de máquina";
        }
        #endregion
    }
}
