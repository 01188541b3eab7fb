/*
 * Stores a church's monthly fees in cnv_mensalidade, one row per MensalidadeId, together with the
 * payment id, the payment metadata text and the linked title ids. Salvar chooses INSERT or UPDATE
 * by whether MensalidadeId is 0 and fills either statement through MontarParametros, while reads
 * go through SqlSelect and Mapear. ConsultarPagamentosNaoProcessados narrows that select to rows
 * whose metadata shows a confirmed payment but which have no TituloId yet.
 */
using System.Collections.Generic;
using System.Data;
using System.Text;
using ELLEVIO.Dal.Interfaces;
using ELLEVIO.Model.Convencao;

namespace ELLEVIO.Dal.Convencao.Repositorio
{
    public class RepositorioMensalidade : RepositorioGenericoBase<Mensalidade>
    {
        public RepositorioMensalidade(IDbConnection connection) : base(connection)
        {
        }

        public override void Salvar(Mensalidade entidade)
        {
            // MensalidadeId 0 means not yet stored; for a new row MontarParametros sends null as
            // the id, and for an existing one SqlUpdate matches on it.
            SalvarInterno(entidade.MensalidadeId == 0 ? this.SqlInsert : this.SqlUpdate, entidade, this.MontarParametros);
        }

        public override void Excluir(int id)
        {
            this.ExcluirInterno("DELETE FROM cnv_mensalidade WHERE MensalidadeId=@MensalidadeId", "@MensalidadeId", id);
        }

        public override IList<Mensalidade> Consultar()
        {
            return this.ConsultarInterno(this.SqlSelect);
        }

        public override Mensalidade ConsultarPorId(int id)
        {
            // The WHERE clause follows the FROM line of SqlSelect, which ends with a line break.
            return this.ConsultarPorIdInterno(this.SqlSelect + " WHERE MensalidadeId=@MensalidadeId", "@MensalidadeId", id);
        }

        public IList<Mensalidade> ConsultarPagamentosNaoProcessados()
        {
            // Starts from SqlSelect and adds two conditions: TituloId is null or 0, so no title is
            // linked yet, and the metadata text contains "confirmedDate" anywhere. A row keeps
            // matching until a non-zero TituloId is saved for it.
            var sql = new StringBuilder(this.SqlSelect);
            sql.AppendLine(" WHERE (TituloId IS NULL OR TituloId = 0) ");
            sql.AppendLine("   AND IdPagamentoMetadados LIKE '%confirmedDate%' ");

            return this.ConsultarInterno(sql.ToString());
        }

        protected override Mensalidade Mapear(IDataRecord record)
        {
            // MensalidadeId, IgrejaId, Mes and Ano are read as required integers, while Valor, the
            // two payment texts and both title ids go through the OrZero and OrEmpty conversions.
            return new Mensalidade
            {
                MensalidadeId = record["MensalidadeId"].ToInt(),
                IgrejaId = record["IgrejaId"].ToInt(),
                Mes = record["Mes"].ToInt(),
                Ano = record["Ano"].ToInt(),
                Valor = record["Valor"].ToDecimalOrZero(),
                IdPagamento = record["IdPagamento"].ToStringOrEmpty(),
                IdPagamentoMetadados= record["IdPagamentoMetadados"].ToStringOrEmpty(),
                TituloId = record["TituloId"].ToIntOrZero(),
                TituloDespesaId = record["TituloDespesaId"].ToIntOrZero()
            };
        }

        private void MontarParametros(IDbCommand command, Mensalidade entidade)
        {
            // Null instead of 0 goes to the INSERT for a new fee; the UPDATE only runs when the id
            // is non-zero.
            this.AdicionarParametro(command, "@MensalidadeId", entidade.MensalidadeId == 0 ? null : (object) entidade.MensalidadeId);
            this.AdicionarParametro(command, "@IgrejaId", entidade.IgrejaId);
            this.AdicionarParametro(command, "@Mes", entidade.Mes);
            this.AdicionarParametro(command, "@Ano", entidade.Ano);
            this.AdicionarParametro(command, "@Valor", entidade.Valor);
            this.AdicionarParametro(command, "@IdPagamento", entidade.IdPagamento);
            this.AdicionarParametro(command, "@IdPagamentoMetadados", entidade.IdPagamentoMetadados);
            // TituloId is written as the entity holds it; saving a non-zero value takes the row
            // out of ConsultarPagamentosNaoProcessados.
            this.AdicionarParametro(command, "@TituloId", entidade.TituloId);
            this.AdicionarParametro(command, "@TituloDespesaId", entidade.TituloDespesaId);
        }

        private string SqlSelect
        {
            get
            {
                var sql = new StringBuilder();
                // Columns are selected under the names Mapear reads, so the two lists must change
                // together.
                sql.AppendLine("SELECT me.MensalidadeId, ");
                sql.AppendLine("       me.IgrejaId, ");
                sql.AppendLine("       me.Mes, ");
                sql.AppendLine("       me.Ano, ");
                sql.AppendLine("       me.Valor, ");
                sql.AppendLine("       me.IdPagamento, ");
                sql.AppendLine("       me.IdPagamentoMetadados, ");
                sql.AppendLine("       me.TituloId, ");
                sql.AppendLine("       me.TituloDespesaId");
                sql.AppendLine("       FROM cnv_mensalidade me");

                return sql.ToString();
            }
        }

        private string SqlInsert
        {
            get
            {
                var sql = new StringBuilder();
                // MensalidadeId is listed as an inserted column and takes the null value that
                // MontarParametros gives a new fee.
                sql.AppendLine("INSERT INTO cnv_mensalidade (");
                sql.AppendLine("    MensalidadeId, ");
                sql.AppendLine("    IgrejaId, ");
                sql.AppendLine("    Mes, ");
                sql.AppendLine("    Ano, ");
                sql.AppendLine("    Valor, ");
                sql.AppendLine("    IdPagamento, ");
                sql.AppendLine("    IdPagamentoMetadados, ");
                sql.AppendLine("    TituloId, ");
                sql.AppendLine("    TituloDespesaId)");
                sql.AppendLine("VALUES (");
                sql.AppendLine("    @MensalidadeId, ");
                sql.AppendLine("    @IgrejaId, ");
                sql.AppendLine("    @Mes, ");
                sql.AppendLine("    @Ano, ");
                sql.AppendLine("    @Valor, ");
                sql.AppendLine("    @IdPagamento, ");
                sql.AppendLine("    @IdPagamentoMetadados, ");
                sql.AppendLine("    @TituloId, ");
                sql.AppendLine("    @TituloDespesaId)");

                return sql.ToString();
            }
        }

        private string SqlUpdate
        {
            get
            {
                var sql = new StringBuilder();
                // Rewrites every column except MensalidadeId, which only locates the row.
                sql.AppendLine("UPDATE cnv_mensalidade SET ");
                sql.AppendLine("    IgrejaId=@IgrejaId,");
                sql.AppendLine("    Mes=@Mes,");
                sql.AppendLine("    Ano=@Ano,");
                sql.AppendLine("    Valor=@Valor,");
                sql.AppendLine("    IdPagamento=@IdPagamento,");
                sql.AppendLine("    IdPagamentoMetadados=@IdPagamentoMetadados,");
                sql.AppendLine("    TituloId=@TituloId,");
                sql.AppendLine("    TituloDespesaId=@TituloDespesaId");
                sql.AppendLine("    WHERE MensalidadeId=@MensalidadeId");

                return sql.ToString();
            }
        }
    }
}
