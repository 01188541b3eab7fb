/*
 * Saves LancamentoBancario entities to fin_lancamento_bancario through RepositorioGenericoBase and
 * deletes them by LancamentoId. Salvar picks the INSERT text when LancamentoId is 0 and the UPDATE
 * text otherwise. MapearParaCommand binds the fifteen parameters both texts use, and
 * ProcessarUltimoIdAutoInc copies the generated key back onto the entity. After the row itself is
 * written, Salvar adds one fin_pagamento row for each entry in entidade.Baixas, pairing that
 * BaixaId with the LancamentoId, and skips pairs already present.
 */
using System;
using System.Data;
using ELLEVIO.Dal.Interfaces;
using ELLEVIO.Model;
using ELLEVIO.Model.Financeiro;
using MySql.Data.MySqlClient;
namespace ELLEVIO.Dal.Financeiro.Integracao
{
    public sealed class RepositorioLancamentoBancario : RepositorioGenericoBase<LancamentoBancario>
    {
        public RepositorioLancamentoBancario(IDbConnection connection) : base(connection)
        {
        }
        public override void Salvar(LancamentoBancario entidade)
        {
            // A non-zero id always takes the UPDATE path, even if no row with that id exists, in
            // which case the update matches nothing.
            var insert = entidade.LancamentoId == 0;
            SalvarInterno(insert ? ComandoSqlInsert : ComandoSqlUpdate, entidade);
            // The link rows read entidade.LancamentoId after SalvarInterno returns, so on insert
            // they rely on the new id already being on the entity. An empty Baixas adds nothing,
            // and links are only ever added here, never removed.
            foreach (var baixa in entidade.Baixas)
            {
                // INSERT ... SELECT FROM DUAL WHERE NOT EXISTS makes each link idempotent: saving
                // the same entity twice with BaixaId 7 and LancamentoId 42 leaves a single (7, 42)
                // row.
                var sql = string.Format("INSERT INTO fin_pagamento (BaixaId, LancamentoId) SELECT {0}, {1} FROM DUAL WHERE NOT EXISTS " +
                    "(SELECT 1 FROM fin_pagamento WHERE BaixaId = {0} AND LancamentoId = {1})", baixa.BaixaId,
                    entidade.LancamentoId);
                ExecutarComandoSql(sql);
            }
        }
        /// <summary>
        /// The autoInc argument is not used; the id is read again through CapturarUltimoIdAutoInc
        /// and cast from Int64 to the entity's Int32 key.
        /// </summary>
        protected override void ProcessarUltimoIdAutoInc(LancamentoBancario entidade, Int64 autoInc)
        {
            entidade.LancamentoId = (int)CapturarUltimoIdAutoInc();
        }
        /// <summary>
        /// Only the fin_lancamento_bancario row is deleted; fin_pagamento rows pointing at it are
        /// not touched by this method.
        /// </summary>
        public override void Excluir(Int32 id)
        {
            ExcluirInterno(ComandoSqlDelete, "@LancamentoId", id);
        }
        protected override void MapearParaCommand(IDbCommand command, LancamentoBancario entidade)
        {
            // Bound as null when the id is 0 so MySQL assigns the AUTO_INCREMENT value on insert;
            // on update it is the WHERE key.
            AdicionarParametro(command, "@LancamentoId", entidade.LancamentoId == 0 ? null : (Object)entidade.LancamentoId);
            // ContaBancaria and Historico are dereferenced without a null check, so both must be
            // set before saving.
            AdicionarParametro(command, "@ContaBancariaId", entidade.ContaBancaria.ContaId);
            AdicionarParametro(command, "@Data", entidade.Data);
            AdicionarParametro(command, "@DataConciliado", entidade.DataConciliado);
            AdicionarParametro(command, "@Documento", entidade.Documento);
            AdicionarParametro(command, "@HistoricoId", entidade.Historico.HistoricoId);
            AdicionarParametro(command, "@Complemento", entidade.Complemento);
            AdicionarParametro(command, "@Favorecido", entidade.Favorecido);
            // The column stores one character: Sinal.Credito becomes C and every other Sinal value
            // becomes D.
            AdicionarParametro(command, "@Sinal", entidade.Sinal == Sinal.Credito ? "C" : "D");
            AdicionarParametro(command, "@Valor", entidade.Valor);
            AdicionarParametro(command, "@DataPreDatado", entidade.DataPreDatado);
            // The inclusion audit fields are bound on update as well, so the entity must still
            // hold their original values or the stored ones are overwritten.
            AdicionarParametro(command, "@AuditoriaUsuarioInclusao", entidade.AuditoriaUsuarioInclusao);
            AdicionarParametro(command, "@AuditoriaDataInclusao", entidade.AuditoriaDataInclusao);
            AdicionarParametro(command, "@AuditoriaUsuarioAlteracao", entidade.AuditoriaUsuarioAlteracao);
            AdicionarParametro(command, "@AuditoriaDataAlteracao", entidade.AuditoriaDataAlteracao);
        }
        /// <summary>
        /// Column order here, the VALUES list and the parameters in MapearParaCommand must stay
        /// aligned; a new column needs an entry in all three and in ComandoSqlUpdate.
        /// </summary>
        protected override String ComandoSqlInsert
        {
            get
            {
                var sql = new System.Text.StringBuilder();
                sql.AppendLine("INSERT INTO fin_lancamento_bancario (");
                sql.AppendLine("    LancamentoId, ");
                sql.AppendLine("    ContaBancariaId, ");
                sql.AppendLine("    Data, ");
                sql.AppendLine("    DataConciliado, ");
                sql.AppendLine("    Documento, ");
                sql.AppendLine("    HistoricoId, ");
                sql.AppendLine("    Complemento, ");
                sql.AppendLine("    Favorecido, ");
                sql.AppendLine("    Sinal, ");
                sql.AppendLine("    Valor, ");
                sql.AppendLine("    DataPreDatado, ");
                sql.AppendLine("    AuditoriaUsuarioInclusao, ");
                sql.AppendLine("    AuditoriaDataInclusao, ");
                sql.AppendLine("    AuditoriaUsuarioAlteracao, ");
                sql.AppendLine("    AuditoriaDataAlteracao)");
                sql.AppendLine("VALUES (");
                sql.AppendLine("    @LancamentoId, ");
                sql.AppendLine("    @ContaBancariaId, ");
                sql.AppendLine("    @Data, ");
                sql.AppendLine("    @DataConciliado, ");
                sql.AppendLine("    @Documento, ");
                sql.AppendLine("    @HistoricoId, ");
                sql.AppendLine("    @Complemento, ");
                sql.AppendLine("    @Favorecido, ");
                sql.AppendLine("    @Sinal, ");
                sql.AppendLine("    @Valor, ");
                sql.AppendLine("    @DataPreDatado, ");
                sql.AppendLine("    @AuditoriaUsuarioInclusao, ");
                sql.AppendLine("    @AuditoriaDataInclusao, ");
                sql.AppendLine("    @AuditoriaUsuarioAlteracao, ");
                sql.AppendLine("    @AuditoriaDataAlteracao)");
                return sql.ToString();
            }
        }
        /// <summary>
        /// LancamentoId is not in the SET list; it only selects the row through the WHERE clause,
        /// and every other column is rewritten from the entity.
        /// </summary>
        protected override String ComandoSqlUpdate
        {
            get
            {
                var sql = new System.Text.StringBuilder();
                sql.AppendLine("UPDATE fin_lancamento_bancario SET ");
                sql.AppendLine("    ContaBancariaId=@ContaBancariaId,");
                sql.AppendLine("    Data=@Data,");
                sql.AppendLine("    DataConciliado=@DataConciliado,");
                sql.AppendLine("    Documento=@Documento,");
                sql.AppendLine("    HistoricoId=@HistoricoId,");
                sql.AppendLine("    Complemento=@Complemento,");
                sql.AppendLine("    Favorecido=@Favorecido,");
                sql.AppendLine("    Sinal=@Sinal,");
                sql.AppendLine("    Valor=@Valor,");
                sql.AppendLine("    DataPreDatado=@DataPreDatado,");
                sql.AppendLine("    AuditoriaUsuarioInclusao=@AuditoriaUsuarioInclusao,");
                sql.AppendLine("    AuditoriaDataInclusao=@AuditoriaDataInclusao,");
                sql.AppendLine("    AuditoriaUsuarioAlteracao=@AuditoriaUsuarioAlteracao,");
                sql.AppendLine("    AuditoriaDataAlteracao=@AuditoriaDataAlteracao");
                sql.AppendLine("    WHERE LancamentoId=@LancamentoId");
                return sql.ToString();
            }
        }
        protected override String ComandoSqlDelete
        {
            get
            {
                return "DELETE FROM fin_lancamento_bancario WHERE LancamentoId=@LancamentoId";
            }
        }
    }
}
