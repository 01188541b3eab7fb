// Stand-in for DevExpress XtraBars bar manager, popup menu and controller (not served): built on Windows Forms.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public class BarManager : Component, ISupportInitialize, IBarItemOwner
    {
        public BarManager() { Items = new BarItemCollection(this); }
        public BarManager(IContainer container) : this() { container?.Add(this); }
        public BarItemCollection Items { get; }
        public List<BarDockControl> DockControls { get; } = new List<BarDockControl>();
        public Control Form { get; set; }
        public int MaxItemId { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>The edge areas a bar manager docks bars into; this stand-in shows no bars, so they stay empty.</summary>
    public class BarDockControl : Control
    {
        public BarManager Manager { get; set; }
    }

    /// <summary>A context menu of its links, shown at a screen point.</summary>
    public class PopupMenu : Component, ISupportInitialize
    {
        public PopupMenu() { LinksPersistInfo = new LinksInfo(ItemLinks); }
        public PopupMenu(IContainer container) : this() { container?.Add(this); }
        public BarItemLinkCollection ItemLinks { get; }  = new BarItemLinkCollection();
        public LinksInfo LinksPersistInfo { get; }
        public BarManager Manager { get; set; }
        public string Name { get; set; }
        public void ShowPopup(Point screenPoint) => BarMenus.Menu(ItemLinks).Show(screenPoint);
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class BarAndDockingController : Component, ISupportInitialize
    {
        public BarAndDockingController() { }
        public BarAndDockingController(IContainer container) { container?.Add(this); }
        public BarProperties PropertiesBar { get; } = new BarProperties();
        public DockingProperties PropertiesDocking { get; } = new DockingProperties();
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class BarProperties { public bool AllowLinkLighting { get; set; } }
    public class DockingProperties { public Docking2010.Views.DockingViewStyle ViewStyle { get; set; } }
}

namespace DevExpress.XtraBars.Helpers
{
    public delegate void CreateGalleryItemEventHandler(object sender, CreateGalleryItemEventArgs e);
    public class CreateGalleryItemEventArgs : System.EventArgs
    {
        public CreateGalleryItemEventArgs(GalleryItem item) { GalleryItem = item; }
        public GalleryItem GalleryItem { get; }
    }

    public static class SkinHelper
    {
        /// <summary>Raised for each skin item a skin gallery makes; the stand-in's look-and-feel registers no skins, so galleries stay empty.</summary>
        public static event CreateGalleryItemEventHandler CreateGalleryItem;
    }
}
