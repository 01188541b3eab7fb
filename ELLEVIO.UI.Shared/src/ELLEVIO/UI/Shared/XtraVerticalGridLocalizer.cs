/*
 * Overrides the vertical grid's localizer to return Portuguese captions for its error prompt,
 * buttons, category menu and customization form. Any other id falls back to the built-in string,
 * and that fallback is logged through LocalizerHelper when tracing is active.
 */
using DevExpress.XtraVerticalGrid.Localization;

namespace ELLEVIO.UI.Shared
{
    public class XtraVerticalGridLocalizer : VGridLocalizer
    {
        public override string GetLocalizedString(VGridStringId id)
        {
            switch (id)
            {
                case VGridStringId.ErrorWindowText:
                    return " Deseja corrigir o valor ?";
                case VGridStringId.ButtonReset:
                    return "Redefinir";
                case VGridStringId.ButtonBuildCustomExpression:
                    return "Editor de Expressão...";
                // The '&' marks the next letter as the menu's access key, so A in Apagar and N in
                // Novo become keyboard shortcuts.
                case VGridStringId.MenuDeleteCategory:
                    return "&Apagar";
                case VGridStringId.MenuCaption:
                    return "Etiqueta:";
                case VGridStringId.MenuDefaultCategoryName:
                    return "Nova Categoria";
                case VGridStringId.MenuNewCategory:
                    return "&Novo";
                case VGridStringId.CustomizationCategoriesTab:
                    return "Categorias";
                case VGridStringId.CustomizationRowsTab:
                    return "Registros";
                case VGridStringId.MenuRowCustomization:
                    return "Personalização";
                case VGridStringId.CustomFormatForm:
                    return "Criação de Estilo Personalizado";
                default:
                    // Same fallback as the tree list localizer: the runtime type name, the id and
                    // the default text are logged before the default is returned.
                    if (LocalizerHelper.TraceActive) LocalizerHelper.WriteIdToTextFile(GetType().Name, id.ToString(), base.GetLocalizedString(id));
                    return base.GetLocalizedString(id);
            }
        }
    }

}
