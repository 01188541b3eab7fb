/*
 * Stores appointments in the cnv_apontamento table and reads them back. Salvar picks the insert or
 * the update statement and hands it to the base class together with MontarParametros.
 * MontarParametros fills the same named parameters for both statements. Mapear turns each row
 * returned by ConsultarPorId or the date-bounded Consultar into an Apontamento. Values round-trip:
 * an owner written as NULL is read back as 0, and the tipo letter "C" is read back as Compromisso.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using ELLEVIO.Dal.Interfaces;
using ELLEVIO.Model.Convencao;

namespace ELLEVIO.Dal.Convencao.Repositorio
{
    /// <summary>
    /// Repository for appointments. Each appointment belongs either to a member or to a church,
    /// never both.
    /// </summary>
    public class RepositorioApontamento : RepositorioGenericoBase<Apontamento>
    {
        public RepositorioApontamento(IDbConnection connection) : base(connection)
        {
        }

        public override void Salvar(Apontamento entidade)
        {
            // Example: ApontamentoId 0 runs SqlInsert, while 15 runs SqlUpdate against the row
            // whose apontamentoid is 15. A negative id also takes the update path.
            SalvarInterno(entidade.ApontamentoId == 0 ? this.SqlInsert : this.SqlUpdate, entidade, this.MontarParametros);
        }

        public override void Excluir(int id)
        {
            this.ExcluirInterno("DELETE FROM cnv_apontamento WHERE apontamentoid=@apontamentoid", "@apontamentoid", id);
        }

        public override Apontamento ConsultarPorId(int id)
        {
            // SqlSelect ends without a WHERE clause, so a filter can be appended directly.
            return this.ConsultarPorIdInterno(this.SqlSelect + " WHERE apontamentoid=@apontamentoid", "@apontamentoid", id);
        }

        /// <summary>
        /// Listing everything is not offered; callers must use the overload bounded by a start
        /// date.
        /// </summary>
        public override IList<Apontamento> Consultar()
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Returns appointments starting at or after the given moment, with the boundary included.
        /// </summary>
        public IList<Apontamento> Consultar(DateTime dataHoraInicial)
        {
            return this.ConsultarInterno(this.SqlSelect + " WHERE datainicio >=@datainicio", "@datainicio", dataHoraInicial);
        }

        protected override Apontamento Mapear(IDataRecord record)
        {
            // ToIntOrZero turns a NULL owner column into 0. Only an exact, case-sensitive "C" maps
            // to Compromisso, so a "c" or an empty value is read as Evento.
            return new Apontamento
            {
                ApontamentoId = record["apontamentoid"].ToInt(),
                DataHoraInicio = record["datainicio"].ToDateTime(),
                DataHoraFinal = record["datafinal"].ToDateTime(),
                Assunto = record["assunto"].ToStringOrEmpty(),
                Descricao = record["descricao"].ToStringOrEmpty(),
                Local = record["local"].ToStringOrEmpty(),
                Tipo = record["tipo"].ToStringOrEmpty().Equals("C") ? TipoApontamento.Compromisso : TipoApontamento.Evento,
                MembroId = record["convencionalid"].ToIntOrZero(),
                IgrejaId = record["igrejaid"].ToIntOrZero()
            };
        }

        /// <summary>
        /// The owner column that does not match the type is always written as NULL. An owner id of
        /// 0 or less is also written as NULL rather than 0.
        /// </summary>
        private void MontarParametros(IDbCommand command, Apontamento entidade)
        {
            // A new appointment sends its key as NULL into the insert's apontamentoid column. On
            // update, this parameter is the one the WHERE clause matches.
            this.AdicionarParametro(command, "@apontamentoid", entidade.ApontamentoId == 0 ? null : (object) entidade.ApontamentoId);
            this.AdicionarParametro(command, "@datainicio", entidade.DataHoraInicio);
            this.AdicionarParametro(command, "@datafinal", entidade.DataHoraFinal);
            this.AdicionarParametro(command, "@assunto", entidade.Assunto);
            this.AdicionarParametro(command, "@descricao", entidade.Descricao);
            this.AdicionarParametro(command, "@local", entidade.Local);

            // Example: a Compromisso with MembroId 7 and IgrejaId 3 writes convencionalid 7 and
            // igrejaid NULL, so its church id is lost on save.
            if (entidade.Tipo == TipoApontamento.Compromisso)
            {
                this.AdicionarParametro(command, "@tipo", "C");
                this.AdicionarParametro(command, "@igrejaid", DBNull.Value);

                // A MembroId of 0 or less is stored as NULL. Mapear reads that NULL back as 0.
                if (entidade.MembroId > 0)
                    this.AdicionarParametro(command, "@convencionalid", entidade.MembroId);
                else
                    this.AdicionarParametro(command, "@convencionalid", DBNull.Value);
            }
            else
            {
                // "E" is written for church appointments. Mapear treats any value other than "C"
                // as a church, so the two agree.
                this.AdicionarParametro(command, "@tipo", "E");
                // Mirrors the Compromisso branch: the member id is dropped whatever its value.
                this.AdicionarParametro(command, "@convencionalid", DBNull.Value);

                if (entidade.IgrejaId > 0)
                    this.AdicionarParametro(command, "@igrejaid", entidade.IgrejaId);
                else
                    this.AdicionarParametro(command, "@igrejaid", DBNull.Value);
            }
        }

        private string SqlSelect
        {
            // Mapear reads columns by name, so their order in SELECT * does not matter. It does
            // need every column it reads to be present.
            get { return "SELECT * FROM cnv_apontamento"; }
        }

        private string SqlInsert
        {
            get
            {
                var sql = new StringBuilder();
                // Both statements name the columns explicitly, so the insert does not depend on
                // the table's column order. Each parameter used here and in SqlUpdate is set by
                // MontarParametros on both paths.
                sql.AppendLine("INSERT INTO cnv_apontamento (");
                sql.AppendLine("   apontamentoid, ");
                sql.AppendLine("   datainicio, ");
                sql.AppendLine("   datafinal, ");
                sql.AppendLine("   assunto, ");
                sql.AppendLine("   descricao, ");
                sql.AppendLine("   local, ");
                sql.AppendLine("   tipo, ");
                sql.AppendLine("   convencionalid, ");
                sql.AppendLine("   igrejaid");
                sql.AppendLine(") VALUES (");
                sql.AppendLine("   @apontamentoid, ");
                sql.AppendLine("   @datainicio, ");
                sql.AppendLine("   @datafinal, ");
                sql.AppendLine("   @assunto, ");
                sql.AppendLine("   @descricao, ");
                sql.AppendLine("   @local, ");
                sql.AppendLine("   @tipo, ");
                sql.AppendLine("   @convencionalid, ");
                sql.AppendLine("   @igrejaid");
                sql.AppendLine(")");

                return sql.ToString();
            }
        }

        private string SqlUpdate
        {
            get
            {
                var sql = new StringBuilder();
                // The update never changes apontamentoid. If no row has that id, the statement
                // affects no rows and nothing is written.
                sql.AppendLine("UPDATE cnv_apontamento SET ");
                sql.AppendLine("   datainicio = @datainicio, ");
                sql.AppendLine("   datafinal = @datafinal, ");
                sql.AppendLine("   assunto = @assunto, ");
                sql.AppendLine("   descricao = @descricao, ");
                sql.AppendLine("   local = @local, ");
                sql.AppendLine("   tipo = @tipo, ");
                sql.AppendLine("   convencionalid = @convencionalid, ");
                sql.AppendLine("   igrejaid = @igrejaid ");
                sql.AppendLine("WHERE apontamentoid = @apontamentoid ");

                return sql.ToString();
            }
        }
    }
}
