/*
 * Loads one member record and copies its data between that record and the form's editors.
 * CarregarEntidadeAsync fetches the member on a worker thread. With the personal-documents
 * permission, it also fetches the member's financial entries, newest first. PopularDependencias
 * binds the search lookups to the preloaded lists. Popular copies the record into the controls,
 * and PopularEntidade writes the controls back into the same Entidade instance. PopularEntidade
 * reads the lookup controllers, so PopularDependencias must run before it. Popular shows the
 * financial list that the load stored in _lancamentosFinanceiros. DesabilitarCampos turns the form
 * into a read-only viewer, and LimparCampos resets the controls.
 */
using DevExpress.XtraEditors;
using ELLEVIO.Business;
using ELLEVIO.Business.Convencao;
using ELLEVIO.Model.Cadastros;
using ELLEVIO.Model.Convencao;
using ELLEVIO.Model.Convencao.Dto;
using ELLEVIO.Model.Convencao.Tipos;
using ELLEVIO.Shared;
using ELLEVIO.UI.Shared;
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ELLEVIO.UI.Convencao
{
    public partial class FormMembroNovo2 : DevExpress.XtraEditors.XtraForm, ELLEVIO.UI.Shared.ITelaEdicao
    {
        public async Task CarregarEntidadeAsync(object id)
        {
            // An id that converts to zero, including one ToIntOrZero cannot convert, returns at
            // once and leaves Entidade as it was. A negative id such as -1 passes this guard: it
            // gets a blank Membro, and the > 0 check below skips the database.
            if (id.ToIntOrZero() == 0) return;

            // The database work runs on a thread-pool thread and only sets fields; no control is
            // touched here, so the caller must run Popular after the await to show the result.
            await Task.Run(() =>
            {
                Entidade = new Membro();
                if (id.ToInt() > 0)
                {
                    // The unit of work is disposed once the member is read. The financial query
                    // goes through its own ControladorInscricaoDto, not this uow.
                    using (UnidadeDeTrabalho uow = new UnidadeDeTrabalho())
                    {
                        Entidade = new ControladorMembro(uow).ConsultarPorId(id.ToInt());

                        if (_permissaoDocumentosPessoais)
                        {
                            // Without the documents permission this line is skipped, so
                            // _lancamentosFinanceiros keeps whatever it held before the call.
                            _lancamentosFinanceiros = new ControladorInscricaoDto().ListarTodosPorMembro(id.ToInt()).OrderByDescending(x => x.Data).ToList();
                        }
                    }
                }
            });
        }
        /// <summary>
        /// Each controller ties a search lookup to its key and display properties and to a
        /// read-only companion text box, then takes its rows from a list that has to be filled
        /// before this runs. The same Municipio type backs two lookups, for residence and
        /// birthplace, each with its own list.
        /// </summary>
        public void PopularDependencias()
        {
            ResidenciaLookupController = new DXSearchLookUpEditController<Municipio>();
            ResidenciaLookupController.Control(this.ctlCidade)
                                      .ValueProperty(x => x.MunicipioId)
                                      .TextProperty(x => x.Nome)
                                      .TextControl(this.txtNomeCidade)
                                      .DisplayLenght(4)
                                      .UpdateDataSource(_listaMunicipios);

            MunicipioLookupController = new DXSearchLookUpEditController<Municipio>();
            MunicipioLookupController.Control(this.ctlNaturalidade)
                                      .ValueProperty(x => x.MunicipioId)
                                      .TextProperty(x => x.Nome)
                                      .TextControl(this.txtNomeNaturalidade)
                                      .DisplayLenght(4)
                                      .UpdateDataSource(_listaNaturalidades);

            EscolaridadeLookupController = new DXSearchLookUpEditController<Escolaridade>();
            EscolaridadeLookupController.Control(this.ctlEscolaridade)
                                        .ValueProperty(x => x.EscolaridadeId)
                                        .TextProperty(x => x.Descricao)
                                        .TextControl(this.txtDescricaoEscolaridade)
                                        .DisplayLenght(2)
                                        .UpdateDataSource(_listaEscolaridades);

            FormacaoLookupController = new DXSearchLookUpEditController<Formacao>();
            FormacaoLookupController.Control(this.ctlFormacao)
                                     .ValueProperty(x => x.FormacaoId)
                                     .TextProperty(x => x.Descricao)
                                     .TextControl(this.txtDescricaoFormacao)
                                     .DisplayLenght(3)
                                     .UpdateDataSource(_listaFormacoes);

            ProfissaoLookupController = new DXSearchLookUpEditController<Profissao>();
            ProfissaoLookupController.Control(this.ctlProfissao)
                                     .ValueProperty(x => x.ProfissaoId)
                                     .TextProperty(x => x.Descricao)
                                     .TextControl(this.txtNomeProfissao)
                                     .DisplayLenght(3)
                                     .UpdateDataSource(_listaProfissoes);

            IgrejaLookupController = new DXSearchLookUpEditController<ClsConvencaoIgrejaDto>();
            IgrejaLookupController.Control(this.ctlIgreja)
                                  .ValueProperty(x => x.IgrejaId)
                                  .TextProperty(x => x.RazaoSocial)
                                  .TextControl(this.txtNomeIgreja)
                                  .DisplayLenght(3)
                                  .UpdateDataSource(_listaIgrejas);

            CargoLookupController = new DXSearchLookUpEditController<Cargo>();
            CargoLookupController.Control(this.ctlCargo)
                                 .ValueProperty(x => x.CargoId)
                                 .TextProperty(x => x.Descricao)
                                 .TextControl(this.txtDescricaoCargo)
                                 .DisplayLenght(2)
                                 .UpdateDataSource(_listaCargos);
            // Only the Cargo lookup reacts to a change of selection. Its handler decides which
            // ordination fields can be edited.
            this.CargoLookupController.SelectionChanged += CargoLookupController_SelectionChanged;

            FuncaoLookupController = new DXSearchLookUpEditController<Funcao>();
            FuncaoLookupController.Control(this.ctlFuncao)
                                  .ValueProperty(x => x.FuncaoId)
                                  .TextProperty(x => x.Descricao)
                                  .TextControl(this.txtDescricaoFuncao)
                                  .DisplayLenght(2)
                                  .UpdateDataSource(_listaFuncoes);
        }
        /// <summary>
        /// Enables the four ordination groups (combo, date and place for each) according to the
        /// chosen Cargo id. A lower id unlocks more groups.
        /// </summary>
        private void CargoLookupController_SelectionChanged(object sender, EventArgs e)
        {
            // In Consulta mode the enabled state is left as it is, so a read-only form is never
            // reopened for editing here.
            if (this.Modo == Shared.ModoTela.Consulta) return;

            var cargoSelecionado = this.CargoLookupController.GetSelectedItem();

            // Se nenhum cargo estiver selecionado, desativa tudo e sai.
            if (cargoSelecionado is null)
            {
                this.cboDiacono.Enabled = false;
                txtDataDiacono.Enabled = false;
                txtLocalDiacono.Enabled = false;
                this.cboPresbitero.Enabled = false;
                txtDataPresbitero.Enabled = false;
                txtLocalPresbitero.Enabled = false;
                this.cboEvangelista.Enabled = false;
                txtDataEvangelista.Enabled = false;
                txtLocalEvangelista.Enabled = false;
                this.cboPastor.Enabled = false;
                txtDataPastor.Enabled = false;
                txtLocalPastor.Enabled = false;
                return;
            }

            // LÓGICA BASEADA NA HIERARQUIA (IDs FIXOS)
            // 1: Pastor, 2: Evangelista, 3: Presbítero, 4: Diácono, 5: Membro, 6: Auxílio de Membresia

            // Cargos que habilitam Diácono: 1, 2, 3, 4
            bool ehDiacono = cargoSelecionado.CargoId <= 4;
            // Worked cases: CargoId 2 enables Diácono, Presbítero and Evangelista but not Pastor.
            // CargoId 4 enables only Diácono. CargoId 5 or 6 fails every test and disables all
            // four groups.
            this.cboDiacono.Enabled = ehDiacono;
            txtDataDiacono.Enabled = ehDiacono;
            txtLocalDiacono.Enabled = ehDiacono;

            // Cargos que habilitam Presbítero: 1, 2, 3
            bool ehPresbitero = cargoSelecionado.CargoId <= 3;
            this.cboPresbitero.Enabled = ehPresbitero;
            txtDataPresbitero.Enabled = ehPresbitero;
            txtLocalPresbitero.Enabled = ehPresbitero;

            // Cargos que habilitam Evangelista: 1, 2
            bool ehEvangelista = cargoSelecionado.CargoId <= 2;
            this.cboEvangelista.Enabled = ehEvangelista;
            txtDataEvangelista.Enabled = ehEvangelista;
            txtLocalEvangelista.Enabled = ehEvangelista;

            // Cargo que habilita Pastor: apenas o 1
            bool ehPastor = cargoSelecionado.CargoId == 1;
            this.cboPastor.Enabled = ehPastor;
            txtDataPastor.Enabled = ehPastor;
            txtLocalPastor.Enabled = ehPastor;
        }
        public void Popular()
        {
            // Entidade is cast with as, so the code below expects it to hold a Membro.
            var entidade = (Entidade as Membro);
            // --- 1. CARREGAMENTO DA FOTO ---
            ctlFoto1.Image = entidade.Foto != null ? entidade.Foto.Imagem : null;
            // Runs after the first photo control is set.
            MapearFotosParaControles();

            // --- 2. DADOS PESSOAIS ---
            this.txtCodigo1.EditValue = entidade.MembroId.ToString("00000");
            // The code on the line above is padded to five digits, so MembroId 42 shows as 00042,
            // and an id above 99999 shows all of its digits.
            this.txtNome1.EditValue = entidade.Nome;
            this.AtualizarCodigoENomeDoMembro();
            this.txtEndereco.EditValue = entidade.Endereco;
            this.txtBairro.EditValue = entidade.Bairro;
            // A missing Cidade or Naturalidade gives a null EditValue, which leaves the lookup
            // empty.
            this.ctlCidade.EditValue = entidade.Cidade?.MunicipioId;
            this.txtCep.EditValue = entidade.Cep;
            this.txtDataNascimento.EditValue = entidade.DataNascimento;
            this.ctlNaturalidade.EditValue = entidade.Naturalidade?.MunicipioId;

            // The enum maps to combo positions 0 to 3, and PopularEntidade uses the same order to
            // read it back. Any other value shows as Solteiro.
            switch (entidade.EstadoCivil)
            {
                case ELLEVIO.Model.EstadoCivil.Solteiro: cboEstadoCivil.SelectedIndex = 0; break;
                case ELLEVIO.Model.EstadoCivil.Casado: cboEstadoCivil.SelectedIndex = 1; break;
                case ELLEVIO.Model.EstadoCivil.Viuvo: cboEstadoCivil.SelectedIndex = 2; break;
                case ELLEVIO.Model.EstadoCivil.Divorciado: cboEstadoCivil.SelectedIndex = 3; break;
                default: cboEstadoCivil.SelectedIndex = 0; break;
            }

            this.txtConjuge.EditValue = entidade.Conjuge;
            this.txtConjugeDataNascimento.EditValue = entidade.ConjugeDataNascimento;
            this.txtDataCasamento.EditValue = entidade.DataCasamento;

            // --- ESCOLARIDADE E FORMAÇÃO (TRATAMENTO DE 0) ---
            this.ctlEscolaridade.EditValue = entidade.Escolaridade?.EscolaridadeId;
            // Formacao, Igreja, Cargo and Funcao are only assigned when their id is above zero, so
            // a missing item or id 0 leaves the control's current value untouched. Escolaridade
            // and Profissao use ?. instead and are set to null.
            if (entidade.Formacao != null && entidade.Formacao.FormacaoId > 0)
            {
                this.ctlFormacao.EditValue = entidade.Formacao.FormacaoId;
            }

            this.ctlProfissao.EditValue = entidade.Profissao?.ProfissaoId;

            this.txtPai.EditValue = entidade.NomePai;
            this.txtMae.EditValue = entidade.NomeMae;

            // With the permission, the four document fields are filled. Without it they are left
            // unfilled, and outside Consulta they are also disabled so nothing can be typed into
            // them.
            if (_permissaoDocumentosPessoais)
            {
                this.txtCpf.EditValue = entidade.Cpf;
                this.txtRg.EditValue = entidade.Rg;
                this.txtRgOrgaoEmissor.EditValue = entidade.RgOrgao;
                this.txtRgDataEmissao.EditValue = entidade.RgDataExpedicao;
            }
            else if (!_permissaoDocumentosPessoais && this.Modo != ModoTela.Consulta)
            {
                this.txtCpf.Enabled = false;
                this.txtRg.Enabled = false;
                this.txtRgOrgaoEmissor.Enabled = false;
                this.txtRgDataEmissao.Enabled = false;
            }

            this.txtTelefone.EditValue = entidade.TelefoneResidencial;
            this.txtTelefoneCelular.EditValue = entidade.TelefoneCelular;
            this.txtTelefoneComercial.EditValue = entidade.TelefoneComercial;
            this.txtEmail.EditValue = entidade.Email;

            if (entidade.Igreja != null && entidade.Igreja.IgrejaId > 0)
            {
                this.ctlIgreja.EditValue = entidade.Igreja.IgrejaId;
            }

            // --- CARGO E FUNÇÃO ---
            if (entidade.Cargo != null && entidade.Cargo.CargoId > 0)
            {
                // The lookup is set before the Modo check below, so the member's Cargo still shows
                // even when the field is locked.
                this.ctlCargo.EditValue = entidade.Cargo.CargoId;
            }

            // aplica regra simples no load
            if (this.Modo == ModoTela.Alteracao && !_permissaoEdicaoCargo)
                this.ctlCargo.Enabled = false;

            if (entidade.Funcao != null && entidade.Funcao.FuncaoId > 0)
            {
                this.ctlFuncao.EditValue = entidade.Funcao.FuncaoId;
            }

            // --- DATAS E REGISTROS ---
            this.txtDataFiliacao.EditValue = entidade.DataFiliacao;
            this.txtDataBatismoAguas.EditValue = entidade.DataBatismoAguas;
            this.txtDataBatismoEspiritoSanto.EditValue = entidade.DataBatismoEspiritoSanto;
            this.txtRegRalvavex.EditValue = entidade.RegistroConvencaoGeral;
            this.txtObservacoes.EditValue = entidade.Observacoes;

            // LÓGICA DE RADIO BUTTON / COMBO PARA CURSO DE TEOLOGIA
            switch (entidade.CursoTeologia)
            {
                // There is no default case, so a value outside these six leaves the combo on its
                // current index.
                case Curso.Monitor: cboCursoTeologiaLocal.SelectedIndex = 0; break;
                case Curso.Basico: cboCursoTeologiaLocal.SelectedIndex = 1; break;
                case Curso.Medio: cboCursoTeologiaLocal.SelectedIndex = 2; break;
                case Curso.Tecnico: cboCursoTeologiaLocal.SelectedIndex = 3; break;
                case Curso.Bacharel: cboCursoTeologiaLocal.SelectedIndex = 4; break;
                case Curso.Doutorado: cboCursoTeologiaLocal.SelectedIndex = 5; break;
            }

            // LÓGICA DE RADIO BUTTON + CAMPOS DE TEXTO (Diácono -> Pastor)
            cboDiacono.SelectedIndex = entidade.Diacono ? 0 : 1;
            txtDataDiacono.EditValue = entidade.DiaconoData;
            txtLocalDiacono.EditValue = entidade.DiaconoLocal;

            // Each ordination combo uses index 0 for yes and 1 for no. PopularEntidade reads back
            // the same convention.
            cboPresbitero.SelectedIndex = entidade.Presbitero ? 0 : 1;
            txtDataPresbitero.EditValue = entidade.PresbiteroData;
            txtLocalPresbitero.EditValue = entidade.PresbiteroLocal;

            cboEvangelista.SelectedIndex = entidade.Evangelista ? 0 : 1;
            txtDataEvangelista.EditValue = entidade.EvangelistaData;
            txtLocalEvangelista.EditValue = entidade.EvangelistaLocal;

            cboPastor.SelectedIndex = entidade.Pastor ? 0 : 1;
            txtDataPastor.EditValue = entidade.PastorData;
            txtLocalPastor.EditValue = entidade.PastorLocal;

            // --- COLEÇÕES (GRIDS) ---
            this.grdFinanceiro.DataSource = this._lancamentosFinanceiros;

            // The occurrences grid is only filled with that permission, sorted newest first. The
            // financial grid above shows whatever the load left in _lancamentosFinanceiros.
            if (this._permissaoOcorrencias)
            {
                this.grdOcorrencias.DataSource = entidade.MovimentoOcorrencias.OrderByDescending(x => x.Data).ToList();
            }

            // --- AUDITORIA ---
            this.txtLiberadoData.Text = entidade.LiberadoData.HasValue ? entidade.LiberadoData.ToDateTime().ToString("dd/MM/yyyy") : string.Empty;

            // A null user and the string "0" both show as an empty box.
            if (entidade.LiberadoPorUusuario == null)
            {
                this.txtLiberadoUsuario.Text = string.Empty;
            }
            else
            {
                this.txtLiberadoUsuario.Text = (entidade.LiberadoPorUusuario.Equals("0") ? string.Empty : entidade.LiberadoPorUusuario);
            }
            // The audit block reads Entidade.Auditoria without a null check. Its dates include the
            // time, while the liberation date above shows only the day.
            this.txtUsuarioInclusao.Text = entidade.Auditoria.UsuarioInclusao;
            this.txtDataInclusao.Text = entidade.Auditoria.DataInclusao.HasValue ? entidade.Auditoria.DataInclusao.ToDateTime().ToString("dd/MM/yyyy HH:mm") : string.Empty;
            this.txtUsuarioAlteracao.Text = entidade.Auditoria.UsuarioAlteracao;
            this.txtDataAlteracao.Text = entidade.Auditoria.DataAlteracao.HasValue ? entidade.Auditoria.DataAlteracao.ToDateTime().ToString("dd/MM/yyyy HH:mm") : string.Empty;
        }
        /// <summary>
        /// Writes the controls back into the Membro already held in Entidade rather than a new
        /// object, so fields not handled here keep their loaded values.
        /// </summary>
        public void PopularEntidade()
        {
            var entidade = (Entidade as Membro);

            // --- DADOS PESSOAIS ---
            entidade.Nome = this.txtNome1.Text;
            entidade.Endereco = this.txtEndereco.Text;
            entidade.Bairro = this.txtBairro.Text;
            // Cidade takes the selected Municipio object itself. Naturalidade below is a new
            // Municipio carrying only the selected MunicipioId.
            entidade.Cidade = ResidenciaLookupController.GetSelectedItem();
            // A null EditValue in the CEP field is saved as an empty string.
            entidade.Cep = this.txtCep.EditValue.ToStringOrEmpty();
            entidade.DataNascimento = this.txtDataNascimento.EditValue.ToDateTimeOrNull();
            entidade.Naturalidade = new Municipio()
            {
                MunicipioId = this.MunicipioLookupController.GetSelectedItem().MunicipioId
            };

            // An index outside 0 to 3, such as -1 when nothing is chosen, matches no case and
            // leaves EstadoCivil unchanged.
            switch (this.cboEstadoCivil.SelectedIndex)
            {
                case 0: entidade.EstadoCivil = Model.EstadoCivil.Solteiro; break;
                case 1: entidade.EstadoCivil = Model.EstadoCivil.Casado; break;
                case 2: entidade.EstadoCivil = Model.EstadoCivil.Viuvo; break;
                case 3: entidade.EstadoCivil = Model.EstadoCivil.Divorciado; break;
            }

            entidade.Conjuge = this.txtConjuge.Text;
            entidade.ConjugeDataNascimento = this.txtConjugeDataNascimento.EditValue.ToDateTimeOrNull();
            entidade.DataCasamento = this.txtDataCasamento.EditValue.ToDateTimeOrNull();
            entidade.Escolaridade = EscolaridadeLookupController.GetSelectedItem();
            entidade.Formacao = FormacaoLookupController.GetSelectedItem();
            entidade.Profissao = ProfissaoLookupController.GetSelectedItem();
            entidade.NomePai = this.txtPai.Text;
            entidade.NomeMae = this.txtMae.Text;

            // The documents are written when creating a member, whatever the permission, and
            // otherwise only with it. Without the permission in Alteracao, the disabled boxes are
            // skipped and the stored Cpf and Rg values stay as loaded.
            if (this.Modo == ModoTela.Inclusao || this._permissaoDocumentosPessoais == true)
            {
                entidade.Cpf = this.txtCpf.EditValue.ToStringOrEmpty();
                entidade.Rg = this.txtRg.EditValue.ToStringOrEmpty();
                entidade.RgOrgao = this.txtRgOrgaoEmissor.EditValue.ToStringOrEmpty();
                entidade.RgDataExpedicao = this.txtRgDataEmissao.Text.ToDateTimeOrNull();
            }

            // ToStringOrEmpty stores an empty string rather than null when a box has no value.
            entidade.TelefoneResidencial = this.txtTelefone.EditValue.ToStringOrEmpty();
            entidade.TelefoneCelular = this.txtTelefoneCelular.EditValue.ToStringOrEmpty();
            entidade.TelefoneComercial = this.txtTelefoneComercial.EditValue.ToStringOrEmpty();
            entidade.Email = this.txtEmail.EditValue.ToStringOrEmpty();
            // Only the IgrejaId is copied from the selected Dto into a new ClsConvencaoIgreja. No
            // other church data travels with the member.
            entidade.Igreja = new ClsConvencaoIgreja()
            {
                IgrejaId = this.IgrejaLookupController.GetSelectedItem().IgrejaId
            };
            entidade.Cargo = CargoLookupController.GetSelectedItem();
            entidade.Funcao = FuncaoLookupController.GetSelectedItem();
            // These dates are parsed from the displayed Text rather than from EditValue.
            entidade.DataFiliacao = this.txtDataFiliacao.Text.ToDateTimeOrNull();
            entidade.DataBatismoAguas = this.txtDataBatismoAguas.Text.ToDateTimeOrNull();
            entidade.DataBatismoEspiritoSanto = this.txtDataBatismoEspiritoSanto.Text.ToDateTimeOrNull();
            entidade.RegistroConvencaoGeral = this.txtRegRalvavex.Text;
            entidade.Observacoes = this.txtObservacoes.Text;

            // Resgata o Curso de Teologia via Combo/Switch
            switch (this.cboCursoTeologiaLocal.SelectedIndex)
            {
                case 0: entidade.CursoTeologia = Curso.Monitor; break;
                case 1: entidade.CursoTeologia = Curso.Basico; break;
                case 2: entidade.CursoTeologia = Curso.Medio; break;
                case 3: entidade.CursoTeologia = Curso.Tecnico; break;
                case 4: entidade.CursoTeologia = Curso.Bacharel; break;
                case 5: entidade.CursoTeologia = Curso.Doutorado; break;
            }

            // Resgata Grau Ministerial e Datas atreladas
            entidade.Diacono = (this.cboDiacono.SelectedIndex == 0);
            // The date is kept only when the combo says yes, but the place text is saved either
            // way. With index 1, Diacono becomes false and DiaconoData null, while DiaconoLocal
            // keeps whatever is typed.
            entidade.DiaconoData = entidade.Diacono ? this.txtDataDiacono.Text.ToDateTimeOrNull() : (DateTime?)null;
            entidade.DiaconoLocal = this.txtLocalDiacono.Text;

            entidade.Presbitero = (this.cboPresbitero.SelectedIndex == 0);
            entidade.PresbiteroData = entidade.Presbitero ? this.txtDataPresbitero.Text.ToDateTimeOrNull() : (DateTime?)null;
            entidade.PresbiteroLocal = this.txtLocalPresbitero.Text;

            entidade.Evangelista = (this.cboEvangelista.SelectedIndex == 0);
            entidade.EvangelistaData = entidade.Evangelista ? this.txtDataEvangelista.Text.ToDateTimeOrNull() : (DateTime?)null;
            entidade.EvangelistaLocal = this.txtLocalEvangelista.Text;

            entidade.Pastor = (this.cboPastor.SelectedIndex == 0);
            entidade.PastorData = entidade.Pastor ? this.txtDataPastor.Text.ToDateTimeOrNull() : (DateTime?)null;
            entidade.PastorLocal = this.txtLocalPastor.Text;

            // --- REGRA DE APROVAÇÃO AUTOMÁTICA ---
            if (entidade.MembroId == 0 && _aprovaCadastroAutomaticamente)
            {
                // Runs only for a member not yet saved (MembroId 0) when automatic approval is on.
                // It stamps the release with the current local time and the logged-in user's full
                // name. Existing members keep their release data.
                entidade.Liberado = true;
                entidade.LiberadoData = DateTime.Now;
                entidade.LiberadoPorUusuario = UsuarioLogadoSingleton.User.FullName;
            }
        }
        /// <summary>
        /// Switches the form to a viewer: Save is hidden, Cancel becomes an always enabled "Fechar"
        /// button, and the photo buttons are disabled before every DevExpress control is made
        /// read-only.
        /// </summary>
        public void DesabilitarCampos()
        {
            this.btnSalvar.Visible = false;
            this.btnCancelar.Text = "Fechar";
            this.btnCancelar.Enabled = true;
            this.btnCarregarFoto.Enabled = false;
            this.btnLimparFoto.Enabled = false;

            this.Controls.MakeAllDXControlsReadOnly();
        }
        /// <summary>
        /// Resets only the controls. Entidade and _lancamentosFinanceiros keep their values until
        /// the next load or PopularEntidade.
        /// </summary>
        public void LimparCampos()
        {
            // Lookups are cleared with an empty string rather than null. Every combo goes to index
            // 0, which PopularEntidade reads as Solteiro and Monitor; the ordination combos then go to no.
            this.Controls.All(typeof(TextEdit)).ForEach(x => ((TextEdit)x).EditValue = string.Empty);
            this.Controls.All(typeof(SearchLookUpEdit)).ForEach(x => ((SearchLookUpEdit)x).EditValue = string.Empty);
            this.Controls.All(typeof(ComboBoxEdit)).ForEach(x => ((ComboBoxEdit)x).SelectedIndex = 0);
            this.cboDiacono.SelectedIndex = 1;
            this.cboPresbitero.SelectedIndex = 1;
            this.cboEvangelista.SelectedIndex = 1;
            this.cboPastor.SelectedIndex = 1;

            // Limpa coleções vinculadas aos grids
            this.grdOcorrencias.DataSource = null;
            // Both grids are detached, so no rows from the previous member stay visible.
            this.grdFinanceiro.DataSource = null;
        }
    }
}
