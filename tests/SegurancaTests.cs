/*
 * Exercises login and user management against the seeded database, which Banco.Iniciar prepares
 * before each test. SecurityManager.Authenticate returns the logged user or throws a typed
 * exception. UserManager, built from an authenticated administrator, reads and saves users with
 * their permission rows. The user tests reuse a login when it already exists, so a second run
 * updates the same user instead of adding one.
 */
using ELLEVIO.Business.Seguranca;
using ELLEVIO.Dal.Cadastros;
using ELLEVIO.Shared.Model;
using Xunit;

namespace ELLEVIO.Tests
{
    public class SegurancaTests
    {
        public SegurancaTests() => Banco.Iniciar();

        [Fact]
        public void OAdministradorDaSementeEntraComASenhaCerta()
        {
            var usuario = new SecurityManager().Authenticate("admin", "admin");

            Assert.True(usuario.IsAdministrator);
            Assert.NotEmpty(usuario.Permissions);
        }

        [Fact]
        public void SenhaErradaEUsuarioDesconhecidoSaoRecusados()
        {
            // A wrong password and an unknown login raise the same exception type.
            Assert.Throws<CredentialInvalidException>(() => new SecurityManager().Authenticate("admin", "errada"));
            Assert.Throws<CredentialInvalidException>(() => new SecurityManager().Authenticate("ninguem", "admin"));
        }

        [Fact]
        public void UsuarioInativoGravadoPeloGerenciadorNaoEntra()
        {
            var admin = new SecurityManager().Authenticate("admin", "admin");
            var gerenciador = new UserManager(admin);
            var usuario = gerenciador.GetUserByLoginName("inativo") ?? gerenciador.CreateNewUser();
            usuario.LoginName = "inativo";
            usuario.FullName = "Usuário inativo";
            // The store holds a BCrypt hash, while Authenticate is given the plain text "segredo".
            usuario.Password = BCrypt.Net.BCrypt.HashPassword("segredo");
            usuario.IsActive = false;
            gerenciador.SaveUser(usuario);

            // With the right password, an inactive user gets UserInactiveException instead of the
            // credential error.
            Assert.Throws<UserInactiveException>(() => new SecurityManager().Authenticate("inativo", "segredo"));
        }

        [Fact]
        public void APermissaoGravadaParaUmUsuarioValeNoProximoLogin()
        {
            var gerenciador = new UserManager(new SecurityManager().Authenticate("admin", "admin"));
            var usuario = gerenciador.GetUserByLoginName("operador") ?? gerenciador.CreateNewUser();
            usuario.LoginName = "operador";
            usuario.FullName = "Operador";
            usuario.Password = BCrypt.Net.BCrypt.HashPassword("segredo");
            usuario.IsActive = true;
            // Grants only ARQ_V_PAIS and clears every other permission the user has, so each run
            // starts the login check from the same state.
            foreach (var permissao in usuario.Permissions)
                permissao.IsPermitted = permissao.Operation.Identifier == "ARQ_V_PAIS";
            gerenciador.SaveUser(usuario);

            // A fresh login reads the saved permissions, not the object edited above.
            var logado = new SecurityManager().Authenticate("operador", "segredo");
            Assert.True(logado.HasPermission("ARQ_V_PAIS"));
            Assert.False(logado.HasPermission("ARQ_V_PESSOA"));
        }

        [Fact]
        public void AFilialDaSementeEhLidaPeloRepositorio()
        {
            // The seed holds exactly one branch, with id 1 and a named municipality.
            var filial = Assert.Single(new RepositorioFilial().Consultar());

            Assert.Equal(1, filial.FilialId);
            Assert.False(string.IsNullOrEmpty(filial.Municipio.Nome));
        }
    }
}
