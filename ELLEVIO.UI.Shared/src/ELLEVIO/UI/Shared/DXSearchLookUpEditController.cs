/*
 * Binds a DevExpress search lookup editor to a list of items through a fluent setup. The property
 * selectors are compiled once, UpdateDataSource turns each item into a Linha with a value, code
 * and description, and EditValueChanged copies the chosen description into an optional text
 * control and raises SelectionChanged. Set the selectors before UpdateDataSource, since rows are
 * built with whatever selectors exist at that moment. GetSelectedItem maps EditValue back to the
 * source item.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Linq.Expressions;
using DevExpress.XtraEditors;

namespace ELLEVIO.UI.Shared
{
    /// <summary>
    /// The editor lists each row as its value (zero-padded to DisplayLenght digits) followed by
    /// its text; EditValue is the value of the chosen row, whose text goes to the text control.
    /// </summary>
    public class DXSearchLookUpEditController<T> : IDXSearchLookUpEditController<T> where T : class
    {
        /// <summary>One row of the editor's list.</summary>
        public class Linha
        {
            public object Valor { get; set; }
            public string Codigo { get; set; }
            public string Descricao { get; set; }
            public T Item { get; set; }
            /// <summary>
            /// ToString always joins with " - ", whatever the Separator setting is.
            /// </summary>
            public override string ToString() => Codigo + " - " + Descricao;
        }

        private SearchLookUpEdit _control;
        private System.Windows.Forms.Control _textControl;
        private Func<T, object> _value, _text, _text2, _display;
        /// <summary>
        /// Used only between the two text parts of the description.
        /// </summary>
        private string _separator = " - ";
        /// <summary>
        /// A value of zero or less turns off zero-padding of codes.
        /// </summary>
        private int _displayLength;
        private List<Linha> _linhas = new List<Linha>();

        public event EventHandler SelectionChanged;

        public IDXSearchLookUpEditController<T> Control(SearchLookUpEdit control)
        {
            _control = control;
            // The text control is updated before SelectionChanged is raised, so handlers already
            // see the new description.
            _control.EditValueChanged += (s, e) => { MostrarTexto(); SelectionChanged?.Invoke(_control, EventArgs.Empty); };
            return this;
        }

        public IDXSearchLookUpEditController<T> ValueProperty(Expression<Func<T, object>> property) { _value = property.Compile(); return this; }

        public IDXSearchLookUpEditController<T> TextProperty(Expression<Func<T, object>> property) { _text = property.Compile(); return this; }

        public IDXSearchLookUpEditController<T> Text2Property(Expression<Func<T, object>> property) { _text2 = property.Compile(); return this; }

        public IDXSearchLookUpEditController<T> DisplayProperty(Expression<Func<T, object>> property) { _display = property.Compile(); return this; }

        public IDXSearchLookUpEditController<T> Separator(string separator) { _separator = separator ?? ""; return this; }

        public IDXSearchLookUpEditController<T> TextControl(System.Windows.Forms.Control control) { _textControl = control; return this; }

        public IDXSearchLookUpEditController<T> DisplayLenght(int length) { _displayLength = length; return this; }

        /// <summary>
        /// May be called from a worker thread: the editor is filled on its own thread. The value
        /// already in the editor stays and is looked up in the new rows.
        /// </summary>
        public IDXSearchLookUpEditController<T> UpdateDataSource(IEnumerable<T> dataSource)
        {
            // Rows are built on the calling thread and null items are dropped. The code comes from
            // the display selector, or from the value selector when no display selector is set.
            var linhas = (dataSource ?? Enumerable.Empty<T>()).Where(x => x != null).Select(x => new Linha
            {
                Item = x,
                Valor = _value?.Invoke(x),
                Codigo = Codigo((_display ?? _value)?.Invoke(x)),
                Descricao = Texto(x)
            }).ToList();

            // With no editor attached, the rows are only stored and nothing else happens.
            if (_control == null) { _linhas = linhas; return this; }

            _control.RunOnUIThread(() =>
            {
                // _linhas is swapped on the UI thread together with the editor's data source, so
                // lookups made from editor events see the same rows the editor shows.
                _linhas = linhas;
                _control.Properties.ValueMember = nameof(Linha.Valor);
                _control.Properties.DisplayMember = nameof(Linha.Codigo);
                _control.Properties.DataSource = linhas;
                MostrarTexto();
            });
            return this;
        }

        public T GetSelectedItem() => Localizar(_control?.EditValue)?.Item;

        private Linha Localizar(object valor)
        {
            if (valor == null || valor is DBNull) return null;
            var texto = Convert.ToString(valor, CultureInfo.InvariantCulture);
            // Matches with Equals first and then by invariant text, so an EditValue of 5 held as a
            // long still finds a row whose value is the int 5.
            return _linhas.FirstOrDefault(l => Equals(l.Valor, valor) || Convert.ToString(l.Valor, CultureInfo.InvariantCulture) == texto);
        }

        private string Codigo(object valor)
        {
            if (valor == null) return "";
            // Only whole numbers and decimals are padded. For example, a length of 4 turns 42 into
            // 0042, while strings and dates pass through as plain text.
            if (_displayLength > 0 && valor is IFormattable f && (valor is int || valor is long || valor is short || valor is decimal))
                return f.ToString(new string('0', _displayLength), CultureInfo.CurrentCulture);
            return Convert.ToString(valor, CultureInfo.CurrentCulture);
        }

        private string Texto(T item)
        {
            var texto = Convert.ToString(_text?.Invoke(item), CultureInfo.CurrentCulture) ?? "";
            if (_text2 == null) return texto;
            var texto2 = Convert.ToString(_text2(item), CultureInfo.CurrentCulture);
            // The separator is added only when the second text is non-empty. For example, "Trator"
            // and "Azul" give "Trator - Azul", and "Trator" with an empty second text stays
            // "Trator".
            return string.IsNullOrEmpty(texto2) ? texto : texto + _separator + texto2;
        }

        private void MostrarTexto()
        {
            if (_textControl != null) _textControl.Text = Localizar(_control?.EditValue)?.Descricao ?? string.Empty;
        }
    }
}
