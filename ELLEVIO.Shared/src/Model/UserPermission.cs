/*
 * Links a user to an operation with an allow flag, holding both related objects and their numeric
 * ids.
 */
namespace ELLEVIO.Shared.Model
{
    public class UserPermission : INotAuditableEntity
    {
        public int Id { get; set; }
        public Operation Operation { get; set; }
        public User User { get; set; }
        public bool IsPermitted { get; set; }
        public int OperationId { get; set; }
        public int UserId { get; set; }
    }
}
