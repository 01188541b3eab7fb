/*
 * Drives the login and the startup of the main window: rejects a wrong password, enters a chosen
 * three-digit branch, and disables the ribbon buttons when the stored database version is older
 * than the last update script. Each case puts back the branch, login or version it changed.
 */
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraBars;
using ELLEVIO.Atualizador.Implementacao;
using ELLEVIO.Business;
using Xunit;

namespace ELLEVIO.Tests
{
    public class SistemaTests
    {
        [Fact]
        public void OLoginRecusaSenhaErradaEAceitaACerta()
        {
            var mensagens = new List<string>();
            // A wrong password returns false and collects the shown messages into the list.
            Assert.False(Tela.Instancia.Entrar("admin", "errada", mensagens));
            Assert.Contains("MessageBox: Nome de usuário ou senha incorretos.", mensagens);

            // Logs in again correctly, so later tests start logged in.
            Assert.True(Tela.Instancia.Entrar("admin", "admin"));
        }

        [Fact]
        public void OLoginEntraNaFilialEscolhidaDeTresAlgarismos()
        {
            var tela = Tela.Instancia;
            // Branch 100 is the three-digit case being tested.
            Banco.Valor("INSERT INTO cad_filial (FilialId, RazaoSocial, Tipo, MunicipioId) VALUES (100, 'FILIAL CEM', 'J', 1)");
            try
            {
                Assert.True(tela.Entrar("admin", "admin", filial: 100));
                Assert.Equal(100, FilialSingleton.Instancia.FilialLogada.FilialId);
            }
            finally
            {
                Banco.Valor("DELETE FROM cad_filial WHERE FilialId = 100");
                // Logs back into the default branch after the branch row is gone.
                Assert.True(tela.Entrar("admin", "admin"));
            }
        }

        [Fact]
        public void BancoMaisAntigoQueOUltimoScriptDesabilitaOsBotoes()
        {
            var tela = Tela.Instancia;
            tela.AbrirSistema();
            string versao = ServicoDeAtualizacao.UltimaVersao().ToString();
            try
            {
                // Version '1' is older than any last script.
                Banco.Valor("UPDATE sis_configuracao SET ValorTexto = '1' WHERE Chave = 'VersaoBanco'");
                // Reloads the preferences so the new version is read.
                Preferencias.Instancia.Recarregar();
                // Rebuilds the main window and returns its startup messages.
                var avisos = tela.NovoSistema();
                Assert.Contains(avisos, a => a.StartsWith("MessageBox:") && a.Contains("atualização requerida"));
                Assert.False(((BarItem)Tela.Campo(tela.Sistema, "btnCadastros_Filiais")).Enabled);
            }
            finally
            {
                // Restores the latest version.
                Banco.Valor("UPDATE sis_configuracao SET ValorTexto = @v WHERE Chave = 'VersaoBanco'", ("@v", versao));
                Preferencias.Instancia.Recarregar();
                tela.NovoSistema();
            }
            // After the rebuild with the current version, the button is enabled again.
            Assert.True(((BarItem)Tela.Campo(tela.Sistema, "btnCadastros_Filiais")).Enabled);
        }
    }
}
