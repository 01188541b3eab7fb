/*
 * Reads, deletes and saves receipts; the cross-branch listing bypasses entity tracking and runs
 * raw SQL into ReciboDto rows, while saving goes through PersistirEDevolver because Salvar refuses
 * the call.
 */
namespace ELLEVIO.Business.Financeiro
{
    using System;
    using System.Linq;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;

    using ELLEVIO.Dal;
    using ELLEVIO.Model.Financeiro;
    using System.Data.Entity;

    public class ControladorRecibo : IControlador<Recibo>
    {
        public IQueryable<Recibo> Consultar()
        {
            return EllevioContext.Default().Recibos;
        }

        public IList<ReciboDto> ConsultarParaTodasAsFiliais()
        {
            // SqlQuery maps result columns to ReciboDto properties by name, so the SQL aliases
            // must match that type.
            return EllevioContext.Default().Database.SqlQuery<ReciboDto>(SQLConsultaRecibos).ToList();
        }

        /// <summary>
        /// Inner join with the branch table adds its RazaoSocial as FilialRazaoSocial; receipts
        /// whose FilialId matches no branch row are left out. Newest ReciboId comes first.
        /// </summary>
        private string SQLConsultaRecibos
        {
            get
            {
                var sql = new System.Text.StringBuilder();

                sql.Append("SELECT r.ReciboId, r.FilialId, r.BeneficiarioNome, r.BeneficiarioEndereco, ");
                sql.Append("   r.BeneficiarioDocumento, r.Data, r.PagadorNome,");
                sql.Append("\t  r.PagadorEndereco, r.PagadorDocumento, r.Historico, ");
                sql.Append("\t  r.Valor, ");
                sql.Append("\t  f.RazaoSocial as FilialRazaoSocial ");
                sql.Append(" FROM fin_recibo r ");
                sql.Append("\tJOIN cad_filial f ON f.FilialId = r.FilialId ");
                sql.Append("\tORDER BY r.ReciboId DESC, r.FilialId");

                return sql.ToString();
            }
        }


        public void Excluir(Recibo recibo)
        {
            using (var context = EllevioContext.Default())
            {
                context.Entry(recibo).State = System.Data.Entity.EntityState.Deleted;
                context.SaveChanges();
            }
        }

        public void Salvar(Recibo recibo)
        {
            // Callers must use PersistirEDevolver instead, which also returns the saved object.
            throw new NotSupportedException();
        }

        public Recibo PersistirEDevolver(Recibo recibo)
        {
            using (var context = EllevioContext.Default())
            {
                // ReciboId 0 inserts, any other updates; the instance passed in is returned after
                // commit.
                var novo = recibo.ReciboId == 0;
                context.Entry(recibo).State = novo ? EntityState.Added : EntityState.Modified;
                context.SaveChanges();
                return recibo;
            }
        }
    }
}
