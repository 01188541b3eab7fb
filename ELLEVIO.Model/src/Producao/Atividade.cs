/*
 * Models one production activity on a plantio and keeps three child lists, for inputs, machines
 * and people, which are edited through its Adicionar, Remover and Limpar methods. Each add checks
 * its arguments and rejects a second live row for the same product, machine or person. Input adds
 * can also require a single deposit and ask an IVerificadorDeSaldoNoEstoque for the stock balance.
 * Removal flags rows that already have an id and drops unsaved ones from the list. The Binding*
 * properties show only the rows that are not flagged.
 */
using ELLEVIO.Model.Cadastros;
using ELLEVIO.Model.Estoque;
using ELLEVIO.Model.Estoque.Dto;
using ELLEVIO.Model.Estoque.Interfaces;
using ELLEVIO.Model.Exceptions;
using ELLEVIO.Model.Interfaces;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Text;

namespace ELLEVIO.Model.Producao
{
    public class Atividade : IEntidade
    {
        public int AtividadeId { get; set; }
        public int FilialId { get; set; }
        public Plantio Plantio { get; set; }
        public string NumeroControle { get; set; }
        public TipoAtividade Tipo { get; set; }
        public TipoFase Fase { get; set; }
        public TipoOperacao Operacao { get; set; }
        public DateTime Data { get; set; }
        public decimal AreaAplicadaEmHectares { get; set; }
        public string Observacao { get; set; }
        public int PlantioId { get; set; }

        /// <summary>
        /// These lists hold flagged rows as well as live ones. If one is replaced with null, its
        /// Binding* getter and its Adicionar, Remover and Limpar methods throw on the Where call.
        /// </summary>
        public IList<AtividadeInsumo> Insumos { get; set; }
        public IList<AtividadeMaquina> Maquinas { get; set; }
        public IList<AtividadeEquipe> Equipe { get; set; }

        /// <summary>
        /// Each read wraps a new filtered copy, so adding to or removing from the returned
        /// BindingList leaves Insumos untouched. Only the row objects themselves are shared.
        /// </summary>
        [Display(Name = "Insumos")]
        public BindingList<AtividadeInsumo> BindingInsumos { get { return new BindingList<AtividadeInsumo>(Insumos.Where(x => !x.MarcadoParaExclusao).ToList()); } }

        /// <summary>
        /// Same filtered copy as BindingInsumos, taken from Maquinas.
        /// </summary>
        [Display(Name = "Máquinas")]
        public BindingList<AtividadeMaquina> BindingMaquinas { get { return new BindingList<AtividadeMaquina>(Maquinas.Where(x => !x.MarcadoParaExclusao).ToList()); } }

        /// <summary>
        /// Same filtered copy as BindingInsumos, taken from Equipe.
        /// </summary>
        [Display(Name = "Pessoas")]
        public BindingList<AtividadeEquipe> BindingPessoas { get { return new BindingList<AtividadeEquipe>(Equipe.Where(x => !x.MarcadoParaExclusao).ToList()); } }

        #region [Construtores]
        
        /// <summary>
        /// Empty lists let the add methods and the Binding* getters run on a new activity.
        /// </summary>
        public Atividade()
        {
            Insumos = new List<AtividadeInsumo>();
            Maquinas = new List<AtividadeMaquina>();
            Equipe = new List<AtividadeEquipe>();
        }

        #endregion

        #region [Métodos]
        public string ObterNomeParaAuditoria()
        {
            return "Atividade produtiva";
        }

        #region [Insumos]

