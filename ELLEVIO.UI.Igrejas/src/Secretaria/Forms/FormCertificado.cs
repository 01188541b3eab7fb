/*
 * Lists certificates of presentation of children and edits them. FormCertificado loads and deletes
 * through ControladorCertificado and prints through the report factory, warning the user when the
 * active profile has no layout. FormCertificadoNovo moves the child's name, sex, dates,
 * birthplace, parents and officiant between a Certificado and its fields, with dates as dd/MM/yyyy
 * text.
 */
using DevExpress.XtraEditors;
using ELLEVIO.Business;
using ELLEVIO.Business.Igrejas;
using ELLEVIO.Model.Igrejas;
using ELLEVIO.Model.Igrejas.Tipos;
using ELLEVIO.Shared.Services;
using ELLEVIO.UI.Cadastros;
using ELLEVIO.UI.Igrejas.Relatorios.Gerenciador.Fabrica;
using ELLEVIO.UI.Shared;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ELLEVIO.UI.Igrejas.Secretaria.Forms
{
    /// <summary>Certificates of presentation of children; "Imprimir" prints the focused one in the layout of the active profile.</summary>
    public class FormCertificado : FormListaIgreja<Certificado>
    {
        /// <summary>
        /// Only the viewer is used, captured by the print action.
        /// </summary>
        public FormCertificado(IReportViewer reportViewer, IPreferencias preferencias) : base("Certificados de apresentação de crianças")
        {
            // Codes are padded to five digits, so 12 shows as 00012.
            Coluna("CertificadoId", "Código", 60, "{0:00000}");
            Coluna("Nome", "Nome", 260);
            Coluna("DataApresentacaoFormatada", "Apresentação", 90);
            Coluna("SexoDescricao", "Sexo", 80);
            Coluna("Pai", "Pai", 200);
            Coluna("Mae", "Mãe", 200);
            Acao("&Imprimir", async c =>
            {
                // The factory takes a list, so the focused certificate goes in as a one-item list;
                // the report is built off the UI thread.
                var report = await Task.Run(() => FabricaDeGerenciadorDeRelatorio.Criar().MontarCertificadoApresentacaoCrianca(new List<Certificado> { c }));
                // A null report means the active profile has no certificate layout, so the user is
                // warned instead.
                if (report == null)
                    CustomMessageBox.Instance.ShowWarningMessage("Leiaute de relatório não implementado para o perfil ativo.");
                else
                    reportViewer.Show(report, "Certificado de apresentação");
                // Printing changes no data, so the action always returns false.
                return false;
            });
        }

        protected override IEnumerable<Certificado> Consultar() => new ControladorCertificado().Consultar().OrderBy(x => x.CertificadoId);

        protected override Form CriarEditor(object id, ModoTela modo) => new FormCertificadoNovo(id, modo, this);

        protected override object ObterId(Certificado item) => item.CertificadoId;

        protected override void Excluir(Certificado item) => new ControladorCertificado().Excluir(item.CertificadoId);
    }

    public class FormCertificadoNovo : FormEdicao
    {
        private readonly TextEdit txtCodigo, txtNome, txtDataNascimento, txtDataApresentacao, txtNaturalidade, txtPai, txtMae, txtOficiante;
        private readonly ComboBoxEdit cboSexo;

        public FormCertificadoNovo(object id, ModoTela modo, ITelaGrid telaGrid) : base(id, modo, telaGrid, "Certificado de apresentação", 520, 250)
        {
            txtCodigo = Campo("Código", Codigo(), 12, 16, 70);
            txtNome = Campo("Nome da criança", Texto(60), 90, 16, 418);
            cboSexo = Campo("Sexo", Opcoes("FEMININO", "MASCULINO"), 12, 60, 110);
            txtDataNascimento = Campo("Nascimento", Data(), 130, 60, 100);
            txtDataApresentacao = Campo("Apresentação", Data(), 238, 60, 100);
            txtNaturalidade = Campo("Naturalidade", Texto(60), 346, 60, 162);
            txtPai = Campo("Pai", Texto(60), 12, 104, 244);
            txtMae = Campo("Mãe", Texto(60), 264, 104, 244);
            txtOficiante = Campo("Oficiante", Texto(60), 12, 148, 496);
        }

        protected override Control PrimeiroCampo => txtNome;

        protected override object NovaEntidade() => new Certificado();

        protected override object ConsultarEntidade(int id) => new ControladorCertificado().ConsultarPorId(id);

        protected override void Salvar(object entidade) => new ControladorCertificado().Salvar((Certificado)entidade);

        public override void Popular()
        {
            var e = (Certificado)Entidade;
            txtCodigo.EditValue = e.CertificadoId;
            txtNome.EditValue = e.Nome;
            // The combo order FEMININO, MASCULINO matches the Sexo values, so a value of 0 selects
            // FEMININO.
            cboSexo.SelectedIndex = (int)e.Sexo;
            txtDataNascimento.EditValue = e.DataNascimento.ToString("dd/MM/yyyy");
            txtDataApresentacao.EditValue = e.DataApresentacao.ToString("dd/MM/yyyy");
            txtNaturalidade.EditValue = e.Naturalidade;
            txtPai.EditValue = e.Pai;
            txtMae.EditValue = e.Mae;
            txtOficiante.EditValue = e.Oficiante;
        }

        public override void PopularEntidade()
        {
            var e = (Certificado)Entidade;
            e.Nome = txtNome.Text;
            // With no selection Math.Max turns -1 into 0, the first option, although Validar
            // already rejects an empty sex.
            e.Sexo = (Sexo)Math.Max(cboSexo.SelectedIndex, 0);
            e.DataNascimento = txtDataNascimento.Text.ToDateTime();
            e.DataApresentacao = txtDataApresentacao.Text.ToDateTime();
            e.Naturalidade = txtNaturalidade.Text;
            e.Pai = txtPai.Text;
            e.Mae = txtMae.Text;
            e.Oficiante = txtOficiante.Text;
        }

        public override void LimparCampos()
        {
            // The birth date starts blank, while the presentation date defaults to today.
            foreach (var texto in new[] { txtNome, txtDataNascimento, txtNaturalidade, txtPai, txtMae, txtOficiante })
                texto.EditValue = string.Empty;
            txtCodigo.EditValue = 0;
            // Index -1 leaves the sex unselected, so the user has to pick one before Validar
            // passes.
            cboSexo.SelectedIndex = -1;
            txtDataApresentacao.EditValue = DateTime.Today.ToString("dd/MM/yyyy");
        }

        public override bool Validar()
        {
            // Checks follow the order of the fields and stop at the first failure; each date only
            // has to parse, and birth and presentation are not compared with each other.
            return Exigir(!string.IsNullOrWhiteSpace(txtNome.Text), "Informe o nome da criança.", txtNome)
                && Exigir(cboSexo.SelectedIndex >= 0, "Informe o sexo.", cboSexo)
                && Exigir(txtDataNascimento.Text.IsDateTime(), "Informe a data de nascimento.", txtDataNascimento)
                && Exigir(txtDataApresentacao.Text.IsDateTime(), "Informe a data de apresentação.", txtDataApresentacao);
        }
    }
}
