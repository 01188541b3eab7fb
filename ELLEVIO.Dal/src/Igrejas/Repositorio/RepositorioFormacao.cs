/*
 * Keeps formacao records, each an id and a description, in igr_formacao. Salvar gives a new record
 * the next id after the highest existing id below 999 and inserts it; a record with an id is
 * updated. Reads rename the columns with a tf_ prefix, which Mapear depends on.
 */
using ELLEVIO.Dal.Interfaces;
using ELLEVIO.Model.Igrejas;
using System.Collections.Generic;
using System.Data;
using System.Text;

namespace ELLEVIO.Dal.Igrejas.Repositorio
{
    /// <summary>
    /// Classe Repositorio de Formação.
    /// </summary>
    public class RepositorioFormacao : RepositorioGenericoBase<Formacao>
    {
        public RepositorioFormacao(IDbConnection connection) : base(connection)
        {
        }

        /// <summary>
        /// For a new record, the id is the highest one below 999 plus one: a highest of 12 gives
        /// 13, and an empty table gives 1. Ids of 999 and above are not considered. The new id is
        /// stored in the entity before the insert, so the caller sees it afterwards.
        /// </summary>
        public override void Salvar(Formacao entidade)
        {
            var inserir = false;
            if (entidade.FormacaoId == 0)
            {
                inserir = true;
                var sqlCodigo = "SELECT formacaoid FROM igr_formacao WHERE formacaoid < 999 ORDER BY formacaoid DESC LIMIT 1";
                entidade.FormacaoId = ExecutarScalar(sqlCodigo).ToIntOrZero() + 1;
            }

            SalvarInterno(inserir ? SqlInsert : SqlUpdate, entidade, MontarParametros);
        }

        public override void Excluir(int id)
        {
            ExcluirInterno("DELETE FROM igr_formacao WHERE formacaoid=@formacaoid", "@formacaoid", id);
        }

        public override Formacao ConsultarPorId(int id)
        {
            return ConsultarPorIdInterno(SqlSelect + " WHERE formacaoid=@formacaoid", "@formacaoid", id);
        }

        public override IList<Formacao> Consultar()
        {
            return ConsultarInterno(SqlSelect);
        }

        /// <summary>
        /// Reads the aliases tf_formacaoid and tf_descricao set in SqlSelect, not the raw column
        /// names. Renaming an alias in one place requires the same change in the other.
        /// </summary>
        protected override Formacao Mapear(IDataRecord record)
        {
            return new Formacao()
            {
                FormacaoId = record["tf_formacaoid"].ToInt(),
                Descricao = record["tf_descricao"].ToString()
            };
        }

        private void MontarParametros(IDbCommand command, Formacao entidade)
        {
            AdicionarParametro(command, "@formacaoid", entidade.FormacaoId);
            AdicionarParametro(command, "@descricao", entidade.Descricao);
        }

        private string SqlSelect
        {
            get
            {
                var sb = new StringBuilder();
                // The WHERE appended by ConsultarPorId uses the unaliased column formacaoid, which
                // still resolves against igr_formacao f.
                sb.AppendLine("SELECT   f.formacaoid as tf_formacaoid, ");
                sb.AppendLine("         f.descricao as tf_descricao ");
                sb.AppendLine(" FROM igr_formacao f ");

                return sb.ToString();
            }
        }

        private string SqlInsert
        {
            get
            {
                var sb = new StringBuilder();
                sb.AppendLine("INSERT INTO igr_formacao (formacaoid, descricao) ");
                sb.AppendLine(" VALUES (@formacaoid, @descricao)");

                return sb.ToString();
            }
        }

        private string SqlUpdate
        {
            get
            {
                var sb = new StringBuilder();
                // Only the description changes; formacaoid is the key used to find the row.
                sb.AppendLine("UPDATE igr_formacao SET descricao=@descricao ");
                sb.AppendLine(" WHERE formacaoid=@formacaoid ");

                return sb.ToString();
            }
        }
    }
}
