/*
 * Edits one real-estate asset record (PatrimonioImovel) in a DevExpress form. On load it loads
 * churches and municipalities on a background task and binds three search lookups. It then starts
 * with a blank entity, and when the key is positive it replaces that entity with the stored record
 * and copies it into the controls. Saving validates the required choices, copies the controls back
 * into the same Entidade, persists it through ControladorBensImoveis and refreshes the grid. It
 * then either clears the form for another insertion or closes. Combos map to enums by item
 * position, so each combo's item order must match its enum's numeric values.
 */
using ELLEVIO.Business;
using ELLEVIO.Business.Cadastros;
using ELLEVIO.Business.Igrejas;
using ELLEVIO.Business.Igrejas.Controladores;
using ELLEVIO.Model.Cadastros;
using ELLEVIO.Model.Igrejas;
using ELLEVIO.Shared.Services;
using ELLEVIO.UI.Shared;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ELLEVIO.UI.Igrejas.Secretaria.Forms
{
    public partial class FormPatrimonioImovelNovo : DevExpress.XtraEditors.XtraForm, ELLEVIO.UI.Shared.ITelaEdicao
    {


        /// <summary>
        /// Record key converted from the constructor argument; Form_Load loads a stored record only
        /// when it is greater than zero.
        /// </summary>
        private int _id;

        /// <summary>
        /// Marquee indicator shown by IniciarOperacao and hidden by FinalizarOperacao around each
        /// background operation.
        /// </summary>
        private readonly IProgressInfoAdapter _progressInfoAdapter;

        // Variaveis para os controles
        private IList<ClsIgreja> _listaIgrejas;
        /// <summary>
        /// Separate municipality lists, each filled by its own query, give the two municipality
        /// lookups independent data sources.
        /// </summary>
        private IList<Municipio> _listaMunicipios;
        private IList<Municipio> _listaMunicipiosTerceiro;


        /// <summary>
        /// Built in PopularDependencias; Validar and PopularEntidade read the selected items
        /// through these controllers, so neither may run before it.
        /// </summary>
        private ELLEVIO.UI.Shared.IDXSearchLookUpEditController<ClsIgreja> IgrejaLookup { get; set; }
        private ELLEVIO.UI.Shared.IDXSearchLookUpEditController<Municipio> MunicipioLocalizacaoLookup { get; set; }
        private ELLEVIO.UI.Shared.IDXSearchLookUpEditController<Municipio> MunicipioTerceiroLookup { get; set; }

        public ITelaGrid TelaGrid { get; set; }

        public ModoTela Modo { get; set; }

        /// <summary>
        /// Only stores the arguments; all data loading waits for Form_Load, so a constructed form
        /// shows nothing until it is loaded.
        /// </summary>
        public FormPatrimonioImovelNovo(object id, ModoTela modo, ITelaGrid telaGrid)
        {
            InitializeComponent();
            // Created after InitializeComponent because the marquee control it wraps is created
            // there.
            _progressInfoAdapter = new DXDialogMarqueeProgressBarAdapter(this.marqueeProgressBarControl1);

            _id = id.ToIntOrZero();
            this.Modo = modo;
            this.TelaGrid = telaGrid;
        }

        /// <summary>
        /// As an async void handler nothing can be thrown back to a caller, so every failure is
        /// caught here, reported and the form closed.
        /// </summary>
        private async void Form_Load(object sender, EventArgs e)
        {
            //Preenche informações da tela
            btnCancelar.Text = Modo == ModoTela.Consulta ? "Fechar" : "&Cancelar";
            btnSalvar.Visible = Modo == ModoTela.Consulta ? false : true;
            // Buttons stay disabled until loading ends, so the form cannot be saved or cancelled
            // half-filled.
            IniciarOperacao();

            try
            {
                await CarregarDependenciasAsync();

                // Runs only after the lists are loaded, because it hands them to the lookups as
                // data sources, and before Popular, which sets the lookups' values by id.
                PopularDependencias();

                // A blank entity is set first so PopularEntidade and the photo buttons have an
                // object when _id is zero. If a positive id matches no record,
                // CarregarEntidadeAsync sets Entidade to null and Popular throws, which the catch
                // reports before closing.
                Entidade = new PatrimonioImovel();

                if (_id > 0)
                {
                    await CarregarEntidadeAsync(_id);
                    Popular();
                }
                FinalizarOperacao();
                // Any other mode, such as Consulta, leaves every field read-only instead of
                // focusing the church lookup.
                if (this.Modo == ModoTela.Insercao || this.Modo == ModoTela.Edicao)
                    this.ChangeFocus(ctlIgreja);
                else
                    DesabilitarCampos();
            }
            catch (Exception ex)
            {
                FinalizarOperacao();
                TratadorDeErro.Instancia.Tratar(ex);
                this.Close();
            }
        }

        #region Botoes de ação
        private void btnCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private async void btnSalvar_Click(object sender, EventArgs e)
        {

            // Validation runs before the buttons are disabled; on failure nothing changes except
            // the warning and focus on the first missing field.
            if (!Validar())
            {
                return;
            }
            IniciarOperacao();

            try
            {
                // Values go into the same object that was loaded, so an edited record keeps
                // whatever the form does not write, such as PatrimonioId and the audit data.
                PopularEntidade();

                await SalvarAsync(Entidade);

                // Set only after a successful save, so callers can tell whether anything was
                // persisted while the form was open.
                DadosModificados = true;

                // The grid is optional; without one the save still completes.
                if (TelaGrid != null)
                {
                    await TelaGrid.AtualizarAsync();
                }
                // In insertion mode a fresh entity and cleared fields let the user enter another
                // record without reopening the form. Only this branch re-enables the buttons,
                // since the other branch closes the form.
                if (this.Modo == ModoTela.Insercao)
                {
                    Entidade = new PatrimonioImovel();
                    LimparCampos();
                    FinalizarOperacao();
                    this.ChangeFocus(ctlIgreja);
                }
                else
                    this.Close();
            }
            catch (Exception ex)
            {
                // On failure the form stays open with the entered values so the user can correct
                // them and save again.
                FinalizarOperacao();
                TratadorDeErro.Instancia.Tratar(ex);
            }
        }
        #endregion

        #region ITelaEdicao 

        public object Entidade { get; set; }
        public bool DadosModificados { get; set; }
        /// <summary>
        /// Runs all three queries on one worker task; the fields are read only after the await
        /// returns. Churches are ordered by IgrejaId, while municipalities keep the order the query
        /// returns.
        /// </summary>
        public async Task CarregarDependenciasAsync()
        {
            await Task.Run(() =>
            {
                using (var bc = new UnidadeDeTrabalho())
                {
                    _listaIgrejas = new ControladorIgreja().Consultar().OrderBy(x => x.IgrejaId).ToList();
                }
                _listaMunicipios = new ControladorMunicipio().Consultar().ToList();
                _listaMunicipiosTerceiro = new ControladorMunicipio().Consultar().ToList();
            });
        }

        public async Task CarregarEntidadeAsync(object id)
        {
            // An id that converts to zero leaves Entidade untouched.
            if (id.ToIntOrZero() == 0)
                return;

            await Task.Run(() =>
            {
                int codigo = id.ToInt();
                // Filters the query result by PatrimonioId and takes the first match, or null when
                // none matches.
                Entidade = new ControladorBensImoveis().Consultar().Where(x => x.PatrimonioId == codigo).FirstOrDefault();
            });
        }

        #endregion
        /// <summary>
        /// Binds each lookup to its list by id and name. The two municipality lookups also show the
        /// state, joined to the name with "-".
        /// </summary>
        public void PopularDependencias()
        {
            //Preenche o ID referente  lookupedit Igreja
            IgrejaLookup = new ELLEVIO.UI.Shared.DXSearchLookUpEditController<ClsIgreja>();
            IgrejaLookup
                .Control(ctlIgreja)
                .ValueProperty(x => x.IgrejaId)
                .TextProperty(x => x.RazaoSocial)
                .TextControl(txtNomeIgreja)
                .DisplayLenght(3)
                .UpdateDataSource(_listaIgrejas);


            MunicipioLocalizacaoLookup = new ELLEVIO.UI.Shared.DXSearchLookUpEditController<Municipio>();
            MunicipioLocalizacaoLookup
                .Control(ctlLocalizacaoMunicipio)
                .ValueProperty(x => x.MunicipioId)
                .TextProperty(x => x.Nome)
                .Text2Property(x => x.Estado)
                .Separator("-")
                .TextControl(txtLocalizacaoMunicipioNome)
                .DisplayLenght(4)
                .UpdateDataSource(_listaMunicipios);



            MunicipioTerceiroLookup = new ELLEVIO.UI.Shared.DXSearchLookUpEditController<Municipio>();
            MunicipioTerceiroLookup
                .Control(ctlPropriedadeTerceiroMunicipio)
                .ValueProperty(x => x.MunicipioId)
                .TextProperty(x => x.Nome)
                .Text2Property(x => x.Estado)
                .Separator("-")
                .TextControl(txtPropriedadeTerceiroMunicipioNome)
                .DisplayLenght(4)
                .UpdateDataSource(_listaMunicipiosTerceiro);
        }



        /// <summary>
        /// Preenche os campos da tela a partir de uma entidade
        /// </summary>
        public void Popular()
        {
            var p = Entidade as PatrimonioImovel;

            // The key is shown zero-padded to six digits, e.g. 42 becomes "000042".
            txtPatrimonioId.EditValue = p.PatrimonioId.ToString("000000");
            // Igreja and LocalizacaoMunicipio are dereferenced without a null check, so a stored
            // record needs both; Validar requires both before any save through this form.
            ctlIgreja.EditValue = p.Igreja.IgrejaId;
            txtLocalizacaoEndereco.EditValue = p.LocalizacaoEndereco;
            txtLocalizacaoNumero.EditValue = p.LocalizacaoNumero;
            txtLocalizacaoComplemento.EditValue = p.LocalizacaoComplemento;
            txtLocalizacaoBairro.EditValue = p.LocalizacaoBairro;
            ctlLocalizacaoMunicipio.EditValue = p.LocalizacaoMunicipio.MunicipioId;
            txtLocalizacaoCep.EditValue = p.LocalizacaoCep;

            // Combo index 0 is Proprio and 1 is Alugado, matching PopularEntidade. A rented
            // property shows no acquisition date, and its rent-responsible combo shows index 0 for
            // Igreja and 1 for anything else.
            if (p.Propriedade == PatrimonioTipoPropriedade.Proprio)
            {
                cboPropriedade.SelectedIndex = 0;
                txtPropriedadeAquisicaoData.EditValue = p.PropriedadeAquisicaoData;
                SetarFormaDeAquisicaoTela(p);
                cboPropriedadeAluguelResponsavel.SelectedIndex = -1;
            }
            else
            {
                cboPropriedade.SelectedIndex = 1;
                txtPropriedadeAquisicaoData.EditValue = null;
                SetarFormaDeAquisicaoTela(p);
                cboPropriedadeAluguelResponsavel.SelectedIndex = p.PropriedadeAluguelResponsavel == PatrimonioResponsavelAluguel.Igreja ? 0 : 1;
            }

            SetarPatrimonioTipoImovelTela(p);
            txtMedidaFrente.EditValue = p.MedidaFrente;
            txtMedidaLateralDireita.EditValue = p.MedidaLateralDireita;
            txtMedidaFundo.EditValue = p.MedidaFundo;
            txtMedidaLateralEsquerda.EditValue = p.MedidaLateralEsquerda;
            txtMedidaAreaTotal.EditValue = p.MedidaAreaTotal;
            txtMedidaAreaTotalHA.EditValue = p.MedidaAreaTotalHA;
            ctlFoto.Image = p.FotoImagem;
            SetarPatrimonioTipoBenfeitoriaTela(p);
            txtTipoBenfeitoriaDescricao.EditValue = p.TipoBenfeitoriaDescricao;
            txtValorVenal.EditValue = p.ValorVenal;


            // Index 0 means yes; false and any other non-true value both select index 1.
            cboPossuiAtoDeclaratorio.SelectedIndex = p.PossuiAtoDeclaratorio == true ? 0 : 1;
            SetarPatrimonioTipoDocumentoTela(p);
            txtEscrituraCartorio.EditValue = p.EscrituraCartorio;
            txtEscrituraNumero.EditValue = p.EscrituraNumero;
            txtEscrituraLivro.EditValue = p.EscrituraLivro;
            txtEscrituraFolhas.EditValue = p.EscrituraFolhas;

            txtTituloPublicoNumero.EditValue = p.TituloPublicoNumero;
            SetarPatrimonioTituloEmissorTela(p);

            cboDocumentoAguaEmNomeIEAD.SelectedIndex = p.DocumentoAguaEmNomeALRELIN == true ? 0 : 1;
            cboDocumentoEnergiaEmNomeIEAD.SelectedIndex = p.DocumentoEnergiaEmNomeALRELIN == true ? 0 : 1;

            cboPropriedadeDeTerceiro.SelectedIndex = p.PropriedadeDeTerceiro == true ? 0 : 1;
            txtPropriedadeTerceiroNome.EditValue = p.PropriedadeTerceiroNome;
            txtPropriedadeTerceiroRG.EditValue = p.PropriedadeTerceiroRG;
            txtPropriedadeTerceiroCpf.EditValue = p.PropriedadeTerceiroCpf;
            txtPropriedadeTerceiroEndereco.EditValue = p.PropriedadeTerceiroEndereco;
            // The third-party municipality is optional, so a missing one clears the lookup.
            if (p.PropriedadeTerceiroMunicipio != null)
                ctlPropriedadeTerceiroMunicipio.EditValue = p.PropriedadeTerceiroMunicipio.MunicipioId;
            else
                ctlPropriedadeTerceiroMunicipio.EditValue = null;
            txtPropriedadeTerceiroFone.EditValue = p.PropriedadeTerceiroFone;

            SetarPatrimonioSituacaoTela(p);
            cboAverbado.SelectedIndex = p.Averbado == true ? 0 : 1;

            SetarPatrimonioTipoOcupacaoTela(p);
            cboRecebeNotificacaoIptu.SelectedIndex = p.RecebeNotificacaoIptu == true ? 0 : 1;
            cboIsentoIptu.SelectedIndex = p.IsentoIptu == true ? 0 : 1;
            txtObservacoes.EditValue = p.Observacoes;

            // Audit values are only displayed; PopularEntidade never writes them back.
            txtAuditoriaUsuarioInclusao.EditValue = p.AuditoriaUsuarioInclusao;
            txtAuditoriaDataInclusao.EditValue = p.AuditoriaDataInclusao;
            txtAuditoriaUsuarioAlteracao.EditValue = p.AuditoriaUsuarioAlteracao;
            txtAuditoriaDataAlteracao.EditValue = p.AuditoriaDataAlteracao;
        }

        #region ITelaEdicao (campos)

        /// <summary>
        /// Copies the controls into the current Entidade. The photo is not read here, because the
        /// photo buttons write Foto into the entity directly.
        /// </summary>
        public void PopularEntidade()
        {
            var p = Entidade as PatrimonioImovel;
            p.Igreja = IgrejaLookup.GetSelectedItem();
            p.LocalizacaoEndereco = txtLocalizacaoEndereco.Text;
            p.LocalizacaoNumero = txtLocalizacaoNumero.Text;
            p.LocalizacaoComplemento = txtLocalizacaoComplemento.Text;
            p.LocalizacaoBairro = txtLocalizacaoBairro.Text;
            p.LocalizacaoMunicipio = MunicipioLocalizacaoLookup.GetSelectedItem();
            p.LocalizacaoCep = txtLocalizacaoCep.Text;
            // The first option is the church's own property (see Popular).
            p.Propriedade = cboPropriedade.SelectedIndex == 0 ? PatrimonioTipoPropriedade.Proprio : PatrimonioTipoPropriedade.Alugado;
            // Acquisition date and form are kept only for Proprio, and the rent-responsible only
            // for Alugado; the fields that do not apply are stored as null.
            p.PropriedadeAquisicaoData = p.Propriedade == PatrimonioTipoPropriedade.Proprio ? txtPropriedadeAquisicaoData.Text.ToDateTimeOrNull() : null;
            p.PropriedadeAquisicaoForma = p.Propriedade == PatrimonioTipoPropriedade.Proprio ? Opcao<PatrimonioFormaAquisicao>(cboPropriedadeAquisicaoForma) : null;
            p.PropriedadeAluguelResponsavel = p.Propriedade == PatrimonioTipoPropriedade.Alugado ? Opcao<PatrimonioResponsavelAluguel>(cboPropriedadeAluguelResponsavel) : null;
            // Type, situation and occupation fall back to Outros when nothing is selected; after
            // Validar that fallback cannot be reached.
            p.TipoImovel = Opcao<PatrimonioTipoImovel>(cboTipoImovel) ?? PatrimonioTipoImovel.Outros;
            // Measures and ValorVenal are read from EditValue through ToDecimalOrZero rather than
            // from Text.
            p.MedidaFrente = txtMedidaFrente.EditValue.ToDecimalOrZero();
            p.MedidaLateralDireita = txtMedidaLateralDireita.EditValue.ToDecimalOrZero();
            p.MedidaFundo = txtMedidaFundo.EditValue.ToDecimalOrZero();
            p.MedidaLateralEsquerda = txtMedidaLateralEsquerda.EditValue.ToDecimalOrZero();
            p.MedidaAreaTotal = txtMedidaAreaTotal.EditValue.ToDecimalOrZero();
            p.MedidaAreaTotalHA = txtMedidaAreaTotalHA.EditValue.ToDecimalOrZero();
            // Optional enums stay null when their combo has no selection.
            p.TipoBenfeitoria = Opcao<PatrimonioTipoBenfeitoria>(cboTipoBenfeitoria);
            p.TipoBenfeitoriaDescricao = txtTipoBenfeitoriaDescricao.Text;
            p.ValorVenal = txtValorVenal.EditValue.ToDecimalOrZero();
            // Yes/no combos store true only for index 0, so no selection (-1) is saved as false.
            p.PossuiAtoDeclaratorio = cboPossuiAtoDeclaratorio.SelectedIndex == 0;
            p.TipoDocumento = Opcao<PatrimonioTipoDocumento>(cboTipoDocumento);
            p.EscrituraCartorio = txtEscrituraCartorio.Text;
            p.EscrituraNumero = txtEscrituraNumero.Text;
            p.EscrituraLivro = txtEscrituraLivro.Text;
            p.EscrituraFolhas = txtEscrituraFolhas.Text;
            p.TituloPublicoNumero = txtTituloPublicoNumero.Text;
            p.TituloPublicoEmissor = Opcao<PatrimonioTituloEmissor>(cboTituloPublicoEmissor);
            p.DocumentoAguaEmNomeALRELIN = cboDocumentoAguaEmNomeIEAD.SelectedIndex == 0;
            p.DocumentoEnergiaEmNomeALRELIN = cboDocumentoEnergiaEmNomeIEAD.SelectedIndex == 0;
            p.PropriedadeDeTerceiro = cboPropriedadeDeTerceiro.SelectedIndex == 0;
            p.PropriedadeTerceiroNome = txtPropriedadeTerceiroNome.Text;
            p.PropriedadeTerceiroRG = txtPropriedadeTerceiroRG.Text;
            p.PropriedadeTerceiroCpf = txtPropriedadeTerceiroCpf.Text;
            p.PropriedadeTerceiroEndereco = txtPropriedadeTerceiroEndereco.Text;
            p.PropriedadeTerceiroMunicipio = MunicipioTerceiroLookup.GetSelectedItem();
            p.PropriedadeTerceiroFone = txtPropriedadeTerceiroFone.Text;
            p.Situacao = Opcao<PatrimonioSituacaoImovel>(cboSituacao) ?? PatrimonioSituacaoImovel.Outros;
            p.Averbado = cboAverbado.SelectedIndex == 0;
            p.TipoOcupacao = Opcao<PatrimonioTipoOcupacao>(cboTipoOcupacao) ?? PatrimonioTipoOcupacao.Outros;
            p.RecebeNotificacaoIptu = cboRecebeNotificacaoIptu.SelectedIndex == 0;
            p.IsentoIptu = cboIsentoIptu.SelectedIndex == 0;
            p.Observacoes = txtObservacoes.Text;
        }

        /// <summary>
        /// Resets the editors found by Controls.All() and the displayed photo; the caller replaces
        /// Entidade separately.
        /// </summary>
        public void LimparCampos()
        {
            foreach (var controle in Controls.All())
            {
                if (controle is DevExpress.XtraEditors.TextEdit texto) texto.EditValue = string.Empty;
                else if (controle is DevExpress.XtraEditors.ComboBoxEdit combo) combo.SelectedIndex = -1;
                else if (controle is DevExpress.XtraEditors.SearchLookUpEdit lookup) lookup.EditValue = null;
            }
            ctlFoto.Image = null;
        }

        public bool Validar()
        {
            // The && chain stops at the first failed rule, so only one warning appears. For
            // example, with a church chosen but no municipality, only "Informe o município do
            // imóvel." is shown and focus moves to ctlLocalizacaoMunicipio.
            return Exigir(IgrejaLookup.GetSelectedItem() != null, "Informe a igreja.", ctlIgreja)
                && Exigir(MunicipioLocalizacaoLookup.GetSelectedItem() != null, "Informe o município do imóvel.", ctlLocalizacaoMunicipio)
                && Exigir(cboPropriedade.SelectedIndex >= 0, "Informe a propriedade.", cboPropriedade)
                && Exigir(cboTipoImovel.SelectedIndex >= 0, "Informe o tipo de imóvel.", cboTipoImovel)
                && Exigir(cboSituacao.SelectedIndex >= 0, "Informe a situação.", cboSituacao)
                && Exigir(cboTipoOcupacao.SelectedIndex >= 0, "Informe o tipo de ocupação.", cboTipoOcupacao);
        }

        /// <summary>
        /// Shows the warning and moves focus only when the rule fails; the return value feeds the
        /// &amp;&amp; chain in Validar.
        /// </summary>
        private bool Exigir(bool valido, string mensagem, Control campo)
        {
            if (valido) return true;
            CustomMessageBox.Instance.ShowWarningMessage(mensagem);
            this.ChangeFocus(campo);
            return false;
        }

        public async Task SalvarAsync(object entidade)
        {
            // The cast expects a PatrimonioImovel; any exception from the cast or the save
            // surfaces through the await into btnSalvar_Click's catch.
            await Task.Run(() => new ControladorBensImoveis().Salvar((PatrimonioImovel)entidade));
        }

        public void DesabilitarCampos()
        {
            // The photo buttons are disabled as well, because they would otherwise change
            // Entidade.Foto on a read-only form.
            Controls.MakeAllDXControlsReadOnly();
            btnCarregarFoto.Enabled = false;
            btnLimparFoto.Enabled = false;
        }

        public void IniciarOperacao()
        {
            // Both buttons are disabled so a second save or a close cannot start while work is
            // running; FinalizarOperacao must follow on every path that keeps the form open.
            btnSalvar.Enabled = false;
            btnCancelar.Enabled = false;
            _progressInfoAdapter.Visible = true;
        }

        public void FinalizarOperacao()
        {
            btnSalvar.Enabled = true;
            btnCancelar.Enabled = true;
            _progressInfoAdapter.Visible = false;
        }

        #endregion

        #region Combos

        /// <summary>The items of each combo follow the order of its enum; no selection gives null.</summary>
        private static T? Opcao<T>(DevExpress.XtraEditors.ComboBoxEdit combo) where T : struct
        {
            // Unboxing the boxed index to T works only for enums whose underlying type is int. For
            // example, SelectedIndex 2 gives the member whose value is 2, and -1 gives null.
            return combo.SelectedIndex < 0 ? (T?)null : (T)(object)combo.SelectedIndex;
        }

        private static int Indice(object valor)
        {
            // Reverse of Opcao: a boxed enum unboxes to its int value, e.g. a Situacao worth 3
            // selects item 3, and null gives -1, meaning no selection.
            return valor == null ? -1 : (int)valor;
        }

        /// <summary>
        /// These helpers are used by Popular; their index mapping must agree with Opcao so a record
        /// reads back as it was saved.
        /// </summary>
        private void SetarFormaDeAquisicaoTela(PatrimonioImovel p) => cboPropriedadeAquisicaoForma.SelectedIndex = Indice(p.PropriedadeAquisicaoForma);

        private void SetarPatrimonioTipoImovelTela(PatrimonioImovel p) => cboTipoImovel.SelectedIndex = Indice(p.TipoImovel);

        private void SetarPatrimonioTipoBenfeitoriaTela(PatrimonioImovel p) => cboTipoBenfeitoria.SelectedIndex = Indice(p.TipoBenfeitoria);

        private void SetarPatrimonioTipoDocumentoTela(PatrimonioImovel p) => cboTipoDocumento.SelectedIndex = Indice(p.TipoDocumento);

        private void SetarPatrimonioTituloEmissorTela(PatrimonioImovel p) => cboTituloPublicoEmissor.SelectedIndex = Indice(p.TituloPublicoEmissor);

        private void SetarPatrimonioSituacaoTela(PatrimonioImovel p) => cboSituacao.SelectedIndex = Indice(p.Situacao);

        private void SetarPatrimonioTipoOcupacaoTela(PatrimonioImovel p) => cboTipoOcupacao.SelectedIndex = Indice(p.TipoOcupacao);

        #endregion

        #region Eventos

        private void btnCarregarFoto_Click(object sender, EventArgs e)
        {
            using (var dialogo = new OpenFileDialog { Filter = "Imagens|*.jpg;*.jpeg;*.png;*.bmp" })
            {
                // Cancelling the dialog leaves the entity and picture unchanged.
                if (dialogo.ShowDialog(this) != DialogResult.OK) return;
                var p = Entidade as PatrimonioImovel;
                // The whole file is read into Foto and the picture is redrawn from FotoImagem; the
                // change is persisted only by a later save.
                p.Foto = System.IO.File.ReadAllBytes(dialogo.FileName);
                ctlFoto.Image = p.FotoImagem;
            }
        }

        private void btnLimparFoto_Click(object sender, EventArgs e)
        {
            (Entidade as PatrimonioImovel).Foto = null;
            ctlFoto.Image = null;
        }

        /// <summary>Enter on the last field of a page goes on to the next page.</summary>
        private void cboTipoImovel_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) xtraTabControl1.SelectedTabPage = xtraTabPage2;
        }

        private void txtPropriedadeTerceiroFone_KeyDown(object sender, KeyEventArgs e)
        {
            // From the third-party phone field, Enter moves to the third page.
            if (e.KeyCode == Keys.Enter) xtraTabControl1.SelectedTabPage = xtraTabPage3;
        }

        #endregion
    }
}
