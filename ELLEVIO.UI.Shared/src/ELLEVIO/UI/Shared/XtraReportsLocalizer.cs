/*
 * Supplies Portuguese text for the DevExpress XtraReports designer and its dialogs by overriding
 * the report localizer's single lookup method. Each recognized ReportStringId is matched in one
 * switch to a fixed string, and the method returns at once. Ids with no case fall out of the
 * switch. For those, an optional trace call hands LocalizerHelper the class name, the id name and
 * the base localizer's text, and that base text is then returned. The class keeps no fields, so
 * the result depends only on the id passed in; the trace flag decides only whether the extra call
 * is made.
 */
using System;
using System.Text;
using DevExpress.XtraReports.Localization;
using System.Windows.Forms;

namespace ELLEVIO.UI.Shared
{
    /// <summary>
    /// Derives from ReportLocalizer so that its one override answers the ids it lists, while every
    /// other id still reaches the base class through the calls at the end of the method; with no
    /// state, one instance can serve any number of lookups.
    /// </summary>
    public class XtraReportsLocalizer: ReportLocalizer
    {
        /// <summary>
        /// Gets the text in two stages: an exact match in the switch returns its literal straight
        /// away, otherwise the base localizer supplies it. For example, Cat_Data returns "Dados"
        /// without touching LocalizerHelper or the base class, whereas an id with no case reaches
        /// the trace check and then base.GetLocalizedString. Every case returns either a literal or
        /// a string built in place, so a matched id never yields null from this class.
        /// </summary>
        public override string GetLocalizedString(ReportStringId id)
        {
            // With no default branch, an unmatched id leaves the switch and control moves to the
            // trace and fallback steps below. C# rejects duplicate case labels, so each id maps to
            // exactly one string here, and adding an id that is already listed will not compile.
            // Every case ends in return, which C# requires because a case section may not fall
            // through into the next one.
            switch (id)
            {
                // Cases are grouped roughly by the prefix of the id name (Band_, Bond_, Cat_,
                // CMD_, Dialog..., D_, FormatRule_, Toolbox_, TSB_). The order has no effect on
                // lookup, since a switch selects by value, but the grouping makes a missing or
                // repeated id easier to find.
                case ReportStringId.Band_AlertOnePagePerReport: return "uma banda por página";
                case ReportStringId.Band_AlertOnePagePerReport2: return "uma banda por relatório";
                // The two Bond_ strings and CMD_NoBond further down share the word "Ligamento", so
                // rewording it means editing all three cases to keep them consistent.
                case ReportStringId.Bond_BondControlMenuCaption: return "Ligamento";
                case ReportStringId.Bond_GridCaption: return "Propriedade";
                case ReportStringId.Cat_Appearance: return "Aparência";
                case ReportStringId.Cat_Behavior: return "Comportamento";
                case ReportStringId.Cat_Data: return "Dados";
                case ReportStringId.Cat_Layout: return "Layout";
                case ReportStringId.Cat_Navigation: return "Navegação";
                case ReportStringId.Cat_PageSetup: return "Configurações de Página";
                case ReportStringId.Cat_UserDesigner: return "Designer de Usuário";
                // CMD_ entries are short labels with no placeholder, so their wording can be
                // changed without matching any format arguments.
                case ReportStringId.CMD_AlignToGrid: return "Alinhar à Grade";
                case ReportStringId.CMD_BottomMargin: return "Margem Inferior";
                case ReportStringId.CMD_BringToFront: return "Trazer para a Frente";
                case ReportStringId.CMD_Copy: return "Copiar";
                case ReportStringId.CMD_Cut: return "Cortar";
                case ReportStringId.CMD_Delete: return "Excluir";
                case ReportStringId.CMD_DetailBand: return "Detalhe";
                case ReportStringId.CMD_DetailReportBand: return "SubRelatório";
                case ReportStringId.CMD_GroupFooterBand: return "Rodapé de Grupo";
                case ReportStringId.CMD_GroupHeaderBand: return "Cabeçalho de Grupo";
                case ReportStringId.CMD_InsertBand: return "Inserir Banda";
                case ReportStringId.CMD_InsertDetailReport: return "Inserir Sub-relatório";
                case ReportStringId.CMD_NoBond: return "Sem Ligamento";
                case ReportStringId.CMD_PageFooterBand: return "Rodapé de Página";
                case ReportStringId.CMD_PageHeaderBand: return "Cabeçalho de Página";
                case ReportStringId.CMD_Paste: return "Colar";
                case ReportStringId.CMD_Properties: return "Propriedades";
                case ReportStringId.CMD_ReportFooterBand: return "Rodapé de Relatório";
                case ReportStringId.CMD_ReportHeaderBand: return "Cabeçalho de Relatório";
                case ReportStringId.CMD_ResetReport: return "Limpar";
                case ReportStringId.CMD_SelectReportType: return "Abrir Arquivo...";
                case ReportStringId.CMD_SendToBack: return "Enviar para Trás";
                // CMD_TableDeleteRow returns the general "Excluir", while the three delete entries
                // after it return only the object word; each literal is returned exactly as
                // written, leading spaces included.
                case ReportStringId.CMD_TableDeleteRow: return "Excluir";
                case ReportStringId.CMD_TableDeleteSelectedCells: return "Célula";
                case ReportStringId.CMD_TableDeleteSelectedColumns: return " Coluna";
                case ReportStringId.CMD_TableDeleteSelectedRows:return "Linha";
                case ReportStringId.CMD_TableInsertColumn: return "Inserir";
                // CMD_TableInsertedCells returns the same "Célula" as CMD_TableDeleteSelectedCells
                // above; they are separate cases, so changing one leaves the other as it is.
                case ReportStringId.CMD_TableInsertedCells: return "Célula";
                case ReportStringId.CMD_TableInsertLeft: return "Coluna para Esquerda";
                case ReportStringId.CMD_TableInsertRight: return "Coluna para Direita";
                case ReportStringId.CMD_TableInsertRow: return " Linha Acima";
                case ReportStringId.CMD_TableInsertRowBelow: return "Linha Abaixo";
                case ReportStringId.CMD_TopMargin: return "Margem Superior";
                case ReportStringId.CMD_ViewCode: return "Ver Código";
                case ReportStringId.DialogMessage_LoadAnotherReport: return "O relatório que está sendo editado é de um tipo diferente do que esse você está tentando carregar < br/>Deseja criar uma instancia na mesma deste relatório";
                case ReportStringId.DialogMessage_Location: return "Não é possível criar duas instancias de uma classe em um Formulário";
                // The DialogMessage_, Dialogs_ and DialogText_ entries are whole sentences; the
                // ones without {0} take no arguments and can be reworded freely.
                case ReportStringId.DialogMessage_MultiColumnSubReports: return "Sub-relatórios não suportam múltiplas colunas.";
                case ReportStringId.DialogMessage_ReportCaption: return "Designer de Relatórios";
                case ReportStringId.Dialogs_Error: return "Erro";
                case ReportStringId.DialogText_DeserializationError: return "Impossível carregar o relatório. O arquivo está corrompido ou possui informação incorreta.";
                case ReportStringId.DialogText_DeserializationReportNull: return "Impossível carregar o relatório. O arquivo está corrompido ou faltando.";
                case ReportStringId.DialogText_FileNotFound: return " Arquivo não encontrado.";
                case ReportStringId.DialogText_FillDataSource: return "Erro ao popular a fonte de dados. Ocorreu a seguinte exceção:";
                case ReportStringId.DialogText_InvalidArgument: return "Valor de argumento incorreto";
                case ReportStringId.DialogText_InvalidBand: return "Tipo incorreto de banda";
                case ReportStringId.DialogText_InvalidDelta: return "O acréscimo deve ser maior ou igual a 0.";
                case ReportStringId.DialogText_InvalidOperation: return "Esta chamada do método é inválida para o estado atual do objeto.";
                case ReportStringId.DialogText_InvalidReportPath: return "Não pode ser definido como descendente do relatório atual.";
                case ReportStringId.DialogText_LongString: return "O texto é demasiado extenso.";
                case ReportStringId.DialogText_OpeningFile: return "Importando o lay-out do relatório. Por favor, aguarde...";
                // Both script messages carry a {0} composite-format slot. A translation must keep
                // "{0}" exactly. If the text is passed to String.Format with one argument, adding
                // "{1}" or a lone brace makes it throw FormatException.
                case ReportStringId.DialogText_ScriptErrors: return "Existem os seguintes erros no(s) script(s): {0}";
                case ReportStringId.DialogText_ScriptSingleError: return "O seguinte erro ocorreu no script na rotina {0}";
                // The security message is the only case that builds its text at run time instead
                // of returning a literal. A new StringBuilder with an initial capacity of 5000 is
                // created on every call; the capacity only presets the buffer, so longer text
                // would still grow it. Traced, the result is: the permission sentence, NewLine,
                // NewLine, "Detalhes:", NewLine, NewLine, "{0}", NewLine, two tab characters,
                // NewLine.
                case ReportStringId.DialogText_SecurityError: StringBuilder msgSb = new StringBuilder(5000);
                    msgSb.Append("Você não tem permissão suficiente para executar os scripts neste relatório.");
                    msgSb.Append(Environment.NewLine);
                    // Appending an empty string leaves the builder unchanged, so the blank lines
                    // in the result come only from the back-to-back Environment.NewLine appends.
                    msgSb.Append("");
                    msgSb.Append(Environment.NewLine);
                    // "Detalhes:" heads the details that take the place of {0} two lines later,
                    // once the text is formatted.
                    msgSb.Append("Detalhes:");
                    msgSb.Append(Environment.NewLine);
					msgSb.Append("");
                    msgSb.Append(Environment.NewLine);
                    // "{0}" is added as three literal characters and is not formatted here.
                    // Environment.NewLine is the platform line break ("\r\n" on Windows), so the
                    // exact characters in the result depend on where the code runs.
                    msgSb.Append("{0}");
                    msgSb.Append(Environment.NewLine);
                    msgSb.Append("\t\t");
                    msgSb.Append(Environment.NewLine);
                    // ToString copies the builder contents into a new string. The builder is local
                    // to this call and is not reused.
                    return msgSb.ToString();
                case ReportStringId.DialogText_TypeValidationError: return "Erro de desserialização.";
                // Both DialogWarning_ texts end in " - {0}.", so the inserted list follows the
                // dash; the slot must stay when the sentence is reworded.
                case ReportStringId.DialogWarning_ControlsOutsiteOfRightMargin: return "Aviso de Impressão: Os controles estão fora da margem direita da página, e isto fará com que páginas extras sejam impressas - {0}.";
                case ReportStringId.DialogWarning_OverlappedControls: return "Aviso da Exportação: Os seguintes controles estão  sobrepostos e podem ser exportados para  HTML, XLS e RTF incorretamente - {0}.";
                // DialogText_ContainerError comes after the warnings instead of beside the other
                // DialogText_ ids; where it sits in the switch changes nothing, because matching
                // is by value.
                case ReportStringId.DialogText_ContainerError: return "Um erro ocorreu durante a des-serialização. É possível que o nome da classe de relatório esteja errado.";
                case ReportStringId.D_Detail: return "Espaço para colunas repetidas.";
                case ReportStringId.D_DetailReportBand: return "Controles colocados aqui serão impressos com erro.";
                case ReportStringId.D_KeepTogether: return "Coloque aqui os controles para os manter juntos";
                case ReportStringId.D_EditorMainPage: return "Designer";
                case ReportStringId.D_EditorPreview: return "Visualização HTML";
                case ReportStringId.D_EditorPreview2: return "Pré-Visualização";
                case ReportStringId.D_EditorStyleSheet_buttonClose: return "Fechar";
                case ReportStringId.D_EditorStyleSheet_Caption: return "Editor de Estilos";
                // The text is a sequence of description|pattern pairs separated by "|", the format
                // of Windows Forms FileDialog.Filter. Here there are two pairs, for *.repss files
                // and for all files. If it is assigned to Filter, an even count of "|" throws
                // ArgumentException, and a translated pattern would match different files. Only
                // the descriptions should be reworded.
                case ReportStringId.D_EditorStyleSheet_FileDialogCaptionTemplate: return "Arquivos Editores de Estilos do Relatório (*.repss)|*.repss|Todos arquivos (*.*)|*.*";
                case ReportStringId.D_EditorStyleSheet_FileDialogInvalidCaption: return "Formato inválido de arquivo";
                case ReportStringId.D_EditorStyleSheet_NoFileChoiceCaptionStr: return "Você selecionou mais de um estilo";
                case ReportStringId.D_EditorStyleSheet_NoFileChoiceStr: return " Nenhum estilo selecionado";
                case ReportStringId.D_EditorStyleSheet_OpenDialogTitle: return "Estilos selecionados...";
                case ReportStringId.D_EditorStyleSheet_PageStyle: return "Estilo";
                case ReportStringId.D_EditorStyleSheet_ParseErrorTitle: return "Erro na folha de estilo";
                case ReportStringId.D_EditorStyleSheet_tbAdd: return "Adicionar estilo";
                case ReportStringId.D_EditorStyleSheet_tbClear: return "Limpar estilo";
                case ReportStringId.D_EditorStyleSheet_tbLoadFromFile: return "Carregar estilo de arquivo";
                case ReportStringId.D_EditorStyleSheet_tbPurge: return "Apagar estilos não usados";
                case ReportStringId.D_EditorStyleSheet_tbRemove: return "Remover estilo";
                case ReportStringId.D_EditorStyleSheet_tbSaveToFile: return "Salvar estilo para o arquivo";
                case ReportStringId.D_Explorer_Bands: return "Bandas";
                case ReportStringId.D_Explorer_Checked: return "Checado";
                case ReportStringId.D_Explorer_Columns: return " Contador de Coluna";
                case ReportStringId.D_Explorer_ColumnMode: return " Modo de Coluna";
                case ReportStringId.D_Explorer_ColumnSpacing: return "Espaçamento de Coluna";
                case ReportStringId.D_Explorer_ColumnWidth: return "Largura da Coluna";
                case ReportStringId.D_Explorer_DataBindings: return " Ligação de Dados";
                case ReportStringId.D_Explorer_FormattingRules: return " Formato do Texto";
                case ReportStringId.D_Explorer_Height: return "Altura";
                case ReportStringId.D_Explorer_PrintAtBottom: return "Pré-visualizar total de linhas";
                // The & in these captions follows the Windows menu convention: the next character
                // is drawn underlined and becomes the access key, so "&Abaixo" is chosen with A.
                // Two items in the same menu that use the same letter compete for that key, and a
                // literal ampersand has to be written "&&".
                case ReportStringId.D_FormatRuleContainer_Align_BottomAlign: return "&Abaixo";
                case ReportStringId.D_FormatRuleContainer_Align_Center: return "&Centralizar";
                case ReportStringId.D_FormatRuleContainer_Align_Left: return "&Esquerda";
                case ReportStringId.D_FormatRuleContainer_Align_MiddleAlign: return "&Meio";
                case ReportStringId.D_FormatRuleContainer_Align_Right: return "&Direita";
                case ReportStringId.D_FormatRuleContainer_Align_SnapToGrid: return "Para o &Grid";
                case ReportStringId.D_FormatRuleContainer_Align_TopAlign: return "&Topo";
                case ReportStringId.D_FormatRuleContainer_BackColor: return "Cor de F&undo";
                case ReportStringId.D_FormatRuleContainer_Center_Horizontally: return "&Horizontalmente";
                case ReportStringId.D_FormatRuleContainer_Center_Vertically: return "&Verticalmente";
                case ReportStringId.D_FormatRuleContainer_Copy: return "&Copiar";
                case ReportStringId.D_FormatRuleContainer_Cut: return "&Recortar";
                case ReportStringId.D_FormatRuleContainer_Delete: return "&Excluir";
                case ReportStringId.D_FormatRuleContainer_Exit: return "S&air";
                case ReportStringId.D_FormatRuleContainer_FontBold: return "&Negrito";
                case ReportStringId.D_FormatRuleContainer_FontItalic: return "&Itálico";
                case ReportStringId.D_FormatRuleContainer_FontUnderline: return "&Sublinhado";
                case ReportStringId.D_FormatRuleContainer_ForeColor: return "Cor de &Frente";
                case ReportStringId.D_FormatRuleContainer_FormattingToolbar: return "Formatação da Barra de Ferramentas";
                // The HorAlign_ center, left and right captions repeat the Align_ captions above
                // ("&Centralizar", "&Esquerda", "&Direita"). They are separate ids, so both of
                // each pair must be edited to keep the wording the same.
                case ReportStringId.D_FormatRuleContainer_HorAlign_Center: return "&Centralizar";
                case ReportStringId.D_FormatRuleContainer_HorAlign_Justify: return "&Justificar";
                case ReportStringId.D_FormatRuleContainer_HorAlign_Left: return "&Esquerda";
                case ReportStringId.D_FormatRuleContainer_HorAlign_Right: return "&Direita";
                case ReportStringId.D_FormatRuleContainer_LayoutToolbar: return "Layout da Barra de Ferramentas";
                case ReportStringId.D_FormatRuleContainer_MainMenu: return "Menu Principal";
                case ReportStringId.D_FormatRuleContainer_Make_Both: return "A&mbos";
                case ReportStringId.D_FormatRuleContainer_Make_Height: return "&Altura";
                case ReportStringId.D_FormatRuleContainer_Make_SameSizeAsGrid: return "Taman&ho para o Grid";
                case ReportStringId.D_FormatRuleContainer_Make_Width: return "&Largura";
                case ReportStringId.D_FormatRuleContainer_New: return "&Novo";
                case ReportStringId.D_FormatRuleContainer_NewWizard: return " Novo com &Wizard...";
                case ReportStringId.D_FormatRuleContainer_Open: return "&Abrir...";
                case ReportStringId.D_FormatRuleContainer_Order_BringToFront: return "&Trazer para Frente";
                case ReportStringId.D_FormatRuleContainer_Order_SendToBack: return "&Enviar para Trás";
                case ReportStringId.D_FormatRuleContainer_Paste: return "&Colar";
                case ReportStringId.D_FormatRuleContainer_Redo: return "&Refazer";
                case ReportStringId.D_FormatRuleContainer_Save: return "&Salvar";
                case ReportStringId.D_FormatRuleContainer_SaveAs: return "Salvar &Como...";
                case ReportStringId.D_FormatRuleContainer_SelectAll: return "Selecione &Todos";
                case ReportStringId.D_FormatRuleContainer_Space_DecreaseHSpacing: return "&Reduzir";
                case ReportStringId.D_FormatRuleContainer_Space_IncreaseHSpacing: return "&Incrementar";
                case ReportStringId.D_FormatRuleContainer_Space_MakeHSpacingEqual: return "Tornar &Igual";
                case ReportStringId.D_FormatRuleContainer_Space_RemoveHSpacing: return "&Remover";
                case ReportStringId.D_FormatRuleContainer_StatusBar: return "Barra de Staus";
                case ReportStringId.D_FormatRuleContainer_StandardToolbar: return "Barra de Ferramentas Principal";
                case ReportStringId.D_FormatRuleContainer_Undo: return "&Desfazer";
                // The same "Designer de Relatórios" is returned for D_FormRunDesigner_FormCaption,
                // DialogMessage_ReportCaption and Dialog_FileModified_Title, so the title appears
                // under three independent cases.
                case ReportStringId.D_FormRunDesigner_FormCaption: return "Designer de Relatórios";
                // The menu captions from here through MenuView also carry & access keys; entries
                // shown in the same menu bar should keep distinct letters after the ampersand.
                case ReportStringId.D_FormRunDesigner_MenuAlign: return "&Alinhar";
                case ReportStringId.D_FormRunDesigner_MenuCenterInForm: return "&Centralizar no Formulário";
                case ReportStringId.D_FormRunDesigner_MenuCompanies: return "&Janelas";
                case ReportStringId.D_FormRunDesigner_MenuEdit: return "&Editar";
                case ReportStringId.D_FormRunDesigner_MenuFile: return "&Arquivo";
                case ReportStringId.D_FormRunDesigner_MenuFont: return "&Fonte";
                case ReportStringId.D_FormRunDesigner_MenuFormat: return "Fo&rmatar";
                case ReportStringId.D_FormRunDesigner_MenuHSpacing: return "Espaçamento &Horizontal";
                case ReportStringId.D_FormRunDesigner_MenuJustify: return "&Justificar";
                case ReportStringId.D_FormRunDesigner_MenuMakeSameSize: return "&Tornar mesmo tamanho";
                case ReportStringId.D_FormRunDesigner_MenuOrder: return "&Ordem";
                case ReportStringId.D_FormRunDesigner_MenuToolbars: return "&Barras de Ferramenta";
                case ReportStringId.D_FormRunDesigner_MenuVSpacing: return "Espaçamento &Vertical";
                case ReportStringId.D_FormRunDesigner_MenuView: return "&Ver";
                // The tb entries are full sentences describing what each action does to the
                // selected controls; they contain no & and no placeholder.
                case ReportStringId.D_FormRunDesigner_tbAlignBottom: return "Alinhar os controles selecinados por baixo";
                case ReportStringId.D_FormRunDesigner_tbAlignMiddle: return "Alinhar verticalmente o centro dos controles selecionados";
                case ReportStringId.D_FormRunDesigner_tbAlignLeft: return "Alinhar os controles selecionados à esquerda";
                case ReportStringId.D_FormRunDesigner_tbAlignCenter: return "Alinhar horizontalmente o centro dos controles selecionados";
                case ReportStringId.D_FormRunDesigner_tbAlignRight: return "Alinhar os controles selecionados à direita";
                case ReportStringId.D_FormRunDesigner_tbAlignSnap: return "Alinhar as posições dos controles selecionados ao grid";
                case ReportStringId.D_FormRunDesigner_tbAlignTop: return "Alinhar os controles selecionados pelo topo";
                case ReportStringId.D_FormRunDesigner_tbBackColor: return "Alterar a cor de fundo do controle";
                case ReportStringId.D_FormRunDesigner_tbCenterHorizontally: return "Centralizar horizontalmente os controles selecionados com a banda";
                case ReportStringId.D_FormRunDesigner_tbCenterVertically: return "Centralizar verticalmente os controles selecionados com a banda";
                case ReportStringId.D_FormRunDesigner_tbCopy: return "Copiar o controle para a memória";
                case ReportStringId.D_FormRunDesigner_tbCut: return "Excluir o controle e copiar para memória";
                case ReportStringId.D_FormRunDesigner_tbDelete: return "Excluir o controle";
                case ReportStringId.D_FormRunDesigner_tbExit: return "Fechar o designer";
                case ReportStringId.D_FormRunDesigner_tbFontBold: return "Tornar a fonte negrito";
                case ReportStringId.D_FormRunDesigner_tbFontItalic: return "Tornar a fonte itálica";
                case ReportStringId.D_FormRunDesigner_tbFontUnderline: return "Sublinhar a fonte";
                case ReportStringId.D_FormRunDesigner_tbForeColor: return "Alterar a cor de frente do controle";
                case ReportStringId.D_FormRunDesigner_tbHorzAlignCenter: return "Centralizar o texto do controle";
                case ReportStringId.D_FormRunDesigner_tbHorzAlignJustify: return "Justificar o texto do controle";
                case ReportStringId.D_FormRunDesigner_tbHorzAlignLeft: return "Alinhar o texto do controle à esquerda";
                case ReportStringId.D_FormRunDesigner_tbHorzAlignRight: return "Alinhar o texto do controle à direita";
                case ReportStringId.D_FormRunDesigner_tbMakeBothSame: return "Tornar os controles selecionados do mesmo tamanho";
                case ReportStringId.D_FormRunDesigner_tbMakeHeightSame: return "Tornar os controles selecionados da mesma altura";
                case ReportStringId.D_FormRunDesigner_tbMakeSize: return "Tornar os controles selecionados do tamanho do grid";
                case ReportStringId.D_FormRunDesigner_tbMakeWidthSame: return "Tornar os controles selecionados da mesma largura";
                case ReportStringId.D_FormRunDesigner_tbNew: return "Criar um novo relatório em branco";
                case ReportStringId.D_FormRunDesigner_tbNewWizard: return "Criar um novo relatório usando um wizard";
                case ReportStringId.D_FormRunDesigner_tbOpen: return "Abrir um relatório";
                case ReportStringId.D_FormRunDesigner_tbOrderBringToFront: return "Trazer os controles selecionados para frente";
                case ReportStringId.D_FormRunDesigner_tbOrderSendToBack: return "Mover os controles selecionados para trás";
                case ReportStringId.D_FormRunDesigner_tbPaste: return "Adicionar o controle da memória";
                case ReportStringId.D_FormRunDesigner_tbRedo: return "Refazer a ultima operação";
                case ReportStringId.D_FormRunDesigner_tbSave: return "Salvar um relatório";
                case ReportStringId.D_FormRunDesigner_tbSaveAs: return "Salvar o relatório com um novo nome";
                case ReportStringId.D_FormRunDesigner_tbSelectAll: return "Selecionar todos os controles no documento";
                case ReportStringId.D_FormRunDesigner_tbSpaceDecreaseHorizontal: return "Diminuir o espaçamento nos controles selecionados";
                case ReportStringId.D_FormRunDesigner_tbSpaceIncreaseHorizontal: return "Aumentar o espaçamento nos controles selecionados";
                case ReportStringId.D_FormRunDesigner_tbSpaceMakeHorizontalEqual: return "Faça igual o espaçamento nos controles selecionados";
                case ReportStringId.D_FormRunDesigner_tbSpaceRemoveHorizontal: return "Remover o espaçamento entre os controles selecionados";
                case ReportStringId.D_FormRunDesigner_tbUndo: return "Desfazer a ultima operação";
                // Each of these three tooltips has exactly one {0} slot. String.Format ignores
                // surplus arguments, so keeping a single slot works with any caller that passes at
                // least one value.
                case ReportStringId.D_FormRunDesigner_ToolbarButtonTooltip: return "Esconder ou mostrar o {0}";
                case ReportStringId.D_FormRunDesigner_WindowMenuTooltip: return "Esconder ou mostrar a janela {0}";
                case ReportStringId.D_FormRunDesigner_WindowTabTooltip: return "Troque para a tab {0}";
                case ReportStringId.Dialog_FileModified_Message: return "O relatório foi mudado, você quer salvar as mudanças";
                case ReportStringId.Dialog_FileModified_Title: return "Designer de Relatórios";
                case ReportStringId.D_Wizard_NewReport_FieldList: return "Lista de Campos";
                case ReportStringId.D_Wizard_NewReport_PropertyGridView: return "Grid de Propriedades";
                case ReportStringId.D_Wizard_NewReport_ReportExplorer: return "Explorador de relatórios";
                case ReportStringId.D_Wizard_NewReport_ToolboxVisible: return "Caixa de Ferramentas";
                // The FormatRule_ labels carry no access-key ampersands, unlike the
                // D_FormatRuleContainer_ captions above, so the same action can read "Copiar" here
                // and "&Copiar" there.
                case ReportStringId.FormatRule_AlignBottom: return "Alinhar Abaixo";
                case ReportStringId.FormatRule_AlignCenter: return "Alinha Meio";
                case ReportStringId.FormatRule_AlignLeft: return "Alinhar Esquerda";
                case ReportStringId.FormatRule_AlignRight: return "Alinhar Direita";
                case ReportStringId.FormatRule_AlignSnap: return "Alinhar ao Grid";
                case ReportStringId.FormatRule_AlignTop: return "Alinhar Topo";
                case ReportStringId.FormatRule_AlignVerticalCenter: return "Alinhar Centro";
                case ReportStringId.FormatRule_BringToFront: return "Trazer para Frente";
                case ReportStringId.FormatRule_CenterHorizontally: return "Centralizar Horizontalmente";
                case ReportStringId.FormatRule_CenterVertically: return "Centralizar Verticalmente";
                case ReportStringId.FormatRule_Copy: return "Copiar";
                // FormatRule_Cut, CMD_Cut and D_FormatRuleContainer_Cut return three different
                // strings; each id is looked up on its own, and no case refers to another.
                case ReportStringId.FormatRule_Cut: return "Mover";
                case ReportStringId.FormatRule_Paste: return "Colar";
                case ReportStringId.FormatRule_Open: return "Abrir Arquivo";
                case ReportStringId.FormatRule_Save: return "Salvar Arquivo";
                case ReportStringId.FormatRule_ToolbarBackColor: return "Cor de Fundo";
                case ReportStringId.FormatRule_ToolbarBold: return "Negrito";
                case ReportStringId.FormatRule_ToolbarBorderColor: return "Cor da Borda";
                // ToolbarFontBold repeats ToolbarBold's "Negrito", and the
                // SpaceHMakeEqual/SpaceHUnify and SpaceVMakeEqual/SpaceVUnify pairs also share
                // text. The same value in different cases is allowed; only repeated labels are
                // not.
                case ReportStringId.FormatRule_ToolbarFontBold: return "Negrito";
                case ReportStringId.FormatRule_ToolbarFontCenter: return "Centralizar";
                case ReportStringId.FormatRule_ToolbarFontName: return "Nome da Fonte";
                case ReportStringId.FormatRule_ToolbarFontSize: return "Tamanho da Fonte";
                case ReportStringId.FormatRule_ToolbarForeColor: return "Cor de Frente";
                case ReportStringId.FormatRule_ToolbarItalic: return "Itálico";
                case ReportStringId.FormatRule_ToolbarJustified: return "Justificado";
                case ReportStringId.FormatRule_ToolbarUnderline: return "Sublinhado";
                case ReportStringId.FormatRule_SpaceHDecrease: return "Diminuir Espaçamento Horizontal";
                case ReportStringId.FormatRule_SpaceHMakeEqual: return "Tornar Espaçamento Horizontal Igual";
                case ReportStringId.FormatRule_SpaceHRemove: return "Remover Espaçamento Horizontal";
                case ReportStringId.FormatRule_SpaceHUnify: return "Tornar Espaçamento Horizontal Igual";
                case ReportStringId.FormatRule_Redo: return "Refazer";
                case ReportStringId.FormatRule_SendToBack: return "Enviar para o Fundo";
                case ReportStringId.FormatRule_SizeBoth: return "Tornar do mesmo tamanho";
                case ReportStringId.FormatRule_SizeHeight: return "Tornar da mesma altura";
                case ReportStringId.FormatRule_SizeWidth: return "Tornar da Mesma Largura";
                case ReportStringId.FormatRule_SnapToGrid: return "Tamanho pro Grid";
                case ReportStringId.FormatRule_Undo: return "Desfazer";
                case ReportStringId.FormatRule_SpaceVDecrease: return "Diminuir Espaçamento Vertical";
                case ReportStringId.FormatRule_SpaceVMakeEqual: return "Tornar Espaçamento Vertical Igual";
                case ReportStringId.FormatRule_SpaceVRemove: return "Remover Espaçamento Vertical";
                case ReportStringId.FormatRule_SpaceVUnify: return "Tornar Espaçamento Vertical Igual";
                // Toolbox_ and TSB_ ids close the switch. Any ReportStringId member without a case
                // here, including any the enum defines that this list does not name, continues to
                // the code after the switch.
                case ReportStringId.Toolbox_LB_SelectionTool: return "Ponteiro";
                case ReportStringId.Toolbox_LB_StandardControls: return "Controles Padrão";
                case ReportStringId.TSB_About: return "Sobre...";
                case ReportStringId.TSB_AddBand: return "Adicionar Banda";
                case ReportStringId.TSB_AddGroupBy: return "Adicionar Agrupamento...";
                case ReportStringId.TSB_Bands: return "Editar Bandas...";
                case ReportStringId.TSB_Bond: return "Editar Campos Agrupados...";
                case ReportStringId.TSB_BuildExpression: return "Editar Texto";
                case ReportStringId.TSB_ConditionalFormatDialog: return "Formatar texto...";
                case ReportStringId.TSB_ImportReportDlg: return "Importar...";
                case ReportStringId.TSB_InsertDlg: return "Inserir...";
                case ReportStringId.TSB_NewReportAssistant: return "Personalizar relatório com tutorial";
                // TSB_NewReportReset and CMD_ResetReport both return "Limpar", again two separate
                // cases that share one string.
                case ReportStringId.TSB_NewReportReset: return "Limpar";
                case ReportStringId.TSB_New: return "Carregar Arquivo...";
                case ReportStringId.TSB_Save: return "Salvar...";
                case ReportStringId.TSB_SummaryDlg: return "Resumo...";
            }
            // Reached only by ids the switch did not match, because every case returned earlier.
            // When LocalizerHelper.TraceActive is true, three values are passed to
            // WriteIdToTextFile: GetType().Name, which is the runtime type so a subclass would
            // pass its own name; id.ToString(), which is the member name, or the number for a
            // value the enum does not define; and the base text. When the flag is false, nothing
            // extra happens.
            if (LocalizerHelper.TraceActive)
                LocalizerHelper.WriteIdToTextFile(GetType().Name, id.ToString(), base.GetLocalizedString(id));
            // For every unmatched id, whatever the base localizer returns is passed through
            // unchanged; this method neither checks it for null nor alters it.
            return base.GetLocalizedString(id);
        }
    }
}
