using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using DevExpress.XtraEditors;

namespace ELLEVIO.UI.Shared
{
    /// <summary>
    /// Binds a SearchLookUpEdit to a list of T: the editor holds the value property, a text
    /// control shows the text of the chosen row.
    /// </summary>
    public interface IDXSearchLookUpEditController<T> where T : class
    {
        event EventHandler SelectionChanged;

        IDXSearchLookUpEditController<T> Control(SearchLookUpEdit control);

        IDXSearchLookUpEditController<T> ValueProperty(Expression<Func<T, object>> property);

        IDXSearchLookUpEditController<T> TextProperty(Expression<Func<T, object>> property);

        IDXSearchLookUpEditController<T> Text2Property(Expression<Func<T, object>> property);

        /// <summary>What the editor shows as the code of a row, in place of the value.</summary>
        IDXSearchLookUpEditController<T> DisplayProperty(Expression<Func<T, object>> property);

        IDXSearchLookUpEditController<T> Separator(string separator);

        IDXSearchLookUpEditController<T> TextControl(System.Windows.Forms.Control control);

        IDXSearchLookUpEditController<T> DisplayLenght(int length);

        IDXSearchLookUpEditController<T> UpdateDataSource(IEnumerable<T> dataSource);

        T GetSelectedItem();
    }
}
