/*
 * Supplies Portuguese text for DevExpress bar and ribbon interface strings, and renames the
 * captions of skin palette gallery items. GetLocalizedString answers listed ids from a switch of
 * fixed translations. For theme node text it edits the base text by substring replacement. For
 * every other id it falls back to the base class, and may trace the untranslated id through
 * LocalizerHelper. The constructor subscribes an instance handler to the static
 * SkinHelper.CreateGalleryItem event, so captions are rewritten as each gallery item is created.
 * Each new instance adds one more subscription.
 */
using DevExpress.XtraBars.Helpers;
using DevExpress.XtraBars.Localization;
using System;

namespace ELLEVIO.UI.Shared
{
    /// <summary>
    /// Localizer derived from BarLocalizer. Its translations are fixed literals, so the text it
    /// returns does not depend on the current culture.
    /// </summary>
    public class XtraBarsLocalizer : BarLocalizer
    {
        /// <summary>
        /// Subscribing through the type name means the event is static. The event's delegate list
        /// therefore keeps this instance reachable, and the class itself never removes the handler.
        /// Constructing two localizers runs the caption handler twice per gallery item, with the
        /// same result.
        /// </summary>
        public XtraBarsLocalizer() : base()
        {
            SkinHelper.CreateGalleryItem += SkinHelper_CreateGalleryItem;
        }

