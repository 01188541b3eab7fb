// Stand-in for DevExpress Data (not served): built on Windows Forms.
using System;
using System.ComponentModel;

namespace DevExpress.Data
{
    public enum SummaryItemType { Sum, Min, Max, Count, Average, Custom, None }

    public class SelectionChangedEventArgs : EventArgs
    {
        public SelectionChangedEventArgs() { }
        public SelectionChangedEventArgs(CollectionChangeAction action, int controllerRow) { Action = action; ControllerRow = controllerRow; }
        public CollectionChangeAction Action { get; }
        public int ControllerRow { get; }
    }
    public delegate void SelectionChangedEventHandler(object sender, SelectionChangedEventArgs e);

    public class SubstituteFilterEventArgs : EventArgs
    {
        public SubstituteFilterEventArgs(Filtering.CriteriaOperator filter) { Filter = filter; }
        public Filtering.CriteriaOperator Filter { get; set; }
    }
    public delegate void SubstituteFilterEventHandler(object sender, SubstituteFilterEventArgs e);
}

namespace DevExpress.Data.Mask
{
    /// <summary>
    /// These mask managers are empty in this stub; DevExpress mask managers do the masked editing
    /// itself.
    /// </summary>
    public abstract class MaskManager { }
    public class SimpleMaskManager : MaskManager { }
    public class NumericMaskManager : MaskManager { }
    public class DateTimeMaskManager : MaskManager { }
    public class RegExpMaskManager : MaskManager { }
}
