// Stand-in for DevExpress XtraBars Docking2010 document manager (not served): built on Windows Forms MDI.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars.Docking2010.Views;

namespace DevExpress.XtraBars.Docking2010
{
    /// <summary>Watches the MDI children of its parent form and hands each new one to its view as a document.</summary>
    public class DocumentManager : Component, ISupportInitialize
    {
        Form mdiParent;
        public DocumentManager() { }
        public DocumentManager(IContainer container) { container?.Add(this); }
        public BarAndDockingController BarAndDockingController { get; set; }
        public object MenuManager { get; set; }
        public RibbonAndBarsMergeStyle RibbonAndBarsMergeStyle { get; set; }
        public BaseView View { get; set; }
        public List<BaseView> ViewCollection { get; } = new List<BaseView>();

        public Form MdiParent
        {
            get => mdiParent;
            set
            {
                if (mdiParent != null) mdiParent.MdiChildActivate -= ChildActivated;
                mdiParent = value;
                if (mdiParent != null) mdiParent.MdiChildActivate += ChildActivated;
            }
        }

        void ChildActivated(object sender, EventArgs e)
        {
            var child = mdiParent.ActiveMdiChild;
            // Documents are made only here, when an MDI child is first activated. TabbedView draws
            // nothing, so children stay plain MDI windows, unlike DevExpress, whose tabbed view
            // shows each document as a tab.
            if (child != null && View != null && View.Documents.All(d => d.Form != child)) View.AddDocument(child);
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraBars.Docking2010.Views
{
    public enum DockingViewStyle { Default, Classic, Light }
    public enum RibbonAndBarsMergeStyle { Default, Always, WhenNotFloating, Never }

    public class BaseDocument
    {
        internal BaseDocument(Form form) { Form = form; }
        public Form Form { get; }
    }

    public delegate void DocumentEventHandler(object sender, DocumentEventArgs e);
    public class DocumentEventArgs : EventArgs
    {
        public DocumentEventArgs(BaseDocument document) { Document = document; }
        public BaseDocument Document { get; }
    }

    public class BaseViewController
    {
        public bool Activate(BaseDocument document)
        {
            if (document == null || document.Form.IsDisposed) return false;
            document.Form.Activate();
            return true;
        }
    }

    public class BaseView : Component, ISupportInitialize
    {
        public BaseView() { }
        public BaseView(IContainer container) { container?.Add(this); }
        public BaseViewController Controller { get; } = new BaseViewController();
        public List<BaseDocument> Documents { get; } = new List<BaseDocument>();
        public event DocumentEventHandler DocumentAdded;

        internal void AddDocument(Form form)
        {
            var document = new BaseDocument(form);
            Documents.Add(document);
            form.FormClosed += (s, e) => Documents.Remove(document);
            DocumentAdded?.Invoke(this, new DocumentEventArgs(document));
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraBars.Docking2010.Views.Tabbed
{
    /// <summary>
    /// The stub never reads UseFormIconAsDocumentImage, while DevExpress uses it to put the form
    /// icon on the document's tab.
    /// </summary>
    public class TabbedViewDocumentProperties { public bool UseFormIconAsDocumentImage { get; set; } }

    public class TabbedView : BaseView
    {
        public TabbedView() { }
        public TabbedView(IContainer container) : base(container) { }
        public TabbedViewDocumentProperties DocumentProperties { get; } = new TabbedViewDocumentProperties();
    }
}
