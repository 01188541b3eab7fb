/*
 * Keeps the professions in igr_profissao. Unlike the other repositories here, Salvar picks the new
 * id itself before inserting, so MontarParametros always sends a real @profissaoid. Reads go
 * through SqlSelect to Mapear using the tp_ aliases.
 */
namespace ELLEVIO.Dal.Igrejas.Repositorio
{
    using System.Collections.Generic;
    using System.Data;
    using System.Text;

    using Interfaces;
    using Model.Igrejas;

    public class RepositorioProfissao: RepositorioGenericoBase<Profissao>
    {
        public RepositorioProfissao(IDbConnection connection)
            : base(connection)
        {
        }

        public override void Salvar(Profissao entidade)
        {
            var novo = false;
            // The new id is one more than the highest existing id below 999: if the highest is 41,
            // the new id is 42. Ids of 999 and above are ignored by this search, and a result that
            // converts to zero gives 1. The id is written back to the entity, so after the call it
            // is no longer 0.
            if (entidade.ProfissaoId == 0)
            {
                novo = true;
                var sqlCodigoNovo =
                    "SELECT profissaoid FROM igr_profissao WHERE profissaoid < 999 ORDER BY profissaoid DESC LIMIT 1";
                entidade.ProfissaoId = ExecutarScalar(sqlCodigoNovo).ToIntOrZero() + 1;
            }

            // The flag is set before ProfissaoId is overwritten, because afterwards the id alone
            // can't tell a new profession from an existing one.
            SalvarInterno(novo ? SqlInsert : SqlUpdate, entidade, MontarParametros);
        }

        public override void Excluir(int id)
        {
            ExcluirInterno("DELETE FROM igr_profissao WHERE profissaoid=@profissaoid", "@profissaoid", id);
        }

        public override Profissao ConsultarPorId(int id)
        {
            return ConsultarPorIdInterno(
                SqlSelect + " WHERE profissaoid=@profissaoid",
                "@profissaoid", id);
        }

        public override IList<Profissao> Consultar()
        {
            return ConsultarInterno(SqlSelect);
        }
        protected override Profissao Mapear(IDataRecord record)
        {
            return new Profissao
            {
                ProfissaoId = record["tp_profissaoid"].ToInt(),
                Descricao = record["tp_descricao"].ToString(),
            };
        }

        private void MontarParametros(IDbCommand command, Profissao entidade)
        {
            AdicionarParametro(command, "@profissaoid", entidade.ProfissaoId);
            AdicionarParametro(command, "@descricao", entidade.Descricao);
        }

        private string SqlSelect
        {
            get
            {
                var builder = new StringBuilder();
                builder.AppendLine("SELECT   p.profissaoid as tp_profissaoid, ");
                builder.AppendLine("         p.descricao as tp_descricao ");
                builder.AppendLine(" FROM igr_profissao p ");

                return builder.ToString();
            }
        }

        private string SqlInsert
        {
            get
            {
                var builder = new StringBuilder();
                builder.AppendLine("INSERT INTO igr_profissao (profissaoid, descricao) ");
                builder.AppendLine(" VALUES (@profissaoid, @descricao)");

                return builder.ToString();
            }
        }

        private string SqlUpdate
        {
            get
            {
                var builder = new StringBuilder();
                // The id only locates the row; it is never changed.
                builder.AppendLine("UPDATE igr_profissao SET descricao=@descricao ");
                builder.AppendLine(" WHERE profissaoid=@profissaoid ");

                return builder.ToString();
            }
        }
    }
}
