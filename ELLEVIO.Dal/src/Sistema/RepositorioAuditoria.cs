/*
 * Persists audit records into sis_auditoria through the generic repository base and builds new
 * records from the current session and machine. Salvar always goes through the insert command, so
 * records are only added, never updated here. The parameter names bound in MapearParaCommand must
 * match the placeholders in ComandoSqlInsert one for one, so adding a column means changing both.
 */
using ELLEVIO.Dal.Interfaces;
using ELLEVIO.Model.Sistema;
using System;
using System.Data;
using System.Text;
using ELLEVIO.Model.Interfaces;

namespace ELLEVIO.Dal.Sistema {
    public class RepositorioAuditoria : RepositorioGenericoBase<RegistroAuditoria> {
        public RepositorioAuditoria(IDbConnection connection) : base(connection) { }

        public override void Salvar(RegistroAuditoria entidade) {
            SalvarInterno(ComandoSqlInsert, entidade);
        }

        /// <summary>
        /// Only delegates to the base implementation, so the generated id is handled exactly as in
        /// RepositorioGenericoBase.
        /// </summary>
        protected override void ProcessarUltimoIdAutoInc(RegistroAuditoria entidade, long autoInc) {
            base.ProcessarUltimoIdAutoInc(entidade, autoInc);
        }

        protected override void MapearParaCommand(IDbCommand command, RegistroAuditoria entidade) {
            command.AddParameter("@RegistroId", entidade.RegistroId);
            command.AddParameter("@Tipo", entidade.Tipo);
            command.AddParameter("@FilialId", entidade.FilialId);
            command.AddParameter("@DataHora", entidade.DataHora);
            command.AddParameter("@Usuario", entidade.Usuario);
            command.AddParameter("@Descricao", entidade.Descricao);
            command.AddParameter("@Computador", entidade.Computador);
            command.AddParameter("@UsuarioWindows", entidade.UsuarioWindows);
            command.AddParameter("@Metadados", entidade.Metadados);
        }

        /// <summary>
        /// The text is rebuilt on every read of the property; RegistroId is inserted explicitly
        /// along with the other eight columns.
        /// </summary>
        protected override string ComandoSqlInsert {
            get {
                var sqlInsert = new StringBuilder();
                sqlInsert.AppendLine("INSERT INTO sis_auditoria (");
                sqlInsert.AppendLine("    RegistroId, ");
                sqlInsert.AppendLine("    Tipo, ");
                sqlInsert.AppendLine("    FilialId, ");
                sqlInsert.AppendLine("    DataHora, ");
                sqlInsert.AppendLine("    Usuario, ");
                sqlInsert.AppendLine("    Descricao, ");
                sqlInsert.AppendLine("    Computador, ");
                sqlInsert.AppendLine("    UsuarioWindows, ");
                sqlInsert.AppendLine("    Metadados)");
                sqlInsert.AppendLine("VALUES (");
                sqlInsert.AppendLine("    @RegistroId, ");
                sqlInsert.AppendLine("    @Tipo, ");
                sqlInsert.AppendLine("    @FilialId, ");
                sqlInsert.AppendLine("    @DataHora, ");
                sqlInsert.AppendLine("    @Usuario, ");
                sqlInsert.AppendLine("    @Descricao, ");
                sqlInsert.AppendLine("    @Computador, ");
                sqlInsert.AppendLine("    @UsuarioWindows, ");
                sqlInsert.AppendLine("    @Metadados)");
                return sqlInsert.ToString();
            }
        }

        /// <summary>
        /// FilialId and Usuario come from VariaveisSingleton, so the session values must be set
        /// before this call; otherwise FilialId is 0 and UsuarioNome is null. Descricao passes
        /// through SecureSubstring with a limit of 100, and the user, machine and Windows user
        /// names with 30. Metadados is stored unchanged, and RegistroId is left at its default.
        /// </summary>
        public static RegistroAuditoria CriarRegistro(TipoAuditoria tipo, string descricao, string metadados) {
            var registro = new RegistroAuditoria {
                Tipo = tipo,
                FilialId = VariaveisSingleton.Instancia.FilialId,
                DataHora = DateTime.Now,
                Descricao = descricao.SecureSubstring(100),
                Usuario = VariaveisSingleton.Instancia.UsuarioNome.SecureSubstring(30),
                Computador = Environment.MachineName.SecureSubstring(30),
                UsuarioWindows = Environment.UserName.SecureSubstring(30),
                Metadados = metadados
            };
            return registro;
        }
    }
}
