/*
 * Unit of work that exposes only its ADO.NET IDbConnection.
 */
using System.Data;

namespace ELLEVIO.Business
{
    public interface IUnidadeDeTrabalho
    {
        IDbConnection Connection { get; }
    }
}
