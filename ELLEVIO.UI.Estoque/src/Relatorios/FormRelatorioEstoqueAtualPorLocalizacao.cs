/*
 * Opens the current-stock report in location mode by passing true to the base class's protected
 * constructor.
 */
using ELLEVIO.Business;

namespace ELLEVIO.UI.Estoque
{
    public class FormRelatorioEstoqueAtualPorLocalizacao : FormRelatorioEstoqueAtual
    {
        public FormRelatorioEstoqueAtualPorLocalizacao(IPreferencias preferencias, IReportViewer viewer) : base(preferencias, viewer, true) { }
    }
}
