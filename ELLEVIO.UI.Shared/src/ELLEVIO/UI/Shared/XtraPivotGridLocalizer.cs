/*
 * Supplies Portuguese display text for a DevExpress PivotGrid by overriding the library's
 * localizer lookup. A single method maps each listed string id to a fixed text or a composite
 * format string. A small helper supplies the quote character used inside two of those format
 * strings. Any id not listed falls through to the base localizer. When LocalizerHelper.TraceActive
 * is set, that fallback is first passed to LocalizerHelper.WriteIdToTextFile with the class name,
 * the id name and the default text. The class holds no fields, so each result depends only on the
 * id and on what the base localizer returns.
 */
namespace ELLEVIO.UI.Shared
{
    using DevExpress.XtraPivotGrid.Localization;
    using System.ComponentModel;

    /// <summary>
    /// Derives from PivotGridLocalizer and changes only GetLocalizedString; every other member
    /// comes unchanged from the base class.
    /// </summary>
    public class XtraPivotGridLocalizer : PivotGridLocalizer
    {
        /// <summary>
        /// Resolves the text for one id in two steps. The switch returns a hard-coded string for
        /// each listed id, and every other id falls through to the base implementation. Every case
        /// ends with return, so no case runs into the next. The code after the switch therefore
        /// runs only for ids with no case here.
        /// </summary>
        public override string GetLocalizedString(PivotGridStringId id)
        {
            // Several ids share the same text, and changing the wording for one leaves the other
            // as it was. LayoutPanelFillBtnStack and MagRibbonFillTextStack both give "Empilhado".
            // Hide and MenuCmdCollapse both give "Ocultar". OLAPRefreshChangesButton and
            // MenuCmdOLAPRefreshField both give "Atualizar". C# rejects duplicate case labels, so
            // adding a case for an id that is already handled fails to compile and cannot silently
            // shadow the earlier text.
            switch (id)
            {
                case PivotGridStringId.LayoutPanelFillBtnAbove:
                    // Texts written in square or round brackets are returned exactly as written,
                    // with the brackets included.
                    return "[Fundo Painel só 1 de 4 Layout]";

                case PivotGridStringId.LayoutPanelFillBtnBelow:
                    return "[Fundo Painel só 2 de 4 Layout]";

                case PivotGridStringId.CollapseValue:
                    return "[Recolher]";

                case PivotGridStringId.ColumnHeaderArea:
                    return "[Área de cabeçalhos de coluna]";

                case PivotGridStringId.DataHeaderArea:
                    return "[Área de cabeçalhos de dados]";

                case PivotGridStringId.Hide:
                    return "Ocultar";

                case PivotGridStringId.ExpandValue:
                    return "[Expandir]";

                case PivotGridStringId.FieldHeaderArea:
                    return "[Cabeçalhos de campos ocultos]";

                case PivotGridStringId.FilterHeaderArea:
                    return "[Área de cabeçalhos de filtro]";

                case PivotGridStringId.NoValueFilterText:
                    return "[Filtro]";

                case PivotGridStringId.FilteredValueFilterText:
                    return "[Filtrado]";

                case PivotGridStringId.FormSizeGrip:
                    return "[Redimensionar]";

                case PivotGridStringId.LayoutPanelCaption:
                    return "[Layout Botão]";

                case PivotGridStringId.RowHeaderArea:
                    return "[Área de cabeçalhos de linha]";

                case PivotGridStringId.Ascending:
                    return "(Crescente)";

                case PivotGridStringId.Descending:
                    return "(Descendente)";

                case PivotGridStringId.LayoutPanelFillBtnStack:
                    return "Empilhado";

                case PivotGridStringId.LayoutPanelFillBtnTile:
                    return "Empilhado lado a lado";

                case PivotGridStringId.LayoutPanelFillBtnPanel:
                    return "Apenas painel";

                case PivotGridStringId.Error:
                    return "Erro";

                case PivotGridStringId.EmptyColumnArea:
                    return "Área de Colunas";

                case PivotGridStringId.EmptyDragAndDropColumnArea:
                    return "Arraste e solte as colunas dos campos aqui";

                case PivotGridStringId.FieldMenuDropTo:
                    return "Adicionar a";

                case PivotGridStringId.FilterFromString:
                    return "?1";

                case PivotGridStringId.FilterToString:
                    return "?2";

                case PivotGridStringId.CustomizationFormText:
                    return "Lista de campos";

                case PivotGridStringId.OLAPDelayAfterLayoutUpdateCaption:
                    return "Adiar atualização de layout";

                case PivotGridStringId.CustomizationFormHiddenFields:
                    return "Campos ocultos";

                case PivotGridStringId.CustomizationFormSectionsCaption:
                    return "Arraste os campos entre as áreas abaixo:";

                case PivotGridStringId.CustomizationFormLayoutGroupText:
                    return "Personalização de layout do formulário";

                case PivotGridStringId.CustomizationFormMessage:
                    return "Arraste um campo aqui para personalizar o layout";

                case PivotGridStringId.MagRibbonFillTextStack:
                    return "Empilhado";

                case PivotGridStringId.MagRibbonFillTextTile:
                    return "Empilhado lado a lado";

                case PivotGridStringId.CustomizationFormSectionsCaptionNew:
                    return "Arraste os itens";

                case PivotGridStringId.MagRibbonFillTextPanel:
                    return "Apenas painel";

                case PivotGridStringId.OLAPRefreshChangesButton:
                    return "Atualizar";

                case PivotGridStringId.DataArea:
                    return "Área de dados";

                case PivotGridStringId.EmptyArea:
                    return "Dados";

                case PivotGridStringId.EmptyDragAndDropDataArea:
                    return "Arraste e solte os itens de dados aqui";

                case PivotGridStringId.MenuCmdQueryPreFilter:
                    return "Editar pré-filtro";

                case PivotGridStringId.FilterArea:
                    return "Área de filtro";

                case PivotGridStringId.BlankLine:
                    return "(Branco)";

                case PivotGridStringId.PrintDesignerCancel:
                    return "Cancelar";

                case PivotGridStringId.EmptyDragAndDropFilterArea:
                    return "Arraste e solte os campos de filtro aqui";

                case PivotGridStringId.FilterListInvert:
                    return "Inventer filtro";

                case PivotGridStringId.PrintDesignerOk:
                    return "OK";

                case PivotGridStringId.AllValue:
                    return "(Mostrar todos)";

                case PivotGridStringId.FilterListDisplayBlanks:
                    return "Mostrar Brancos";

                case PivotGridStringId.ColumnGrandTotal:
                    return "Total geral";

                case PivotGridStringId.ExceptionShowDetailsMultiSelect:
                    // The message is returned as one literal string, trailing space included, and
                    // holds no {n} placeholders.
                    return "Comando detalhes mostrados não podem se executado quando vários itens estão selecionados em um campo de filtro de relatório. Selecione um único item para cada campo na área de filtro de relatório antes de executar. ";

                case PivotGridStringId.DataCaption:
                    return "Medidas";

                case PivotGridStringId.MenuCmdClearSelection:
                    return "Limpar seleção";

                case PivotGridStringId.MenuCmdCollapse:
                    return "Ocultar";

                case PivotGridStringId.MenuCmdCollapseAll:
                    return "Ocultar todos";

                case PivotGridStringId.MenuCmdExpand:
                    return "Expandir";

                case PivotGridStringId.MenuCmdExpandAll:
                    return "Expandir todos";

                case PivotGridStringId.MenuCmdFieldOrder:
                    return "Ordem";

                case PivotGridStringId.MenuCmdHideField:
                    return "Esconder";

                case PivotGridStringId.MenuCmdHideFieldList:
                    return "Esconder lista de campos";

                case PivotGridStringId.MenuCmdHideQueryPreFilter:
                    return "Ocultar pré-filtro";

                case PivotGridStringId.MenuCmdMoveToBegin:
                    return "Mover para o início";

                case PivotGridStringId.MenuCmdMoveToEnd:
                    return "Move para o fim";

                case PivotGridStringId.MenuCmdMoveToLeft:
                    return "Mover para a esquerda";

                case PivotGridStringId.MenuCmdMoveToRight:
                    return "Mover para a direita";

                case PivotGridStringId.MenuCmdOLAPRefreshField:
                    return "Atualizar";

                case PivotGridStringId.MenuCmdQueryMdxFilter:
                    return "Remover tudo";

                case PivotGridStringId.MenuCmdShowExpression:
                    return "Mostrar expressão";

                case PivotGridStringId.MenuCmdShowFieldList:
                    return "Mostrar lista de campos";

                case PivotGridStringId.MenuCmdShowQueryPreFilter:
                    return "Mostrar pré-filtro";

                case PivotGridStringId.MenuCmdSortAscending:
                    return "Classificar A-Z";

                case PivotGridStringId.MenuCmdSortDescending:
                    return "Classificar Z-A";

                case PivotGridStringId.MenuCmdSortByColumnFormatString:
                    // The concatenation builds the text on each call. {0} stays inside the
                    // returned string as a composite format placeholder, enclosed in the quote
                    // characters from DoubleQuote, and is left for the caller's string formatting
                    // to fill.
                    return ("Classificar " + this.DoubleQuote() + "{0}" + this.DoubleQuote() + "por esta coluna");

                case PivotGridStringId.MenuCmdSortByRowFormatString:
                    // Built the same way as the column variant and differing only in the closing
                    // words, so the two texts need to change together.
                    return ("Classificar " + this.DoubleQuote() + "{0}" + this.DoubleQuote() + "por esta linha");

                case PivotGridStringId.QueryPreFilterCaption:
                    return "Pré-filtro";

                case PivotGridStringId.PrintDesignerCaption:
                    return "Designer de impressão";

                case PivotGridStringId.PrintDesignerAppearanceTabTitle:
                    return "Padrão";

                case PivotGridStringId.PrintDesignerCustomizeFieldValues:
                    return "Valores de campos";

                case PivotGridStringId.PrintDesignerCustomizeHeaders:
                    return "Cabeçalhos";

                case PivotGridStringId.PrintDesignerCustomizeCells:
                    return "Registros";

                case PivotGridStringId.PrintDesignerCustomizeColumnHeaders:
                    return "Cabeçalhos de colunas";

                case PivotGridStringId.PrintDesignerCustomizeDataHeaders:
                    return "Cabeçalhos de dados";

                case PivotGridStringId.PrintDesignerCustomizeFilterHeaders:
                    return "Cabeçalhos de filtros";

                case PivotGridStringId.PrintDesignerEachPageOnSeparatedPage:
                    return "Cabeçalho em cada página";

                case PivotGridStringId.PrintDesignerHRuleType:
                    return "Linhas horizontais";

                case PivotGridStringId.PrintDesignerMergeColumnFieldValues:
                    return "Mesclar campos de valores de colunas";

                case PivotGridStringId.PrintDesignerMergeRowFieldValues:
                    return "Mesclar campos de valores de linhas";

                case PivotGridStringId.PrintDesignerOptionsBehaviorTabTitle:
                    return "Comportamento";

                case PivotGridStringId.PrintDesignerOptionsPageTabTitle:
                    return "Opções de página";

                case PivotGridStringId.PrintDesignerCustomizeRowHeaders:
                    return "Cabeçalhos de registros";

                case PivotGridStringId.PrintDesignerPrintFilterHeadersOnEveryPage:
                    return "Campos de filtro não utilizados";

                case PivotGridStringId.PrintDesignerPrintUsingPrintAppearances:
                    return "Usar aparência de impressão";

                case PivotGridStringId.PrintDesignerVRuleType:
                    return "Linhas verticais";

                case PivotGridStringId.RowArea:
                    return "Aréa de registros";

                case PivotGridStringId.EmptyDragAndDropRowArea:
                    return "Arraste e solte os campos das linhas aqui";

                case PivotGridStringId.SearchCaption:
                    return "Pesquisar";

                case PivotGridStringId.SummaryBad:
                    return "Ruim";

                case PivotGridStringId.SummaryBest:
                    return "Bom";

                case PivotGridStringId.SummaryNeutral:
                    return "Neutro";

                case PivotGridStringId.SummaryAverage:
                    return "Média";

                case PivotGridStringId.SummaryCount:
                    return "Contagem";

                case PivotGridStringId.SummaryCustom:
                    return "Personalizado";

                case PivotGridStringId.SummaryMax:
                    return "Máximo";

                case PivotGridStringId.SummaryMin:
                    return "Mínimo";

                case PivotGridStringId.SummaryStdDev:
                    return "Desvio padrão";

                case PivotGridStringId.SummaryStdDevPop:
                    return "StdDevp";

                case PivotGridStringId.SummarySum:
                    return "Soma";

                case PivotGridStringId.SummaryVar:
                    return "Var";

                case PivotGridStringId.SummaryVarPop:
                    return "Varp";

                case PivotGridStringId.StringOther:
                    return "Outros";

                case PivotGridStringId.Total:
                    return "Total";

                case PivotGridStringId.TotalFormatString:
                    // The component passes the numeric total as {0}. In the custom format
                    // "#,0.####", the comma turns on group separators and the four #s after the
                    // point allow up to four decimals, with trailing zeros dropped. The separators
                    // follow the current culture. For example, 1234.5 becomes "1,234.5 Total"
                    // under an invariant culture and "1.234,5 Total" under pt-BR.
                    return "{0:#,0.####} Total";

                // Each cell format string from here down uses the same "#,0.####" pattern as
                // TotalFormatString and differs only in the label after the number. For a value of
                // 0, the result is "0 Média". The 0 before the point forces one integer digit, and
                // since there are no nonzero decimals the decimal point is dropped as well.
                case PivotGridStringId.AverageCellFormatString:
                    return "{0:#,0.####} Média";

                case PivotGridStringId.CountCellFormatString:
                    return "{0:#,0.####} Contagem";

                case PivotGridStringId.CustomCellFormatString:
                    return "{0:#,0.####} Personalizado";

                case PivotGridStringId.MaxCellFormatString:
                    return "{0:#,0.####} Máximo";

                case PivotGridStringId.MinCellFormatString:
                    return "{0:#,0.####} Mínimo";

                case PivotGridStringId.StdDevCellFormatString:
                    // The labels in these cell formats repeat the Summary texts above; for
                    // example, "Desvio padrão" serves both SummaryStdDev and
                    // StdDevCellFormatString. A label renamed in one place has to be renamed in
                    // the other for the two to keep matching.
                    return "{0:#,0.####} Desvio padrão";

                case PivotGridStringId.StdDevPCellFormatString:
                    return "{0:#,0.####} StdDevp";

                case PivotGridStringId.SumCellFormatString:
                    // Digits beyond the four optional decimals are rounded away. Under an
                    // invariant culture, 2.123456 becomes "2.1235 Soma". A whole number such as 12
                    // becomes "12 Soma", with no decimal point.
                    return "{0:#,0.####} Soma";

                case PivotGridStringId.VarCellFormatString:
                    return "{0:#,0.####} Var";

                case PivotGridStringId.VarPCellFormatString:
                    return "{0:#,0.####} Varp";

                case PivotGridStringId.ChangeDirectionDown:
                    return "Para baixo";

                case PivotGridStringId.ChangeDirectionUp:
                    return "Para cima";

                case PivotGridStringId.ChangeDirectionNoChange:
                    return "Nenhuma mudança";
            }
            // Only ids with no case above reach this point, because every listed id has already
            // returned. What gets written is therefore limited to ids answered by the base
            // localizer. The first argument is the runtime class name. GetType is not virtual, so
            // base.GetType() gives the same result as GetType(), for example
            // "XtraPivotGridLocalizer" or the name of a subclass. The other two arguments are the
            // enum member name from id.ToString() and the base text.
            if (LocalizerHelper.TraceActive)
            {
                LocalizerHelper.WriteIdToTextFile(base.GetType().Name, id.ToString(), base.GetLocalizedString(id));
            }
            // With tracing on, the base lookup runs twice for the same id, once for the trace and
            // once here, and the value returned comes from this second call. With tracing off, it
            // runs only once.
            return base.GetLocalizedString(id);
        }

        /// <summary>
        /// Returns a one-character string holding a double quote. The two sort-by cases use it to
        /// put quote marks around their {0} placeholder.
        /// </summary>
        private string DoubleQuote()
        {
            return "\"";
        }
    }
}