        /// <summary>
        /// Checks run in this order: product, dosage (zero is allowed), quantity (must be above
        /// zero), deposit, then duplicates. The first failure throws RegraDeNegocioException and
        /// nothing is added. The verificador is dereferenced only when the product disallows
        /// negative stock.
        /// </summary>
        public void AdicionarInsumo(IVerificadorDeSaldoNoEstoque verificador, Produto produto, decimal dosagem, decimal quantidade, Deposito deposito, bool permitirMultiplosDepositos)
        {
            RegraDeNegocioException.ThrowIf(produto == null, "Informe o produto.");
            RegraDeNegocioException.ThrowIf(dosagem < 0, "A dosagem não pode ser inferior a zero.");
            RegraDeNegocioException.ThrowIf(quantidade <= 0, "Informe a quantidade.");
            RegraDeNegocioException.ThrowIf(deposito == null, "Informe o depósito.");
            // The lambda reads Produto on every existing row. A flagged row for the same product
            // does not count, so a removed product can be added again.
            RegraDeNegocioException.ThrowIf(Insumos.Where(x => x.Produto.ProdutoId == produto.ProdutoId && !x.MarcadoParaExclusao).ToList().Count > 0, "Produto já adicionado.");

            // When false, every live row must share the new row's DepositoId. For example, live
            // rows in deposit 3 and a new input in deposit 5 throws.
            if (!permitirMultiplosDepositos)
            {
                // Only live rows count, so a removed saved row from another deposit does not
                // block the add.
                RegraDeNegocioException.ThrowIf(Insumos.Count(x => x.Deposito.DepositoId != deposito.DepositoId && !x.MarcadoParaExclusao) > 0, "Não é permitido adicionar produtos de múltiplos depósitos.");
            }

            if (!produto.PermiteEstoqueNegativo)
            {
                SaldoEstoqueDto saldo = verificador.ObterSaldoEstoque(deposito, produto);

                // A result of exactly zero passes. With saldo 10, quantidade 10 passes, while
                // quantidade 12 leaves -2 and throws with 10 in the message.
                if (saldo.Saldo - quantidade < 0)
                {
                    throw new RegraDeNegocioException(MontarMensagemEstoqueNegativo(saldo.Saldo));
                }
            }

            // Only the object links are filled. AtividadeId, ProdutoId and DepositoId stay 0, and
            // AtividadeInsumoId 0 marks the row as unsaved for RemoverInsumo and LimparInsumos.
            AtividadeInsumo nova = new AtividadeInsumo();
            nova.Atividade = this;
            nova.Produto = produto;
            nova.Deposito = deposito;
            nova.Dosagem = dosagem;
            nova.Quantidade = quantidade;

            Insumos.Add(nova);
        }

        /// <summary>
        /// A null product or no match returns silently. Otherwise the first live row for the
        /// product is flagged if its id is above zero, so it stays in Insumos but leaves
        /// BindingInsumos. A row with id 0 is removed outright.
        /// </summary>
        public void RemoverInsumo(Produto produto)
        {
            if (produto == null)
            {
                return;
            }

            AtividadeInsumo item = Insumos.Where(x => x.Produto.ProdutoId == produto.ProdutoId && !x.MarcadoParaExclusao).FirstOrDefault();

            if (item == null)
            {
                return;
            }

            if (item.AtividadeInsumoId > 0)
            {
                item.MarcarParaExclusao();
            }
            else
            {
                Insumos.Remove(item);
            }
        }

        public void LimparInsumos()
        {
            // The first pass flags rows with an id above zero. Afterwards BindingInsumos is empty,
            // while Insumos still holds those flagged rows.
            Insumos.Where(x => x.AtividadeInsumoId > 0).ForEach(x => x.MarcarParaExclusao());

            // Walks backwards so that RemoveAt does not shift rows not yet visited.
            for (int i = Insumos.Count - 1; i >= 0; i--)
            {
                if (Insumos[i].AtividadeInsumoId == 0)
                {
                    Insumos.RemoveAt(i);
                }
            }
        }

        /// <summary>
        /// AppendLine plus the leading \n leaves a blank line before the balance. The n4 format
        /// shows four decimals with group separators, so 1234.5 prints as 1,234.5000 under en-US.
        /// </summary>
        private string MontarMensagemEstoqueNegativo(decimal saldoAtual)
        {
            StringBuilder mensagem = new StringBuilder();
            mensagem.AppendLine("Não há saldo em estoque para a operação desejada.");
            mensagem.AppendLine(string.Format("\nSaldo atual: {0:n4}", saldoAtual));

            return mensagem.ToString();
        }

        #endregion

        #region [Máquinas]

