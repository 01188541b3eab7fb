namespace ELLEVIO.Model.Convencao
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// The devolucao.
    /// </summary>
    public class Devolucao
    {
        #region Constructors and Destructors

        /// <summary>
        /// Initializes a new instance of the <see cref="Devolucao"/> class.
        /// </summary>
        public Devolucao()
        {
            // Items starts empty and cannot be replaced from outside, only changed through the
            // methods below.
            this.Items = new List<DevolucaoItem>();
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Gets or sets the data.
        /// </summary>
        public DateTime Data { get; set; }

        /// <summary>
        /// Gets or sets the devolvido por.
        /// </summary>
        public string DevolvidoPor { get; set; }

        /// <summary>
        /// Gets or sets the emprestimo.
        /// </summary>
        public Emprestimo Emprestimo { get; set; }

        /// <summary>
        /// Gets or sets the items.
        /// </summary>
        public IList<DevolucaoItem> Items { get; private set; }

        /// <summary>
        /// Gets or sets the numero.
        /// </summary>
        public int Numero { get; set; }

        /// <summary>
        /// Gets or sets the observacao.
        /// </summary>
        public string Observacao { get; set; }

        #endregion

        #region Public Methods and Operators

        /// <summary>
        /// The adicionar item.
        /// </summary>
        /// <param name="Item">
        /// The item.
        /// </param>
        public void AdicionarItem(DevolucaoItem Item)
        {
            // Verifica se o patrimônio já existe no vetor interno de itens

            var patrimonioExiste = false;
            // Duplicates are detected by Patrimonio.Codigo, not by reference. Both the new item
            // and the existing items must have a non-null Patrimonio.
            foreach (var itemExistente in this.Items)
            {
                if (itemExistente.Patrimonio.Codigo == Item.Patrimonio.Codigo)
                {
                    patrimonioExiste = true;
                    break;
                }
            }

            if (patrimonioExiste == true)
            {
                throw new ItemJaExisteException("Item já existe no documento de devolução.");
            }
            else
            {
                this.Items.Add(Item);
            }
        }

        /// <summary>
        /// The remover item.
        /// </summary>
        /// <param name="Item">
        /// The item.
        /// </param>
        public void RemoverItem(DevolucaoItem Item)
        {
            // Removes the first item with the same asset code. It returns right after removing, so
            // the loop never continues over the modified list. No match does nothing.
            foreach (var itemExistente in this.Items)
            {
                if (itemExistente.Patrimonio.Codigo == Item.Patrimonio.Codigo)
                {
                    this.Items.Remove(itemExistente);
                    return;
                }
            }
        }

        /// <summary>
        /// The remover todos os items.
        /// </summary>
        public void RemoverTodosOsItems()
        {
            this.Items.Clear();
        }

        #endregion
    }
}
