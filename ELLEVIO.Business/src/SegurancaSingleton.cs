/*
 * Holds the logged-in user and the security managers. SecurityManager is created once, in the
 * private constructor. EfetuarLogin and Recarregar replace CurrentUser, build a new
 * OperationManager for that user and copy the user into UsuarioLogadoSingleton.User for warehouse
 * checks. Permission checks return false when no user is set. Creating a branch operation requires
 * a login or reload first, because that is what sets OperationManager.
 */
using ELLEVIO.Business.Seguranca;
using ELLEVIO.Model.Exceptions;
using ELLEVIO.Shared;
using ELLEVIO.Shared.Model;
using System;

namespace ELLEVIO.Business
{
    public class SegurancaSingleton
    {
        private SegurancaSingleton()
        {
            SecurityManager = new SecurityManager();
        }

        private static readonly Lazy<SegurancaSingleton> _instancia = new Lazy<SegurancaSingleton>(() => new SegurancaSingleton());

        public static SegurancaSingleton Instancia { get { return _instancia.Value; } }

        /// <summary>
        /// Null until the first successful login or reload.
        /// </summary>
        public OperationManager OperationManager { get; private set; }

        public SecurityManager SecurityManager { get; private set; }

        public User CurrentUser { get; set; }

        public void EfetuarLogin(string nomeUsuario, string senha)
        {
            try
            {
                // If authentication throws, only CurrentUser is cleared before the exception is
                // rethrown. OperationManager and UsuarioLogadoSingleton.User keep their earlier
                // values.
                CurrentUser = SecurityManager.Authenticate(nomeUsuario, senha);
                OperationManager = new OperationManager(CurrentUser);

                UsuarioLogadoSingleton.User = CurrentUser;
            }
            catch (Exception)
            {
                CurrentUser = null;
                throw;
            }
        }

        public void EfetuarLogoff()
        {
            // Only CurrentUser is cleared, so TemPermissao returns false from now on. The other
            // properties are left as they are.
            CurrentUser = null;
        }

        public void Recarregar()
        {
            try
            {
                // The current user is reloaded through SecurityManager. On failure, CurrentUser is
                // cleared and the exception is rethrown, the same as in a failed login.
                CurrentUser = SecurityManager.Reload(CurrentUser);
                OperationManager = new OperationManager(CurrentUser);

                UsuarioLogadoSingleton.User = CurrentUser;
            }
            catch (Exception)
            {
                CurrentUser = null;
                throw;
            }

        }

        public bool TemPermissao(string operacao)
        {
            if (CurrentUser is null)
            {
                return false;
            }

            return CurrentUser.HasPermission(operacao);
        }

        public bool TemPermissao(string[] operacoes)
        {
            if (CurrentUser is null)
            {
                return false;
            }

            // Passes the whole array to the user's HasPermission, which decides how the operations
            // combine.
            return CurrentUser.HasPermission(operacoes);
        }

        public void InserirOperacaoParaFilial(ELLEVIO.Model.Cadastros.Filial filial)
        {
            if (OperationManager is null) throw new RegraDeNegocioException("Usuário não está logado.");

            if (filial is null) throw new ArgumentNullException(nameof(filial));

            // The branch id is padded to two digits, so branch 7 gives "SIS_FILIAL_07". An
            // existing operation only has its description refreshed. A new one gets Id 100 plus
            // the branch id (107 here), the "Filiais" category and a display order equal to that
            // Id.
            string identificadorOperacao = $"SIS_FILIAL_{filial.FilialId:00}";
            var operacao = OperationManager.GetByIdentifier(identificadorOperacao);

            if (operacao != null)
            {
                operacao.Description = $"Filial: {filial.FilialId:00} - {filial.RazaoSocial}";
            }
            else
            {
                operacao = OperationManager.CreateOperation();
                operacao.Id = 100 + filial.FilialId;
                operacao.Category = "Filiais";
                operacao.Identifier = identificadorOperacao;
                operacao.Description = $"Filial: {filial.FilialId:00} - {filial.RazaoSocial}";
                operacao.DisplayOrder = (short)operacao.Id;
            }

            OperationManager.SaveOperation(operacao);
        }

        public string PegarIdentificadorDaFilial(int filialId)
        {
            // Uses the same format as InserirOperacaoParaFilial, so the identifiers match the
            // saved operations.
            return $"SIS_FILIAL_{filialId:00}";
        }

    }
}
