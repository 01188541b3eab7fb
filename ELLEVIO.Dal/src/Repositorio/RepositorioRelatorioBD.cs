/*
 * Lists the base tables of one schema from information_schema, largest data first, with sizes in
 * KB, then replaces each table's row estimate with an exact count. The counts come from one
 * generated query whose columns are named after the tables. ContarRegistros reads them back, and
 * they are matched to the DTOs by name.
 */
using ELLEVIO.Model.Cadastros.Dto;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.Entity;
using System.Linq;
using System.Text;

namespace ELLEVIO.Dal.Repositorio {
    public class RepositorioRelatorioBD {

        public IList<TabelaInfoDto> Executar(string bancoDeDados) {
            var sql = new StringBuilder();
            sql.AppendLine("SELECT tb.table_schema, tb.table_name as nome, tb.engine, tb.table_rows AS registros, ");
            sql.AppendLine("\t   (tb.data_length / 1024) AS TamanhoDadosEmKB, ");
            sql.AppendLine("\t   (tb.index_length / 1024) AS TamanhoIndicesEmKB ");
            sql.AppendLine("   FROM information_schema.tables tb  ");
            sql.AppendLine("\t  WHERE tb.table_type = 'BASE TABLE' ");
            sql.AppendLine("\t  AND tb.table_schema = {0} ");
            sql.AppendLine("\t  ORDER BY tb.data_length DESC, tb.index_length DESC ");
            
            using (var db = EllevioContext.Default()) {
                var tabelas = db.Database.SqlQuery<TabelaInfoDto>(sql.ToString(), bancoDeDados).ToList();
                if (tabelas.Count > 0) {
                    sql.Clear();
                    sql.AppendLine("SELECT ");
                    for(var i = 0; i < tabelas.Count; i++) {
                        // Backticks around the name, with inner backticks doubled, make it a valid
                        // identifier. For tables a and b the text is SELECT (SELECT COUNT(*) FROM
                        // `a`) AS `a`, (SELECT COUNT(*) FROM `b`) AS `b`, the last entry having no
                        // comma.
                        var nome = "`" + tabelas[i].Nome.Replace("`", "``") + "`";
                        if(i == tabelas.Count - 1) { // é o último??
                            sql.AppendLine("(SELECT COUNT(*) FROM " + nome + ") AS " + nome + " ");
                        }
                        else {
                            sql.AppendLine("(SELECT COUNT(*) FROM " + nome + ") AS " + nome + ", ");
                        }
                    }

                    foreach(var item in ContarRegistros(db, sql.ToString())) {
                        // The reader's column name is the alias without backticks, so it equals
                        // Nome; a table with no match keeps the value from information_schema.
                        var tab = tabelas.Where(x => x.Nome.Equals(item.Key)).FirstOrDefault();
                        if(tab != null) {
                            tab.Registros = item.Value;
                        }
                    }
                }
                return tabelas;
            }

        }

        private IDictionary<string, int> ContarRegistros(DbContext db, string sql) {
            var registros = new Dictionary<string, int>();
            using (DbCommand cmd = db.Database.Connection.CreateCommand()) {
                cmd.CommandText = sql;
                // The context's connection may be closed, so it is opened only when needed. Each
                // column is added by name, so a repeated name would make Dictionary.Add throw.
                if (cmd.Connection.State != ConnectionState.Open) {
                    cmd.Connection.Open();
                }

                using (DbDataReader dr = cmd.ExecuteReader()) {
                    while (dr.Read()) {
                        for (var index = 0; index < dr.FieldCount; index++) {
                            registros.Add(dr.GetName(index), dr[index].ToIntOrZero());
                        }
                    }
                }
            }
            return registros;
        }
    }
}
