/*
 * Models an insurance policy for a branch, linking an insurer, a broker, validity dates, values
 * and the insured production assets. RemoverItem and Limpar flag items for deletion and never take
 * them out of Itens. BindingItens and the duplicate check ignore flagged items, so a removed asset
 * can be added again as a new item. Situacao, Sinalizacao and MensagemVencimento compare
 * DataVigenciaFinal with the current local time on every read.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using ELLEVIO.Model.Cadastros;
using ELLEVIO.Model.Exceptions;
using ELLEVIO.Model.Interfaces;

namespace ELLEVIO.Model.Producao
{
    public class Apolice : IEntidade
    {
        #region Construtores

        public Apolice() { }

        #endregion

        #region Propriedades

        public int ApoliceId { get; set; }

        public int FilialId { get; set; }

        public int SeguradoraId { get; set; }

        public Pessoa Seguradora { get; set; }

        public int CorretorId { get; set; }

        public Pessoa Corretor { get; set; }

        public string NumeroApolice { get; set; }

        public DateTime DataVigenciaInicial { get; set; }

        public DateTime DataVigenciaFinal { get; set; }

        public string TelefoneEmergencia { get; set; }

        public decimal ValorApolice { get; set; }

        public decimal ValorFranquia { get; set; }

        /// <summary>
        /// Starts as an empty list so that the item methods work on a new policy.
        /// </summary>
        public IList<ApolicePatrimonio> Itens { get; set; } = new List<ApolicePatrimonio>();

        [Display(Name = "Itens")]
        public BindingList<ApolicePatrimonio> BindingItens
        {
            // Builds a new BindingList over a copied list on every read, so adding to or removing
            // from it never reaches Itens.
            get { return new BindingList<ApolicePatrimonio>(Itens.Where(x => !x.MarcadoParaExclusao).ToList()); }
        }

        #endregion

        #region Metodos

        public void AdicionarItem(PatrimonioProducao patrimonio)
        {
            RegraDeNegocioException.ThrowIf(patrimonio == null, "Informe o patrimônio.");
            // A duplicate is a live item with the same PatrimonioId; a flagged item with that id
            // does not block the add.
            RegraDeNegocioException.ThrowIf(Itens.Count(x => x.Patrimonio.PatrimonioId == patrimonio.PatrimonioId && !x.MarcadoParaExclusao) > 0, "Este patrimônio já foi adicionado.");

            var item = new ApolicePatrimonio
            {
                Apolice = this,
                Patrimonio = patrimonio
            };

            Itens.Add(item);
        }

        public void RemoverItem(PatrimonioProducao patrimonio)
        {
            if (patrimonio == null) { return; }

            // Only the first live item for the asset is flagged; a flagged item with the same id
            // is skipped.
            var item = Itens
                .Where(x => x.Patrimonio.PatrimonioId == patrimonio.PatrimonioId && !x.MarcadoParaExclusao)
                .FirstOrDefault();
            
            if (item == null) { return; }

            item.MarcarParaExclusao();
        }

        public void Limpar()
        {
            // Flags every item, including any already flagged; nothing is removed from the list.
            Itens.ForEach(x => { x.MarcarParaExclusao(); });
        }

        #endregion

        #region Propriedades somente leitura

        public SituacaoApolice Situacao
        {
            get
            {
                // A final date at or after the current instant is active. A final date at midnight
                // is already expired once that day has begun.
                return DataVigenciaFinal >= DateTime.Now ? SituacaoApolice.Ativa : SituacaoApolice.Vencida;
            }
        }

        public SinalizacaoApolice Sinalizacao
        {
            get
            {
                if (DataVigenciaFinal < DateTime.Now)
                {
                    return SinalizacaoApolice.Vencida;
                }

                // Days truncates, so 15 days and 23 hours left gives 15 and counts as near expiry,
                // while 16 days left does not.
                if ((DataVigenciaFinal - DateTime.Now).Days <= 15)
                {
                    return SinalizacaoApolice.EmVigenciaComVencimentoProximo;
                }

                return SinalizacaoApolice.EmVigencia;
            }
        }
        public string MensagemVencimento
        {
            get
            {
                // Days truncates toward zero, so up to almost a full day past the final date gives
                // 0 and "Vence hoje" rather than "Vencida".
                var restante = DataVigenciaFinal - DateTime.Now;

                if (restante.Days < 0)
                {
                    return "Vencida";
                }

                if (restante.Days == 0)
                {
                    return "Vence hoje";
                }

                return $"Vence em {restante.Days} dias";
            }
        }
        #endregion
        public string ObterNomeParaAuditoria() => "Apólice de seguro";
    }
}