        /// <summary>
        /// Each reading must be zero or more; their order relative to each other is not checked.
        /// Duplicates are matched on Patrimonio.PatrimonioId among live rows only.
        /// </summary>
        public void AdicionarMaquina(PatrimonioProducao patrimonio, decimal horimetroInicial, decimal horimetroFinal)
        {
            RegraDeNegocioException.ThrowIf(patrimonio == null, "Informe a máquina.");
            RegraDeNegocioException.ThrowIf(horimetroInicial < 0, "Informe o horímetro inicial.");
            RegraDeNegocioException.ThrowIf(horimetroFinal < 0, "Informe o horímetro final.");
            RegraDeNegocioException.ThrowIf(Maquinas.Where(x => x.Patrimonio.PatrimonioId == patrimonio.PatrimonioId && !x.MarcadoParaExclusao).ToList().Count > 0, "Máquina já adicionada.");

            // AtividadePatrimonioId stays 0, which RemoverMaquina and LimparMaquinas read as
            // unsaved.
            AtividadeMaquina nova = new AtividadeMaquina();
            nova.Atividade = this;
            nova.Patrimonio = patrimonio;
            nova.HorimetroInicial = horimetroInicial;
            nova.HorimetroFinal = horimetroFinal;

            Maquinas.Add(nova);
        }

        /// <summary>
        /// Same flag-or-remove rule as RemoverInsumo, keyed on PatrimonioId and
        /// AtividadePatrimonioId.
        /// </summary>
        public void RemoverMaquina(PatrimonioProducao patrimonio)
        {
            if (patrimonio == null)
            {
                return;
            }

            AtividadeMaquina item = Maquinas.Where(x => x.Patrimonio.PatrimonioId == patrimonio.PatrimonioId && !x.MarcadoParaExclusao).FirstOrDefault();

            if (item == null)
            {
                return;
            }

            if (item.AtividadePatrimonioId > 0)
            {
                item.MarcarParaExclusao();
            }
            else
            {
                Maquinas.Remove(item);
            }
        }

        /// <summary>
        /// Same two passes as LimparInsumos, using AtividadePatrimonioId.
        /// </summary>
        public void LimparMaquinas()
        {
            Maquinas.Where(x => x.AtividadePatrimonioId > 0).ForEach(x => x.MarcarParaExclusao());

            for (int i = Maquinas.Count - 1; i >= 0; i--)
            {
                if (Maquinas[i].AtividadePatrimonioId == 0)
                {
                    Maquinas.RemoveAt(i);
                }
            }
        }

        #endregion

        #region [Equipe/Pessoas]

        /// <summary>
        /// Only a null person or a live row with the same PessoaId is rejected.
        /// </summary>
        public void AdicionarPessoa(Pessoa pessoa)
        {
            RegraDeNegocioException.ThrowIf(pessoa == null, "Informe a pessoa.");
            RegraDeNegocioException.ThrowIf(Equipe.Where(x => x.Pessoa.PessoaId == pessoa.PessoaId && !x.MarcadoParaExclusao).ToList().Count > 0, "Pessoa já adicionada.");

            AtividadeEquipe nova = new AtividadeEquipe();
            nova.Atividade = this;
            nova.Pessoa = pessoa;

            Equipe.Add(nova);
        }

        /// <summary>
        /// Same flag-or-remove rule as RemoverInsumo, keyed on PessoaId and AtividadeEquipeId.
        /// </summary>
        public void RemoverPessoas(Pessoa pessoa)
        {
            if (pessoa == null)
            {
                return;
            }

            AtividadeEquipe item = Equipe.Where(x => x.Pessoa.PessoaId == pessoa.PessoaId && !x.MarcadoParaExclusao).FirstOrDefault();

            if (item == null)
            {
                return;
            }

            if (item.AtividadeEquipeId > 0)
            {
                item.MarcarParaExclusao();
            }
            else
            {
                Equipe.Remove(item);
            }
        }

        /// <summary>
        /// Same two passes as LimparInsumos, using AtividadeEquipeId.
        /// </summary>
        public void LimparPessoas()
        {
            Equipe.Where(x => x.AtividadeEquipeId > 0).ForEach(x => x.MarcarParaExclusao());

            for (int i = Equipe.Count - 1; i >= 0; i--)
            {
                if (Equipe[i].AtividadeEquipeId == 0)
                {
                    Equipe.RemoveAt(i);
                }
            }
        }

        #endregion
        #endregion
    }
}
