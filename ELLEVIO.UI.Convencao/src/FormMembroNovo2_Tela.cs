/*
 * Runs the member form laid out in InitializeComponent: it checks the required lookups before a
 * save, saves on a worker thread, loads and clears the photo, and imports a church member from a
 * file. The code, name and photo on the first tab are the ones that count;
 * AtualizarCodigoENomeDoMembro and MapearFotosParaControles copy them to the other five tabs
 * whenever they change. The cached lists such as _listaProfissoes feed both the lookups and the
 * import converter, so reloading one also changes what an import can match. IniciarOperacao and
 * FinalizarOperacao work as a pair: the first locks save and cancel and shows the progress
 * indicator, and the second undoes both.
 */
using DevExpress.XtraEditors.Controls;
using ELLEVIO.Business;
using ELLEVIO.Business.Convencao;
using ELLEVIO.Model.Convencao;
using ELLEVIO.Model.Convencao.Dto;
using ELLEVIO.Shared.Services;
using ELLEVIO.UI.Shared;
using Newtonsoft.Json;
using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ELLEVIO.UI.Convencao
{
    public partial class FormMembroNovo2
    {
        public void IniciarOperacao()
        {
            // Both buttons stay locked until FinalizarOperacao, so a second save or a cancel can't
            // start while work is running.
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

        /// <summary>PopularEntidade reads the ids of these lookups, so each must hold a row.</summary>
        public bool Validar()
        {
            if (string.IsNullOrWhiteSpace(txtNome1.Text)) return Aviso("Informe o nome do membro.", pageDadosPessoais, txtNome1);
            if (MunicipioLookupController.GetSelectedItem() == null) return Aviso("Informe a naturalidade.", pageDadosPessoais, ctlNaturalidade);
            if (EscolaridadeLookupController.GetSelectedItem() == null) return Aviso("Informe a escolaridade.", pageDadosPessoais, ctlEscolaridade);
            if (FormacaoLookupController.GetSelectedItem() == null) return Aviso("Informe a formação acadêmica.", pageDadosPessoais, ctlFormacao);
            if (ProfissaoLookupController.GetSelectedItem() == null) return Aviso("Informe a profissão.", pageDadosPessoais, ctlProfissao);
            if (ResidenciaLookupController.GetSelectedItem() == null) return Aviso("Informe a cidade de residência.", pageEndereco, ctlCidade);
            if (IgrejaLookupController.GetSelectedItem() == null) return Aviso("Informe a igreja.", pageDadosEclesiasticos, ctlIgreja);
            if (CargoLookupController.GetSelectedItem() == null) return Aviso("Informe o cargo.", pageDadosEclesiasticos, ctlCargo);
            if (FuncaoLookupController.GetSelectedItem() == null) return Aviso("Informe a função.", pageDadosEclesiasticos, ctlFuncao);
            return true;
        }

        private bool Aviso(string mensagem, DevExpress.XtraTab.XtraTabPage pagina, Control campo)
        {
            // Shows the warning, then selects the tab holding the field before focusing it,
            // because a control on a tab that isn't shown can't take focus; returning false lets
            // Validar stop with a single return.
            CustomMessageBox.Instance.ShowWarningMessage(mensagem);
            xtraTabControl1.SelectedTabPage = pagina;
            this.ChangeFocus(campo);
            return false;
        }

        public async Task SalvarAsync(object entidade)
        {
            // The save runs on a worker thread; entidade must be a Membro or the cast throws.
            await Task.Run(() => new ControladorMembro().Salvar((Membro)entidade));
        }

        private Task<MembroDto> VerificarSeExisteConvencionalComCpf(string cpf)
        {
            // The member being edited is excluded by MembroId, so a CPF found only on this record
            // gives null rather than a duplicate.
            return Task.Run(() => new ControladorMembroDto().ListarPorCpf(cpf).FirstOrDefault(x => x.MembroId != ((Membro)Entidade).MembroId));
        }

        /// <summary>Each tab shows the photo of the first one.</summary>
        private void MapearFotosParaControles()
        {
            foreach (var foto in new[] { ctlFoto2, ctlFoto3, ctlFoto5, ctlFoto6, ctlFoto7 }) foto.Image = ctlFoto1.Image;
        }

        /// <summary>Each tab repeats the code and name of the first one.</summary>
        private void AtualizarCodigoENomeDoMembro()
        {
            foreach (var codigo in new[] { txtCodigo2, txtCodigo3, txtCodigo4, txtCodigo5, txtCodigo6 }) codigo.EditValue = txtCodigo1.EditValue;
            foreach (var nome in new[] { txtNome2, txtNome3, txtNome4, txtNome5, txtNome6 }) nome.EditValue = txtNome1.Text;
        }

        private void btnCarregarFoto_Click(object sender, EventArgs e)
        {
            using (var dialogo = new OpenFileDialog { Filter = "Imagens (*.jpg;*.png;*.bmp)|*.jpg;*.png;*.bmp" })
            {
                if (dialogo.ShowDialog(this) != DialogResult.OK) return;
                try
                {
                    var membro = (Membro)Entidade;
                    // A member without a photo gets a new Foto before loading, so the image has a
                    // place on the entity.
                    if (membro.Foto == null) membro.Foto = new Foto();
                    membro.Foto.CarregarArquivoDeImagem(dialogo.FileName);
                    ctlFoto1.Image = membro.Foto.Imagem;
                    MapearFotosParaControles();
                }
                catch (Exception ex)
                {
                    TratadorDeErro.Instancia.Tratar(ex);
                }
            }
        }

        private void btnLimparFoto_Click(object sender, EventArgs e)
        {
            ((Membro)Entidade).Foto?.Limpar();
            ctlFoto1.Image = null;
            MapearFotosParaControles();
        }

        /// <summary>The "+" button of the profession lookup registers a new profession and reloads the list.</summary>
        private async void ctlProfissao_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // The lookup also has a Combo button that raises this event; only the Plus button is
            // handled.
            if (e.Button.Kind != ButtonPredefines.Plus) return;
            using (var form = new FormProfissaoNovo(null, ModoTela.Incluir, null)) form.ShowDialog(this);
            // The list is reloaded whether or not the dialog saved anything, ordered by id, and
            // the new list also replaces the one the import converter matches against.
            _listaProfissoes = await Task.Run(() => new ControladorProfissao().Consultar().OrderBy(x => x.ProfissaoId).ToList());
            ProfissaoLookupController.UpdateDataSource(_listaProfissoes);
        }

        /// <summary>Fills a new record from a church member exported to a JSON file by the church module.</summary>
        private void btnImportarMembroIgreja_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog(this) != DialogResult.OK) return;
            try
            {
                var membroIgreja = JsonConvert.DeserializeObject<ELLEVIO.Model.Igrejas.Membro>(File.ReadAllText(openFileDialog1.FileName), new JsonSerializerSettings { ContractResolver = new JsonIgnoreAttributeIgnorerContractResolver() });
                // The converter matches the file's data against the cached lists; Entidade is
                // replaced only after reading, parsing and converting all succeed, and Popular
                // then refreshes every field from it.
                Entidade = new ComandoConverterMembroDeIgrejaParaConvencao().Executar(membroIgreja, _listaMunicipios, _listaEscolaridades, _listaFormacoes, _listaProfissoes, _listaCargos, _listaFuncoes);
                Popular();
            }
            catch (Exception ex)
            {
                TratadorDeErro.Instancia.Tratar(ex);
            }
        }
    }
}
