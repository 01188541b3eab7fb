/*
 * Supplies Brazilian Portuguese text for the DevExpress XtraEditors controls by overriding
 * GetLocalizedString from the library's Localizer base. The requested StringId is matched against
 * one switch, and every matched case returns its literal at once. An id with no case falls out of
 * the switch. If LocalizerHelper.TraceActive is set, the class name, the id name and the base
 * class's text for that id are handed to LocalizerHelper.WriteIdToTextFile, and the base text is
 * then returned. The class keeps no state, so each call depends only on the id and the helper's
 * trace flag.
 */
namespace ELLEVIO.UI.Shared
{
    using DevExpress.XtraEditors.Controls;

    /// <summary>
    /// Provides a mechanism for localizing the strings inside
    /// DevExpress.XtraEditors assembly.
    /// </summary>
    public class XtraEditorsLocalizer : Localizer
    {
        /// <summary>
        /// When overridden in a derived class, returns the localized
        /// version of a string.
        /// </summary>
        /// <param name="id">A <see cref="StringId"/>, 
        /// identifying the string to localize.</param>
        /// <returns>A localized string.</returns>
        public override string GetLocalizedString(StringId id)
        {
            // Each case ends in its own return, so no case falls through, and a matched id never
            // reaches the tracing code after the switch. To translate another id, add a case with
            // a return here. C# rejects a second case label for the same enum value, so each id
            // can have at most one translation in this switch.
            switch (id)
            {
                case StringId.Apply:
                    // Plain label with no ampersand, so the Apply button gets no keyboard access
                    // key from this text.
                    return "Aplicar";

                //
                // Calculator
                //
                case StringId.CalcButtonBack:
                    // Among the calculator keys, only the Back button gets a Portuguese word. The
                    // other keys return short symbols or abbreviations such as "C", "CE", "MS" and
                    // "M+".
                    return "Atrás";
                case StringId.CalcButtonC:
                    return "C";
                case StringId.CalcButtonCE:
                    return "CE";
                case StringId.CalcButtonMC:
                    return "MC";
                case StringId.CalcButtonMR:
                    return "MR";
                case StringId.CalcButtonMS:
                    return "MS";
                case StringId.CalcButtonMx:
                    return "M+";
                case StringId.CalcButtonSqrt:
                    return "sqrt";
                case StringId.CalcError:
                    // Calculation failure message, with each word capitalised like several other
                    // messages here.
                    return "Erro no Cálculo";
                case StringId.Cancel:
                    // In WinForms control text an ampersand marks the next letter as the keyboard
                    // access key and is not drawn. "&Cancelar" therefore shows as Cancelar,
                    // reachable with Alt+C. Moving or removing the ampersand changes the shortcut
                    // as well as the label.
                    return "&Cancelar";
                case StringId.CaptionError:
                    return "Erro";
                case StringId.CheckChecked:
                    // The three check-box states map to checked, indeterminate and not selected.
                    return "Verificado";
                case StringId.CheckIndeterminate:
                    return "Indeterminado";
                case StringId.CheckUnchecked:
                    return "Não selecionado";
                case StringId.ColorTabCustom:
                    // Names for the tabs of the colour picker: custom, system and web.
                    return "Personalizado";
                case StringId.ColorTabSystem:
                    return "Sistema";
                case StringId.ColorTabWeb:
                    return "Internet";
                case StringId.DataEmpty:
                    // Message text for an image that holds no data.
                    return "A imagem não possui dados.";
                case StringId.DateEditClear:
                    return "Limpar";
                case StringId.DateEditToday:
                    return "Hoje";
                case StringId.ImagePopupEmpty:
                    // The parentheses are part of the returned text, so the empty and picture
                    // placeholders keep them on screen.
                    return "(Vazio)";
                case StringId.ImagePopupPicture:
                    return "(Imagem)";
                case StringId.InvalidValueText:
                    return "Valor Inválido";
                //
                // ColumnEditOrder dialog box
                //
                case StringId.LookUpColumnDefaultName:
                    // Default caption for a lookup column that has no name of its own.
                    return "Nome";


                //
                // LookUpEdit
                //
                case StringId.LookUpEditValueIsNull:
                    // The brackets and the EditValue property name are part of the returned text
                    // and appear as written.
                    return "[EditValue é Nulo]";

                case StringId.LookUpInvalidEditValueType:
                    // Error text for an EditValue of the wrong type in a lookup editor. The
                    // property name stays in English.
                    return "Tipo em LookUpEdit EditValue inválido.";

                //
                // Masked Edit
                //
                case StringId.MaskBoxValidateError:
                    return "O valor introduzido está incompleto. Deseja corrigir ";

                //
                // Standard DataSource Navigator button text and hint text
                //
                case StringId.NavigatorAppendButtonHint:
                    // Navigator button hints. These have no ampersands, and append maps to
                    // "Adicionar" while remove maps to "Remover".
                    return "Adicionar";
                case StringId.NavigatorCancelEditButtonHint:
                    return "Cancelar Edição";
                case StringId.NavigatorEditButtonHint:
                    return "Editar";
                case StringId.NavigatorEndEditButtonHint:
                    return "Terminar Edição";
                case StringId.NavigatorFirstButtonHint:
                    return "Primeiro";
                case StringId.NavigatorLastButtonHint:
                    return "Último";
                case StringId.NavigatorNextButtonHint:
                    return "Próximo";
                case StringId.NavigatorNextPageButtonHint:
                    return "Próxima Página";
                case StringId.NavigatorPreviousButtonHint:
                    return "Anterior";
                case StringId.NavigatorPreviousPageButtonHint:
                    return "Página Anterior";
                case StringId.NavigatorRemoveButtonHint:
                    return "Remover";

                //
                //  Standard DataSource Navigator positional label text
                //
                case StringId.NavigatorTextStringFormat:
                    // Two composite-format placeholders with the n0 specifier, which writes an
                    // integer with group separators and no decimals. Under a culture that groups
                    // with dots, the values 1234 and 5000 come out as "1.234 de 5.000". Dropping a
                    // placeholder drops that value from the label. Adding {2} would make composite
                    // formatting with two arguments throw a FormatException.
                    return "{0:n0} de {1:n0}";

                //
                // [picture edit]
                //
                case StringId.NotValidArrayLength:
                    // Error text for an array of invalid length.
                    return "O tamanho do vetor é inválido";

                //
                // [popup menu]
                //
                case StringId.OK:
                    // "C&onfirmar" puts the access key on the o, giving Alt+O. It therefore does
                    // not collide with "&Cancelar", which uses Alt+C.
                    return "C&onfirmar";

                //
                // [popupmenu] editing menu items.
                //
                case StringId.PictureEditMenuCopy:
                    // Picture-editor menu items carry no ampersands, unlike the text-editor menu
                    // items further down. Delete here reads "Remover", not "Excluir".
                    return "Copiar";
                case StringId.PictureEditMenuCut:
                    return "Cortar";
                case StringId.PictureEditMenuDelete:
                    return "Remover";

                //
                // [popupmenu]
                //
                case StringId.PictureEditMenuLoad:
                    return "Abrir";
                case StringId.PictureEditMenuPaste:
                    return "Colar";
                case StringId.PictureEditMenuSave:
                    return "Salvar";

                //
                // [picture edit]
                //
                case StringId.PictureEditOpenFileError:
                    // Error text and caption shown when a picture file cannot be opened.
                    return "Formato de Imagem Inválido";
                case StringId.PictureEditOpenFileErrorCaption:
                    return "Erro ao abrir";

                //
                // [picture edit]
                //
                case StringId.PictureEditOpenFileFilter:
                    // The text follows the file-dialog filter syntax: a description and a pattern
                    // alternate, separated by |, and one pattern can join several extensions with
                    // ;. The five pairs here need exactly nine separators, and an unpaired |
                    // breaks that pairing. The descriptions stay in English.
                    return
                    "Bitmap Files (*.bmp)|*.bmp|Graphics Interchange Format (*.gif)|*.gif|JPEG File Interchange Format (*.jpg;*.jpeg)|*.jpg;*.jpeg|Icon Files (*.ico)|*.ico|All Picture Files |*.bmp;*.gif;*.jpg;*.jpeg;*.ico";

                //
                // [picture edit]
                //
                case StringId.PictureEditOpenFileTitle:
                    return "Abrir";
                case StringId.PictureEditSaveFileTitle:
                    // Title of the save dialog, "save as".
                    return "Salvar como";

                //
                // [XtraTab]
                //
                case StringId.TabHeaderButtonClose:
                    // Tab header buttons for close and for scrolling right and left.
                    return "Fechar";
                //
                // [XtraTab]
                //
                case StringId.TabHeaderButtonNext:
                    return "Rolar à Direita";
                case StringId.TabHeaderButtonPrev:
                    return "Rolar à Esquerda";

                case StringId.TextEditMenuCopy:
                    // The text-editor menu uses these access keys: C in Copiar, t in Cortar, E in
                    // Excluir, o in Colar, a in Selecionar and D in Desfazer. All six letters
                    // differ even though three of the words start with C.
                    return "&Copiar";

                case StringId.TextEditMenuCut:
                    return "Cor&tar";

                case StringId.TextEditMenuDelete:
                    return "&Excluir";

                case StringId.TextEditMenuPaste:
                    return "C&olar";

                case StringId.TextEditMenuSelectAll:
                    return "Selecion&ar Todos";

                case StringId.TextEditMenuUndo:
                    return "&Desfazer";

                case StringId.UnknownPictureFormat:
                    return "Tipo de imagem desconhecido\"\t";

                case StringId.XtraMessageBoxAbortButtonText:
                    // The message-box buttons take A, C, I, N, R and S as access keys. All six
                    // differ, so any mix of these buttons on one box keeps distinct shortcuts.
                    return "&Abortar";

                case StringId.XtraMessageBoxCancelButtonText:
                    return "&Cancelar";

                case StringId.XtraMessageBoxIgnoreButtonText:
                    return "&Ignorar";

                case StringId.XtraMessageBoxNoButtonText:
                    return "&Não";

                case StringId.XtraMessageBoxOkButtonText:
                    // This OK text has no ampersand, so the message-box OK button gets no access
                    // key from it.
                    return "OK";

                case StringId.XtraMessageBoxRetryButtonText:
                    return "&Repetir";

                case StringId.XtraMessageBoxYesButtonText:
                    return "&Sim";

                //
                // GridControl and VertGridContol FilterBuilder
                // And FilterControl
                //
                case StringId.FilterClauseAnyOf:
                    return "Qualque um de";

                case StringId.FilterClauseBeginsWith:
                    // Clause names for the filter condition lists. Several of these words reappear
                    // for criteria ids further down, for example Contém, Termina com and Não
                    // semelhante.
                    return "Começa com";

                case StringId.FilterClauseBetween:
                    return "Entre";

                case StringId.FilterClauseBetweenAnd:
                    // The "E" between the two bounds of a between clause. The group operator And
                    // returns the same word.
                    return "E";

                case StringId.FilterClauseContains:
                    return "Contém";

                case StringId.FilterClauseDoesNotContain:
                    return "Não contém";

                case StringId.FilterClauseDoesNotEqual:
                    return "Diferente";

                case StringId.FilterClauseEndsWith:
                    return "Termina com";

                case StringId.FilterClauseEquals:
                    return "Igual";

                case StringId.FilterClauseGreater:
                    return "Maior que";

                case StringId.FilterClauseGreaterOrEqual:
                    return "Maior ou igual";

                case StringId.FilterClauseIsNotNull:
                    // Null and not-null are shown as blanks and non-blanks.
                    // FilterCriteriaToStringIsNotNull and
                    // FilterCriteriaToStringUnaryOperatorIsNull return the same words, so both
                    // forms read alike.
                    return "Não brancos";

                case StringId.FilterClauseIsNull:
                    return "Brancos";

                case StringId.FilterClauseLess:
                    return "Menor que";

                case StringId.FilterClauseLessOrEqual:
                    return "Menor ou igual";

                case StringId.FilterClauseLike:
                    return "Semelhante";

                case StringId.FilterClauseNoneOf:
                    return "Nehum";

                case StringId.FilterClauseNotBetween:
                    return "Não está entre";

                case StringId.FilterClauseNotLike:
                    return "Não semelhante";

                //
                // Filter Operation Names and symbols
                //

                case StringId.FilterCriteriaToStringBetween:
                    // Same word as FilterClauseBetween.
                    return "Entre";

                case StringId.FilterCriteriaToStringBinaryOperatorBitwiseAnd:
                    // Binary operator ids return their symbols unchanged, so these entries match
                    // the operators as written in expressions.
                    return "&";

                case StringId.FilterCriteriaToStringBinaryOperatorBitwiseOr:
                    return "|";
                case StringId.FilterCriteriaToStringBinaryOperatorBitwiseXor:
                    return "^";

                case StringId.FilterCriteriaToStringBinaryOperatorDivide:
                    return "/";
                case StringId.FilterCriteriaToStringBinaryOperatorEqual:
                    return "=";

                case StringId.FilterCriteriaToStringBinaryOperatorGreater:
                    return ">";

                case StringId.FilterCriteriaToStringBinaryOperatorGreaterOrEqual:
                    return ">=";

                case StringId.FilterCriteriaToStringBinaryOperatorLess:
                    return "<";

                case StringId.FilterCriteriaToStringBinaryOperatorLessOrEqual:
                    return "<=";
                case StringId.FilterCriteriaToStringBinaryOperatorLike:
                    // Like is the only binary operator here returned as a word. It matches
                    // FilterClauseLike.
                    return "Semelhante";
                case StringId.FilterCriteriaToStringBinaryOperatorMinus:
                    return "-";
                case StringId.FilterCriteriaToStringBinaryOperatorModulo:
                    return "%";

                case StringId.FilterCriteriaToStringBinaryOperatorMultiply:
                    return "*";

                case StringId.FilterCriteriaToStringBinaryOperatorNotEqual:
                    return "<>";

                case StringId.FilterCriteriaToStringBinaryOperatorPlus:
                    return "+";

                //
                // FilterControl And DesignTime
                //

                case StringId.FilterCriteriaToStringFunctionContains:
                    // Function names reuse the clause wording: Contém and Termina com also appear
                    // under FilterClauseContains and FilterClauseEndsWith.
                    return "Contém";

                case StringId.FilterCriteriaToStringFunctionEndsWith:
                    return "Termina com";

                case StringId.FilterCriteriaToStringFunctionCustom:
                    return "Personalizada";

                //
                // Function Names
                //

                case StringId.FilterCriteriaToStringFunctionIif:
                    // Iif, Substring and Trim keep their own names. IsNull, Len, Lower and Upper
                    // get Portuguese words.
                    return "Iif";

                case StringId.FilterCriteriaToStringFunctionIsNull:
                    return "ÉNulo";

                case StringId.FilterCriteriaToStringFunctionLen:
                    return "Tamanho";

                case StringId.FilterCriteriaToStringFunctionLower:
                    return "Minúsculo";

                case StringId.FilterCriteriaToStringFunctionNone:
                    return "Nenhum";

                case StringId.FilterCriteriaToStringFunctionSubstring:
                    return "Substring";

                case StringId.FilterCriteriaToStringFunctionTrim:
                    return "Trim";

                case StringId.FilterCriteriaToStringFunctionUpper:
                    return "Maiúsculo";

                //
                // GridControl and VertGridContol FilterBuilder
                //
                case StringId.FilterCriteriaToStringGroupOperatorAnd:
                    // The group And becomes "E", and Or becomes "OU" in capitals. The FilterGroup
                    // ids further down return the same pair.
                    return "E";

                case StringId.FilterCriteriaToStringGroupOperatorOr:
                    return "OU";
                case StringId.FilterCriteriaToStringIn:
                    // The In operator is written "EM" in capitals, like "OU".
                    return "EM";

                case StringId.FilterCriteriaToStringIsNotNull:
                    return "Não brancos";

                case StringId.FilterCriteriaToStringNotLike:
                    return "Não semelhante";

                //
                // Filter Operation Symbols
                //

                case StringId.FilterCriteriaToStringUnaryOperatorBitwiseNot:
                    return "~";

                case StringId.FilterCriteriaToStringUnaryOperatorIsNull:
                    return "Brancos";

                case StringId.FilterCriteriaToStringUnaryOperatorMinus:
                    return "-";

                case StringId.FilterCriteriaToStringUnaryOperatorNot:
                    // Unary Not becomes "Negado". The same word forms FilterGroupNotAnd and
                    // FilterGroupNotOr below.
                    return "Negado";
                case StringId.FilterCriteriaToStringUnaryOperatorPlus:
                    return "+";

                case StringId.FilterEmptyEnter:
                    // The angle brackets are part of the returned prompt and empty-value text.
                    return "<forneça um valor>";

                case StringId.FilterEmptyValue:
                    return "<vazio>";

                //
                // General text used in menus
                //

                case StringId.FilterGroupAnd:
                    return "E";
                case StringId.FilterGroupNotAnd:
                    // Negated groups combine the plain group word with "Negado", giving "E Negado"
                    // and "OU Negado".
                    return "E Negado";
                case StringId.FilterGroupNotOr:
                    return "OU Negado";
                case StringId.FilterGroupOr:
                    return "OU";

                case StringId.FilterMenuClearAll:
                    return "Limpar tudo";

                //
                // FilterBuilder and Filter Control
                //

                case StringId.FilterMenuConditionAdd:
                    return "Adicionar condição";

                case StringId.FilterMenuGroupAdd:
                    return "Adicionar grupo";

                case StringId.FilterMenuRowRemove:
                    // Remove for a row reads "Remover grupo", "remove group".
                    return "Remover grupo";

                case StringId.FilterToolTipElementAdd:
                    return "Adiciona um novo item à lista";

                case StringId.FilterToolTipKeysAdd:
                    // Key hints are wrapped in parentheses inside the returned text.
                    return "(Utilize Inserir ou Adicionar chave)";

                case StringId.FilterToolTipKeysRemove:
                    return "(Utilize Excluir ou Extrair chave)";

                case StringId.FilterToolTipNodeAction:
                    return "Ações";

                case StringId.FilterToolTipNodeAdd:
                    return "Adiciona uma nova condição a este grupo";

                case StringId.FilterToolTipNodeRemove:
                    return "Remove esta condição";

                case StringId.FilterToolTipValueType:
                    // Tooltip for switching a comparison between a fixed value and another field's
                    // value.
                    return "Comparar com um valor / outro valor de campo";

                case StringId.TabHeaderSelectorButton:
                    // Hint for the tab header button that lists windows.
                    return "Mostrar lista de janelas";

                case StringId.ContainerAccessibleEditName:
                    return "Editando controle";

                //
                // Condition Names (Blank function)
                //

                case StringId.FilterClauseIsNotNullOrEmpty:
                    // The blank-function clauses use "em branco", which differs from the "brancos"
                    // wording used for plain null checks.
                    return "Não está em branco";

                case StringId.FilterClauseIsNullOrEmpty:
                    return "Está em branco";

                //
                // Condition Name
                //
                case StringId.FilterCriteriaToStringFunctionStartsWith:
                    return "Começa com";

                case StringId.PeriodEditorAutomaticFilterItemCaption:
                    return "Automático";

                //
                // Function names
                //

                case StringId.FilterCriteriaToStringFunctionGetMonth:
                    // Function name for reading the month from a date.
                    return "Obter mês";

                //
                // Condition Names (Blank function)
                //
                case StringId.FilterCriteriaToStringFunctionIsNullOrEmpty:
                    return "Nulo ou vazio";

                //
                // Combo Description GridControl FilterBuilder
                //
                case StringId.FilterCriteriaToStringFunctionIsOutlookIntervalLastWeek:
                    // Relative-date interval names. Today reuses "Hoje", the same word as
                    // DateEditToday.
                    return "Última semana";

                case StringId.FilterCriteriaToStringFunctionIsOutlookIntervalNextWeek:
                    return "Semana seguinte";

                case StringId.FilterCriteriaToStringFunctionIsOutlookIntervalToday:
                    return "Hoje";

                case StringId.FilterCriteriaToStringFunctionIsOutlookIntervalTomorrow:
                    return "Amanhã";

                //
                // Combo Description GridControl FilterBuilder
                //
                case StringId.FilterCriteriaToStringFunctionIsOutlookIntervalYesterday:
                    return "Ontem";

                //
                // Combo Description For FilterControl
                //
                case StringId.PeriodEditorThisMonthFilterItemCaption:
                    // Captions for the period editor's this-month, this-week and this-year items.
                    // Automatic is above.
                    return "Este mês";

                case StringId.PeriodEditorThisWeekFilterItemCaption:
                    return "Esta semana";
                case StringId.PeriodEditorThisYearFilterItemCaption:
                    return "Este ano";

                //
                // PeriodEditor Combo Local Text
                //
                case StringId.FilterOutlookDateText:
                    // One string carries sixteen labels separated by | instead of one id per
                    // label. Any edit must keep every separator so that exactly sixteen labels
                    // remain.
                    return
                        "Mostrar tudo|Mostrar vazios|Filtrar por data específica,|A partir deste ano|Até o fim do ano|Até o fim do mês|Próxima semana|Até o fim de semana|Amanhã|Hoje|Ontem|Início da semana|Última semana|Início do mês|Início do ano|Ano passado";

                case StringId.PivotGridFilterAllReportString:
                    // "Tudo", "all", for the report-wide filter item.
                    return "Tudo";

                //
                // Export form & Progress provider
                //
                case StringId.ProgressCancel:
                    // Progress captions for cancelling, waiting, creating a document, exporting,
                    // loading and printing.
                    return "Cancelar";

                case StringId.ProgressCancelPending:
                    return "Aguardando";

                case StringId.ProgressCreateDocument:
                    return "Criando documento";

                case StringId.ProgressExport:
                    return "Exportando";

                case StringId.ProgressLoadingData:
                    return "Carregando";

                case StringId.ProgressPrint:
                    return "Imprimindo";

                //
                // PeriodEditor comboList row
                //

                case StringId.FilterCriteriaToStringFunctionIsNextMonth:
                    // Relative month and year conditions, plus year-to-date.
                    return "Mês seguinte";

                case StringId.FilterCriteriaToStringFunctionIsNextYear:
                    return "Ano seguinte";

                case StringId.FilterCriteriaToStringFunctionIsLastMonth:
                    return "Mês passado";

                case StringId.FilterCriteriaToStringFunctionIsLastYear:
                    return "Ano passado";

                case StringId.FilterCriteriaToStringFunctionIsYearToDate:
                    return "Neste ano até hoje";

                //
                // Condition Names
                //
                case StringId.FilterCriteriaToStringFunctionIsJanuary:
                    // Each month condition is prefixed with "É", so the name reads as a yes-or-no
                    // test on the month.
                    return "É Janeiro";
                case StringId.FilterCriteriaToStringFunctionIsFebruary:
                    return "É Fevereiro";
                case StringId.FilterCriteriaToStringFunctionIsMarch:
                    return "É Março";
                case StringId.FilterCriteriaToStringFunctionIsApril:
                    return "É Abril";
                case StringId.FilterCriteriaToStringFunctionIsMay:
                    return "É Maio";
                case StringId.FilterCriteriaToStringFunctionIsJune:
                    return "É Junho";
                case StringId.FilterCriteriaToStringFunctionIsJuly:
                    return "É Julho";
                case StringId.FilterCriteriaToStringFunctionIsAugust:
                    return "É Agosto";
                case StringId.FilterCriteriaToStringFunctionIsSeptember:
                    return "É Setembro";
                case StringId.FilterCriteriaToStringFunctionIsOctober:
                    return "É Outubro";
                case StringId.FilterCriteriaToStringFunctionIsNovember:
                    return "É Novembro";
                case StringId.FilterCriteriaToStringFunctionIsDecember:
                    return "É Dezembro";
                case StringId.FilterCriteriaToStringFunctionIsSameDay:
                    // Condition name for comparing whether two dates fall on the same day.
                    return "É o mesmo dia";

                case StringId.SearchControlNullTextFormat:
                    // Placeholder text shown in an empty search box.
                    return "Digite um texto para pesquisar";

                case StringId.SplashFormWaitCaption:
                    // Caption and loading text for the splash wait form.
                    return "Aguarde";

                case StringId.SplashFormLoading:
                    return "Carregando...";

                case StringId.TokenEditDefaultNullText:
                    // Placeholder for an empty token editor.
                    return "Digite um valor...";

                case StringId.UpdatableWinMessageBoxCheckCaption:
                    // Caption of the check box that suppresses the message next time.
                    return "Não mostrar essa mensagem novamente";

                case StringId.FilterBuilderUnboundColumnFieldCaption:
                    return "Nome do campo";

                case StringId.SearchControlAnyField:
                    // Choice meaning any field in the search control.
                    return "Qualquer um";

                case StringId.FilterClauseIsInRange:
                    // Range clauses for values inside or outside an interval.
                    return "Está no intervalo";

                case StringId.FilterClauseIsNotInRange:
                    return "Não está no intervalo";
            }

            // Reached only for ids without a case above. With tracing off the base method runs
            // once. With tracing on it runs twice: once to build the trace arguments and once more
            // for the return value.
            if (LocalizerHelper.TraceActive)
            {
                // GetType() gives the runtime type, so a class deriving from this one would pass
                // its own name rather than XtraEditorsLocalizer. id.ToString() gives the enum
                // member's name, or its number if the value has no named member.
                LocalizerHelper.WriteIdToTextFile(GetType().Name, id.ToString(), base.GetLocalizedString(id));
            }

            // Any id without a case here gets the base implementation's text. That text, not a
            // Portuguese one, is then what the control receives.
            return base.GetLocalizedString(id);
        }
    }
}
