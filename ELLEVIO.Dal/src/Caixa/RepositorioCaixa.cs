/*
 * Sets the cash lock state of one branch for each day in a date range. Existing fin_situacao_caixa
 * rows in the range are deleted, then one row per day is inserted with the flag, user and a shared
 * timestamp, and an audit entry is saved.
 */
using ELLEVIO.Dal.Sistema;
using ELLEVIO.Model.Sistema;
using System;
using System.Text;

namespace ELLEVIO.Dal.Caixa {
    public class RepositorioCaixa {
        public void ExecutarBloqueioELiberacao(int filialId, DateTime dataInicial, DateTime dataFinal, string usuario, bool bloquearCaixa) {
            using (var context = EllevioContext.Default()) {
                var deleteSql = "DELETE FROM fin_situacao_caixa WHERE FilialId={0} AND Data BETWEEN {1} AND {2}";
                context.Database.ExecuteSqlCommand(deleteSql, filialId, dataInicial, dataFinal);

                var inserts = new StringBuilder();
                var dt = dataInicial;
                var agora = DateTime.Now;
                int bloqueado = bloquearCaixa ? 1 : 0;
                // Both ends are included, so day 1 to day 3 gives three inserts. Full DateTime
                // values are compared, so a dataFinal time earlier than dataInicial's drops the
                // last day.
                while (dt <= dataFinal) {
                    inserts.Append(string.Format("INSERT INTO fin_situacao_caixa VALUES('{0}', {1}, {2}, ", dt.ToString("yyyy/MM/dd"), filialId, bloqueado));
                    // The literal {0} stays in the text so that ExecuteSqlCommand below binds it
                    // to usuario, giving every inserted row the same user value.
                    inserts.AppendLine("{0}, '" + agora.ToString("yyyy-MM-dd HH:mm:ss") + "'); ");

                    dt = dt.AddDays(1);
                }

                var auditoria = RegistroAuditoria.Criar(
                    ELLEVIO.Model.Sistema.TipoAuditoria.OperacoesCriticas,
                    usuario,
                    filialId,
                    (bloquearCaixa ? "Bloqueio " : "Liberação ") + $"de caixa no período de {dataInicial:dd/MM/yyyy} até {dataFinal:dd/MM/yyyy}",
                    string.Empty);

                context.Database.ExecuteSqlCommand(inserts.ToString(), usuario ?? string.Empty);
                context.Auditoria.Add(auditoria);
                context.SaveChanges();
            }
        }
    }
}
