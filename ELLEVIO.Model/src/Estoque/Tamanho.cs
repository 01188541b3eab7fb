/*
 * Holds a size option's identifier and description, with no behavior and no audit label.
 */
using System.ComponentModel.DataAnnotations;
using ELLEVIO.Model.Interfaces;

namespace ELLEVIO.Model.Estoque
{
    public class Tamanho
    {
        #region Construtores

        public Tamanho() { }

        #endregion

        #region Propriedades

        public int TamanhoId { get; set; }

        public string Descricao { get; set; }

        #endregion
    }
}
