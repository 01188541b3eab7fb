using System;
using System.Collections.Generic;
using System.Linq;

namespace ELLEVIO.Shared.Model
{
    /// <summary>
    /// Usuário do sistema (tabela GUsuario), com suas permissões e seu grupo.
    /// </summary>
    public class User
    {
        public int Id { get; set; }
        public int GroupId { get; set; }
        public Group Group { get; set; }
        public string FullName { get; set; }
        public string LoginName { get; set; }
        public int IdentificationNumber { get; set; }
        public string Phone { get; set; }
        public string CellPhone { get; set; }
        public string EMail { get; set; }
        public string Password { get; set; }
        public bool IsAdministrator { get; set; }
        public bool IsActive { get; set; }
        public AudityInfo AudityInfo { get; set; } = new AudityInfo();
        public IList<UserPermission> Permissions { get; set; } = new List<UserPermission>();

        /// <summary>
        /// Verdadeiro quando alguma das operações é permitida ao usuário ou ao seu grupo ativo.
        /// </summary>
        public bool HasPermission(params string[] identifiers)
        {
            return identifiers.Any(id => Permissions.Any(p => p.IsPermitted && p.Operation?.Identifier == id)
                || (Group != null && Group.IsActive && Group.Permissions.Any(p => p.IsPermitted && p.Operation?.Identifier == id)));
        }
    }

    /// <summary>
    /// Grupo de usuários (tabela GGrupo).
    /// </summary>
    public class Group
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public bool IsActive { get; set; }
        public AudityInfo AudityInfo { get; set; } = new AudityInfo();
        public IList<GroupPermission> Permissions { get; set; } = new List<GroupPermission>();
    }

    /// <summary>
    /// Liga um grupo a uma operação (tabela GGrupoPermissao).
    /// </summary>
    public class GroupPermission : INotAuditableEntity
    {
        public int GroupPermissionId { get; set; }
        public Operation Operation { get; set; }
        public Group Group { get; set; }
        public bool IsPermitted { get; set; }
        public int OperationId { get; set; }
        public int GroupId { get; set; }
    }

    /// <summary>
    /// Operação protegida por permissão (tabela GOperacao).
    /// </summary>
    public class Operation
    {
        public int Id { get; set; }
        public string Identifier { get; set; }
        public string Description { get; set; }
        public string Category { get; set; }
        public short DisplayOrder { get; set; }
    }

    public class AudityInfo
    {
        public string InclusionUser { get; set; }
        public DateTime? InclusionDate { get; set; }
        public string ModificationUser { get; set; }
        public DateTime? ModificationDate { get; set; }
    }

    /// <summary>
    /// Marca entidades que não geram registro de auditoria.
    /// </summary>
    public interface INotAuditableEntity { }

    public class UserAccessDeniedException : Exception { }

    public class CredentialInvalidException : Exception
    {
        public CredentialInvalidException() : base("Nome de usuário ou senha incorretos") { }
    }

    public class UserInactiveException : Exception { }
}
