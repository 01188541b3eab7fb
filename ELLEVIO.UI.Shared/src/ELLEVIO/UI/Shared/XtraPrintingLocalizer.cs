/*
 * Supplies Portuguese text for the DevExpress print preview and export screens by overriding the
 * preview localizer's single string lookup. Each request arrives as a PreviewStringId and is
 * matched in one large switch on the enum's numeric value. A matching case returns a fixed
 * Portuguese literal at once. Ids with no case fall through to an optional trace call in
 * LocalizerHelper and then to the base class, which supplies its own default text. The class holds
 * no fields, so the answer for an id depends only on that id, and lookups can arrive in any order
 * or number.
 */
namespace ELLEVIO.UI.Shared {
    using System;
    using DevExpress.XtraPrinting;
    using DevExpress.XtraPrinting.Localization;
    
    /// <summary>
    /// Inherits from PreviewLocalizer and changes only GetLocalizedString; any other localizer
    /// behaviour comes from the base class. There are no fields and no constructor logic, so one
    /// instance can answer any number of lookups and always gives the same text for the same id.
    /// </summary>
    public class XtraPrintingLocalizer : PreviewLocalizer {
        /// <summary>
        /// Gets its result in two stages. The switch returns a literal for every listed value, and
        /// only unlisted values reach the trace check and the base lookup at the end. For example,
        /// an id whose numeric value is 2 returns "OK" immediately, while an id with no case label
        /// skips the switch, is optionally traced, and returns whatever base.GetLocalizedString
        /// gives for it. No listed result is assembled at run time: each listed id maps to exactly
        /// one literal.
        /// </summary>
        public override string GetLocalizedString(PreviewStringId id) {
            // Each case label is an integer cast to PreviewStringId, so matching uses the enum's
            // underlying value, not a member name. A string therefore lands on whichever member
            // has that number in the referenced DevExpress assembly. C# rejects two case labels
            // with the same constant, so each number can appear only once. The order of the cases
            // has no effect on the result, so a new entry can go anywhere inside the switch, as
            // long as its number is not already used.
            switch (id) {
                // Returns a message about an invalid property name. Every string in this switch is
                // returned exactly as written, with no trimming or formatting here, so spacing,
                // punctuation and capitals reach the caller unchanged.
                case (PreviewStringId)167:
                    return "Nome de propriedade inválido";
                // Values 308, 309 and 307 name the main menu, status bar and toolbar. Values 288
                // and 287 further down return the same words with an ampersand added. They are
                // separate entries, so editing one pair of words leaves the other pair as it was.
                case (PreviewStringId)308:
                    return "Menu Principal";
                case (PreviewStringId)309:
                    return "Barra de Status";
                case (PreviewStringId)307:
                    return "Barra de Ferramentas";
                // Values 4, 1, 3 and 2 give the dialog button captions for apply, cancel, help and
                // OK. The cases are not in numeric order, which is harmless because lookup is by
                // value.
                case (PreviewStringId)4:
                    return "Aplicar";
                case (PreviewStringId)1:
                    return "Cancelar";
                case (PreviewStringId)3:
                    return "Ajuda";
                case (PreviewStringId)2:
                    return "OK";
                case (PreviewStringId)306:
                    return "De";
                // Margin labels, plus two unit names: 197 returns the word for inch and 198 the
                // abbreviation mm. These are display labels only; no conversion between units is
                // done here.
                case (PreviewStringId)201:
                    return "Margem Inferior";
                case (PreviewStringId)197:
                    return "Polegada";
                case (PreviewStringId)202:
                    return "Margem Esquerda";
                case (PreviewStringId)198:
                    return "mm";
                case (PreviewStringId)203:
                    return "Margem Direita";
                case (PreviewStringId)200:
                    return "Margem Superior";
                // Many menu captions from here on have an ampersand before one letter, such as
                // "&Cor..." and "S&aída". The ampersand is part of the returned string. In Windows
                // menu text it conventionally marks the access-key letter, so moving it changes
                // which letter is marked. The trailing "..." is returned as written as well.
                case (PreviewStringId)291:
                    return "&Cor...";
                case (PreviewStringId)280:
                    return "&Fundo";
                // Names of document types for CSV, graphics, HTML, MHT, PDF, rich text, plain text
                // and Excel are spread among the menu captions rather than grouped. The same
                // wording comes back under other ids too; 64 here and 274 further down both return
                // "Documento CSV". Keeping the wording the same therefore means editing every id
                // that shares it.
                case (PreviewStringId)64:
                    return "Documento CSV";
                case (PreviewStringId)286:
                    return "S&aída";
                case (PreviewStringId)284:
                    return "&Exportar Para";
                case (PreviewStringId)278:
                    return "&Arquivo";
                case (PreviewStringId)62:
                    return "Documento Gráfico";
                case (PreviewStringId)74:
                    return "Documento HTML";
                case (PreviewStringId)66:
                    return "Documento MHT";
                case (PreviewStringId)59:
                    return "&Layout da Página";
                case (PreviewStringId)281:
                    return "Setup da Pág&ina...";
                case (PreviewStringId)58:
                    return "Documento PDF";
                case (PreviewStringId)282:
                    return "Im&primir...";
                case (PreviewStringId)283:
                    return "I&mprimir";
                case (PreviewStringId)71:
                    return "Documento Rich Text";
                case (PreviewStringId)285:
                    return "En&viar Como";
                case (PreviewStringId)61:
                    return "Documento de Texto";
                case (PreviewStringId)279:
                    return "&Ver";
                case (PreviewStringId)289:
                    return "&Contínuo";
                case (PreviewStringId)290:
                    return "&Facing";
                case (PreviewStringId)288:
                    return "&Barra de Status";
                case (PreviewStringId)287:
                    return "&Barra de Ferramentas";
                case (PreviewStringId)292:
                    return "&Marca D'água...";
                case (PreviewStringId)68:
                    return "Documento do Excel";
                // Zoom presets for page width, text width, two pages and whole page, followed by
                // the plain word for pages at 113.
                case (PreviewStringId)293:
                    return "Largura da Página";
                case (PreviewStringId)294:
                    return "Largura do Texto";
                case (PreviewStringId)296:
                    return "Duas Páginas";
                case (PreviewStringId)295:
                    return "Página Inteira";
                case (PreviewStringId)113:
                    return "Páginas";
                // This message holds a composite format item, {0}, between apostrophes. The \'
                // escapes in a double-quoted C# literal simply produce an apostrophe, the same as
                // a plain ' would. The text is returned unformatted. If a caller passes it to
                // String.Format, the placeholder must keep its index. An index higher than the
                // arguments supplied makes String.Format throw FormatException.
                case (PreviewStringId)136:
                    return "O Processo não consegue acessar o arquivo \'{0}\' porque ele esta sendo usado por outro processo.";
                case (PreviewStringId)120:
                    return "Criando o documento...";
                case (PreviewStringId)128:
                    return "Aviso!";
                case (PreviewStringId)119:
                    return "O documento não contém páginas";
                case (PreviewStringId)131:
                    return "O tamanho da fonte não pode ser zero ou um número negativo";
                case (PreviewStringId)130:
                    return "Este não é uma intervalo válido de páginas";
                // Holds two placeholders for the two ends of an allowed range. If formatted with 1
                // and 50, it reads "Este número deve ser entre 1 e 50." Both indexes must stay
                // when the wording changes.
                case (PreviewStringId)134:
                    return "Este número deve ser entre {0} e {1}.";
                case (PreviewStringId)135:
                    return "Esta não é uma medida válida";
                case (PreviewStringId)124:
                    return "Nenhuma impressora válida.";
                case (PreviewStringId)132:
                    return "Esta fonte não está instalada ainda.";
                // The literal ends with a space after the question mark; that space is part of the
                // returned text.
                case (PreviewStringId)129:
                    return "Uma ou mais margens estão fora da área de impressão. Continuar? ";
                case (PreviewStringId)123:
                    return "A impressora de rede está indisponível.";
                case (PreviewStringId)127:
                    return "A impressora atual não suporta o tamanho do papel selecionado. Continua imprimindo da mesma forma?";
                case (PreviewStringId)125:
                    return "O nome da impressora é inválido. Por favor cheque as configurações da impressora.";
                // Bracketed tokens for date, page number, page count, time and user name. Like
                // every other entry they come back as plain text; nothing in this method expands
                // or replaces the brackets.
                case (PreviewStringId)302:
                    return "[Date Printed]";
                case (PreviewStringId)299:
                    return "[Page #]";
                case (PreviewStringId)300:
                    return "[Page # of Pages #]";
                case (PreviewStringId)303:
                    return "[Time Printed]";
                case (PreviewStringId)304:
                    return "[User Name]";
                case (PreviewStringId)6:
                    return "Pré-visualizar";
                // Names of raster and metafile image formats (BMP, GIF, JPEG, PNG, TIFF, EMF and
                // WMF) are mixed in with a second set of document-type names under the 266–275
                // values. Some of those repeat earlier wording under different ids, for example
                // 268 and 74 both give "Documento HTML".
                case (PreviewStringId)76:
                    return "Formato Bitmap BMP";
                case (PreviewStringId)274:
                    return "Documento CSV";
                case (PreviewStringId)86:
                    return "EMF Enhanced Windows Metafile";
                case (PreviewStringId)78:
                    return "Formato GIF";
                case (PreviewStringId)268:
                    return "Documento HTML";
                case (PreviewStringId)80:
                    return "Formato JPEG";
                case (PreviewStringId)269:
                    return "Documento MHT";
                case (PreviewStringId)267:
                    return "Documento PDF";
                case (PreviewStringId)82:
                    return "Formato PNG";
                case (PreviewStringId)270:
                    return "Documento Rich Text";
                case (PreviewStringId)84:
                    return "Formato TIFF";
                case (PreviewStringId)275:
                    return "Documento de Texto";
                case (PreviewStringId)88:
                    return "WMF Windows Metafile";
                case (PreviewStringId)272:
                    return "Documento de Excel";
                case (PreviewStringId)266:
                    return "Salvar Como";
                // Page counters with two placeholders. Formatted with 3 and 10, "Página {0} de
                // {1}" reads "Página 3 de 10" and the next entry, "{0} de {1}", reads "3 de 10".
                case (PreviewStringId)92:
                    return "Página {0} de {1}";
                case (PreviewStringId)96:
                    return "{0} de {1}";
                // Ends with a colon and a space, so text appended directly after it is separated
                // from the label by one space.
                case (PreviewStringId)93:
                    return "Fator do Zoom: ";
                case (PreviewStringId)232:
                    return "Página";
                // Toolbar command names for background, closing the preview, customizing, header
                // and footer, export, page navigation, the hand tool, the magnifier, the document
                // map, multiple pages, page setup, printing, search, e-mail, watermark and zoom.
                // The values are even numbers from 8 to 53, listed out of order.
                case (PreviewStringId)36:
                    return "Fundo";
                case (PreviewStringId)38:
                    return "Fechar Pré-visualização";
                case (PreviewStringId)8:
                    return "Personalize";
                case (PreviewStringId)40:
                    return "Cabeçalho e Rodapé";
                case (PreviewStringId)44:
                    return "Exportar Documento...";
                case (PreviewStringId)26:
                    return "Primeira Página";
                case (PreviewStringId)42:
                    return "Ferramenta de Mão";
                case (PreviewStringId)32:
                    return "Última Página";
                case (PreviewStringId)16:
                    return "Lente de Aumento";
                case (PreviewStringId)48:
                    return "Mapa do Documento";
                case (PreviewStringId)34:
                    return "Multiplas Páginas";
                case (PreviewStringId)30:
                    return "Próxima Página";
                case (PreviewStringId)14:
                    return "Configuração de Página";
                case (PreviewStringId)28:
                    return "Página Anterior";
                case (PreviewStringId)10:
                    return "Imprimir";
                case (PreviewStringId)12:
                    return "Imprimir Direto";
                case (PreviewStringId)24:
                    return "Procurar";
                case (PreviewStringId)46:
                    return "Enviar E-mail...";
                case (PreviewStringId)53:
                    return "Marca D\'água";
                case (PreviewStringId)22:
                    return "Zoom";
                case (PreviewStringId)18:
                    return "Mais Zoom";
                case (PreviewStringId)20:
                    return "Menos Zoom";
                // Watermark options: text directions at 251–254, horizontal and vertical alignment
                // at 255–260, picture size modes at 237–239, and the picture chooser caption at
                // 236.
                case (PreviewStringId)253:
                    return "Diagonal Invertida";
                case (PreviewStringId)254:
                    return "Diagonal à Frente";
                case (PreviewStringId)251:
                    return "Horizontal";
                case (PreviewStringId)252:
                    return "Vertical";
                case (PreviewStringId)259:
                    return "Centro";
                case (PreviewStringId)258:
                    return "Esquerda";
                case (PreviewStringId)260:
                    return "Direita";
                case (PreviewStringId)238:
                    return "Corta";
                case (PreviewStringId)237:
                    return "Estica";
                case (PreviewStringId)239:
                    return "Encaixa";
                case (PreviewStringId)236:
                    return "Selecione a Imagem";
                case (PreviewStringId)255:
                    return "Abaixo";
                case (PreviewStringId)256:
                    return "Meio";
                case (PreviewStringId)257:
                    return "Topo";
                // Preset watermark texts, returned in capitals. This method never changes letter
                // case, so the capitals shown here are exactly what the caller gets.
                case (PreviewStringId)240:
                    return "O QUANTO ANTES";
                case (PreviewStringId)241:
                    return "CONFIDENCIAL";
                case (PreviewStringId)242:
                    return "CÓPIA";
                case (PreviewStringId)243:
                    return "NÃO COPIE";
                case (PreviewStringId)244:
                    return "RASCUNHO";
                case (PreviewStringId)245:
                    return "AVALIAÇÃO";
                case (PreviewStringId)246:
                    return "ORIGINAL";
                case (PreviewStringId)247:
                    return "PESSOAL";
                case (PreviewStringId)248:
                    return "EXEMPLO";
                case (PreviewStringId)249:
                    return "ULTRA SECRETO";
                case (PreviewStringId)250:
                    return "URGENTE";
                case (PreviewStringId)51:
                    return "Parâmetros";
                // Open and save captions. Values 485 and 56 return the same text, and 486 and 55
                // differ only in length. They stay separate entries because each number is a
                // different enum value.
                case (PreviewStringId)486:
                    return "Abrir";
                case (PreviewStringId)55:
                    return "Abrir um documento";
                case (PreviewStringId)485:
                    return "Salvar documento";
                case (PreviewStringId)56:
                    return "Salvar documento";
                // Labels for the scaling controls. The one at 312 begins with a percent sign. In
                // .NET composite formatting only braces are special, so the % needs no escaping
                // even if the text is formatted.
                case (PreviewStringId)54:
                    return "Escala";
                case (PreviewStringId)311:
                    return "Ajustar para";
                case (PreviewStringId)312:
                    return "% tamanho normal";
                case (PreviewStringId)313:
                    return "Ajustar a";
                case (PreviewStringId)314:
                    return "Largura da página";
                case (PreviewStringId)315:
                    return "Intervalo de páginas:";
                // Labels for the PDF export options: fonts not to embed, image quality,
                // compression, showing the print dialog on open, the document-information fields
                // at 342–346, and the dialog title at 435. The quality levels at 326–330 run from
                // lowest to highest as the numbers rise.
                case (PreviewStringId)322:
                    return "Não embutir estas fontes:";
                case (PreviewStringId)325:
                    return "Qualidade das imagens:";
                case (PreviewStringId)320:
                    return "Comprimido";
                case (PreviewStringId)321:
                    return "Mostrar janela de impressão ao abrir";
                case (PreviewStringId)343:
                    return "Aplicativo:";
                case (PreviewStringId)342:
                    return "Autor:";
                case (PreviewStringId)346:
                    return "Palavras-chave:";
                case (PreviewStringId)345:
                    return "Assunto:";
                case (PreviewStringId)344:
                    return "Título:";
                case (PreviewStringId)435:
                    return "Opções de exportação do PDF";
                case (PreviewStringId)330:
                    return "Mais alta";
                case (PreviewStringId)329:
                    return "Alta";
                case (PreviewStringId)327:
                    return "Baixa";
                case (PreviewStringId)328:
                    return "Média";
                case (PreviewStringId)326:
                    return "Mais baixa";
                // HTML export options. The label for export mode appears here at 362 and again at
                // 375, 380, 400, 405 and 410, once for each export-options page. The page-range
                // label repeats the same way. Changing one page's label leaves the others as they
                // were.
                case (PreviewStringId)362:
                    return "Modo de exportação:";
                case (PreviewStringId)370:
                    return "Intervalo de páginas:";
                case (PreviewStringId)372:
                    return "Cor da borda da página:";
                case (PreviewStringId)371:
                    return "Largura da borda da página:";
                case (PreviewStringId)367:
                    return "Título:";
                case (PreviewStringId)366:
                    return "Codificação:";
                case (PreviewStringId)368:
                    return "Remover quebras de linha";
                case (PreviewStringId)441:
                    return "Opções de exportação HTML";
                case (PreviewStringId)363:
                    return "Arquivo único";
                case (PreviewStringId)364:
                    return "Arquivo único página-a-página";
                case (PreviewStringId)365:
                    return "Arquivos diferentes";
                case (PreviewStringId)442:
                    return "Opções de exportação MHT";
                // MHT and RTF export options, including the choice between one file and one file
                // page by page, and the watermark export toggle.
                case (PreviewStringId)375:
                    return "Modo de exportação:";
                case (PreviewStringId)378:
                    return "Intervalo de páginas:";
                case (PreviewStringId)379:
                    return "Exportar marca d-água";
                case (PreviewStringId)443:
                    return "Opções de exportação RTF";
                case (PreviewStringId)377:
                    return "Arquivo único página-a-página";
                case (PreviewStringId)376:
                    return "Arquivo único";
                // Excel export options for gridlines, hyperlinks and the workbook name, then the
                // CSV options: separator, encoding and quoting of strings. The entry at 388 is the
                // name shown for the tab separator.
                case (PreviewStringId)396:
                    return "Mostrar linhas de grade";
                case (PreviewStringId)398:
                    return "Exportar hiperlinks";
                case (PreviewStringId)399:
                    return "Nome da pasta de trabalho:";
                case (PreviewStringId)436:
                    return "Opções de exportação do Excel";
                case (PreviewStringId)387:
                    return "Separador de texto:";
                case (PreviewStringId)389:
                    return "Codificação:";
                case (PreviewStringId)390:
                    return "Quote strings with separators";
                case (PreviewStringId)439:
                    return "Opções de exportação CSV";
                case (PreviewStringId)438:
                    return "Opções de exportação do formato Texto (TXT)";
                case (PreviewStringId)388:
                    return "TAB";
                // Image export options: format, resolution in dpi, export mode, page range, page
                // border colour and width, and three file-splitting choices at 411–413.
                case (PreviewStringId)417:
                    return "Formato da imagem:";
                case (PreviewStringId)418:
                    return "Resolução (dpi):";
                case (PreviewStringId)410:
                    return "Modo de exportação:";
                case (PreviewStringId)414:
                    return "Intervalo de páginas:";
                case (PreviewStringId)416:
                    return "Cor da borda da página:";
                case (PreviewStringId)415:
                    return "Largura da borda da página:";
                case (PreviewStringId)440:
                    return "Opções de exportação de Imagem";
                case (PreviewStringId)411:
                    return "Arquivo único";
                case (PreviewStringId)412:
                    return "Arquivo único página-a-página";
                case (PreviewStringId)413:
                    return "Arquivos separados";
                // Names and descriptions for the export and send dialogs, in two parallel sets.
                // The matching texts show 566–575 paired with 587–596, and 555–565 paired with
                // 576–586; for example 566 and 555 both give "Documento PDF", and 587 and 576 both
                // give "Documento no formato PDF". Entries with identical wording in both sets are
                // still separate cases.
                case (PreviewStringId)566:
                    return "Documento PDF";
                case (PreviewStringId)587:
                    return "Documento no formato PDF";
                case (PreviewStringId)567:
                    return "Documento MHT";
                case (PreviewStringId)590:
                    return "Página da Web (arquivo simples)";
                case (PreviewStringId)568:
                    return "Documento RTF";
                case (PreviewStringId)593:
                    return "Documento de Texto Rico";
                case (PreviewStringId)570:
                    return "Documento do Excel";
                case (PreviewStringId)591:
                    return "Planilha do Microsoft Excel";
                case (PreviewStringId)572:
                    return "Documento CSV";
                case (PreviewStringId)589:
                    return "Arquivo de Texto Separado por Ponto e Vírgula";
                case (PreviewStringId)573:
                    return "Documento de Texto";
                case (PreviewStringId)588:
                    return "Arquivo de Texto";
                case (PreviewStringId)574:
                    return "Arquivo de Imagem";
                // The description lists the image formats as one comma-separated string. It is a
                // single label and is not split or parsed here.
                case (PreviewStringId)595:
                    return "BMP, GIF, JPEG, PNG, TIFF, EMF, WMF";
                case (PreviewStringId)555:
                    return "Documento PDF";
                case (PreviewStringId)576:
                    return "Documento no formato PDF";
                case (PreviewStringId)556:
                    return "Arquivo HTML";
                case (PreviewStringId)577:
                    return "Página da Web";
                case (PreviewStringId)557:
                    return "Documento MHT";
                case (PreviewStringId)580:
                    return "Página da Web (arquivo simples)";
                case (PreviewStringId)558:
                    return "Documento RTF";
                case (PreviewStringId)583:
                    return "Documento Rich Text Format";
                case (PreviewStringId)560:
                    return "Documento do Excel";
                case (PreviewStringId)581:
                    return "Planilha do Microsoft Excel";
                case (PreviewStringId)562:
                    return "Arquivo CSV";
                case (PreviewStringId)579:
                    return "Arquivo de Texto Separado por Ponto e Vírgula";
                case (PreviewStringId)563:
                    return "Documento de Texto";
                case (PreviewStringId)578:
                    return "Documento de Texto";
                case (PreviewStringId)564:
                    return "Arquivo de Imagem";
                case (PreviewStringId)585:
                    return "BMP, GIF, JPEG, PNG, TIFF, EMF, WMF";
                case (PreviewStringId)468:
                    return "Exato:";
                // Names of the ribbon groups for preview, print, page setup, navigation, zoom,
                // page background, export, document and close.
                case (PreviewStringId)447:
                    return "Pré-visualização";
                case (PreviewStringId)454:
                    return "Documento";
                case (PreviewStringId)448:
                    return "Impressão";
                case (PreviewStringId)449:
                    return "Configuração da Página";
                // Page setup caption and its description at 517 and 550. From here most ribbon
                // commands come as three ids spaced 33 apart: a short caption, a longer caption
                // that may end with a keyboard shortcut in parentheses, and a sentence of
                // description. For example, 462 gives "Imprimir", 495 "Imprimir (Ctrl+P)" and 528
                // the description. Shortcut text is only part of the label; returning it does not
                // bind any key.
                case (PreviewStringId)517:
                    return "Configuração da Página";
                case (PreviewStringId)550:
                    return "Exibe janela de configuração de página.";
                case (PreviewStringId)450:
                    return "Navegação";
                case (PreviewStringId)451:
                    return "Zoom";
                case (PreviewStringId)452:
                    return "Fundo da Página";
                case (PreviewStringId)453:
                    return "Exportar";
                case (PreviewStringId)456:
                    return "Favoritos";
                case (PreviewStringId)489:
                    return "Mapa do Documento";
                case (PreviewStringId)522:
                    return "Abre o Mapa do Documento, que permite que você navegue em uma visão estrutural do documento.";
                case (PreviewStringId)457:
                    return "Parâmetros";
                case (PreviewStringId)490:
                    return "Parâmetros";
                case (PreviewStringId)523:
                    return "Abre o painel de Parâmetros, que permite que você forneça valores para os parâmetros do relatório.";
                case (PreviewStringId)458:
                    return "Procurar";
                case (PreviewStringId)491:
                    return "Procurar";
                case (PreviewStringId)524:
                    return "Exibe a janela de Procura para localizar um texto no documento.";
                case (PreviewStringId)461:
                    return "Opções";
                case (PreviewStringId)494:
                    return "Opções";
                case (PreviewStringId)527:
                    return "Abre a caixa de diálogio Opções de Impressão, que permite que você modifique as opções de impressão.";
                case (PreviewStringId)462:
                    return "Imprimir";
                // This caption names Ctrl+P in its text. Editing the parentheses changes only what
                // is displayed, not the key that runs the command.
                case (PreviewStringId)495:
                    return "Imprimir (Ctrl+P)";
                case (PreviewStringId)528:
                    return "Selecione uma impressora, número de cópias e outras opções antes de imprimir.";
                case (PreviewStringId)463:
                    return "Impressão Rápida";
                case (PreviewStringId)496:
                    return "Impressão Rápida";
                case (PreviewStringId)529:
                    return "Envia o documento diretamente para a impressora padrão.";
                case (PreviewStringId)464:
                    return "Margens Personalizadas...";
                case (PreviewStringId)497:
                    return "Configuração da Página";
                case (PreviewStringId)530:
                    return "Exibe a janela de Configuração de Página.";
                case (PreviewStringId)465:
                    return "Cabeçalho/Rodapé";
                case (PreviewStringId)498:
                    return "Cabeçalho e Rodapé";
                case (PreviewStringId)531:
                    return "Editar o cabeçalho e rodapé do documento.";
                case (PreviewStringId)480:
                    return "Escala";
                case (PreviewStringId)512:
                    return "Escala";
                case (PreviewStringId)545:
                    return "Estica ou encolhe a saída de impressão para um percentual relativo ao tamanho atual.";
                case (PreviewStringId)459:
                    return "Ponteiro";
                case (PreviewStringId)492:
                    return "Ponteiro do Mouse";
                case (PreviewStringId)525:
                    return "Exibir ponteiro do mouse.";
                case (PreviewStringId)460:
                    return "Ferramenta de Mão";
                case (PreviewStringId)493:
                    return "Ferramenta de Mão";
                case (PreviewStringId)526:
                    return "Exibe a ferramenta \'Mão\' para navegar pelas página manualmente.";
                case (PreviewStringId)466:
                    return "Lente de Aumento";
                case (PreviewStringId)499:
                    return "Lente de Aumento";
                // Ribbon descriptions are full sentences, and their length has no limit in this
                // method.
                case (PreviewStringId)532:
                    return "Ativa a ferramenta de ampliação. Ao clicar uma vez no documento a página se torna inteiramente visível, e ao clicar novamente ele volta para 100% do tamanho normal.";
                case (PreviewStringId)467:
                    return "Menos Zoom";
                case (PreviewStringId)500:
                    return "Menos Zoom";
                case (PreviewStringId)533:
                    return "Rezudir zoom para visualizar mais conteúdo da página em menor tamanho.";
                case (PreviewStringId)469:
                    return "Mais Zoom";
                case (PreviewStringId)501:
                    return "Mais Zoom";
                case (PreviewStringId)534:
                    return "Ampliar zoom para obter uma visão mais detalhada do documento.";
                case (PreviewStringId)484:
                    return "Zoom";
                case (PreviewStringId)516:
                    return "Zoom";
                case (PreviewStringId)549:
                    return "Altera o nível de zoom da visualização do documento.";
                // Navigation commands follow the same 33-apart pattern. The longer captions name
                // Ctrl+Home, PageUp, PageDown and Ctrl+End; these are display text only.
                case (PreviewStringId)470:
                    return "Primeira Página";
                case (PreviewStringId)502:
                    return "Primeira Página (Ctrl+Home)";
                case (PreviewStringId)535:
                    return "Vai para a primeira página do documento.";
                case (PreviewStringId)471:
                    return "Página Anterior";
                case (PreviewStringId)503:
                    return "Página Anterior (PageUp)";
                case (PreviewStringId)536:
                    return "Vai para a página anterior do documento.";
                case (PreviewStringId)472:
                    return "Próxima Página";
                case (PreviewStringId)504:
                    return "Próxima Página (PageDown)";
                case (PreviewStringId)537:
                    return "Vai para a próxima página do documento.";
                case (PreviewStringId)473:
                    return "Última Página";
                case (PreviewStringId)505:
                    return "Última Página (Ctrl+End)";
                case (PreviewStringId)538:
                    return "Vai para a última página do documento.";
                case (PreviewStringId)474:
                    return "Múltiplas Páginas";
                case (PreviewStringId)506:
                    return "Visualizar Múltiplas Páginas";
                case (PreviewStringId)539:
                    return "Escolha o layout da página para organizar as páginas do documento na visualização de impressão.";
                case (PreviewStringId)475:
                    return "Cor da Página";
                case (PreviewStringId)507:
                    return "Cor do Fundo";
                case (PreviewStringId)540:
                    return "Escolha uma cor para o fundo das páginas do documento.";
                // Page colour and watermark commands. Both watermark captions, 476 and 508, use \'
                // to produce an apostrophe inside the double-quoted literal.
                case (PreviewStringId)476:
                    return "Marca d\'água";
                case (PreviewStringId)508:
                    return "Marca d\'água";
                case (PreviewStringId)541:
                    return "Insira um texto ou imagem de fundo para a página. Isto é usado frequentemente para inciar que o documento deve receber tratamento especial.";
                case (PreviewStringId)477:
                    return "Exportar Para";
                case (PreviewStringId)509:
                    return "Exportar Para...";
                case (PreviewStringId)542:
                    return "Exporta o documento em um dos formatos disponíveis e armazena no disco.";
                case (PreviewStringId)478:
                    return "Enviar como E-Mail";
                case (PreviewStringId)510:
                    return "Enviar como E-Mail...";
                case (PreviewStringId)543:
                    return "Exporta o documento em um dos formatos disponíveis e o anexa a um e-mail.";
                // The close command returns the same word for its caption, its long caption and
                // its description, 479, 511 and 544.
                case (PreviewStringId)479:
                    return "Fechar";
                case (PreviewStringId)511:
                    return "Fechar";
                case (PreviewStringId)544:
                    return "Fechar";
                case (PreviewStringId)481:
                    return "Orientação";
                case (PreviewStringId)513:
                    return "Orientação da Página";
                case (PreviewStringId)546:
                    return "Alterna as páginas entre as orientações retrato e paisagem.";
                case (PreviewStringId)482:
                    return "Tamanho";
                case (PreviewStringId)514:
                    return "Tamanho da Página";
                case (PreviewStringId)547:
                    return "Escolha um tamanho de papel para o documento.";
                case (PreviewStringId)483:
                    return "Margens";
                case (PreviewStringId)515:
                    return "Margens da Página";
                case (PreviewStringId)548:
                    return "Escolha os tamanhos de margem para o documento. Para aplicar margens personalizadas ao documento, clique em Margens Personalizadas.";
                // Send-by-e-mail commands. Captions at 607–615 pair with descriptions 19 higher,
                // for example 607 "Enviar E-Mail (PDF)" with 626, and 615 for images with 634.
                case (PreviewStringId)607:
                    return "Enviar E-Mail (PDF)";
                case (PreviewStringId)626:
                    return "Exporta o documento para o formato PDF e o anexa a um e-mail";
                case (PreviewStringId)608:
                    return "Enviar E-Mail (Texto)";
                case (PreviewStringId)627:
                    return "Exporta o documento para o formato Texto e o anexa a um e-mail";
                case (PreviewStringId)609:
                    return "Enviar E-Mail (CSV)";
                case (PreviewStringId)628:
                    return "Exporta o documento para o formato CSV e o anexa a um e-mail";
                case (PreviewStringId)610:
                    return "Enviar E-Mail (MHT)";
                case (PreviewStringId)629:
                    return "Exporta o documento para o formato MHT e o anexa a um e-mail";
                case (PreviewStringId)611:
                    return "Enviar E-Mail (XLS)";
                case (PreviewStringId)630:
                    return "Exporta o documento para o formato XLS e o anexa a um e-mail";
                case (PreviewStringId)613:
                    return "Enviar E-Mail (RTF)";
                case (PreviewStringId)632:
                    return "Exporta o documento para o formato RTF e o anexa a um e-mail";
                case (PreviewStringId)615:
                    return "Enviar E-Mail (Imagem)";
                case (PreviewStringId)634:
                    return "Exporta o documento para Imagem e o anexa a um e-mail";
                // Export-to-disk commands use the same offset of 19: 597 "Exportar para PDF" pairs
                // with 616, and 606 for images with 625.
                case (PreviewStringId)597:
                    return "Exportar para PDF";
                case (PreviewStringId)616:
                    return "Exporta o documento para o formato PDF e o armazena em disco.";
                case (PreviewStringId)598:
                    return "Exportar para HTML";
                case (PreviewStringId)617:
                    return "Exporta o documento para o formato Html e o armazena em disco.";
                case (PreviewStringId)599:
                    return "Exportar para Text";
                case (PreviewStringId)618:
                    return "Exporta o documento para o formato Text e o armazena em disco.";
                case (PreviewStringId)600:
                    return "Exportar para CSV";
                case (PreviewStringId)619:
                    return "Exporta o documento para o formato CSV e o armazena em disco.";
                case (PreviewStringId)601:
                    return "Exportar para MHT";
                case (PreviewStringId)620:
                    return "Exporta o documento para o formato MHT e o armazena em disco.";
                case (PreviewStringId)602:
                    return "Exportar para XLS";
                case (PreviewStringId)621:
                    return "Exporta o documento para o formato XLS e o armazena em disco.";
                case (PreviewStringId)604:
                    return "Exportar para RTF";
                case (PreviewStringId)623:
                    return "Exporta o documento para o formato RTF e o armazena em disco.";
                case (PreviewStringId)606:
                    return "Exportar para Imagem";
                case (PreviewStringId)625:
                    return "Exporta o documento para Imagem e o armazena em disco.";
                // Open and save commands with their shortcut text and one-line descriptions, then
                // XLSX and XPS names for both export-dialog sets.
                case (PreviewStringId)519:
                    return "Abrir (Ctrl + O)";
                case (PreviewStringId)552:
                    return "Abrir um documento.";
                case (PreviewStringId)518:
                    return "Salvar (Ctrl + S)";
                case (PreviewStringId)551:
                    return "Salvar o documento.";
                case (PreviewStringId)571:
                    return "Arquivo XLSX";
                case (PreviewStringId)592:
                    return "Planilha do Microsoft Excel 2007";
                case (PreviewStringId)561:
                    return "Arquivo XLSX";
                case (PreviewStringId)582:
                    return "Planilha do Microsoft Excel 2007";
                case (PreviewStringId)575:
                    return "Arquivo XPS";
                case (PreviewStringId)596:
                    return "XPS";
                case (PreviewStringId)565:
                    return "Arquivo XPS";
                case (PreviewStringId)586:
                    return "XPS";
                // Miscellaneous labels: a "none" choice, a page-number tooltip, a wait message,
                // HTML image embedding, watermark export, the PDF/A-2b option name, JPEG
                // conversion and the password and signature labels.
                case (PreviewStringId)94:
                    return "Nenhuma";
                case (PreviewStringId)97:
                    return "Número da página no documento. Clique para abrir a caixa de diálogo \'Ir Para\'";
                case (PreviewStringId)114:
                    return "Aguarde";
                case (PreviewStringId)369:
                    return "Incorporar images no HTML";
                case (PreviewStringId)374:
                    return "Exportar marcas d\'água";
                case (PreviewStringId)331:
                    return "PDF/A-2b";
                case (PreviewStringId)316:
                    return "Converter images para Jpeg";
                case (PreviewStringId)323:
                    return "Senha de segurança:";
                // Values 653 and 670 both return "(nenhum)". They are separate cases because they
                // are different enum values.
                case (PreviewStringId)653:
                    return "(nenhum)";
                case (PreviewStringId)324:
                    return "Assinatura digital:";
                case (PreviewStringId)670:
                    return "(nenhum)";
                case (PreviewStringId)401:
                    return "Arquivo único";
                case (PreviewStringId)297:
                    return "Copiar";
                case (PreviewStringId)298:
                    return "Imprimir...";
                // Progress and prompt texts for printing, exporting and asking whether to open the
                // exported file.
                case (PreviewStringId)186:
                    return "Imprimindo...";
                case (PreviewStringId)122:
                    return "Exportando documento...";
                case (PreviewStringId)139:
                    return "Você deseja abrir o arquivo?";
                case (PreviewStringId)140:
                    return "Exportar";
                // A bare two-placeholder counter. Formatted with 2 and 7, it reads "2 / 7".
                case (PreviewStringId)674:
                    return "{0} / {1}";
                // Printer status messages for offline, out of paper, paused, printing, processing,
                // ready, server offline, low toner, waiting and warming up.
                case (PreviewStringId)684:
                    return "Impressora off-line";
                case (PreviewStringId)689:
                    return "A impressora está sem papel.";
                case (PreviewStringId)691:
                    return "A impressora está pausada.";
                case (PreviewStringId)694:
                    return "Imprimindo...";
                case (PreviewStringId)695:
                    return "Processando";
                case (PreviewStringId)696:
                    return "Pronto.";
                case (PreviewStringId)697:
                    return "Servidor off-line.";
                case (PreviewStringId)699:
                    return "O nível do Toner está baixo.";
                case (PreviewStringId)701:
                    return "Aguardando...";
                case (PreviewStringId)702:
                    return "Em aquecimento...";
                // Thumbnail, DOCX and Word 2007 document names, plus XLSX export descriptions.
                case (PreviewStringId)49:
                    return "Miniaturas";
                case (PreviewStringId)559:
                    return "Arquivo DOCX";
                case (PreviewStringId)584:
                    return "Documento do Word 2007";
                case (PreviewStringId)624:
                    return "Exporta o documento para DOCX e o armazena no disco.";
                case (PreviewStringId)603:
                    return "Documento do Excel 2007";
                case (PreviewStringId)622:
                    return "Exporta o documento para XLSX e o armazena no disco.";
                // Labels for editing fields and highlighting editable fields.
                case (PreviewStringId)488:
                    return "Edição de campos";
                case (PreviewStringId)554:
                    return "Realça todos os campos editáveis";
                case (PreviewStringId)521:
                    return "Realça campos editáveis";
                case (PreviewStringId)455:
                    return "Fechar";
                case (PreviewStringId)569:
                    return "Arquivo DOCX";
                case (PreviewStringId)594:
                    return "Documento do Word 2007";
                case (PreviewStringId)633:
                    return "Exporta o arquivo para um Documento do Word 2007 e o anexa à um e-mail";
                case (PreviewStringId)614:
                    return "Enviar E-Mail (DOCX)";
                case (PreviewStringId)631:
                    return "Exporta o arquivo para um Documento do Excel 2007 e o anexa à um e-mail";
                case (PreviewStringId)612:
                    return "";
                case (PreviewStringId)487:
                    return "Miniaturas";
                case (PreviewStringId)553:
                    return "";
                case (PreviewStringId)520:
                    return "Miniaturas";
                // Another bracketed token, returned as plain text just like the bracketed page and
                // date tokens above.
                case (PreviewStringId)301:
                    return "[Páginas #]";
                case (PreviewStringId)605:
                    return "Exportar para DOCX";
                case (PreviewStringId)168:
                    return "Pesquisar";
                // DOCX export options: export mode, page-by-page single file, watermark export,
                // keeping row height, page range and table layout. Table layout also appears under
                // 373.
                case (PreviewStringId)380:
                    return "Modo de exportação:";
                case (PreviewStringId)382:
                    return "Arquivo único, página por página";
                case (PreviewStringId)386:
                    return "Exportar marca d\'água";
                case (PreviewStringId)385:
                    return "Manter altura da linha";
                case (PreviewStringId)383:
                    return "Intervalo de páginas:";
                case (PreviewStringId)384:
                    return "Leiaute de tabela";
                case (PreviewStringId)373:
                    return "Leiaute de tabela";
                // PDF permission choices at 350–354 and the "none" choice at 332.
                case (PreviewStringId)332:
                    return "Nenhum";
                case (PreviewStringId)354:
                    return "Qualquer, exceto a extração de páginas";
                case (PreviewStringId)353:
                    return "Comentando, preenchendo campos de formulário e assinando campos de assinatura existentes";
                case (PreviewStringId)352:
                    return "Preenchendo campos de formulário e assinando campos de assinatura existentes";
                case (PreviewStringId)351:
                    return "Inserindo, excluindo e rotacionando páginas";
                case (PreviewStringId)350:
                    return "Nenhum";
                case (PreviewStringId)317:
                    return "Exportar campos para AcroForms";
                // Image-resolution choices at 347–349. The low-resolution label states its figure
                // of 150 dpi in the text itself.
                case (PreviewStringId)349:
                    return "Alta resolução";
                case (PreviewStringId)348:
                    return "Baixa resolução (150 dpi)";
                case (PreviewStringId)347:
                    return "Nenhum";
                case (PreviewStringId)671:
                    return "Nenhum";
                case (PreviewStringId)672:
                    return "Emissor:";
                // The :d after each index is the standard short-date format specifier when the
                // argument is a DateTime. Formatted with two dates, the string shows each one in
                // the short-date pattern of the formatting culture. The double space after the
                // colon is kept as written.
                case (PreviewStringId)673:
                    return "Válido de:  {0:d} a {1:d}";
                // Text export mode for spreadsheets, with choices between text and value, followed
                // by export-mode, file-splitting and page-range labels for two more export pages.
                case (PreviewStringId)391:
                    return "Modo de exportação de texto: ";
                case (PreviewStringId)393:
                    return "Texto";
                case (PreviewStringId)392:
                    return "Valor";
                case (PreviewStringId)400:
                    return "Modo de exportação:";
                case (PreviewStringId)403:
                    return "Arquivos distintos";
                case (PreviewStringId)402:
                    return "Arquivo único, página por página";
                case (PreviewStringId)404:
                    return "Intervalo de páginas:";
                case (PreviewStringId)395:
                    return "Modo puro";
                case (PreviewStringId)405:
                    return "Modo de exportação:";
                case (PreviewStringId)408:
                    return "Arquivos distintos";
                case (PreviewStringId)407:
                    return "Arquivo único, página por página";
                case (PreviewStringId)409:
                    return "Intervalo de páginas:";
                case (PreviewStringId)444:
                    return "Opções de exportação DOCX";
                case (PreviewStringId)437:
                    return "Opções de exportação XLSX";
                // Wait message while parameter values are pending, then DOCX and XLSX names, a
                // stop command and the highlight label for edited fields.
                case (PreviewStringId)121:
                    return "Aguardando valores de parâmetros...";
                case (PreviewStringId)72:
                    return "Arquivo DOCX";
                case (PreviewStringId)69:
                    return "Arquivo XLSX";
                case (PreviewStringId)98:
                    return "Parar";
                case (PreviewStringId)50:
                    return "Realçar campos editados";
                // Duplex choices: none, flip on the short edge, flip on the long edge.
                case (PreviewStringId)235:
                    return "Inverter páginas na borda curta";
                case (PreviewStringId)233:
                    return "Nenhum";
                case (PreviewStringId)234:
                    return "Inverter páginas na borda longa";
                // Progress states for printing, preparing and exporting.
                case (PreviewStringId)117:
                    return "Imprimindo...";
                case (PreviewStringId)116:
                    return "Preparando...";
                case (PreviewStringId)118:
                    return "Exportando...";
                // PDF/UA compatibility labels, a chart label, and the rasterization options that
                // end the switch.
                case (PreviewStringId)339:
                    return "Compatibilidade com PDF/UA:";
                case (PreviewStringId)340:
                    return "Não compatível";
                case (PreviewStringId)752:
                    return "Gráfico";
                case (PreviewStringId)319:
                    return "Resolução de rasterização:";
                case (PreviewStringId)318:
                    return "Rasterizar imagens";
            }
            // This point is reached only when no case matched, because every case returns. When
            // LocalizerHelper.TraceActive is true, three values are passed to WriteIdToTextFile:
            // the runtime class name, the id as a string, and the base class's text. Enum.ToString
            // gives the member name if the value is defined, otherwise its digits. When the flag
            // is false, nothing is called and the method goes straight to the base lookup.
            if (LocalizerHelper.TraceActive) {
                // this.GetType().Name gives the actual runtime type, so a subclass that reaches
                // this line reports its own name. base.GetLocalizedString is called here and again
                // on the return line, so the base lookup runs twice whenever tracing is on.
                LocalizerHelper.WriteIdToTextFile(this.GetType().Name, id.ToString(), base.GetLocalizedString(id));
            }
            // Every id without a case ends here, whether or not tracing ran, so ids this switch
            // does not cover show the base localizer's text.
            return base.GetLocalizedString(id);
        }
    }
}
