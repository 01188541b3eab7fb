/*
 * Holds, for the whole process, the login and the church ids the current user may access, taken
 * from permissions whose operation identifier starts with SEC_M_IGR_. InformarPermissoes must run
 * first: it replaces all shared state under a lock and precomputes an IN fragment for queries.
 * TemPermissao and Sql read that state without locking and reflect whichever user was informed
 * last.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using ELLEVIO.Shared;
using ELLEVIO.Shared.Model;

namespace ELLEVIO.Dal.Igrejas.Servicos
{
    public static class ServicoPermissoesIgrejaSingleton
    {
        static object _lockObject = new object();
        static IList<int> _igrejasPermitidas;
        static string _sql;
        static string _loginName;

        public static void InformarPermissoes(User user)
        {
            if (user == null)
            {
                throw new System.NullReferenceException("user");
            }
            lock (_lockObject)
            {
                _loginName = user.LoginName;

                _igrejasPermitidas = new List<int>();

                foreach (var p in user.Permissions.Where(x => x.Operation.Identifier.StartsWith("SEC_M_IGR_")).ToList())
                {
                    if (p.IsPermitted)
                    {
                        // Substring(10) drops the ten-character prefix, so SEC_M_IGR_015 yields
                        // 15; denied permissions are skipped.
                        _igrejasPermitidas.Add(p.Operation.Identifier.Substring(10).ToInt());
                    }
                }

                _sql = GerarSql();
            }
        }

        internal static string UserLoginName
        {
            get
            {
                return _loginName;
            }
        }
        
        public static string Sql
        {
            get { return _sql; }
        }

        public static bool TemPermissao(int igrejaId)
        {
            // If this is called before InformarPermissoes, the list is still null and this throws.
            return _igrejasPermitidas.Contains(igrejaId);
        }

        private static string GerarSql()
        {
            StringBuilder sCodigos = new StringBuilder();

            if (_igrejasPermitidas.Count > 0)
            {
                for (int i = 0; i < _igrejasPermitidas.Count; i++)
                {
                    sCodigos.Append(_igrejasPermitidas[i].ToString());

                    if (i != _igrejasPermitidas.Count - 1)
                    {
                        sCodigos.Append(", ");
                    }
                }
            }
            else
            {
                // With no permitted church the fragment becomes IN (0) rather than an empty list;
                // otherwise the ids are joined, as in IN (3, 8).
                sCodigos.Append("0");
            }

            return string.Format(" IN ({0}) ", sCodigos);
        }

    }
}
