/*
 * Stores professions in cnv_profissao. A new profession gets its id in code before the insert:
 * Salvar reads the highest id below 999, adds one, writes it into the entity and then sends
 * SqlInsert. An entity that already has an id is updated, and the update changes only the
 * description.
 */
using System.Collections.Generic;
using System.Data;
using ELLEVIO.Model.Convencao;
using System.Text;
using ELLEVIO.Dal.Interfaces;

namespace ELLEVIO.Dal.Convencao.Repositorio
{
    public class RepositorioProfissao : RepositorioGenericoBase<Profissao>
    {
        public RepositorioProfissao(IDbConnection connection)
            : base(connection)
        {
        }

        public override void Salvar(Profissao entidade)
        {
            //Se o profissaoid for zero, insere
            //Consulta o último código de profissão registrado, soma com 1 e armazena no novo
            var insert = false;
            // The insert flag is set before ProfissaoId is assigned, because after the assignment
            // the id is no longer zero and could not tell insert from update.
            if (entidade.ProfissaoId == 0)
            {
                insert = true;
                // Ids of 999 and above are left out of the search. With ids 1, 2, 5 and 999 in the
                // table, the query returns 5 and the new id is 6.
                var sql = "SELECT profissaoid FROM cnv_profissao WHERE profissaoid < 999 ORDER BY profissaoid DESC LIMIT 1";
                // With no row below 999 the scalar yields zero, so the first id is 1.
                // The id is written to the entity before the insert, so the caller sees it
                // afterwards.
                entidade.ProfissaoId = ExecutarScalar(sql).ToIntOrZero() + 1;
            }

            //Senão, faz o update
            SalvarInterno(insert ? SqlInsert : SqlUpdate, 
                entidade, MontarParametros);
        }

        public override void Excluir(int id)
        {
            string query = "DELETE FROM cnv_profissao WHERE profissaoid=@profissaoid";
            ExcluirInterno(query, "@profissaoid", id);
        }

        public override Profissao ConsultarPorId(int id)
        {
            string query = SqlSelect + " WHERE profissaoid=@profissaoid";
            return ConsultarPorIdInterno(query, "@profissaoid", id);
        }

        public override IList<Profissao> Consultar()
        {
            return ConsultarInterno(SqlSelect);
        }

        /// <summary>
        /// Reads the tp_ aliases defined in SqlSelect, so the two must change together.
        /// </summary>
        protected override Profissao Mapear(IDataRecord record)
        {
            return new Profissao
                                 {
                                     ProfissaoId = record["tp_profissaoid"].ToInt(),
                                     Descricao = record["tp_descricao"].ToString()
                                 };
        }

        #region métodos auxiliares

        private void MontarParametros(IDbCommand command, Profissao entidade)
        {
            // The same two parameters serve both statements. The insert stores profissaoid and
            // descricao, while the update uses profissaoid only in its WHERE clause.
            AdicionarParametro(command, "@profissaoid", entidade.ProfissaoId);
            AdicionarParametro(command, "@descricao", entidade.Descricao);
        }

        #endregion

        #region SQL

        private string SqlSelect
        {
            get
            {
                var sql = new StringBuilder();
                sql.AppendLine("SELECT   p.profissaoid as tp_profissaoid, ");
                sql.AppendLine("         p.descricao as tp_descricao ");
                sql.AppendLine(" FROM cnv_profissao p ");

                return sql.ToString();
            }
        }

        private string SqlInsert
        {
            get
            {
                var sql = new StringBuilder();
                sql.AppendLine("INSERT INTO cnv_profissao (profissaoid, descricao) ");
                sql.AppendLine(" VALUES (@profissaoid, @descricao)");
                return sql.ToString();
            }
        }

        private string SqlUpdate
        {

            get
            {
                var sql = new StringBuilder();
                // Only descricao changes, and an id with no matching row updates nothing.
                sql.AppendLine("UPDATE cnv_profissao SET descricao=@descricao ");
                sql.AppendLine(" WHERE profissaoid=@profissaoid ");
                return sql.ToString();
            }
        }
        #endregion
    }
}
