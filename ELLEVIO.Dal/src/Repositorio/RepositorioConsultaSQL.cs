/*
 * Rejects SQL text that contains any listed keyword as a whole word, ignoring case; otherwise it
 * passes the same text to DbConnectionFactory.ExecuteDataSet and returns its DataTable.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text.RegularExpressions;

namespace ELLEVIO.Dal.Repositorio {
    public class RepositorioConsultaSQL {

        public DataTable Executar(string sql) {
            var palavrasProibidas = new List<string> { "delete", "insert", "update", "create", "drop", "alter", "rename", "truncate", "index", "optimize",
                "grant", "revoke", "call", "load", "handler", "lock", "unlock", "prepare", "execute", "flush", "kill", "purge", "reset", "shutdown",
                "install", "uninstall", "outfile", "dumpfile" };

            // "replace" só é permitido como função, e "set" não pode iniciar um comando
            if (Regex.IsMatch(sql, @"\breplace\b(?!\s*\()|(^|;)\s*set\b", RegexOptions.IgnoreCase)) {
                throw new Exception("A consulta utiliza palavra(s) chave não permitida(s)");
            }

            // Whole-word matching lets "created_at" or "last_update" pass but rejects a column
            // literally named index; words inside string literals and comments are matched too.
            foreach (var p in palavrasProibidas) {
                var regex = new Regex(@"\b" + Regex.Escape(p) + @"\b", RegexOptions.IgnoreCase);
                var match = regex.Match(sql);
                if (match.Success) {
                    throw new Exception("A consulta utiliza palavra(s) chave não permitida(s)");
                }
            }

            // Nothing is rewritten here, so the checked text runs exactly as given.
            return DbConnectionFactory.ExecuteDataSet(sql, 1000);
        }
    }
}
