/*
 * Reads and writes church roles in igr_funcao. Salvar treats a FuncaoId of zero as new and picks
 * the next free id below 99 itself instead of leaving it to the database, then runs the insert.
 * Any other id runs the update. Mapear reads the tu_ aliases that SqlSelect produces, so the two
 * must keep the same names.
 */
using System.Collections.Generic;
using System.Data;
using System.Text;
using ELLEVIO.Dal.Interfaces;
using ELLEVIO.Model.Igrejas;

namespace ELLEVIO.Dal.Igrejas.Repositorio
{
    public class RepositorioFuncao : RepositorioGenericoBase<Funcao>
    {
        public RepositorioFuncao(IDbConnection connection)
            : base(connection)
        {
        }

        public override void Salvar(Funcao entidade)
        {
            bool ehNovo = false;
            // Ids of 99 and above are skipped by the search, so they never raise the next number.
            // The highest id this can hand out is 99, reached when 98 is the top id below 99.
            if (entidade.FuncaoId == 0)
            {
                ehNovo = true;
                const string sql = "SELECT funcaoid FROM igr_funcao WHERE funcaoid < 99 ORDER BY funcaoid DESC LIMIT 1";
                // Example: with ids 1 to 5 and 120 in use, the new role gets 6; with none below 99
                // it gets 1.
                // The id is written back to the entity so the caller sees it.
                entidade.FuncaoId = ExecutarScalar(sql).ToIntOrZero() + 1;
            }
            SalvarInterno(ehNovo ? SqlInsert : SqlUpdate, entidade, MontarParametros);
        }

        public override void Excluir(int id)
        {
            string sql = "DELETE FROM igr_funcao WHERE funcaoid=@funcaoid";
            ExcluirInterno(sql, "@funcaoid", id);
        }

        public override Funcao ConsultarPorId(int id)
        {
            return ConsultarPorIdInterno(SqlSelect + " WHERE funcaoid=@funcaoid", "@funcaoid", id);
        }

        public override IList<Funcao> Consultar()
        {
            // The query has no ORDER BY, so the list comes back in whatever order the database
            // returns.
            return ConsultarInterno(SqlSelect);
        }

        protected override Funcao Mapear(IDataRecord record)
        {
            var funcao = new Funcao();
            // Columns are read by their tu_ aliases, so a plain SELECT * would not match these
            // names.
            funcao.FuncaoId = record["tu_funcaoid"].ToInt();
            funcao.Descricao = record["tu_descricao"].ToString();
            funcao.Ordem = record["tu_ordem"].ToInt();

            return funcao;
        }

        private void MontarParametros(IDbCommand command, Funcao entidade)
        {
            // The same three parameters serve both statements. The update uses @funcaoid only in
            // its WHERE clause.
            AdicionarParametro(command, "@funcaoid", entidade.FuncaoId);
            AdicionarParametro(command, "@descricao", entidade.Descricao);
            AdicionarParametro(command, "@ordem", entidade.Ordem);
        }

        private string SqlSelect
        {
            get
            {
                var sql = new StringBuilder();
                sql.AppendLine("SELECT   tu.funcaoid as tu_funcaoid,  ");
                sql.AppendLine("         tu.descricao as tu_descricao, ");
                sql.AppendLine("         tu.ordem as tu_ordem  ");
                sql.AppendLine("    FROM igr_funcao tu ");

                return sql.ToString();
            }
        }

        private string SqlInsert
        {
            get
            {
                var sql = new StringBuilder();
                sql.AppendLine("INSERT INTO igr_funcao (funcaoid, descricao, ordem) ");
                sql.AppendLine(" VALUES (@funcaoid, @descricao, @ordem)");

                return sql.ToString();
            }
        }

        private string SqlUpdate
        {
            get
            {
                var sql = new StringBuilder();
                // An update never changes the id; the id only picks the row.
                sql.AppendLine("UPDATE igr_funcao SET descricao=@descricao, ordem=@ordem ");
                sql.AppendLine(" WHERE funcaoid=@funcaoid ");

                return sql.ToString();
            }
        }
    }
}
