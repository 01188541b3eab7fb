/*
 * Records Partida rows in ctb_partida and deletes them by PartidaId. Each row ties a debit
 * lancamento, a credit lancamento and a baixa together by their ids. Salvar always runs the INSERT
 * text, and ComandoSqlUpdate is not overridden in this class.
 */
using System;
using System.Data;
using ELLEVIO.Dal.Interfaces;
using ELLEVIO.Model.Contabilidade;
using MySql.Data.MySqlClient;

namespace ELLEVIO.Dal.Financeiro.Integracao
{
    public sealed class RepositorioPartidaDobrada: RepositorioGenericoBase<Partida>
    {
        public RepositorioPartidaDobrada(IDbConnection connection) : base(connection)
        {
        }
        public override void Salvar(Partida entidade)
        {
            // A Partida with a non-zero PartidaId is still inserted, with that id bound explicitly
            // instead of null.
            SalvarInterno(ComandoSqlInsert, entidade);
        }
        protected override void ProcessarUltimoIdAutoInc(Partida entidade, Int64 autoInc)
        {
            // The autoInc argument is unused; the generated key comes from
            // CapturarUltimoIdAutoInc, cast to Int32.
            entidade.PartidaId = (int)this.CapturarUltimoIdAutoInc();
        }

        public override void Excluir(Int32 id)
        {
            ExcluirInterno(ComandoSqlDelete, "@PartidaId", id);
        }
        protected override void MapearParaCommand(IDbCommand command, Partida entidade)
        {
            AdicionarParametro(command, "@PartidaId", entidade.PartidaId == 0 ? null : (Object)entidade.PartidaId);
            // LancamentoDebito, LancamentoCredito and Baixa must all be set; their ids are bound
            // as they stand, so an unsaved reference writes 0.
            AdicionarParametro(command, "@LancamentoDebitoId", entidade.LancamentoDebito.LancamentoId);
            AdicionarParametro(command, "@LancamentoCreditoId", entidade.LancamentoCredito.LancamentoId);
            AdicionarParametro(command, "@BaixaId", entidade.Baixa.BaixaId);
        }
        protected override String ComandoSqlInsert
        {
            get
            {
                var sql = new System.Text.StringBuilder();
                sql.AppendLine("INSERT INTO ctb_partida (");
                sql.AppendLine("    PartidaId, ");
                sql.AppendLine("    LancamentoDebitoId, ");
                sql.AppendLine("    LancamentoCreditoId, ");
                sql.AppendLine("    BaixaId)");
                sql.AppendLine("VALUES (");
                sql.AppendLine("    @PartidaId, ");
                sql.AppendLine("    @LancamentoDebitoId, ");
                sql.AppendLine("    @LancamentoCreditoId, ");
                sql.AppendLine("    @BaixaId)");
                return sql.ToString();
            }
        }

        protected override String ComandoSqlDelete
        {
            get
            {
                return "DELETE FROM ctb_partida WHERE PartidaId=@PartidaId";
            }
        }
    }
}
