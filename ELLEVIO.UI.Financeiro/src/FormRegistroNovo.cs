/*
 * Base editor for one record of T. The subclass calls field methods in its constructor, and each
 * one creates a control at the current layout position and binds it to a property of T found by
 * name. Popular copies the entity into the controls, PopularEntidade converts the controls back
 * into the entity, Validar checks the same bound fields, and Salvar hands the entity to the
 * table's controller and reads its key back into Id. Only fields in _campos take part in these
 * loops, so a read-only key is shown from the key property but never written back.
 */
using DevExpress.XtraEditors;
using ELLEVIO.Business;
using ELLEVIO.UI.Cadastros;
using ELLEVIO.UI.Shared;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace ELLEVIO.UI.Financeiro
{
    /// <summary>
    /// Editor of one financial table record: each field is bound by name to a property of T
    /// (text, number, date, check, enum choice or a related record picked from a list); the
    /// controller of the table loads and saves it.
    /// </summary>
    public abstract class FormRegistroNovo<T> : FormEdicao, IEntidadeId where T : class, new()
    {
        private readonly IControlador<T> _controlador;
        private readonly PropertyInfo _chave;
        /// <summary>
        /// Bound fields in declaration order; Itens and Chave are set only for related-record
        /// fields, and a non-null Itens is what selects the lookup handling in every loop.
        /// </summary>
        private readonly List<(PropertyInfo Propriedade, Control Controle, IList Itens, string Chave, bool Obrigatorio)> _campos = new List<(PropertyInfo, Control, IList, string, bool)>();
        /// <summary>
        /// Label text per control, used in the validation messages.
        /// </summary>
        private readonly Dictionary<Control, string> _rotulos = new Dictionary<Control, string>();
        private Control _primeiro;
        /// <summary>
        /// Position of the next field: each field moves it down by 46 px, and AoLado moves it back
        /// up to the right half.
        /// </summary>
        private int _x = 16;
        private int _y = 16;

        protected FormRegistroNovo(object id, ModoTela modo, ITelaGrid telaGrid, string titulo, IControlador<T> controlador, string chave, int altura)
            : base(id, modo, telaGrid, titulo, 520, altura)
        {
            _controlador = controlador;
            // Key property found by name, which ConsultarEntidade, Salvar and Popular read.
            _chave = typeof(T).GetProperty(chave);
        }

        public object Id { get; private set; }

        protected override Control PrimeiroCampo => _primeiro;

        /// <summary>The key shown read-only (or typed, when the table's key is given by the user).</summary>
        protected void Chave(string rotulo = "Código", bool digitavel = false)
        {
            // The key can be typed only when typing is asked for and the record is being included;
            // otherwise it is a read-only code that stays out of the bound fields.
            digitavel = digitavel && Modo == ModoTela.Incluir;
            var controle = digitavel ? Texto(6, false) : Codigo();
            Adicionar(_chave, Campo(rotulo, controle, _x, _y, 70), null, null, !digitavel);
        }

        protected void Texto(string propriedade, string rotulo, int tamanho, int largura = 470, bool multilinha = false, bool obrigatorio = true)
        {
            // A multiline text is a memo 60 px high, capped at tamanho characters. It is never
            // required, and it adds 44 px so the next field lands below it.
            var controle = multilinha ? new MemoEdit { Height = 60 } : Texto(tamanho);
            if (multilinha) controle.Properties.MaxLength = tamanho;
            Adicionar(Propriedade(propriedade), Campo(rotulo, controle, _x, _y, largura), null, null, false, obrigatorio && !multilinha);
            if (multilinha) _y += 44;
        }

        protected void Numero(string propriedade, string rotulo, int largura = 120)
        {
            Adicionar(Propriedade(propriedade), Campo(rotulo, new TextEdit { EnterMoveNextControl = true }, _x, _y, largura), null, null);
        }

        protected void Data(string propriedade, string rotulo)
        {
            Adicionar(Propriedade(propriedade), Campo(rotulo, Data(), _x, _y, 100), null, null);
        }

        protected void Marcar(string propriedade, string texto)
        {
            var controle = new CheckEdit { EnterMoveNextControl = true };
            controle.Properties.Caption = texto;
            // A check on the left spans the full row (470); placed beside another field it takes
            // the right half (234).
            Adicionar(Propriedade(propriedade), Campo(null, controle, _x, _y, _x == 16 ? 470 : 234), null, null);
        }

        protected void Opcao(string propriedade, string rotulo, int largura = 200)
        {
            // For a nullable enum, the values of the underlying enum fill the choices.
            var tipo = Nullable.GetUnderlyingType(Propriedade(propriedade).PropertyType) ?? Propriedade(propriedade).PropertyType;
            Adicionar(Propriedade(propriedade), Campo(rotulo, Opcoes(Enum.GetValues(tipo).Cast<object>().ToArray()), _x, _y, largura), null, null);
        }

        /// <summary>A related record (navigation property) chosen among itens, shown by texto.</summary>
        protected void Referencia(string propriedade, string rotulo, IList itens, string chave, string texto = "Nome", int largura = 470, bool obrigatorio = true)
        {
            // The lookup shows the texto member and holds the chave member as its value; the bound
            // property receives the whole item chosen.
            var controle = new SearchLookUpEdit { EnterMoveNextControl = true };
            controle.Properties.DisplayMember = texto;
            controle.Properties.ValueMember = chave;
            controle.Properties.DataSource = itens;
            Adicionar(Propriedade(propriedade), Campo(rotulo, controle, _x, _y, largura), itens, chave, false, obrigatorio);
        }

        /// <summary>The next field goes on the right half of the row just laid out.</summary>
        protected void AoLado()
        {
            // Undoes the last row advance and moves to x = 270. Example: a field at y = 16 leaves
            // _y at 62; AoLado sets it back to 16, so the next field sits at (270, 16), after
            // which Adicionar returns to x = 16, y = 62.
            _x = 270;
            _y -= 46;
        }

        private PropertyInfo Propriedade(string nome) => typeof(T).GetProperty(nome);

        private void Adicionar(PropertyInfo propriedade, Control controle, IList itens, string chave, bool somenteLeitura = false, bool obrigatorio = true)
        {
            if (!somenteLeitura) _campos.Add((propriedade, controle, itens, chave, obrigatorio));
            // The label is the one Campo placed 16 px above the control at the same left; if none
            // matches, the control's own text is used.
            _rotulos[controle] = Controls.OfType<LabelControl>().LastOrDefault(l => l.Left == controle.Left && l.Top == controle.Top - 16)?.Text ?? controle.Text;
            // The first editable field becomes PrimeiroCampo.
            if (_primeiro == null && !somenteLeitura) _primeiro = controle;
            _x = 16;
            _y += 46;
        }

        protected override object NovaEntidade() => new T();

        /// <summary>
        /// Loads every record and scans for the one whose key equals id; Equals on boxed values
        /// matches only when the key property is an int.
        /// </summary>
        protected override object ConsultarEntidade(int id) => _controlador.Consultar().AsEnumerable().FirstOrDefault(x => Equals(_chave.GetValue(x), id));

        protected override void Salvar(object entidade)
        {
            _controlador.Salvar((T)entidade);
            // Id is read back after saving, so a key set on the entity during saving is the value
            // Id holds.
            Id = _chave.GetValue(entidade);
        }

        public override void PopularDependencias()
        {
            // Setting DataSource to null and back makes each lookup rebind to its item list, which
            // may have been filled after the control was created.
            foreach (var campo in _campos.Where(x => x.Itens != null))
            {
                ((SearchLookUpEdit)campo.Controle).Properties.DataSource = null;
                ((SearchLookUpEdit)campo.Controle).Properties.DataSource = campo.Itens;
            }
        }

        public override void Popular()
        {
            // Read-only text controls outside the bound fields are the key display, so they show
            // the entity's key.
            foreach (var c in Controls.OfType<TextEdit>().Where(t => t.Properties.ReadOnly && !_campos.Any(x => x.Controle == t)))
            {
                c.EditValue = _chave.GetValue(Entidade);
            }

            foreach (var campo in _campos)
            {
                // Dates go to their editors as dd/MM/yyyy text, while checks and choices take the
                // raw value.
                var valor = campo.Propriedade.GetValue(Entidade);
                if (campo.Itens != null)
                {
                    // The key of a related record comes from a property named after it plus Id
                    // (Historico gives HistoricoId), else from a property of T named by chave,
                    // else from the related object itself.
                    var chave = typeof(T).GetProperty(campo.Propriedade.Name + "Id") ?? typeof(T).GetProperty(campo.Chave);
                    valor = chave != null ? chave.GetValue(Entidade) : valor == null ? null : valor.GetType().GetProperty(campo.Chave).GetValue(valor);
                    ((SearchLookUpEdit)campo.Controle).EditValue = valor;
                }
                else if (campo.Controle is CheckEdit check) check.EditValue = valor;
                else if (campo.Controle is ComboBoxEdit combo) combo.EditValue = valor;
                else if (valor is DateTime data) ((TextEdit)campo.Controle).EditValue = data.ToString("dd/MM/yyyy");
                else ((TextEdit)campo.Controle).EditValue = valor;
            }
        }

        public override void PopularEntidade()
        {
            foreach (var campo in _campos)
            {
                var tipo = Nullable.GetUnderlyingType(campo.Propriedade.PropertyType) ?? campo.Propriedade.PropertyType;
                object valor;
                if (campo.Itens != null)
                {
                    var chave = ((SearchLookUpEdit)campo.Controle).EditValue;
                    // The entity receives the item whose chave equals the lookup value, or null
                    // when none matches.
                    valor = campo.Itens.Cast<object>().FirstOrDefault(x => Equals(x.GetType().GetProperty(campo.Chave).GetValue(x), chave));
                }
                else if (campo.Controle is CheckEdit check) valor = check.Checked;
                else if (campo.Controle is ComboBoxEdit combo) valor = combo.EditValue;
                else
                {
                    // Text is trimmed and a string property takes it as is. Empty text, or date
                    // text that does not parse, becomes null on a nullable property and the type's
                    // default otherwise, e.g. an empty decimal Valor becomes 0. Any other text is
                    // converted with Convert.ChangeType under the current culture.
                    var texto = ((TextEdit)campo.Controle).Text.Trim();
                    if (tipo == typeof(string)) valor = texto;
                    else if (tipo == typeof(DateTime) ? !texto.IsDateTime() : texto.Length == 0) valor = Nullable.GetUnderlyingType(campo.Propriedade.PropertyType) != null ? null : Activator.CreateInstance(tipo);
                    else valor = tipo == typeof(DateTime) ? (object)texto.ToDateTime() : Convert.ChangeType(texto, tipo);
                }
                campo.Propriedade.SetValue(Entidade, valor);
            }
        }

        public override void LimparCampos()
        {
            // Only the form's direct controls are cleared. The specific editors are tested first
            // because ComboBoxEdit and SearchLookUpEdit derive from DevExpress TextEdit and would
            // otherwise fall into the last case.
            foreach (var c in Controls.OfType<Control>())
            {
                if (c is CheckEdit check) check.Checked = false;
                else if (c is ComboBoxEdit combo) combo.SelectedIndex = -1;
                else if (c is SearchLookUpEdit lookup) lookup.EditValue = null;
                else if (c is TextEdit texto) texto.EditValue = string.Empty;
            }
        }

        /// <summary>Every text, choice and related record asked for is required; numbers must parse.</summary>
        public override bool Validar()
        {
            foreach (var campo in _campos)
            {
                var tipo = Nullable.GetUnderlyingType(campo.Propriedade.PropertyType) ?? campo.Propriedade.PropertyType;
                // A field is optional when it was declared not required or when its property is
                // nullable.
                var opcional = !campo.Obrigatorio || Nullable.GetUnderlyingType(campo.Propriedade.PropertyType) != null;
                // A check always holds a value, so it needs no validation.
                if (campo.Controle is CheckEdit) continue;
                if (campo.Itens != null || campo.Controle is ComboBoxEdit)
                {
                    // A lookup or choice with no value fails unless the field is optional; the
                    // message names the field by its label.
                    if (!Exigir(opcional || (campo.Itens != null ? ((SearchLookUpEdit)campo.Controle).EditValue : ((ComboBoxEdit)campo.Controle).EditValue) != null, "Selecione: " + _rotulos[campo.Controle] + ".", campo.Controle)) return false;
                    continue;
                }
                var texto = campo.Controle.Text.Trim();
                if (tipo == typeof(string))
                {
                    if (!Exigir(texto.Length > 0 || !campo.Obrigatorio, "Informe: " + _rotulos[campo.Controle] + ".", campo.Controle)) return false;
                }
                else if (tipo == typeof(DateTime))
                {
                    // An optional date may be left blank, and text made only of slashes and spaces
                    // counts as blank; any other text must parse as a date.
                    if (!Exigir((opcional && texto.Replace("/", "").Trim().Length == 0) || texto.IsDateTime(), "Informe uma data válida: " + _rotulos[campo.Controle] + ".", campo.Controle)) return false;
                }
                else if (texto.Length > 0 && !decimal.TryParse(texto, out _))
                {
                    // Numbers may be left blank, but anything typed must parse as a decimal,
                    // whatever the property's numeric type; as with the other checks, the first
                    // failing field ends the validation.
                    return Exigir(false, "Informe um número válido: " + _rotulos[campo.Controle] + ".", campo.Controle);
                }
            }
            return true;
        }
    }
}
