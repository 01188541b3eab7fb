/*
 * Reads and writes rows of the igr_cargo table as Cargo objects, on top of a generic base
 * repository that runs the SQL. Salvar picks the insert or update statement by whether CargoId is
 * zero, and both take their values from MontarParametros. Reads go through SqlSelect and Mapear,
 * whose column aliases must stay in step. Each SQL property builds a new string every time it is
 * read.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using ELLEVIO.Dal.Interfaces;
using ELLEVIO.Model.Igrejas;
using ELLEVIO.Shared;

namespace ELLEVIO.Dal.Igrejas.Repositorio
{
    public class RepositorioCargo : RepositorioGenericoBase<Cargo>
    {
        public RepositorioCargo(IDbConnection connection) : base(connection) { }

        public override void Salvar(Cargo entidade)
        {
            // A CargoId of 0 marks a new record and picks SqlInsert; any other value, including a
            // negative one, picks SqlUpdate.
            this.SalvarInterno(entidade.CargoId == 0 ? this.SqlInsert : this.SqlUpdate, entidade, this.MontarParametros);
        }

        public override void Excluir(int id)
        {
            // The parameter name passed here must match the placeholder written in the statement
            // text.
            this.ExcluirInterno("DELETE FROM igr_cargo WHERE cargoid=@cargoid", "@cargoid", id);
        }

        public override Cargo ConsultarPorId(int id)
        {
            // SqlSelect ends with the table alias and a line break, so the WHERE clause can be
            // appended directly; the unqualified cargoid refers to the tg table.
            return ConsultarPorIdInterno(this.SqlSelect + " WHERE cargoid=@cargoid", "@cargoid", id);
        }

        /// <summary>
        /// Returns all positions, with no filter or ORDER BY.
        /// </summary>
        public override IList<Cargo> Consultar()
        {
            return this.ConsultarInterno(this.SqlSelect);
        }

        /// <summary>
        /// The names read here must match the aliases in SqlSelect; "nome" has no tg_ prefix. Fixo
        /// is true only for "S" in either case, and a NULL contaid becomes an empty string.
        /// </summary>
        protected override Cargo Mapear(IDataRecord record)
        {
            Cargo cargo = new Cargo()
            {
                CargoId = record["tg_cargoid"].ToIntOrZero(),
                Descricao = record["nome"].ToString(),
                Sigla = record["tg_sigla"].ToString(),
                Fixo = record["tg_fixo"].ToString().ToUpper().Equals("S"),
                CodigoConta = record["tg_contaid"].ToStringOrEmpty()
            };

            return cargo;
        }

        private void MontarParametros(IDbCommand command, Cargo entidade)
        {
            // CargoId 0 is sent as null for a new record.
            this.AdicionarParametro(command, "@cargoid", entidade.CargoId == 0 ? null : (object)entidade.CargoId);
            this.AdicionarParametro(command, "@nome", entidade.Descricao);
            this.AdicionarParametro(command, "@sigla", entidade.Sigla);
            // The flag is stored as "S" or "N", matching the check in Mapear.
            this.AdicionarParametro(command, "@fixo", entidade.Fixo ? "S" : "N");
            this.AdicionarParametro(command, "@contaid", entidade.CodigoConta);
        }

        private string SqlSelect
        {
            get
            {
                StringBuilder sbSql = new StringBuilder();

                // Each alias here is the name Mapear reads, so renaming one means changing both
                // places.
                sbSql.AppendLine("SELECT   tg.cargoid as tg_cargoid,  ");
                sbSql.AppendLine("         tg.nome as nome,  ");
                sbSql.AppendLine("         tg.sigla as tg_sigla,  ");
                sbSql.AppendLine("         tg.fixo as tg_fixo,  ");
                sbSql.AppendLine("         tg.contaid as tg_contaid ");
                sbSql.AppendLine("    FROM igr_cargo tg ");

                return sbSql.ToString();
            }
        }

        private string SqlInsert
        {
            get
            {
                StringBuilder sbSql = new StringBuilder();

                // The cargoid column is listed explicitly, so for a new record it receives the
                // null value MontarParametros sends for an id of 0.
                sbSql.AppendLine("INSERT INTO igr_cargo (cargoid, nome, sigla, fixo, contaid) ");
                sbSql.AppendLine(" VALUES (@cargoid, @nome, @sigla, @fixo, @contaid)");

                return sbSql.ToString();
            }
        }

        private string SqlUpdate
        {
            get
            {
                StringBuilder sbSql = new StringBuilder();

                // cargoid is not in the SET list; it is only used in the WHERE clause to find the
                // row to change.
                sbSql.AppendLine("UPDATE igr_cargo SET nome=@nome, sigla=@sigla, fixo=@fixo, contaid=@contaid ");
                sbSql.AppendLine(" WHERE cargoid=@cargoid ");

                return sbSql.ToString();
            }
        }
    }
}
