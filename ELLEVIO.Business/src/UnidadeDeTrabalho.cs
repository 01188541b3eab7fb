using ELLEVIO.Dal;
using System;
using System.Data;

namespace ELLEVIO.Business
{
    /// <summary>
    /// Ser responsável por criar a conexão com o banco de dados
    /// e fechá-la ao ser descartada.
    /// </summary>
    public class UnidadeDeTrabalho : IUnidadeDeTrabalho, IDisposable
    {
        public UnidadeDeTrabalho()
        {
            this.Connection = DbConnectionFactory.Create();
            // The connection is only opened if the factory returned it closed.
            if (this.Connection.State == ConnectionState.Closed)
            {
                this.Connection.Open();
            }
        }

        public IDbConnection Connection { get; }

        public void Dispose()
        {
            // Only an open connection is closed, so a connection that is already closed or broken
            // is left as it is.
            if (this.Connection != null && this.Connection.State == ConnectionState.Open)
            {
                this.Connection.Close();
            }
        }
    }
}
