/*
 * Applies shared grid defaults to a control's default GridView and hides ribbon skin-gallery items
 * whose captions match a list of skin names. The grid setup runs once per view: a marker string in
 * the view's Tag makes later calls return early, so the event handlers it attaches are added only
 * once. The filter-substitution hook and the clipboard interceptor are attached only when the
 * shared configuration flag or the caller's argument allows them.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using System;
using System.Linq;

public static class StyleExtensions
{
    public static void ConfigureGridControlStyle(
        this DevExpress.XtraGrid.GridControl control,
        bool ignoreKeyDownEventHandler = false)
    {
        // Controls whose default view is not a GridView are left unchanged.
        var view = control.DefaultView as DevExpress.XtraGrid.Views.Grid.GridView;
		if (view == null) return;
		// The Tag marker makes repeat calls no-ops, so SubstituteFilter and the clipboard
		// interceptor are not subscribed a second time.
		if (view.Tag != null && view.Tag.ToString().Equals("StyleExtensions.ConfigureGridControlStyle()")) return;

        view.OptionsCustomization.AllowGroup = ELLEVIO.UI.Shared.GridDefaultConfiguration.GridControlAllowGroup;
        view.OptionsMenu.EnableColumnMenu = ELLEVIO.UI.Shared.GridDefaultConfiguration.GridControlEnableColumnMenu;
        view.OptionsFind.Behavior = ELLEVIO.UI.Shared.GridDefaultConfiguration.GridControlFindBehavior;
        view.OptionsFind.FindMode = ELLEVIO.UI.Shared.GridDefaultConfiguration.GridControlFindMode;
        view.OptionsFind.FindPanelLocation = ELLEVIO.UI.Shared.GridDefaultConfiguration.GridControlFindPanelLocation;
        view.OptionsFilter.ColumnFilterPopupMode = ELLEVIO.UI.Shared.GridDefaultConfiguration.GridControlFilterPopupMode;
        view.OptionsFind.HighlightFindResults = ELLEVIO.UI.Shared.GridDefaultConfiguration.GridControlHighlightFindResults;
        view.OptionsFind.SearchInPreview = true;
        view.OptionsSelection.EnableAppearanceHotTrackedRow = ELLEVIO.UI.Shared.GridDefaultConfiguration.GridControlHotTrackedRow ? DefaultBoolean.True : DefaultBoolean.False;
        view.OptionsView.ShowAutoFilterRow = ELLEVIO.UI.Shared.GridDefaultConfiguration.GridControlShowAutoFilterRow;
        view.OptionsView.ShowGroupPanel = ELLEVIO.UI.Shared.GridDefaultConfiguration.GridControlShowGroupPanel;

        // A Count group summary is added only when the view has none, so summaries defined
        // beforehand are kept.
        if (view.GroupSummary.Count == 0)
        {
            view.GroupSummary.Add(DevExpress.Data.SummaryItemType.Count, String.Empty);
        }

        if (ELLEVIO.UI.Shared.GridDefaultConfiguration.GridControlSubstituteDefaultFilter)
        {
            view.SubstituteFilter += GridView_SubstituteFilter;
        }

        view.OptionsFind.AllowFindInExpandedDetails = ELLEVIO.UI.Shared.GridDefaultConfiguration.GridControlAllowFindInExpandedDetails ? DefaultBoolean.True : DefaultBoolean.False;

        // Callers that handle key presses themselves pass true to skip the clipboard interceptor.
        if (!ignoreKeyDownEventHandler) ELLEVIO.UI.Shared.DXGridClipboardInterceptor.Subscribe(view);

		// The marker is written last, so if an earlier step throws, the next call redoes the whole
		// setup; any Tag value set before is replaced.
		view.Tag = "StyleExtensions.ConfigureGridControlStyle()";
    }

    private static void GridView_SubstituteFilter(object sender, DevExpress.Data.SubstituteFilterEventArgs e)
    {
        // The grid then applies whatever filter Substitute returns in place of the original.
        e.Filter = ELLEVIO.UI.Shared.GridFilterSubstitutor.Substitute(e.Filter);
    }

    public static void HideOldSkins(this SkinRibbonGalleryBarItem galleryItem)
    {
        string[] legacySkins = {
            "Seven Classic",
            "DevExpress Style",
            "Dark",
            "2010",
            "2007",
            "Sharp",
            "Office 2013 White",
            "Office 2013 Light Gray",
            "Office 2013 Dark Gray",
            "Office 2016 Colorful",
            "Office 2016 Dark",
            "Office 2016 Black",
            "Visual Studio 2013 Light",
            "Visual Studio 2013 Blue",
            "Visual Studio 2013 Dark"
        };

        for (var g = 0; g < galleryItem.Gallery.Groups.Count; g++)
        {
            var group = galleryItem.Gallery.Groups[g];
            if (group != null)
            {
                for (var i = 0; i < group.Items.Count; i++)
                {
                    var galleryChild = group.Items[i];
                    if (galleryChild != null)
                    {
                        foreach (var skin in legacySkins)
                        {
                            // Matching is by substring, so a caption such as "Office 2010 Blue"
                            // contains "2010" and is hidden; items stay in their group but are not
                            // visible.
                            if (galleryChild.Caption.Contains(skin)) galleryChild.Visible = false;
                        }
                    }
                }
            }
        }
    }
}
