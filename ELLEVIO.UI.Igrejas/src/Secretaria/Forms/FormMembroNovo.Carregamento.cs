/*
 * Loads and shows the data for a church member edit form. CarregarDependenciasAsync reads the
 * lookup lists on a worker thread and stores them in fields. PopularDependencias binds those lists
 * to the search lookup editors. CarregarEntidadeAsync stores the member in Entidade and, when the
 * user has financial permission, stores the member's financial entries too. Popular then copies
 * the member's values into the controls. PopularDependencias and Popular only read fields that the
 * two loaders fill, so they depend on those tasks having finished.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;
using ELLEVIO.Business;
using ELLEVIO.Business.Igrejas;
using ELLEVIO.Business.Igrejas.Fachada;
using ELLEVIO.Model;
using ELLEVIO.Model.Cadastros;
using ELLEVIO.Model.Igrejas;
using ELLEVIO.Model.Igrejas.Dto;
using ELLEVIO.UI.Shared;
using Tipos = ELLEVIO.Model.Igrejas.Tipos;

namespace ELLEVIO.UI.Igrejas.Secretaria.Forms
{
    public partial class FormMembroNovo : DevExpress.XtraEditors.XtraForm, ITelaEdicao, ITelaEstado
    {
        public async Task CarregarDependenciasAsync()
        {
            // The queries run on a thread pool thread, so the list fields are assigned off the UI
            // thread; callers must await the task before any control reads them.
            await Task.Run(() =>
            {
                // One unit of work serves every controller below and is disposed after the last
                // query.
                using (UnidadeDeTrabalho unitOfWork = new UnidadeDeTrabalho())
                {
                    _listaCidades = new ControladorCidade(unitOfWork).Consultar().OrderBy(x => x.MunicipioId).ToList();
                    // The birthplace list holds new Municipio objects that copy only the id, name,
                    // default postal code and state. The city and birthplace lookups are therefore
                    // bound to separate instances. The capacity is preset to the city count
                    // because exactly one copy is added per city.
                    _listaNaturalidades = new List<Municipio>(_listaCidades.Count);
                    foreach (var municipio in _listaCidades)
                    {
                        _listaNaturalidades.Add(new Municipio 
                        { 
                            MunicipioId = municipio.MunicipioId,
                            Nome = municipio.Nome, 
                            CepPadrao = municipio.CepPadrao, 
                            Estado = municipio.Estado, 
                        });
                    }
                    // Each lookup list is sorted ascending by its own id before it is stored.
                    _listaEscolaridades = new ControladorEscolaridade(unitOfWork).Consultar().OrderBy(x => x.EscolaridadeId).ToList();
                    _listaFormacoes = new ControladorFormacao(unitOfWork).Consultar().OrderBy(x => x.FormacaoId).ToList();
                    _listaProfissoes = new ControladorProfissao(unitOfWork).Consultar().OrderBy(x => x.ProfissaoId).ToList();
                    _listaIgrejas = new ControladorIgrejaDto(unitOfWork).Consultar().OrderBy(x => x.IgrejaId).ToList();
                    _listaFuncoes = new ControladorFuncao(unitOfWork).Consultar().OrderBy(x => x.FuncaoId).ToList();
                    _listaCargos = new ControladorCargo(unitOfWork).Consultar().OrderBy(x => x.CargoId).ToList();
                }
            });
        }
        /// <summary>
        /// When the id converts to zero, the method returns before the task starts, so Entidade and
        /// _lancamentosFinanceiros keep whatever they held before.
        /// </summary>
        public async Task CarregarEntidadeAsync(object id)
        {
            if (id.ToIntOrZero() == 0) return;

            await Task.Run(() =>
            {
                // Entidade is reset to a blank Membro first. When id.ToInt() is not greater than
                // zero, this blank member is what the method leaves behind.
                Entidade = new Membro();
                if (id.ToInt() > 0)
                {
                    using (UnidadeDeTrabalho unitOfWork = new UnidadeDeTrabalho())
                    {
                        // The queried result replaces the blank member, and the next statement
                        // casts it to Membro to read MembroId.
                        Entidade = new ControladorMembro(unitOfWork).ConsultarPorId(id.ToInt());
                        if (_permissaoFinanceiro)
                        {
                            // Financial entries are read through the same unit of work and sorted
                            // newest first by Data. Without financial permission this field is not
                            // assigned here.
                            _lancamentosFinanceiros = new FachadaCaixa(unitOfWork)
                                .RecuperarLancamentosFinanceirosDoMembro((Entidade as Membro).MembroId).OrderByDescending(x => x.Data).ToList();
                        }
                    }
                }
            }
            );
        }

        /// <summary>
        /// Builds one lookup controller per search editor, linking it to a text box and binding the
        /// entity id as the value and a name or description as the text. It touches controls, so it
        /// belongs on the UI thread, after CarregarDependenciasAsync has filled the lists.
        /// </summary>
        public void PopularDependencias()
        {
            #region Construção dos Controladores de Lookup
            CidadeLookupController = new DXSearchLookUpEditController<Municipio>();
            CidadeLookupController
                .Control(ctlCidade)
                .ValueProperty(x => x.MunicipioId)
                .TextProperty(x => x.Nome)
                .TextControl(txtNomeCidade)
                .DisplayLenght(4)
                .UpdateDataSource(_listaCidades);


            // Birthplace is bound to the copied list, not to _listaCidades.
            NaturalidadeLookupController = new DXSearchLookUpEditController<Municipio>();
            NaturalidadeLookupController
                .Control(ctlNaturalidade)
                .ValueProperty(x => x.MunicipioId)
                .TextProperty(x => x.Nome)
                .TextControl(txtNomeNaturalidade)
                .DisplayLenght(4)
                .UpdateDataSource(_listaNaturalidades);


            EscolaridadeLookupController = new DXSearchLookUpEditController<Escolaridade>();
            EscolaridadeLookupController
                .Control(ctlEscolaridade)
                .ValueProperty(x => x.EscolaridadeId)
                .TextProperty(x => x.Descricao)
                .TextControl(txtDescricaoEscolaridade)
                .DisplayLenght(2)
                .UpdateDataSource(_listaEscolaridades);


            FormacaoLookupController = new DXSearchLookUpEditController<Formacao>();
            FormacaoLookupController
                .Control(ctlFormacao)
                .ValueProperty(x => x.FormacaoId)
                .TextProperty(x => x.Descricao)
                .TextControl(txtDescricaoFormacao)
                .DisplayLenght(3)
                .UpdateDataSource(_listaFormacoes);


            ProfissaoLookupController = new DXSearchLookUpEditController<Profissao>();
            ProfissaoLookupController
                .Control(ctlProfissao)
                .ValueProperty(x => x.ProfissaoId)
                .TextProperty(x => x.Descricao)
                .TextControl(txtNomeProfissao)
                .DisplayLenght(3)
                .UpdateDataSource(_listaProfissoes);


            // Churches are bound through the DTO type, with RazaoSocial as the displayed text.
            IgrejaLookupController = new DXSearchLookUpEditController<ClsIgrejaDto>();
            IgrejaLookupController
                .Control(ctlIgreja)
                .ValueProperty(x => x.IgrejaId)
                .TextProperty(x => x.RazaoSocial)
                .TextControl(txtNomeIgreja)
                .DisplayLenght(3)
                .UpdateDataSource(_listaIgrejas);

            CargoLookupController = new DXSearchLookUpEditController<Cargo>();
            CargoLookupController
                .Control(ctlCargo)
                .ValueProperty(x => x.CargoId)
                .TextProperty(x => x.Descricao)
                .TextControl(txtDescricaoCargo)
                .DisplayLenght(2)
                .UpdateDataSource(_listaCargos);


            FuncaoLookupController = new DXSearchLookUpEditController<Funcao>();
            FuncaoLookupController
                .Control(ctlFuncao)
                .ValueProperty(x => x.FuncaoId)
                .TextProperty(x => x.Descricao)
                .TextControl(txtDescricaoFuncao)
                .DisplayLenght(2)
                .UpdateDataSource(_listaFuncoes);
            #endregion


        }

        /// <summary>
        /// Casts Entidade to Membro and reads its nested objects (Cidade, Naturalidade,
        /// Escolaridade, Formacao, Profissao, Igreja, Cargo, Funcao, Auditoria, Dependentes) with
        /// no null checks, so each must be present.
        /// </summary>
        public void Popular()
        {
            var entidade = Entidade as Membro;

            // A member without a photo clears the image instead of keeping the previous one.
            ctlFoto1.Image = entidade.Foto != null ? entidade.Foto.Imagem : null;
            MapearFotosParaControles();

            // The "00000" format pads the code to five digits, so MembroId 42 shows as "00042".
            txtCodigo1.EditValue = entidade.MembroId.ToString("00000");
            txtNome1.EditValue = entidade.Nome;
            // This runs only after both the code and the name fields have been set.
            AtualizarCodigoENomeDoMembro();
            txtEndereco.EditValue = entidade.Endereco;
            txtBairro.EditValue = entidade.Bairro;
            // Lookup editors receive the raw id, which matches the ValueProperty set for each
            // controller in PopularDependencias.
            ctlCidade.EditValue = entidade.Cidade.MunicipioId;
            txtCep.EditValue = entidade.Cep;
            txtDataNascimento.EditValue = entidade.DataNascimento;
            ctlNaturalidade.EditValue = entidade.Naturalidade.MunicipioId;

            // Only Brasileira and Feminino select index 0. Every other value, even one outside the
            // combo's range, selects index 1.
            cboNacionalidade.SelectedIndex = entidade.Nacionalidade == Tipos.Nacionalidade.Brasileira ? 0 : 1;
            cboSexo.SelectedIndex = entidade.Sexo == Tipos.Sexo.Feminino ? 0 : 1;
            // Solteiro to Viuvo map to indexes 0 to 3. Any other value, including NaoInformado,
            // falls back to index 0, the same as Solteiro.
            switch (entidade.EstadoCivil)
            {
                case EstadoCivil.Solteiro:
                    cboEstadoCivil.SelectedIndex = 0;
                    break;
                case EstadoCivil.Casado:
                    cboEstadoCivil.SelectedIndex = 1;
                    break;
                case EstadoCivil.Divorciado:
                    cboEstadoCivil.SelectedIndex = 2;
                    break;
                case EstadoCivil.Viuvo:
                    cboEstadoCivil.SelectedIndex = 3;
                    break;
                default:
                    cboEstadoCivil.SelectedIndex = 0;
                    break;
            }
            txtDataCasamento.EditValue = entidade.DataCasamento;

            ctlEscolaridade.EditValue = entidade.Escolaridade.EscolaridadeId;

            ctlFormacao.EditValue = entidade.Formacao.FormacaoId;

            ctlProfissao.EditValue = entidade.Profissao.ProfissaoId;

            txtPai.EditValue = entidade.NomePai;
            txtMae.EditValue = entidade.NomeMae;

            // Document fields are filled only with personal-documents permission. Otherwise they
            // are not filled here, and they are disabled only when the user also lacks financial
            // permission and the form is not in delete mode. A user with financial permission but
            // no documents permission keeps them enabled.
            if (_permissaoDocumentosPessoais)
            {
                txtCpf.EditValue = entidade.Cpf;
                txtRg.EditValue = entidade.Rg;
                txtRgOrgaoEmissor.EditValue = entidade.RgOrgao;
                txtRgDataEmissao.EditValue = entidade.RgDataExpedicao;
            }
            else if (!_permissaoFinanceiro && Modo != ModoTela.Apagando)
            {
                txtCpf.Enabled = false;
                txtRg.Enabled = false;
                txtRgOrgaoEmissor.Enabled = false;
                txtRgDataEmissao.Enabled = false;
            }

            txtTelefone.EditValue = entidade.TelefoneResidencial;
            txtTelefoneCelular.EditValue = entidade.TelefoneCelular;
            txtTelefoneComercial.EditValue = entidade.TelefoneComercial;
            txtEmail.EditValue = entidade.Email;
            txtWebsite.EditValue = entidade.WebSite;

            ctlIgreja.EditValue = entidade.Igreja.IgrejaId;
            ctlCargo.EditValue = entidade.Cargo.CargoId;
            // The position lookup is locked only while editing without permission to change
            // positions. In every other mode it stays enabled.
            if (Modo == ModoTela.Alterando && !_permissaoEdicaoCargo)
            {
                ctlCargo.Enabled = false;
            }
            ctlFuncao.EditValue = entidade.Funcao.FuncaoId;
            txtMembroDesde.EditValue = entidade.DataAceitacao;
            txtDataBatismoAguas.EditValue = entidade.DataBatismoAguas;
            txtDataBatismoEspiritoSanto.EditValue = entidade.DataBatismoEspiritoSanto;
            txtProcedencia.EditValue = entidade.Procedencia;
            txtRegVeltavex.EditValue = entidade.RegistroConvencao;
            txtRegRalvavex.EditValue = entidade.RegistroConvencaoGeral;
            txtObservacoes.EditValue = entidade.Observacoes;

            // Nenhum through Correspondencia map to indexes 0 through 5. There is no default case,
            // so any other value leaves the combo's current selection unchanged.
            switch (entidade.CursoEetad)
            {
                case Tipos.Curso.Nenhum:
                    cboCursoTeologia.SelectedIndex = 0;
                    break;
                case Tipos.Curso.Ano1:
                    cboCursoTeologia.SelectedIndex = 1;
                    break;
                case Tipos.Curso.Ano2:
                    cboCursoTeologia.SelectedIndex = 2;
                    break;
                case Tipos.Curso.Ano3:
                    cboCursoTeologia.SelectedIndex = 3;
                    break;
                case Tipos.Curso.Bacharel:
                    cboCursoTeologia.SelectedIndex = 4;
                    break;
                case Tipos.Curso.Correspondencia:
                    cboCursoTeologia.SelectedIndex = 5;
                    break;
            }

            // Uses the same six-way mapping as above, but reads CursoTeologia into the local
            // course combo. It also has no default case.
            switch (entidade.CursoTeologia)
            {
                case Tipos.Curso.Nenhum:
                    cboCursoTeologiaLocal.SelectedIndex = 0;
                    break;
                case Tipos.Curso.Ano1:
                    cboCursoTeologiaLocal.SelectedIndex = 1;
                    break;
                case Tipos.Curso.Ano2:
                    cboCursoTeologiaLocal.SelectedIndex = 2;
                    break;
                case Tipos.Curso.Ano3:
                    cboCursoTeologiaLocal.SelectedIndex = 3;
                    break;
                case Tipos.Curso.Bacharel:
                    cboCursoTeologiaLocal.SelectedIndex = 4;
                    break;
                case Tipos.Curso.Correspondencia:
                    cboCursoTeologiaLocal.SelectedIndex = 5;
                    break;
            }

            // Each ministry flag maps true to index 0 and false to index 1. The same pattern is
            // repeated for presbyter, evangelist and pastor.
            cboDiacono.SelectedIndex = entidade.Diacono ? 0 : 1;
            txtDataDiacono.EditValue = entidade.DiaconoData;
            txtLocalDiacono.EditValue = entidade.DiaconoLocal;

            cboPresbitero.SelectedIndex = entidade.Presbitero ? 0 : 1;
            txtDataPresbitero.EditValue = entidade.PresbiteroData;
            txtLocalPresbitero.EditValue = entidade.PresbiteroLocal;

            cboEvangelista.SelectedIndex = entidade.Evangelista ? 0 : 1;
            txtDataEvangelista.EditValue = entidade.EvangelistaData;
            txtLocalEvangelista.EditValue = entidade.EvangelistaLocal;

            cboPastor.SelectedIndex = entidade.Pastor ? 0 : 1;
            txtDataPastor.EditValue = entidade.PastorData;
            txtLocalPastor.EditValue = entidade.PastorLocal;

            // Dependents marked for deletion are hidden. ToList binds the grid to a new list, so
            // later changes to the entity's collection do not appear until Popular runs again.
            grdDependentes.DataSource = entidade.Dependentes.Where(x => !x.MarcadoParaDelecao).ToList();

            if (_permissaoOcorrencias)
            {
                // Occurrences are bound straight to the entity's collection, unlike dependents.
                // Without permission the grid's data source is not set here.
                grdOcorrencias.DataSource = entidade.MovimentoOcorrencias;
            }
            if (_permissaoFinanceiro)
            {
                // Shows the list that CarregarEntidadeAsync loaded for this member, already sorted
                // newest first.
                grdFinanceiro.DataSource = _lancamentosFinanceiros;
            }


            txtUsuarioInclusao.Text = entidade.Auditoria.UsuarioInclusao;
            // A missing date becomes empty text. A present one is cast from the nullable value and
            // shown as day/month/year with 24-hour hours and minutes.
            txtDataInclusao.Text = entidade.Auditoria.DataInclusao.HasValue
                ? ((DateTime)entidade.Auditoria.DataInclusao).ToString("dd/MM/yyyy HH:mm")
                : string.Empty;
            txtUsuarioAlteracao.Text = entidade.Auditoria.UsuarioAlteracao;
            // The alteration date follows the same rule as the inclusion date.
            txtDataAlteracao.Text = entidade.Auditoria.DataAlteracao.HasValue
                ? ((DateTime)entidade.Auditoria.DataAlteracao).ToString("dd/MM/yyyy HH:mm")
                : string.Empty;
        }
    }
}
