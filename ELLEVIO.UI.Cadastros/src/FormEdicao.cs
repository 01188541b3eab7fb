/*
 * Base editor for one registration record. On Load it creates a blank entity and loads
 * dependencies, then either fetches the record by id and fills the fields or clears them, all
 * under the progress marquee. Saving validates, copies the fields into Entidade, runs the
 * subclass's Salvar on a worker thread and refreshes the owning grid through ITelaGrid before the
 * form stays open or closes. Consulta mode hides Salvar and makes the DevExpress controls
 * read-only. The ITelaEdicao members are the steps of this flow, and subclasses supply the entity
 * hooks and field mapping.
 */
using DevExpress.XtraEditors;
using ELLEVIO.Business;
using ELLEVIO.Shared.Services;
using ELLEVIO.UI.Shared;
using System;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ELLEVIO.UI.Cadastros
{
    /// <summary>
    /// Editor of one registration record, in the flow of the other Novo editors: dependencies,
    /// then the entity, then the fields; in Incluir mode each save starts a new blank record, in
    /// the other modes it closes. A non-numeric or null id opens a blank entity.
    /// </summary>
    public abstract class FormEdicao : XtraForm, ITelaEdicao
    {
        /// <summary>
        /// Converted once in the constructor; zero or less means a new record.
        /// </summary>
        private readonly int _id;
        private readonly IProgressInfoAdapter _progressInfoAdapter;
        private readonly MarqueeProgressBarControl marqueeProgressBarControl1 = new MarqueeProgressBarControl { Dock = DockStyle.Top, Height = 8 };
        protected readonly SimpleButton btnSalvar = new SimpleButton { Text = "&Salvar", Size = new Size(75, 26), Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
        protected readonly SimpleButton btnCancelar = new SimpleButton { Text = "&Cancelar", Size = new Size(75, 26), Anchor = AnchorStyles.Bottom | AnchorStyles.Right };

        protected FormEdicao(object id, ModoTela modo, ITelaGrid telaGrid, string titulo, int largura, int altura)
        {
            _id = id.ToIntOrZero();
            Modo = modo;
            TelaGrid = telaGrid;
            Text = titulo;
            ClientSize = new Size(largura, altura);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            // Salvar and Cancelar are 75 px wide. Salvar ends 93 px from the right edge and
            // Cancelar ends 12 px from it, leaving a 6 px gap.
            btnSalvar.Location = new Point(largura - 168, altura - 36);
            btnCancelar.Location = new Point(largura - 87, altura - 36);
            btnSalvar.Click += btnSalvar_Click;
            btnCancelar.Click += (s, e) => Close();
            Controls.AddRange(new Control[] { marqueeProgressBarControl1, btnSalvar, btnCancelar });
            _progressInfoAdapter = new DXDialogMarqueeProgressBarAdapter(marqueeProgressBarControl1);
            Load += Form_Load;
            // Closing is refused while the marquee shows, so the title bar cannot close the form
            // during a load or save.
            FormClosing += (s, e) => e.Cancel = _progressInfoAdapter.Visible;
        }

        /// <summary>The field that takes focus after loading and after each save.</summary>
        protected abstract Control PrimeiroCampo { get; }

        protected abstract object NovaEntidade();

        /// <summary>Runs on a worker thread.</summary>
        protected abstract object ConsultarEntidade(int id);

        /// <summary>Runs on a worker thread.</summary>
        protected abstract void Salvar(object entidade);

        private async void Form_Load(object sender, EventArgs e)
        {
            btnCancelar.Text = Modo == ModoTela.Consulta ? "Fechar" : "&Cancelar";
            btnSalvar.Visible = Modo != ModoTela.Consulta;

            IniciarOperacao();
            try
            {
                // The blank entity is set first, so LimparCampos and dependency code can read
                // Entidade. For an existing record it is replaced below.
                Entidade = NovaEntidade();
                await CarregarDependenciasAsync();
                PopularDependencias();

                // Only a positive id loads a record; zero or negative falls through to
                // LimparCampos on the blank entity.
                if (_id > 0)
                {
                    await CarregarEntidadeAsync(_id);
                    Popular();
                }
                else
                {
                    LimparCampos();
                }

                FinalizarOperacao();
                this.ChangeFocus(PrimeiroCampo);

                if (Modo == ModoTela.Consulta)
                {
                    DesabilitarCampos();
                }
            }
            catch (Exception ex)
            {
                // A failed load is reported but the form stays open, unlike FormDialogo, which
                // closes.
                FinalizarOperacao();
                TratadorDeErro.Instancia.Tratar(ex);
            }
        }

        private async void btnSalvar_Click(object sender, EventArgs e)
        {
            if (!Validar())
            {
                return;
            }

            IniciarOperacao();
            try
            {
                // Fields reach Entidade only after Validar passes, so a rejected save leaves the
                // entity untouched.
                PopularEntidade();
                await SalvarAsync(Entidade);
                // Once any save succeeds, DadosModificados stays true for the rest of the form's
                // life.
                DadosModificados = true;

                if (TelaGrid != null)
                {
                    // The reload is awaited before the form clears or closes, so in Alterar the
                    // edited row is back in the grid and still focused by its id.
                    await TelaGrid.AtualizarAsync();
                }

                if (Modo == ModoTela.Incluir)
                {
                    // In Incluir the next record starts from a fresh entity, so the saved object
                    // is not reused, and the form stays open for more entries.
                    Entidade = NovaEntidade();
                    LimparCampos();
                    FinalizarOperacao();
                    this.ChangeFocus(PrimeiroCampo);
                }
                else
                {
                    FinalizarOperacao();
                    Close();
                }
            }
            catch (Exception ex)
            {
                FinalizarOperacao();
                TratadorDeErro.Instancia.Tratar(ex);
            }
        }

        #region Campos

        /// <summary>Puts the control at (x, y + 16) with its caption above it.</summary>
        protected T Campo<T>(string rotulo, T controle, int x, int y, int largura) where T : Control
        {
            // Unlike the FormDialogo version, this one leaves Enter handling to the factories such
            // as Texto and Data.
            if (rotulo != null) Controls.Add(new LabelControl { Text = rotulo, Location = new Point(x, y) });
            controle.Location = new Point(x, y + 16);
            controle.Width = largura;
            Controls.Add(controle);
            return controle;
        }

        protected static TextEdit Texto(int tamanho, bool maiusculas = true)
        {
            // Enter moves to the next control. Text is upper-cased unless maiusculas is false, so
            // names and plates are typed in capitals.
            var texto = new TextEdit { EnterMoveNextControl = true };
            texto.Properties.MaxLength = tamanho;
            if (maiusculas) texto.Properties.CharacterCasing = CharacterCasing.Upper;
            return texto;
        }

        protected static TextEdit Codigo()
        {
            // Read-only and skipped by Tab; used for codes and for the name beside the
            // municipality picker.
            var texto = new TextEdit { TabStop = false };
            texto.Properties.ReadOnly = true;
            return texto;
        }

        protected static TextEdit Data()
        {
            var texto = new TextEdit { EnterMoveNextControl = true };
            texto.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.SimpleMaskManager));
            texto.Properties.MaskSettings.Set("mask", "00/00/0000");
            return texto;
        }

        protected static ComboBoxEdit Opcoes(params object[] itens)
        {
            var combo = new ComboBoxEdit { EnterMoveNextControl = true };
            combo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // Without a SelectedIndex the combo starts empty, unlike FormDialogo.Opcoes, which
            // selects an item.
            combo.Properties.Items.AddRange(itens);
            return combo;
        }

        /// <summary>A searchable municipality picker and the read-only name beside it.</summary>
        protected ELLEVIO.UI.Servicos.Lookups.Cadastro.LookupMunicipio Municipio(string rotulo, int x, int y, out SearchLookUpEdit controle)
        {
            // The 80-px picker and the 300-px name share one row, with the name starting 4 px
            // after the picker.
            controle = Campo(rotulo, new SearchLookUpEdit { EnterMoveNextControl = true }, x, y, 80);
            var nome = Campo(null, Codigo(), x + 84, y, 300);
            return new ELLEVIO.UI.Servicos.Lookups.Cadastro.LookupMunicipio(controle, nome);
        }

        /// <summary>When the check fails, warns and puts the focus on the field.</summary>
        protected bool Exigir(bool valido, string mensagem, Control campo)
        {
            if (valido) return true;
            CustomMessageBox.Instance.ShowWarningMessage(mensagem);
            this.ChangeFocus(campo);
            return false;
        }

        #endregion

        #region Interface ITelaEdicao

        public ITelaGrid TelaGrid { get; set; }
        public ModoTela Modo { get; set; }
        public object Entidade { get; set; }
        public bool DadosModificados { get; set; }

        public virtual Task CarregarDependenciasAsync()
        {
            return Task.CompletedTask;
        }

        public async Task CarregarEntidadeAsync(object id)
        {
            // An id that converts to 0 leaves Entidade as it is, which is the blank one set in
            // Form_Load.
            if (id.ToIntOrZero() == 0)
            {
                return;
            }

            // The int is computed on the UI thread so the worker lambda captures a plain number.
            // The result, possibly null, replaces Entidade.
            int codigo = id.ToInt();
            Entidade = await Task.Run(() => ConsultarEntidade(codigo));
        }

        public virtual void PopularDependencias()
        {
        }

        public abstract void Popular();

        public abstract void PopularEntidade();

        public void DesabilitarCampos()
        {
            // Used only in Consulta mode, after the fields are filled; Salvar is already hidden by
            // then.
            Controls.MakeAllDXControlsReadOnly();
        }

        public abstract void LimparCampos();

        public abstract bool Validar();

        public virtual async Task SalvarAsync(object entidade)
        {
            // Subclasses can override how saving runs; by default Salvar runs on a worker thread.
            await Task.Run(() => Salvar(entidade));
        }

        public void IniciarOperacao()
        {
            // Both buttons are disabled while the marquee is shown, which together with
            // FormClosing keeps the form open during an operation.
            btnCancelar.Enabled = false;
            btnSalvar.Enabled = false;
            _progressInfoAdapter.Visible = true;
        }

        public void FinalizarOperacao()
        {
            btnCancelar.Enabled = true;
            btnSalvar.Enabled = true;
            _progressInfoAdapter.Visible = false;
        }

        #endregion
    }
}
