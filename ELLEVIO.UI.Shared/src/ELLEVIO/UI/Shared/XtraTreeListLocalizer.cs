/*
 * Overrides the tree list's localizer lookup to supply Portuguese text for its column menus,
 * footer summaries, customization form, print options and search box. Any id not in the switch
 * falls back to the built-in string. When LocalizerHelper tracing is on, each fallback is recorded
 * with the localizer's type name, the id and the default text.
 */
using DevExpress.XtraTreeList.Localization;

namespace ELLEVIO.UI.Shared
{
    public class XtraTreeListLocalizer : TreeListLocalizer
    {
        public override string GetLocalizedString(TreeListStringId id)
        {
            // Each listed id returns a fixed string, whatever the current culture.
            switch (id)
            {
                case TreeListStringId.MenuColumnCustomization:
                    return "Personalização";
                case TreeListStringId.CustomizationFormText:
                    return "Arrastar e soltar colunas aqui para personalizar o layout";
                case TreeListStringId.MessageInvalidValueText:
                    return " Deseja corrigir o valor?";
                case TreeListStringId.MenuColumnBestFit:
                    return "Melhor Ajuste";
                case TreeListStringId.MenuColumnBestFitColumns:
                    return "Melhor Ajuste (Todas as colunas)";
                case TreeListStringId.MenuColumnColumnList:
                    return "Lista de Colunas";
                case TreeListStringId.MenuColumnSortAscending:
                    return "Ordenar Crescente";
                case TreeListStringId.MenuColumnSortDescending:
                    return "Ordenar Decrescente";
                case TreeListStringId.MenuFooterAllNodes:
                    return "Todos os Itens";
                case TreeListStringId.MenuFooterAverage:
                    return "Média";
                // Format strings keep the {0} placeholder with a .NET custom numeric format, so
                // the control fills in the value. With '#.##', an average of 3.456 shows as
                // 'Média=3.46' under invariant separators, and a zero average shows as 'Média='
                // because every digit is optional.
                case TreeListStringId.MenuFooterAverageFormat:
                    return "Média={0:#.##}";
                case TreeListStringId.MenuFooterCount:
                    return "Contagem";
                case TreeListStringId.MenuFooterCustomFormat:
                    return "{0:#,#.####}";
                case TreeListStringId.MenuFooterMax:
                    return "Máximo";
                case TreeListStringId.MenuFooterMaxFormat:
                    return "Máximo={0:#,#.####}";
                case TreeListStringId.MenuFooterMin:
                    return "Mínimo";
                case TreeListStringId.MenuFooterMinFormat:
                    return "Mínimo={0:#,#.####}";
                case TreeListStringId.MenuFooterNone:
                    return "Nenhum";
                case TreeListStringId.MenuFooterSum:
                    return "Soma";
                // '#,##' has no decimal places, so a sum of 1234.56 is rounded and grouped to
                // 'Soma=1,235', with separators taken from the current culture.
                case TreeListStringId.MenuFooterSumFormat:
                    return "Soma={0:#,##}";
                case TreeListStringId.MultiSelectMethodNotSupported:
                    return "O método especificado não funciona quando OptionsBehavior.MultiSelect está desabilitado.";
                case TreeListStringId.TreeListPrintOptionsFormTitle:
                    return "Ajustar várias opções de impressão para a visualização atual.";
                case TreeListStringId.TreeListPrintOptionsGroupText:
                    return "Configurações de impressão";
                case TreeListStringId.FindControl_SearchText:
                    return "Digite um texto para pesquisar";
                default:
                    // GetType().Name gives the runtime type, so a subclass logs under its own
                    // name. The default string is fetched once for the log and again for the
                    // return value.
                    if (LocalizerHelper.TraceActive) LocalizerHelper.WriteIdToTextFile(GetType().Name, id.ToString(), base.GetLocalizedString(id));
                    return base.GetLocalizedString(id);
            }
        }
    }
}
