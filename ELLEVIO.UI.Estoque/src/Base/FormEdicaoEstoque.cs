using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ELLEVIO.UI.Shared;

namespace ELLEVIO.UI.Estoque
{
    /// <summary>
    /// Edit dialog for one record of T, in the steps of the module's editors: dependencies, then
    /// the record; in insert mode each save starts a fresh record, otherwise the dialog closes.
    /// </summary>
    public abstract class FormEdicaoEstoque<T> : FormBaseEstoque, ITelaEdicao where T : class, new()
    {
        private readonly int _id;
        protected readonly TextEdit txtCodigo;

        protected FormEdicaoEstoque(string titulo, object id, ModoTela modo, ITelaGrid telaGrid) : base(titulo, "&Salvar")
        {
            _id = id.ToIntOrZero();
            Modo = modo;
            TelaGrid = telaGrid;
            txtCodigo = Texto("Código", 70, 0, true);
            txtCodigo.TextAlign = HorizontalAlignment.Center;
            btnCancelar.Text = Modo == ModoTela.Consultar ? "Fechar" : "&Cancelar";
            btnConfirmar.Visible = Modo != ModoTela.Consultar;
        }

        #region Interface ITelaEdicao

        public ITelaGrid TelaGrid { get; set; }
        public ModoTela Modo { get; set; }
        public T Entidade { get; set; }
        public bool DadosModificados { get; set; }

        /// <summary>The last record saved (its generated id is read by the caller).</summary>
        public T EntidadeSalva { get; private set; }

        #endregion

        #region Passos

        /// <summary>Runs on a worker thread.</summary>
        protected virtual void CarregarDependencias() { }

        /// <summary>Runs on a worker thread.</summary>
        protected abstract T Consultar(int id);

        protected abstract object Codigo(T entidade);

        protected abstract void Popular(T entidade);

        protected abstract void PopularEntidade(T entidade);

        /// <summary>Runs on a worker thread.</summary>
        protected abstract void Salvar(T entidade);

        #endregion

        public override async Task CarregarDependenciasAsync()
        {
            Entidade = new T();
            await Task.Run(() => CarregarDependencias());
            if (_id > 0) Entidade = await Task.Run(() => Consultar(_id));
        }

        /// <summary>A new record is shown too, so the fields start at its defaults.</summary>
        protected override void Popular()
        {
            if (_id > 0) txtCodigo.EditValue = Codigo(Entidade);
            Popular(Entidade);
            if (Modo == ModoTela.Consultar) Controls.MakeAllDXControlsReadOnly();
        }

        protected override async Task<bool> ConfirmarAsync()
        {
            var entidade = Entidade;
            PopularEntidade(entidade);
            await Task.Run(() => Salvar(entidade));
            EntidadeSalva = entidade;
            DadosModificados = true;

            if (TelaGrid != null)
            {
                await TelaGrid.AtualizarAsync();
            }

            if (Modo != ModoTela.Incluir) return true;

            Entidade = new T();
            txtCodigo.EditValue = null;
            Popular(Entidade);
            this.ChangeFocus(PrimeiroCampo);
            return false;
        }
    }
}
