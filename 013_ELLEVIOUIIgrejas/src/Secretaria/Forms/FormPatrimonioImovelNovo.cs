using DevExpress.Data.Filtering.Exceptions;
using DevExpress.XtraScheduler.Diagnostics;
using ELLEVIO.Business;
using ELLEVIO.Business.Cadastros;
using ELLEVIO.Business.Igrejas;
using ELLEVIO.Business.Igrejas.Controladores;
using ELLEVIO.Model.Cadastros;
using ELLEVIO.Model.Igrejas;
using ELLEVIO.Model.Shared;
using ELLEVIO.UI.Shared;
using ELLEVIO.UI.Shared.Binding;
using ELLEVIO.UI.Shared.TabelasBasicas;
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


        private int _id;

        private readonly IProgressInfoAdapter _progressInfoAdapter;

        // Variaveis para os controles
        private IList<ClsIgreja> _listaIgrejas;
        private IList<Municipio> _listaMunicipios;
        private IList<Municipio> _listaMunicipiosTerceiro;

        internal System.Windows.Forms.Panel Panel2;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraEditors.SimpleButton btnCancelar;
        private DevExpress.XtraEditors.SimpleButton btnSalvar;
        private DevExpress.XtraEditors.MarqueeProgressBarControl marqueeProgressBarControl1;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txtPatrimonioId;
        private System.Windows.Forms.BindingSource igrejaBindingSource;
        private System.ComponentModel.IContainer components;
        public DevExpress.XtraEditors.TextEdit txtNomeIgreja;
        public DevExpress.XtraEditors.SearchLookUpEdit ctlIgreja;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView5;
        private DevExpress.XtraGrid.Columns.GridColumn colIgrejaId;
        private DevExpress.XtraGrid.Columns.GridColumn colRazaoSocial;
        private DevExpress.XtraGrid.Columns.GridColumn colCampo;
        private DevExpress.XtraGrid.Columns.GridColumn colCidade;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private System.Windows.Forms.BindingSource bindingSourceCidade;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.TextEdit txtLocalizacaoBairro;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit txtLocalizacaoEndereco;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        public DevExpress.XtraEditors.TextEdit txtLocalizacaoMunicipioNome;
        public DevExpress.XtraEditors.SearchLookUpEdit ctlLocalizacaoMunicipio;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigo1;
        private DevExpress.XtraGrid.Columns.GridColumn colNome1;
        private DevExpress.XtraGrid.Columns.GridColumn colUF;
        private DevExpress.XtraGrid.Columns.GridColumn colCep;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TextEdit txtLocalizacaoComplemento;
        private DevExpress.XtraEditors.TextEdit txtLocalizacaoNumero;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.TextEdit txtLocalizacaoCep;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.ComboBoxEdit cboPropriedade;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.GroupControl groupControl16;
        private System.Windows.Forms.Label label29;
        public DevExpress.XtraEditors.TextEdit txtAuditoriaDataAlteracao;
        public DevExpress.XtraEditors.TextEdit txtAuditoriaUsuarioAlteracao;
        public DevExpress.XtraEditors.TextEdit txtAuditoriaDataInclusao;
        public DevExpress.XtraEditors.TextEdit txtAuditoriaUsuarioInclusao;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label26;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.ComboBoxEdit cboPropriedadeAluguelResponsavel;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.ComboBoxEdit cboPropriedadeAquisicaoForma;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.TextEdit txtPropriedadeAquisicaoData;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraEditors.GroupControl groupControl5;
        private DevExpress.XtraEditors.GroupControl groupControl4;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.TextEdit txtMedidaAreaTotalHA;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.TextEdit txtMedidaFundo;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.TextEdit txtMedidaAreaTotal;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.TextEdit txtMedidaLateralDireita;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.TextEdit txtMedidaFrente;
        private DevExpress.XtraEditors.TextEdit txtMedidaLateralEsquerda;
        private DevExpress.XtraEditors.LabelControl labelControl23;
        private DevExpress.XtraEditors.PanelControl panelFoto2;
        public System.Windows.Forms.PictureBox ctlFoto;
        public DevExpress.XtraEditors.SimpleButton btnCarregarFoto;
        public DevExpress.XtraEditors.SimpleButton btnLimparFoto;
        private DevExpress.XtraEditors.ComboBoxEdit cboTipoBenfeitoria;
        private DevExpress.XtraEditors.TextEdit txtValorVenal;
        private DevExpress.XtraEditors.LabelControl labelControl24;
        private DevExpress.XtraEditors.ComboBoxEdit cboPossuiAtoDeclaratorio;
        private DevExpress.XtraEditors.ComboBoxEdit cboTipoDocumento;
        private DevExpress.XtraEditors.LabelControl labelControl25;
        private DevExpress.XtraEditors.TextEdit txtEscrituraFolhas;
        private DevExpress.XtraEditors.LabelControl labelControl29;
        private DevExpress.XtraEditors.TextEdit txtEscrituraLivro;
        private DevExpress.XtraEditors.LabelControl labelControl28;
        private DevExpress.XtraEditors.LabelControl labelControl27;
        private DevExpress.XtraEditors.TextEdit txtEscrituraCartorio;
        private DevExpress.XtraEditors.TextEdit txtEscrituraNumero;
        private DevExpress.XtraEditors.LabelControl labelControl26;
        private DevExpress.XtraEditors.TextEdit txtTituloPublicoNumero;
        private DevExpress.XtraEditors.LabelControl labelControl30;
        private DevExpress.XtraEditors.ComboBoxEdit cboTituloPublicoEmissor;
        private DevExpress.XtraEditors.LabelControl labelControl31;
        private DevExpress.XtraEditors.ComboBoxEdit cboDocumentoAguaEmNomeALRELIN;
        private DevExpress.XtraEditors.LabelControl labelControl32;
        private DevExpress.XtraEditors.ComboBoxEdit cboDocumentoEnergiaEmNomeALRELIN;
        private DevExpress.XtraEditors.LabelControl labelControl33;
        private DevExpress.XtraEditors.ComboBoxEdit cboPropriedadeDeTerceiro;
        private DevExpress.XtraEditors.LabelControl labelControl34;
        private DevExpress.XtraEditors.LabelControl labelControl36;
        private DevExpress.XtraEditors.TextEdit txtPropriedadeTerceiroRG;
        private DevExpress.XtraEditors.LabelControl labelControl35;
        private DevExpress.XtraEditors.TextEdit txtPropriedadeTerceiroNome;
        private DevExpress.XtraEditors.LabelControl labelControl37;
        public DevExpress.XtraEditors.TextEdit txtPropriedadeTerceiroCpf;
        private DevExpress.XtraEditors.LabelControl labelControl38;
        private DevExpress.XtraEditors.TextEdit txtPropriedadeTerceiroEndereco;
        private System.Windows.Forms.BindingSource bindingSource1;
        public DevExpress.XtraEditors.TextEdit txtPropriedadeTerceiroMunicipioNome;
        public DevExpress.XtraEditors.SearchLookUpEdit ctlPropriedadeTerceiroMunicipio;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraEditors.LabelControl labelControl39;
        private DevExpress.XtraEditors.LabelControl labelControl40;
        public DevExpress.XtraEditors.TextEdit txtPropriedadeTerceiroFone;
        private DevExpress.XtraEditors.GroupControl groupControl6;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.ComboBoxEdit cboTipoImovel;
        private DevExpress.XtraEditors.GroupControl groupControl7;
        private DevExpress.XtraEditors.ComboBoxEdit cboTipoOcupacao;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.GroupControl groupControl8;
        private DevExpress.XtraEditors.MemoEdit txtObservacoes;
        private DevExpress.XtraEditors.GroupControl groupControl9;
        private DevExpress.XtraEditors.ComboBoxEdit cboIsentoIptu;
        private DevExpress.XtraEditors.LabelControl labelControl42;
        private DevExpress.XtraEditors.ComboBoxEdit cboRecebeNotificacaoIptu;
        private DevExpress.XtraEditors.LabelControl labelControl41;
        private DevExpress.XtraEditors.LabelControl labelControl43;
        private DevExpress.XtraEditors.TextEdit txtTipoBenfeitoriaDescricao;
        private DevExpress.XtraEditors.ComboBoxEdit cboSituacao;
        private DevExpress.XtraEditors.LabelControl labelControl44;
        private DevExpress.XtraEditors.ComboBoxEdit cboAverbado;
        private DevExpress.XtraEditors.LabelControl labelControl45;

        private ELLEVIO.UI.Shared.IDXSearchLookUpEditController<ClsIgreja> IgrejaLookup { get; set; }
        private ELLEVIO.UI.Shared.IDXSearchLookUpEditController<Municipio> MunicipioLocalizacaoLookup { get; set; }
        private ELLEVIO.UI.Shared.IDXSearchLookUpEditController<Municipio> MunicipioTerceiroLookup { get; set; }

        public ITelaGrid TelaGrid { get; set; }

        public ModoTela Modo { get; set; }

        public FormPatrimonioImovelNovo(object id, ModoTela modo, ITelaGrid telaGrid)
        {
            InitializeComponent();
            _progressInfoAdapter = new DXDialogMarqueeProgressBarAdapter(this.marqueeProgressBarControl1);

            _id = id.ToIntOrZero();
            this.Modo = modo;
            this.TelaGrid = telaGrid;
        }

        /// <summary>
        /// Loading runs in order: dependency lists, then the lookups bound to them, then the
        /// record. The lookups need the lists, and Popular needs the lookups bound before it sets
        /// their EditValue.
        /// </summary>
        private async void Form_Load(object sender, EventArgs e)
        {
            //Preenche informações da tela
            btnCancelar.Text = Modo == ModoTela.Consulta ? "Fechar" : "&Cancelar";
            // In Consulta mode the save button is hidden and the cancel button reads "Fechar", so
            // the form can only be closed.
            btnSalvar.Visible = Modo == ModoTela.Consulta ? false : true;
            IniciarOperacao();

            try
            {
                await CarregarDependenciasAsync();

                PopularDependencias();

                // A fresh entity is set first so insert mode always has an object for
                // PopularEntidade to fill. In edit or view mode it is replaced by the loaded
                // record.
                Entidade = new PatrimonioImovel();

                // An id of zero or below means a new record, so nothing is loaded and the fields
                // stay empty.
                if (_id > 0)
                {
                    await CarregarEntidadeAsync(_id);
                    Popular();
                }
                // The progress state is ended before focus moves or fields are disabled.
                FinalizarOperacao();
                if (this.Modo == ModoTela.Insercao || this.Modo == ModoTela.Edicao)
                    this.ChangeFocus(ctlIgreja);
                else
                    DesabilitarCampos();
            }
            catch (Exception ex)
            {
                // If loading fails, the form closes, because a half-populated screen could
                // otherwise be saved.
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

            // Validation runs before IniciarOperacao, so invalid input returns without starting
            // the progress state or touching the entity.
            if (!Validar())
            {
                return;
            }
            IniciarOperacao();

            try
            {
                // The screen values are copied into Entidade before saving. In insert mode this is
                // the fresh object created on load or after the last save.
                PopularEntidade();

                await SalvarAsync(Entidade);

                // This is set only after SalvarAsync returns without throwing, so a failed save
                // leaves the flag unchanged.
                DadosModificados = true;

                // The grid that opened this form is optional. When one is present it is refreshed
                // so it shows the saved record.
                if (TelaGrid != null)
                {
                    await TelaGrid.AtualizarAsync();
                }
                // In insert mode the form stays open with a new entity and cleared fields, so
                // several records can be entered in a row. Other modes close after saving.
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
                // On a save error the form stays open with the user's input intact, so the save
                // can be retried.
                FinalizarOperacao();
                TratadorDeErro.Instancia.Tratar(ex);
            }
        }
        #endregion

        #region ITelaEdicao 

        public object Entidade { get; set; }
        public bool DadosModificados { get; set; }
        public async Task CarregarDependenciasAsync()
        {
            // Queries run on a worker thread to keep the UI responsive. The lists are read on the
            // UI thread only after this await returns.
            await Task.Run(() =>
            {
                using (var bc = new UnidadeDeTrabalho())
                {
                    // Churches are ordered by IgrejaId for the lookup. The unit of work wraps only
                    // this query.
                    _listaIgrejas = new ControladorIgreja().Consultar().OrderBy(x => x.IgrejaId).ToList();
                }
                _listaMunicipios = new ControladorMunicipio().Consultar().ToList();
                // The third-party lookup gets its own municipality list rather than sharing the
                // one used for the location lookup.
                _listaMunicipiosTerceiro = new ControladorMunicipio().Consultar().ToList();
            });
        }

        public async Task CarregarEntidadeAsync(object id)
        {
            // A zero id leaves Entidade untouched.
            if (id.ToIntOrZero() == 0)
                return;

            await Task.Run(() =>
            {
                int codigo = id.ToInt();
                // FirstOrDefault yields null when no record has this PatrimonioId, and Entidade is
                // then set to null.
                Entidade = new ControladorBensImoveis().Consultar().Where(x => x.PatrimonioId == codigo).FirstOrDefault();
            });
        }

        #endregion
        /// <summary>
        /// Each lookup links a SearchLookUpEdit to a text control that shows the chosen item's
        /// text. It must run after CarregarDependenciasAsync, because it binds the lists filled
        /// there.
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


            // The location municipality shows Nome and Estado joined by "-".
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



            // This is configured the same way as the location lookup, but bound to the separate
            // third-party list and its own controls.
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
            // Precondition: Entidade is a loaded PatrimonioImovel whose Igreja and
            // LocalizacaoMunicipio are set, since both are dereferenced directly. The third-party
            // municipality is the only reference checked for null.
            var p = Entidade as PatrimonioImovel;

            // The id is padded to six digits, so 42 shows as "000042". Values over six digits are
            // not cut, so 1234567 stays "1234567".
            txtPatrimonioId.EditValue = p.PatrimonioId.ToString("000000");
            ctlIgreja.EditValue = p.Igreja.IgrejaId;
            txtLocalizacaoEndereco.EditValue = p.LocalizacaoEndereco;
            txtLocalizacaoNumero.EditValue = p.LocalizacaoNumero;
            txtLocalizacaoComplemento.EditValue = p.LocalizacaoComplemento;
            txtLocalizacaoBairro.EditValue = p.LocalizacaoBairro;
            ctlLocalizacaoMunicipio.EditValue = p.LocalizacaoMunicipio.MunicipioId;
            txtLocalizacaoCep.EditValue = p.LocalizacaoCep;

            // The first option means the church owns the property and the second means it is
            // rented. Only the matching group of fields keeps a value.
            if (p.Propriedade == PatrimonioTipoPropriedade.Igreja)
            {
                cboPropriedade.SelectedIndex = 0;
                txtPropriedadeAquisicaoData.EditValue = p.PropriedadeAquisicaoData;
                SetarFormaDeAquisicaoTela(p);
                // For an owned property there is no rent payer, so -1 clears the selection.
                cboPropriedadeAluguelResponsavel.SelectedIndex = -1;
            }
            else
            {
                cboPropriedade.SelectedIndex = 1;
                // A rented property has no acquisition date, so the field is cleared.
                txtPropriedadeAquisicaoData.EditValue = null;
                SetarFormaDeAquisicaoTela(p);
                // Index 0 means the church pays the rent. Any other responsible value maps to
                // index 1.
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


            // In every yes/no combo, index 0 is yes. Anything other than true, including a null
            // nullable bool, selects index 1.
            cboPossuiAtoDeclaratorio.SelectedIndex = p.PossuiAtoDeclaratorio == true ? 0 : 1;
            SetarPatrimonioTipoDocumentoTela(p);
            txtEscrituraCartorio.EditValue = p.EscrituraCartorio;
            txtEscrituraNumero.EditValue = p.EscrituraNumero;
            txtEscrituraLivro.EditValue = p.EscrituraLivro;
            txtEscrituraFolhas.EditValue = p.EscrituraFolhas;

            txtTituloPublicoNumero.EditValue = p.TituloPublicoNumero;
            SetarPatrimonioTituloEmissorTela(p);

            cboDocumentoAguaEmNomeALRELIN.SelectedIndex = p.DocumentoAguaEmNomeALRELIN == true ? 0 : 1;
            cboDocumentoEnergiaEmNomeALRELIN.SelectedIndex = p.DocumentoEnergiaEmNomeALRELIN == true ? 0 : 1;

            cboPropriedadeDeTerceiro.SelectedIndex = p.PropriedadeDeTerceiro == true ? 0 : 1;
            txtPropriedadeTerceiroNome.EditValue = p.PropriedadeTerceiroNome;
            txtPropriedadeTerceiroRG.EditValue = p.PropriedadeTerceiroRG;
            txtPropriedadeTerceiroCpf.EditValue = p.PropriedadeTerceiroCpf;
            txtPropriedadeTerceiroEndereco.EditValue = p.PropriedadeTerceiroEndereco;
            // The third-party municipality may be absent. The lookup is then cleared instead of
            // dereferenced.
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

            // Audit fields are only displayed here and come straight from the stored record.
            txtAuditoriaUsuarioInclusao.EditValue = p.AuditoriaUsuarioInclusao;
            txtAuditoriaDataInclusao.EditValue = p.AuditoriaDataInclusao;
            txtAuditoriaUsuarioAlteracao.EditValue = p.AuditoriaUsuarioAlteracao;
            txtAuditoriaDataAlteracao.EditValue = p.AuditoriaDataAlteracao;
        }
    }
}
