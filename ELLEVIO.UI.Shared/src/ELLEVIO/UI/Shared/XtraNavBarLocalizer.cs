/*
 * Gives Portuguese text for four navigation bar strings by overriding NavBarLocalizer's lookup.
 * Matched ids return fixed text; all others fall through to the base default, traced first through
 * LocalizerHelper when TraceActive is set.
 */
using DevExpress.XtraNavBar;

namespace ELLEVIO.UI.Shared
{
    public class XtraNavBarLocalizer : NavBarLocalizer
    {
        public override string GetLocalizedString(NavBarStringId id)
        {
            switch (id)
            {
                case NavBarStringId.NavPaneCustomizationMenu:
                    return "Configurar Botões";

                case DevExpress.XtraNavBar.NavBarStringId.ShowMoreButtons:
                    // & marks the access key, here a in Mais and e in Menos.
                    return "Mostrar M&ais Botões";

                case DevExpress.XtraNavBar.NavBarStringId.ShowFewerButtons:
                    return "Mostrar M&enos Botões";

                case DevExpress.XtraNavBar.NavBarStringId.AddOrRemoveButtons:
                    return "&Adicionar ou Remover Botões";
            }
            if (LocalizerHelper.TraceActive) LocalizerHelper.WriteIdToTextFile(GetType().Name, id.ToString(), base.GetLocalizedString(id));
            return base.GetLocalizedString(id);
        }
    }
}
