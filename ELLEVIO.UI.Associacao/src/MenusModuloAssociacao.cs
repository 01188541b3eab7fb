using ELLEVIO.Business;
using ELLEVIO.Model;
using ELLEVIO.UI.Associacao;
using System.Windows.Forms;


namespace ELLEVIO.UI.Associacao
{
    /// <summary>
    /// Classe de acionamento de Formulários do módulo
    /// </summary>
    public class MenusModuloAssociacao : IAcionadorDeMenus
    {
        /// <summary>
        /// Configurações do módulo
        /// </summary>
        public IPreferencias Preferencias { get; private set; }
        /// <summary>
        /// Interface principal do Sistema ELLEVIO.
        /// </summary>
        public Form FormParent { get; private set; }
        /// <summary>
        /// Método responsável de instanciar o ReportViwer da aplicação.
        /// </summary>
        public IReportViewer ReportViewer { get; private set; }

        /// <summary>
        /// The dependencies are stored for the routines below; ReportViewer is passed to the
        /// enrollment and report screens.
        /// </summary>
        public MenusModuloAssociacao(IPreferencias preferencias, Form parent, IReportViewer reportViewer)
        {
            Preferencias = preferencias;
            FormParent = parent;
            ReportViewer = reportViewer;
        }

        /** MÉTODO PARA IMPLEMENTAÇÃO DO CADASTRO DE INSTITUIÇÕES DE ENSINO **/
        public void AcionarRotinaInstituicoesDeEnsino()
        {
            FormInstituicao form = new FormInstituicao();
            // MDI children open inside the main window and return at once; a new instance is
            // created on each call.
            form.MdiParent = FormParent;
            form.Show();
        }

        /** MÉTODO PARA IMPLEMENTAÇÃO DO CADASTRO DE CURSOS **/
        public void AcionarRotinaCursos()
        {
            FormCurso form = new FormCurso();
            form.MdiParent = FormParent;
            form.Show();
        }

        /** MÉTODO PARA IMPLEMENTAÇÃO DO CADASTRO DE VEÍCULOS **/
        public void AcionarRotinaVeiculos()
        {
            FormVeiculo form = new FormVeiculo();
            form.MdiParent = FormParent;
            form.Show();
        }

        /** MÉTODO PARA IMPLEMENTAÇÃO DO CADASTRO DE TIPOS DE DOCUMENTOS **/
        public void AcionarRotinaDocumentos()
        {
            FormTipoDocumento form = new FormTipoDocumento();
            form.MdiParent = FormParent;
            form.Show();
        }

        /** MÉTODO PARA IMPLEMENTAÇÃO DO CADASTRO DE OCORRENCIAS **/
        public void AcionarRotinaOcorrencias()
        {
            FormOcorrenciaAssociacao form = new FormOcorrenciaAssociacao();
            form.MdiParent = FormParent;
            form.Show();
        }

        /** MÉTODO PARA IMPLEMENTAÇÃO DO CADASTRO DE EXERCÍCIOS **/
        public void AcionarRotinaExercicios()
        {
            FormExercicio form = new FormExercicio();
            form.MdiParent = FormParent;
            form.Show();
        }

        /** MÉTODO PARA IMPLEMENTAÇÃO DO CADASTRO DE CATEGORIAS **/
        public void AcionarRotinaCategorias()
        {
            FormCategoria form = new FormCategoria();
            form.MdiParent = FormParent;
            form.Show();
        }

        /** MÉTODO PARA IMPLEMENTAÇÃO DO CADASTRO DE MATRICULAS **/
        public void AcionarRotinaMatriculas()
        {
            FormMatricula form = new FormMatricula(ReportViewer);
            form.MdiParent = FormParent;
            form.Show();
        }

        /** MÉTODO PARA IMPLEMENTAÇÃO DA GERAÇÃO DE OCORRENCIAS **/
        public void AcionarRotinaLivroOcorrencias()
        {
            
        }

        /** MÉTODO PARA IMPLEMENTAÇÃO DA GERAÇÃO DOS BOLETOS DE PAGAMENTO **/
        public void AcionarRotinaGeracaoDeBoletos()
        {
            using (FormGerarBoletos form = new FormGerarBoletos())
            {
                // Modal and disposed on close, unlike the MDI screens, so the menu call blocks
                // until the dialog is closed.
                form.ShowDialog();
            }
        }

        /** MÉTODO PARA IMPLEMENTAÇÃO DO LIVRO DE DADOS DOS ASSOCIADOS**/
        public void AcionarRotinaQuadroAssociados()
        {
            FormQuadro form = new FormQuadro();
            form.MdiParent = FormParent;
            form.Show();
        }

        /** MÉTODO PARA IMPLEMENTAÇÃO DO CADASTRO DAS VARIÁVEIS**/
        public void AcionarRotinaParametrosFinanceiros()
        {
            // This routine opens the variables screen; AcionarRotinaVariaveis below calls it.
            FormVariavel form = new FormVariavel();
            form.MdiParent = FormParent;
            form.Show();
        }

        public void AcionarRotinaVariaveis()
        {
            AcionarRotinaParametrosFinanceiros();
        }

        /** MÉTODO PARA IMPLEMENTAÇÃO DO ARQUIVO DE CARTÃO DE PAGAMENTO**/
        public void AcionarRotinaGeracaoArquivo()
        {
            using(FormGerarArquivo form = new FormGerarArquivo())
            {
                form.ShowDialog();
            }
        }

        public void AcionarRotinaRelatorioMensalidadesEmAberto()
        {
            // Report dialogs receive the module preferences and report viewer, and are disposed
            // after closing.
            using (FormReportMensalidadesEmAberto form = new FormReportMensalidadesEmAberto(Preferencias, ReportViewer))
            {
                form.ShowDialog();
            }
        }

        public void AcionarRotinaRelatorioMatriculadosNoExercicio()
        {
            using (FormReportMatriculadosDoExercicio form = new FormReportMatriculadosDoExercicio(Preferencias, ReportViewer))
            {
                form.ShowDialog();
            }
        }
    }
}
