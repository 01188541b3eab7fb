/*
 * Supplies Portuguese text for the DevExpress grid's captions, menus, filter dialogs, find panel
 * and footer summaries by overriding the localizer's string lookup. The one override maps each
 * handled GridStringId to a fixed string through a switch that returns at once. Any id not listed
 * falls through to the base localizer's default text. When LocalizerHelper.TraceActive is set,
 * that fallback id and its default text are first passed to LocalizerHelper.WriteIdToTextFile.
 */
using DevExpress.XtraGrid.Localization;

namespace ELLEVIO.UI.Shared
{
    #region XtraGridLocalizer
    /// <summary>
    /// Subclass of GridLocalizer in which only GetLocalizedString is overridden, so all other
    /// behaviour comes from the base class.
    /// </summary>
    public class XtraGridLocalizer : DevExpress.XtraGrid.Localization.GridLocalizer
    {
        /// <summary>
        /// Returns the text for one id. A matched case returns its literal directly, and the switch
        /// has no default, so unmatched ids reach the fallback after it.
        /// </summary>
        public override string GetLocalizedString(DevExpress.XtraGrid.Localization.GridStringId id)
        {
            switch (id)
            {
                // This literal ends in a tab character that is part of the returned text, as does
                // the one for FilterClauseClearFilterBtn.
                case DevExpress.XtraGrid.Localization.GridStringId.CardViewNewCard:
                    return "Novo Cartão\t";

                case DevExpress.XtraGrid.Localization.GridStringId.CardViewNewCardCaption:
                    return "Personalizar";

                case DevExpress.XtraGrid.Localization.GridStringId.CaptionFilter:
                    return "Filtro";

                case DevExpress.XtraGrid.Localization.GridStringId.CaptionRuleSortBy:
                    return "Ordenar:";
                
                case GridStringId.MessageFilterValue:
                    return "Deseja corrigir o valor";
                
                case GridStringId.FilterClauseField:
                    return "Campo";
                
                case GridStringId.FilterClauseCancelBtn:
                    // In WinForms captions an ampersand marks the next letter as the keyboard
                    // access key, so "Co&nfirmar" underlines n, and the And and Or operators use E
                    // and O.
                    return "&Cancelar";
                
                case GridStringId.FilterClauseCaption:
                    return "Mostrar registros onde:";
                
                case GridStringId.FilterClauseClearFilterBtn:
                    return "&Remover Filtro\t";
                
                case GridStringId.FilterClauseFormCaption:
                    return "Filtro Automático Personalizado";
                
                case GridStringId.FilterClauseOkBtn:
                    return "Co&nfirmar";
                
                case GridStringId.FilterClauseOperatorAnd:
                    return "&E";
                
                case GridStringId.FilterClauseOperatorOr:
                    return "&Ou";
                
                case GridStringId.FilterBand:
                    return "Faixas";
                
                case GridStringId.CustomizationForm:
                    return "Personalização";
                
                case GridStringId.CustomizationFormBands:
                    return "Colunas";
                
                // {0} is left in the text for a later composite-formatting step to fill.
                case GridStringId.DialogDataControllerAttempFailed1:
                    return "Pasta {0} não foi encontrada";
                
                case GridStringId.GroupPanelText:
                    return "Arraste aqui o cabeçalho de uma coluna para agrupar";
                
                case GridStringId.NewRowFooterInfo:
                    return "Clique aqui para adicionar um novo registo";
                
                // Semicolon-separated list. Splitting on ';' gives 28 entries: seven empty entries
                // after "Última Semana", seven after "Amanhã", and a final empty entry from the
                // trailing semicolon, so every name keeps its position in the list.
                case GridStringId.DateTimeGroupDateTimeIntervalStrings:
                    return
                        "Anterior;Último Mês;Três Semanas atrás;Duas Semanas atrás;Última Semana;;;;;;;;Ontem;Hoje;Amanhã;;;;;;;;Próxima Semana;Daqui a duas Semanas;Daqui a três Semanas;Próximo Mês;Depois do Próximo Mês;";
                
                case GridStringId.MenuBestFit:
                    return "Melhor Ajuste";

                case GridStringId.MenuBestFitAllColumns:
                    return "Melhor Ajuste (Todas as Colunas)";

                case GridStringId.MenuColumnClearFilter:
                    return "Remover Filtro";

                case GridStringId.MenuColumnClearSorting:
                    return "Limpar ordenação";

                case GridStringId.MenuColumnColumnCustomization:
                    return "Lista de Colunas";

                case GridStringId.MenuColumnFilterEditor:
                    return "Pode Filtrar";

                case GridStringId.MenuColumnGroup:
                    return "Agrupar por este Campo";

                case GridStringId.MenuColumnGroupBox:
                    return "Caixa de Agrupamento";

                case GridStringId.MenuColumnSortAscending:
                    return "Ordenar Ascendente";

                case GridStringId.MenuColumnSortDescending:
                    return "Ordenar Descendente";

                case GridStringId.MenuColumnUnGroup:
                    return "Desagrupar";

                case GridStringId.MenuFooterAverage:
                    return "Média";

                // In this custom numeric format, '#,#' adds group separators and '.##' keeps at
                // most two decimals. With invariant separators, 1234.567 shows as Méd=1,234.57,
                // and 0 shows as "Méd=" because '#' prints no zero digits.
                case GridStringId.MenuFooterAverageFormat:
                    return "Méd={0:#,#.##}";

                case GridStringId.MenuFooterCount:
                    return "Contagem";

                case GridStringId.MenuFooterCountFormat:
                    // Same pattern with up to four decimals and no label: with invariant
                    // separators a count of 1500 shows as 1,500, and 0 yields an empty string.
                    return "{0:#,#.####}";

                case GridStringId.MenuFooterCountGroupFormat:
                    // A plain {0} applies no numeric format, so a group count of 1500 reads
                    // Contagem=1500 without a group separator.
                    return "Contagem={0}";

                case GridStringId.MenuFooterCustomFormat:
                    return "Personalização={0}";

                case GridStringId.MenuFooterMax:
                    return "Máx";

                case GridStringId.MenuFooterMaxFormat:
                    return "Máx={0:#,#.####}";

                case GridStringId.MenuFooterMin:
                    return "Mín";

                case GridStringId.MenuFooterMinFormat:
                    return "Mín={0:#,#.####}";

                case GridStringId.MenuFooterNone:
                    return "Nenhum";

                case GridStringId.MenuFooterSum:
                    return "Soma";

                case GridStringId.MenuFooterSumFormat:
                    return "Soma={0:#,#.##}";

                case GridStringId.MenuGroupClear:
                    return "Remover Agrupamentos";

                case GridStringId.MenuGroupCollapseAll:
                    return "Fechar Todos";

                case GridStringId.MenuGroupExpandAll:
                    return "Expandir Todos";

                case GridStringId.ColumnFilterPopupAll:
                    return "(Todos)";

                case GridStringId.ColumnFilterPopupBlanks:
                    return "(Em branco)";

                case GridStringId.ColumnFilterPopupCustom:
                    return "(Personalizar)";

                case GridStringId.ColumnFilterPopupNonBlanks:
                    return "(Não brancos)";

                case GridStringId.PrintDesignerBandedViewTitle:
                    return "Definições de Impressão (Faixas)";

                case GridStringId.PrintDesignerHeaderBandCaption:
                    return "Faixa Cabeçalho";

                case GridStringId.PrintDesignerLayoutViewTitle:
                    return "Definições de Impressão (Cartões)";

                case GridStringId.PrintDesignerLayoutViewTooltip:
                    return "Ajustar várias opções de impressão para o layout atual.";

                case GridStringId.PrintDesignerView:
                    return "Definições de Impressão (Grelha)";
                
                case GridStringId.PopupFilterCaption:
                    return "Editor de filtro";
                // PopupFilterOk and FindControlFindButton both return the same plain "OK".
                case GridStringId.PopupFilterOk:
                    return "OK";

                case GridStringId.PopupFilterCancel:
                    return "Cancelar";

                case GridStringId.PopupFilterApply:
                    return "Aplicar";
                case GridStringId.CustomColumnFilterCaption:
                    return "Editar filtro";
                case GridStringId.FindControlClearButton:
                    return "Limpar";
                case GridStringId.FindControlFindButton:
                    return "OK";
                case GridStringId.FindControlTextBoxNullValuePrompt:
                    return "Digite um texto para pesquisar";
                case GridStringId.FindControlNewFilterToolTip:
                    return "Adicionar novo";
                case GridStringId.FilterClauseEmptyValue: return "(Selecione um operador)";
		case GridStringId.FilterClauseEmptyStringValue: return "(Digite um texto)";
		case GridStringId.FilterClauseTitle3:
                    // The text is returned verbatim with the '#' included; nothing here splits it.
                    return
                        "Use _ para representar qualquer caractere#Use% para representar uma série de caracteres";
		
		case GridStringId.GroupPanelDropAreaText:
				// Both parts are constant strings joined with +, so the result is the single text
				// "Arraste uma coluna aqui para ocultá-la".
				return "Arraste uma colu" + "na aqui para ocultá-la";

		case GridStringId.MenuColumnHideAutoFilter:
				return "Esconder a linh" + "a de filtro";

		case GridStringId.MenuColumnShowAutoFilter:
				return "Mostrar a linh" + "a de filtro";

		case GridStringId.MenuColumnClearSortingAll:
				return "Limpar ordena" + "ção";

		case GridStringId.MenuFooterCountFormatAll:
				return "Contar";
		
			
		case GridStringId.MenuColumnShowCustomizeFilterForm:
			return "Editor de Filtro...";
			
		case GridStringId.FindControlDisplayModeToolTip:
			return "Ocultar a caixa de pesquisa";
		case GridStringId.FindControlDisplayModeToolTipClose:
			return "Mostrar a caixa de pesquisa";
			
		case GridStringId.DateTimeGroupIntervalDayFormat:
			return "Dia";
			
		case GridStringId.DateTimeGroupIntervalNumericFormat:
			return "Intervalo de Agrupamento";
		case GridStringId.DateTimeGroupIntervalMonthFormat:
			return "Mês";
		case GridStringId.DateTimeGroupIntervalNone:
			return "Nenhum";
		case GridStringId.DateTimeGroupIntervalQuarterFormat:
			return "Automático";
		case GridStringId.DateTimeGroupIntervalYearFormat:
			return "Ano";
			
		case GridStringId.MenuFooterCountGroupAllFormat:
			// The placeholders are used out of order: argument {1} is printed first, {0} sits in
			// quotes and {2} follows a dash, and the result ends with a CR-LF line break. With
			// arguments (A, B, C) the text is B por 'A' - C followed by a new line.
			return "{1} por '{0}' - {2}\r\n";
		case GridStringId.MenuColumnHide:
			return "Ocultar esta coluna";
		case GridStringId.MenuColumnClearSortingAllGroups:
			return "Limpar ordenação do agrupamento";
		case GridStringId.GroupPanelColumnMenu_SortByGroup:
			return "Ordenar por agrupamento";
		case GridStringId.MenuGroupPanelHide:
			return "Oculta a caixa de agrupamento";
		case GridStringId.MenuGroupPanelShow:
			return "Exibir a caixa de agrupamento";
		
		case GridStringId.Error_CallServiceMessage:
			return "Ocorreu um erro durante o processamento da requisição ({0}...)";
			
		case GridStringId.FindControlFindButtonToolTip:
			return "Próximo";
		case GridStringId.FindControlFindPreviousButtonToolTip:
			return "Anterior";
		case GridStringId.FindNotFound:
			return "Sem resultados";
            }
            // Reached only for ids that no case returned. When tracing is on, the class name, the
            // enum name of the id and the base class's default text are passed to
            // LocalizerHelper.WriteIdToTextFile. The base lookup then runs a second time on the
            // next line.
            if (LocalizerHelper.TraceActive) LocalizerHelper.WriteIdToTextFile(GetType().Name, id.ToString(), base.GetLocalizedString(id));
            // Unmatched ids get the unchanged DevExpress default text whether or not tracing ran.
            return base.GetLocalizedString(id);

        }
    }
    #endregion
}
