/*
 * Builds fixed Portuguese user messages and shows them through CustomMessageBox. Most are
 * warnings; a missing updater and a missing configuration file are shown as errors. The version
 * messages combine a value passed in by the caller with a value read from Preferencias.
 */
using ELLEVIO.Shared.Services;
using System;
using System.Text;

namespace ELLEVIO.Business
{
    public class MensageriaSingleton
    {
        private MensageriaSingleton() { }
        private static Lazy<MensageriaSingleton> _instancia = new Lazy<MensageriaSingleton>(() => new MensageriaSingleton());

        public static MensageriaSingleton Instancia { get { return _instancia.Value; } }

        public void MostrarMensagemSistemaEmManutencao()
        {
            // AppendLine ends each sentence with the environment's line break, so each sentence
            // appears on its own line.
            var mensagem = new StringBuilder();
            mensagem.AppendLine("Desculpe, o sistema encontra-se em manutenção. ");
            mensagem.AppendLine("Favor entrar em contato com o administrador do sistema para mais informações.");
            CustomMessageBox.Instance.ShowWarningMessage(mensagem.ToString());
        }

        public void MostrarMensagemAcessoNegado()
        {
            var mensagem = new StringBuilder();
            mensagem.AppendLine("Você não possui permissão para acessar este recurso.");
            mensagem.AppendLine("Entre em contato com o administrador do sistema");
            mensagem.AppendLine("para mais informações.");
            CustomMessageBox.Instance.ShowWarningMessage(mensagem.ToString());
        }

        public void MostrarMensagemVersaoDesatualizada(string versaoAtual)
        {
            var mensagem = new StringBuilder();
            // Here Append is used with explicit "\n" breaks, so the text wraps only where a "\n"
            // appears.
            mensagem.Append("A versão do aplicativo está desatualizada.\n\nPara executar a versão mais recente, ");
            mensagem.Append("faça o download da atualização através da opção 'Procurar atualização'\nna seção 'Arquivo' da barra de ferramentas ");
            mensagem.Append("ou entre em contato com o suporte técnico para obter ajuda.");
            // The current application version comes from the caller, and the required version
            // comes from the general parameters in Preferencias.
            mensagem.Append("\n\nVersão atual: " + versaoAtual);
            mensagem.Append("\nVersão requerida: " + Preferencias.Instancia.ParametroGeralVersaoMinimaAplicacao);
            CustomMessageBox.Instance.ShowWarningMessage(mensagem.ToString());
        }

        public void MostrarMensagemVersaoDesatualizadaBanco(string versaoRequeridaBanco)
        {
            var mensagem = new StringBuilder();
            mensagem.Append("Há uma atualização requerida para as tabelas do banco de dados da aplicação.");
            mensagem.Append("\n\nPara atualizar as tabelas para a versão mais recente, execute a opção 'Atualizar banco de dados'\nna seção 'Arquivo' da barra de ferramentas ");
            mensagem.Append("ou entre em contato com o suporte técnico para obter ajuda.");
            // This is the reverse of the application message: the current database version is read
            // from Preferencias, and the required version is the argument.
            mensagem.Append("\n\nVersão atual: " + Preferencias.Instancia.ParametroGeralVersaoBanco);
            mensagem.Append("\nVersão requerida: " + versaoRequeridaBanco);
            CustomMessageBox.Instance.ShowWarningMessage(mensagem.ToString());
        }

        public void MostrarMensagemAtualizadorNaoEncontrado()
        {
            var mensagem = new StringBuilder();
            mensagem.AppendLine("Não é possível procurar por atualizações do sistema.");
            mensagem.AppendLine("O arquivo 'Atualizador.exe' não foi encontrado na pasta da aplicação.");
            // The error style is used here because update checking cannot proceed without the
            // updater file.
            CustomMessageBox.Instance.ShowErrorMessage(mensagem.ToString());
        }

        public void MostrarMensagemLeiauteRelatorioNaoIMplementadoRecursoNaoImplementado()
        {
            var mensagem = new StringBuilder();
            // The text asks the user to contact the administrator about an unavailable feature;
            // the report layout named in the method is not mentioned.
            mensagem.AppendLine("Desculpe, o recurso solicitado não está disponível.");
            mensagem.AppendLine("Favor entrar em contato com o administrador do sistema para mais informações.");
            CustomMessageBox.Instance.ShowWarningMessage(mensagem.ToString());
        }

        public void MostrarMensagemImpossivelConectarAoServidorDeLicenca(string enderecoServidorDeLicenca)
        {
            var mensagem = new StringBuilder();
            mensagem.AppendLine("Não foi possível estabelecer uma conexão com o servidor de licenças.");
            mensagem.AppendLine("Verifique se:");
            mensagem.AppendLine("1 - A conexão com a Internet está ativa");
            mensagem.AppendLine("2 - Se o endereço do servidor de licenças está correto:");
            // The blank line separates the checklist from the address, which is indented five
            // spaces below it.
            mensagem.AppendLine("");
            mensagem.AppendLine("     " + enderecoServidorDeLicenca);
            // This is the only message here with a custom title, "Atenção!".
            CustomMessageBox.Instance.ShowWarningMessage(mensagem.ToString(), "Atenção!");
        }

        public void MostrarMensagemArquivoDeConfiguracaoNaoEncontrado()
        {
            // A single fixed line is enough here, so no StringBuilder is used.
            CustomMessageBox.Instance.ShowErrorMessage("Arquivo de configuração não encontrado.");
        }
    }
}
