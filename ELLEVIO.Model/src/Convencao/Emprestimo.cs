using System;
using System.Collections.Generic;
using ELLEVIO.Model.Financeiro;

namespace ELLEVIO.Model.Convencao
{
    /// <summary>
    /// Empréstimo de patrimônio
    /// </summary>
    public class Emprestimo
    {
        /// <summary>
        /// Número do documento
        /// <remarks>Igual a 0 é um novo documento</remarks>
        /// </summary>
        public int Numero { get; set; }

        /// <summary>
        /// Membro que recebe o empréstimo (responsável)
        /// </summary>
        public Membro Membro { get; set; }

        /// <summary>
        /// Data do empréstimo
        /// </summary>
        public DateTime Data { get; set; }

        /// <summary>
        /// Data limite para devolução dos itens
        /// </summary>
        public DateTime DataParaDevolucao { get; set; }

        /// <summary>
        /// Nome da pessoa que autorizou o empréstimo
        /// </summary>
        public string AutorizadoPor { get; set; }

        /// <summary>
        /// Observação complementar
        /// </summary>
        public string Observacao { get; set; }

        /// <summary>
        /// Lista itens do documento de empréstimo.
        /// </summary>
        public IList<EmprestimoItem> Items { get; private set; }

        /// <summary>
        /// Construtor padrão da classe
        /// </summary>
        public Emprestimo()
        {
            // The list is created here and the setter is private, so Items is never null and
            // callers can only change it through these methods or the list itself.
            this.Items = new List<EmprestimoItem>();
        }

        /// <summary>
        /// Adiciona um item na lista de items do documento de empréstimo.
        /// </summary>
        /// <param name="Item">Item do documento.</param>
        public void AdicionarItem(EmprestimoItem Item)
        {
            // A duplicate is matched by Patrimonio.Codigo, not by reference, so two different item
            // objects for the same asset still collide. Both the new item and every stored item
            // must have a non-null Patrimonio.
            bool added = false;

            // checar se o patrimonio já existe no emprestimo
            foreach (EmprestimoItem itemCurrent in this.Items)
            {
                if (itemCurrent.Patrimonio.Codigo == Item.Patrimonio.Codigo)
                {
                    added = true;
                    break;
                }
            }

            // Adding the same asset twice throws instead of summing quantities, so callers must
            // change the quantity on the existing item.
            if (added)
                throw new ItemJaExisteException("Item já existe no documento de empréstimo.");

            this.Items.Add(Item);
        }

        /// <summary>
        /// Remove um item da lista de items do documento de empréstimo.
        /// </summary>
        /// <param name="Item">Item do documento de empréstimo.</param>
        public void RemoverItem(EmprestimoItem Item)
        {
            // Removal also matches by Patrimonio.Codigo, so any item carrying the same asset code
            // removes the stored one. The break is needed because removing from a List while
            // enumerating it would throw on the next step.
            foreach (EmprestimoItem itemCurrent in this.Items)
            {
                if (itemCurrent.Patrimonio.Codigo == Item.Patrimonio.Codigo)
                {
                    this.Items.Remove(itemCurrent);
                    break;
                }
            }
        }

        /// <summary>
        /// Remove todos os items da lista
        /// </summary>
        public void RemoverTodosOsItems()
        {
            this.Items.Clear();
        }
    }
}
