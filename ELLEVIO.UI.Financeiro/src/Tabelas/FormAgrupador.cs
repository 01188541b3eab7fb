/*
 * Registry screens for Agrupador. FormAgrupador lists the records, and its CriarEditor opens
 * FormAgrupadorNovo, passing itself as the ITelaGrid. ObterId supplies AgrupadorId as the key the
 * base form uses to open a record.
 */
using ELLEVIO.Business.Financeiro;
using ELLEVIO.Model.Financeiro;
using ELLEVIO.UI.Shared;
using System.Windows.Forms;

namespace ELLEVIO.UI.Financeiro
{
    public class FormAgrupador : FormCadastroFinanceiro<Agrupador>
    {
        public FormAgrupador() : base("Agrupadores", new ControladorAgrupador())
        {
            Coluna("AgrupadorId", "Código", 70, "{0:000}");
            Coluna("Titulo", "Título", 400);
            Coluna("Posicao", "Posição", 70);
            Coluna("AgruparPorPessoa", "Agrupar por pessoa", 120);
        }

        protected override Form CriarEditor(object id, ModoTela modo) => new FormAgrupadorNovo(id, modo, this);

        protected override object ObterId(Agrupador item) => item.AgrupadorId;
    }

    public class FormAgrupadorNovo : FormRegistroNovo<Agrupador>
    {
        /// <summary>
        /// The final argument, 240, is passed to the base form alongside the key property name
        /// "AgrupadorId".
        /// </summary>
        public FormAgrupadorNovo(object id, ModoTela modo, ITelaGrid telaGrid = null) : base(id, modo, telaGrid, "Agrupador", new ControladorAgrupador(), "AgrupadorId", 240)
        {
            // Chave is called without digitavel, unlike the bank editor.
            Chave();
            Texto("Titulo", "Título", 60);
            Numero("Posicao", "Posição", 70);
            Marcar("AgruparPorPessoa", "Agrupar por pessoa");
        }
    }
}