        /// <summary>
        /// Returns the Portuguese text for a bar string id. Ids listed in the switch return a
        /// literal, or edited base text, and skip tracing. Any id not listed falls through to the
        /// trace check and then to the base text, so an unknown or newly added BarString value
        /// never throws here.
        /// </summary>
        public override string GetLocalizedString(BarString id)
        {
            // Every case returns, so no case reaches the trace call below. To add a translation,
            // add a case here; leaving an id out keeps the base text.
            switch (id)
            {
                case BarString.Themes:
                    return "Temas";
                case BarString.ThemesNodeText:
                    // Instead of replacing the whole text, this takes the base text and applies
                    // six case-sensitive substring replacements in order, leaving any other
                    // wording untouched. For example, a base text of "Basic, The Bezier, Office
                    // 2019 Dark" becomes "Básico, Bezier, Office 2019 Escuro". Text containing
                    // none of the six phrases comes back unchanged.
                    return base.GetLocalizedString(id).Replace("Basic", "Básico").Replace("The Bezier", "Bezier")
                                                 .Replace("Office 2019 Colorful", "Office 2019 Colorido")
                                                 .Replace("Office 2019 Black", "Office 2019 Preto")
                                                 .Replace("Office 2019 White", "Office 2019 Branco")
                                                 .Replace("Office 2019 Dark", "Office 2019 Escuro");
                case BarString.ToolbarUnusedItems:
                    return "Itens não usados";
                case BarString.AddOrRemoveButtonsMenuItem:
                    // In menu captions '&' marks the next letter as the keyboard access key. Here
                    // that key is A; the same convention applies to the other '&' strings below.
                    return "&Adicionar ou Remover Botões";
                case BarString.ConfigureMenuItem:
                    return "&Configurar...";
                case BarString.Customization:
                    return "Personalização";
                case BarString.FadeAnimation:
                    return "Fade";
                case BarString.NoneAnimation:
                    return "Nenhum";
                case BarString.RandomAnimation:
                    return "Aleatório";
                case BarString.SlideAnimation:
                    return "Deslizar";
                case BarString.SystemAnimation:
                    return "(Padrão do Sistema)";
                case BarString.UnfoldAnimation:
                    return "Desfolhar";
                case BarString.CustomizationNewToolbarCaption:
                    return "Nova Barra de Ferramentas";
                case BarString.CustomizationNewToolbarName:
                    // The {0} placeholder is kept so a value can be substituted into it. Dropping
                    // it, or adding stray braces, would change what formatting this text produces.
                    return "Personalizada {0}";
                case BarString.CustomizationRenameToolbarCaption:
                    return "Renomear Barra de Ferramentas";
                case BarString.CustomizationUndoAllChanges:
                    // Keeps the single {0} slot for the toolbar name, in the same way as the new
                    // toolbar name above.
                    return "Tem certeza que deseja anular todas as alterações efetuadas na Barra de Ferramentas '{0}'";
                case BarString.Customize:
                    return "Personalizar";
                case BarString.CustomizeAddResetItem:
                    return "&Restaurar definições da Barra de Ferramentas";
                case BarString.CustomizationForm_Menu:
                    // Ten segments separated by '$' are packed into one string. Several segments
                    // start with '!', and each carries its own '&' access key. Edits should change
                    // only the words between these markers, so the segment count and markers stay
                    // as they are.
                    return "&Reset$&Eliminar$!&Nomes$!Esti&lo Padrão$&Apenas Texto (Sempre)$Apenas Text&o (nos Menus)$Texto e Im&agem$!Iniciar um &Grupo$&Visivel$&Mais recentemente usados";
                case BarString.CustomizationForm_NewToolbarName:
                    return "&Nome da Barra de Ferramentas:";
                case BarString.AddRemoveTabPages:
                    // This entry and the two parenthesised entries that follow are wrapped in
                    // brackets, which sets them apart from real page and group names in the same
                    // lists.
                    return "(Todas as páginas)";
                case BarString.CustomizationModeAllGroups:
                    return "Todos os grupos";
                case BarString.CustomizationModeWithOutTabs:
                    return "Nenhum";
                case BarString.MoveToAbove:
                    return "&Mostrar Acima da Faixa de Opções";
                case BarString.MoveToQAQ:
                    return "&Adicionar na Barra de Ferramentas de Acesso Rápido";
                case BarString.MoveToBelow:
                    return "Mostrar &Abaixo da Faixa de Opções";
                case BarString.MoveToMinimized:
                    return "Mi&nimizar a Faixa de Opções";
                case BarString.MoveToQAQRemove:
                    return "&Remover da Barra de Ferramentas de Acesso Rápido";
                case BarString.OtherPages:
                    return "(Páginas não sinalizadas)";
                case BarString.OtherPagesGroups:
                    return "(Outros itens)";
                case BarString.PopupGalleryOtherPagesGalleryGroups:
                    return "(Todos os Itens)";
                case BarString.TitleBarMinRibbonText:
                    return "Minimizar a Faixa de Opções";
                case BarString.TitleBarShowTabsOption:
                    return "Mostrar apenas os nomes de guias na Faixa de Opções";
                case BarString.CustomizeDialogText:
                    return "Personalizar barra de ferramentas";
                case BarString.TitleBarMaxRibbonText:
                    return "Expandir Faixa de Opções";
                case BarString.TitleBarAlwaysShowOption:
                    return "Sempre exibir a Faixa de Opções";
                case BarString.TitleBarCloseWindowText:
                    return "Fechar";
                case BarString.TitleBarFullscreenText:
                    return "Tela cheia";
                case BarString.TitleBarMaximizeWindowText:
                    return "Maximizar";
                case BarString.TitleBarMinimizeWindowText:
                    return "Minimizar";
                case BarString.Ribbon_CustomizeDialogText:
                    return "Personalizar a Faixa de Opções";
                case BarString.TitleBarRestoreWindowText:
                    return "Restaurar";
                // Returned when an item has no name of its own.
                case BarString.BtcNoName:
                    return "Sem nome";
                // These three entries name the groups of the skin selector: bonus skins, custom
                // skins, and standard skins.
                case BarString.ChangeSkinContainerBonusSkinsName:
                    return "Temas bônus";
                case BarString.ChangeSkinContainerCustomSkinsName:
                    return "Temas personalizados";
                case BarString.ChangeSkinContainerSkinsName:
                    return "Temáticos";
                // Each Name/Description pair here describes one ribbon display mode. The
                // description explains how to bring back whatever the mode hides.
                case BarString.MinimizeRibbonGroupName:
                    return "Ocultar Faixa de opções";
                case BarString.MinimizeRibbonGroupDescription:
                    return "Oculta a Faixa de opções. Clique no topo da aplicação para mostrá-la.";
                case BarString.ShowTabsGroupName:
                    return "Mostrar guias";
                case BarString.ShowTabsGroupDescription:
                    return "Mostra apenas as guias. Clique em uma guia para mostrar os comandos.";
                case BarString.ShowTabsAndCommandsGroupName:
                    return "Mostrar páginas e comandos";
                case BarString.ShowTabsAndCommandsGroupDescription:
                    return "Sempre mostrar guias e comandos.";
                case BarString.SearchControlPlaceHolder:
                    return "Pesquisar";
                // A fixed text, returned as is, with no count inserted.
                case BarString.SearchControlNoResults:
                    return "0 resultados";
                // This text and the next describe the state in which palettes are unavailable
                // until a vector skin is chosen.
                case BarString.GallerySkinWrapperVectorThemesDisabledText:
                    return "Selecione um tema vetorial para desbloquear as amostras.";
                case BarString.GallerySkinWrapperVectorThemesDisabledDescription:
                    return "Amostras são paletas de cores que modificam o esquema de cores de um tema.";
                case BarString.HideQat:
                    return "Esconder Barra de Ferramentas de Acesso Rápido";
                case BarString.AlwaysShowRibbon:
                    return "Sempre mostrar Faixa de Opções";
                case BarString.FullScreenMode:
                    return "Modo de Tela Cheia";
                case BarString.TabsMode:
                    return "Somente mostrar as Abas";
                case BarString.ShowRibbon:
                    return "Mostrar Faixa de Opções";
            }
            // Runs only for ids not handled by the switch. It records the runtime type name (a
            // subclass's name if derived), the enum name of the id, and the untranslated base
            // text. With tracing on, the base method is called twice for the same id.
            if (LocalizerHelper.TraceActive)
                LocalizerHelper.WriteIdToTextFile(this.GetType().Name, id.ToString(), base.GetLocalizedString(id));
            // The untranslated library text is the final fallback for any id outside the switch.
            return base.GetLocalizedString(id);
        }

