/*
 * Stores and reads appointments in igr_apontamento through the generic base's internal helpers.
 * Salvar chooses the insert or the update text by ApontamentoId and hands MontarParametros to
 * SalvarInterno to bind the values. The read methods append a WHERE clause to SqlSelect and pass
 * it to ConsultarInterno or ConsultarPorIdInterno, with Mapear as the override that turns a record
 * into an Apontamento. The write side and Mapear share one convention for the type column: "C"
 * goes with a member link and "E" with a church link, and the link a type does not use is stored
 * as NULL.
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
    public class RepositorioApontamento : RepositorioGenericoBase<Apontamento>
    {
        public RepositorioApontamento(IDbConnection connection) : base(connection) { }

        /// <summary>
        /// ApontamentoId 0 marks a new record and selects the insert; any other value selects the
        /// update.
        /// </summary>
        public override void Salvar(Apontamento entidade)
        {
            // Because every nonzero id selects the update, an entity whose id has no row in the
            // table runs an UPDATE that matches nothing, and no row is inserted.
            SalvarInterno(entidade.ApontamentoId == 0 ? this.SqlInsert : this.SqlUpdate, entidade, this.MontarParametros);
        }

        /// <summary>
        /// The id is bound as a parameter rather than spliced into the SQL text, and only the
        /// igr_apontamento row is removed.
        /// </summary>
        public override void Excluir(int id)
        {
            this.ExcluirInterno("DELETE FROM igr_apontamento WHERE apontamentoid=@apontamentoid", "@apontamentoid", id);
        }

        /// <summary>
        /// SqlSelect has no WHERE of its own, so the clause is appended directly; the column name
        /// needs no alias because SqlSelect reads a single table.
        /// </summary>
        public override Apontamento ConsultarPorId(int id)
        {
            return this.ConsultarPorIdInterno(SqlSelect + " WHERE apontamentoid=@apontamentoid", "@apontamentoid", id);
        }

        public IList<Apontamento> Consultar(DateTime dataHoraInicial)
        {
            // Returns appointments starting at or after dataHoraInicial, with no upper bound.
            return this.ConsultarInterno(SqlSelect + " WHERE datainicio >=@datainicio", "@datainicio", dataHoraInicial);
        }

        /// <summary>
        /// Example: a row with tipo "C", membroid 12 and igrejaid NULL becomes a Compromisso with
        /// MembroId 12 and IgrejaId 0, the same values MontarParametros would write back for it.
        /// </summary>
        protected override Apontamento Mapear(IDataRecord record)
        {
            // Tipo "C" maps to Compromisso. Any other value, including empty or NULL, maps to
            // Evento. NULL membroid and igrejaid read back as 0.
            Apontamento apontamento = new Apontamento()
            {
                ApontamentoId = record["apontamentoid"].ToInt(),
                DataHoraInicio = record["datainicio"].ToDateTime(),
                DataHoraFinal = record["datafinal"].ToDateTime(),
                Assunto = record["assunto"].ToStringOrEmpty(),
                Descricao = record["descricao"].ToStringOrEmpty(),
                Local = record["local"].ToStringOrEmpty(),
                Tipo = record["tipo"].ToStringOrEmpty().Equals("C") ? TipoApontamento.Compromisso : TipoApontamento.Evento,
                MembroId = record["membroid"].ToIntOrZero(),
                IgrejaId = record["igrejaid"].ToIntOrZero(),
            };

            return apontamento;
        }

        private void MontarParametros(IDbCommand command, Apontamento entidade)
        {
            // Id 0 is sent as null instead of 0 for a new record.
            this.AdicionarParametro(command, "@apontamentoid", entidade.ApontamentoId == 0 ? null : (object)entidade.ApontamentoId);
            this.AdicionarParametro(command, "@datainicio", entidade.DataHoraInicio);
            this.AdicionarParametro(command, "@datafinal", entidade.DataHoraFinal);
            this.AdicionarParametro(command, "@assunto", entidade.Assunto);
            this.AdicionarParametro(command, "@descricao", entidade.Descricao);
            this.AdicionarParametro(command, "@local", entidade.Local);

            // Only one link is kept per type. "C" keeps the member and clears the church, and "E"
            // does the reverse. An id of 0 or less is stored as NULL, which Mapear reads back as
            // 0.
            if (entidade.Tipo == TipoApontamento.Compromisso)
            {
                this.AdicionarParametro(command, "@tipo", "C");
                this.AdicionarParametro(command, "@igrejaid", DBNull.Value);

                // Example: a Compromisso with MembroId 7 and IgrejaId 3 is written with membroid 7
                // and igrejaid NULL, so reading it back gives IgrejaId 0.
                if (entidade.MembroId > 0)
                {
                    this.AdicionarParametro(command, "@membroid", entidade.MembroId);
                }
                else
                {
                    this.AdicionarParametro(command, "@membroid", DBNull.Value);
                }
            }
            else
            {
                this.AdicionarParametro(command, "@tipo", "E");
                this.AdicionarParametro(command, "@membroid", DBNull.Value);

                // Example: an Evento with IgrejaId 0 stores igrejaid NULL and membroid NULL, and
                // Mapear returns IgrejaId 0 and MembroId 0.
                if (entidade.IgrejaId > 0)
                {
                    this.AdicionarParametro(command, "@igrejaid", entidade.IgrejaId);
                }
                else
                {
                    this.AdicionarParametro(command, "@igrejaid", DBNull.Value);
                }
            }
        }

        /// <summary>
        /// SELECT * makes Mapear depend on the table's column names directly.
        /// </summary>
        private string SqlSelect
        {
            get
            {
                StringBuilder sbSql = new StringBuilder();

                sbSql.Append("SELECT * FROM igr_apontamento");

                return sbSql.ToString();
            }
        }

        /// <summary>
        /// The column list and the VALUES list are in the same order. apontamentoid is inserted
        /// explicitly, so for a new record the NULL bound by MontarParametros goes into the key
        /// column.
        /// </summary>
        private string SqlInsert
        {
            get
            {
                StringBuilder sbSql = new StringBuilder();

                sbSql.AppendLine("INSERT INTO igr_apontamento (");
                sbSql.AppendLine("   apontamentoid, ");
                sbSql.AppendLine("   datainicio, ");
                sbSql.AppendLine("   datafinal, ");
                sbSql.AppendLine("   assunto, ");
                sbSql.AppendLine("   descricao, ");
                sbSql.AppendLine("   local, ");
                sbSql.AppendLine("   tipo, ");
                sbSql.AppendLine("   membroid, ");
                sbSql.AppendLine("   igrejaid");
                sbSql.AppendLine(") VALUES (");
                sbSql.AppendLine("   @apontamentoid, ");
                sbSql.AppendLine("   @datainicio, ");
                sbSql.AppendLine("   @datafinal, ");
                sbSql.AppendLine("   @assunto, ");
                sbSql.AppendLine("   @descricao, ");
                sbSql.AppendLine("   @local, ");
                sbSql.AppendLine("   @tipo, ");
                sbSql.AppendLine("   @membroid, ");
                sbSql.AppendLine("   @igrejaid");
                sbSql.AppendLine(")");

                return sbSql.ToString();
            }
        }

        /// <summary>
        /// apontamentoid is only matched in the WHERE, never assigned, so the key of an existing
        /// appointment cannot change through Salvar.
        /// </summary>
        private string SqlUpdate
        {
            get
            {
                StringBuilder sbSql = new StringBuilder();

                sbSql.AppendLine("UPDATE igr_apontamento SET ");
                sbSql.AppendLine("   datainicio = @datainicio, ");
                sbSql.AppendLine("   datafinal = @datafinal, ");
                sbSql.AppendLine("   assunto = @assunto, ");
                sbSql.AppendLine("   descricao = @descricao, ");
                sbSql.AppendLine("   local = @local, ");
                sbSql.AppendLine("   tipo = @tipo, ");
                sbSql.AppendLine("   membroid = @membroid, ");
                sbSql.AppendLine("   igrejaid = @igrejaid ");
                // Every column except apontamentoid is overwritten, including the link cleared by
                // the type in MontarParametros.
                sbSql.AppendLine("WHERE apontamentoid = @apontamentoid ");

                return sbSql.ToString();
            }
        }

    }
}
