/*
 * Lists the annual-fee years, newest first, keyed by the year itself, and opens FormAnuidadeNovo
 * to include or edit one.
 */
using ELLEVIO.Business.Convencao;
using ELLEVIO.Model.Convencao;
using ELLEVIO.UI.Cadastros;
using ELLEVIO.UI.Shared;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace ELLEVIO.UI.Convencao
{
    /// <summary>Annual-fee years; saving a year generates the dues of the active members for it.</summary>
    public class FormAnuidade : FormCadastroGrid<Anuidade>
    {
        public FormAnuidade() : base("Exercícios (anuidades)", false)
        {
            Coluna("Ano", "Ano", 70);
            Coluna("Valor", "Valor", 110, "n2");
            Coluna("Regularidade", "Regularidade", 90);
        }

        protected override IEnumerable<Anuidade> Consultar() => new ControladorAnuidade().Consultar().OrderByDescending(x => x.Ano);

        protected override Form CriarEditor(object id, ModoTela modo) => new FormAnuidadeNovo(id, modo, this);

        /// <summary>
        /// The year is the id handed to the editor, so it also selects the record to load.
        /// </summary>
        protected override object ObterId(Anuidade item) => item.Ano;
    }
}