        /// <summary>
        /// Rewrites a gallery item's caption from the string stored in its Value, as the item is
        /// being created. Only string values are examined, and a value not listed keeps the caption
        /// the item already has.
        /// </summary>
        void SkinHelper_CreateGalleryItem(object sender, CreateGalleryItemEventArgs e)
        {
            // The 'as' cast yields null both when Value is null and when it is not a string, so
            // both cases skip the switch.
            var name = e.GalleryItem.Value as string;
            if (name != null)
            {
                // Matching is exact and case-sensitive, so "pine" or "Pine " would not match
                // "Pine". Each matched name sets Caption once and breaks.
                switch(name)
                {
                    case "":
                        // An empty value gets a visible placeholder caption rather than keeping
                        // whatever caption it came with.
                        e.GalleryItem.Caption = "???";
                        break;
                    // The default palette gets the caption "Padrão" (Default).
                    case "DefaultSkinPalette":
                        e.GalleryItem.Caption = "Padrão";
                        break;
                    case "Forest":
                        e.GalleryItem.Caption = "Floresta";
                        break;
                    case "Plum":
                        e.GalleryItem.Caption = "Ameixa";
                        break;
                    case "Amber":
                        e.GalleryItem.Caption = "Âmbar";
                        break;
                    case "Pine":
                        e.GalleryItem.Caption = "Pinho";
                        break;
                    // Several entries below are free renamings rather than literal translations,
                    // so the caption need not be a word-for-word match of the value.
                    case "Yale":
                        e.GalleryItem.Caption = "Cadeado";
                        break;
                    case "Fire Brick":
                        e.GalleryItem.Caption = "Tijolo";
                        break;
                    case "Blue Dark":
                        e.GalleryItem.Caption = "Azul Escuro";
                        break;
                    case "Pine Light":
                        e.GalleryItem.Caption = "Pinho Claro";
                        break;
                    case "Pine Dark":
                        e.GalleryItem.Caption = "Pinho Escuro";
                        break;
                    case "Violet Light":
                        e.GalleryItem.Caption = "Violeta Claro";
                        break;
                    case "Violet Dark":
                        e.GalleryItem.Caption = "Violeta Escuro";
                        break;
                    case "Art House":
                        e.GalleryItem.Caption = "Arte";
                        break;
                    case "Leaf Rustle":
                        e.GalleryItem.Caption = "Folhas";
                        break;
                    case "Neon Lollipop":
                        e.GalleryItem.Caption = "Neon";
                        break;
                    case "Tokyo":
                        e.GalleryItem.Caption = "Tóquio";
                        break;
                    case "Fireball":
                        e.GalleryItem.Caption = "Bola de Fogo";
                        break;
                    case "Crambe":
                        e.GalleryItem.Caption = "Planta";
                        break;
                    case "Grasshopper":
                        e.GalleryItem.Caption = "Gafanhoto";
                        break;
                    case "Cherry Ink":
                        e.GalleryItem.Caption = "Tatuagem";
                        break;
                    case "Starshine":
                        e.GalleryItem.Caption = "Luz das Estrelas";
                        break;
                    // A short name is expanded here to a full caption.
                    case "BW":
                        e.GalleryItem.Caption = "Preto e Branco";
                        break;
                    case "Dark Turquoise":
                        e.GalleryItem.Caption = "Turquesa Escuro";
                        break;
                    case "Prometheus":
                        // The caption is the same word as the value. Assigning it still replaces
                        // whatever caption the item was created with.
                        e.GalleryItem.Caption = "Prometheus";
                        break;
                    case "Ghost Shark":
                        e.GalleryItem.Caption = "Peixe";
                        break;
                    case "Blue Velvet":
                        e.GalleryItem.Caption = "Veludo Azul";
                        break;
                    case "Norwegian Wood":
                        e.GalleryItem.Caption = "Madeira Norueguesa";
                        break;
                    case "Date Fruit":
                        e.GalleryItem.Caption = "Tâmara";
                        break;
                    case "Milk Snake":
                        e.GalleryItem.Caption = "Cobra de Leite";
                        break;
                    case "Dragonfly":
                        e.GalleryItem.Caption = "Libélula";
                        break;
                    case "Mercury Ice":
                        e.GalleryItem.Caption = "Gelo de Mercúrio";
                        break;
                    case "Plastic Space":
                        e.GalleryItem.Caption = "Superfície de Plástico";
                        break;
                    case "Gloom Gloom":
                        e.GalleryItem.Caption = "Escuridão";
                        break;
                    case "Volcano":
                        e.GalleryItem.Caption = "Vulcão";
                        break;
                    case "Aquarelle":
                        e.GalleryItem.Caption = "Aquarela";
                        break;
                    case "Oxygen 3":
                        e.GalleryItem.Caption = "Oxigênio 3";
                        break;
                    case "Moray Eel":
                        e.GalleryItem.Caption = "Moreia";
                        break;
                    case "Witch Rave":
                        e.GalleryItem.Caption = "Fúria";
                        break;
                    case "Blackberry Shake":
                        e.GalleryItem.Caption = "Batida de Amora";
                        break;
                    case "Vacuum":
                        e.GalleryItem.Caption = "Vácuo";
                        break;
                    case "Nebula":
                        e.GalleryItem.Caption = "Nebulosa";
                        break;
                    // The Office, high contrast, and Visual Studio skin names below keep their
                    // product prefixes and translate only the colour or style word.
                    case "Office Colorful":
                        e.GalleryItem.Caption = "Office Colorido";
                        break;
                    case "Office Black":
                        e.GalleryItem.Caption = "Office Preto";
                        break;
                    case "Office White":
                        e.GalleryItem.Caption = "Office Claro";
                        break;
                    case "Office Dark Gray":
                        e.GalleryItem.Caption = "Office Cinza Escuro";
                        break;
                    case "High Contrast White":
                        e.GalleryItem.Caption = "Alto Contraste Branco";
                        break;
                    case "High Contrast Black":
                        e.GalleryItem.Caption = "Alto Contraste Preto";
                        break;
                    case "VS Light":
                        // "VS" in the value is spelled out as Visual Studio in the caption, as in
                        // the next two cases.
                        e.GalleryItem.Caption = "Visual Studio Claro";
                        break;
                    case "VS Blue":
                        e.GalleryItem.Caption = "Visual Studio Azul";
                        break;
                    case "VS Dark":
                        e.GalleryItem.Caption = "Visual Studio Escuro";
                        break;
                    case "Twenty":
                        e.GalleryItem.Caption = "Vinte";
                        break;
                    case "Twenty Gold":
                        e.GalleryItem.Caption = "Vinte Ouro";
                        break;
                    case "VS 2019 Blue":
                        // A separate entry is needed here, because "VS 2019 Blue" does not match
                        // "VS Blue" exactly.
                        e.GalleryItem.Caption = "Visual Studio 2019 Azul";
                        break;
                    case "WXI Compact":
                        // Only the descriptive word is translated, and the "WXI" prefix stays as
                        // in the value.
                        e.GalleryItem.Caption = "WXI Compacto";
                        break;
                    case "Darkness":
                        // The last four names are adjectives or abstract nouns, each turned into a
                        // short Portuguese adjective.
                        e.GalleryItem.Caption = "Escuro";
                        break;
                    case "Clearness":
                        e.GalleryItem.Caption = "Limpo";
                        break;
                    case "Sharpness":
                        e.GalleryItem.Caption = "Nítido";
                        break;
                    case "Calmness":
                        // Names after this point, including any not listed anywhere in the switch,
                        // leave the caption unchanged.
                        e.GalleryItem.Caption = "Calmo";
                        break;
                }
            }
        }
    }
}
