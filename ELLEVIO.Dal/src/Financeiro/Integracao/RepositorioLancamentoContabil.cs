/*
 * Saves LancamentoContabil entries to ctb_diario, inserting when LancamentoId is 0 and updating
 * otherwise, and deletes them by LancamentoId. Before a save, Salvar looks up the highest Numero
 * stored for the same FilialId within the calendar month of entidade.Data. On insert only, it
 * gives the new entry the next number. MapearParaCommand always binds all eighteen parameters
 * named by both SQL texts, filling the seven tied to Imovel only when Imovel is set.
 * ProcessarUltimoIdAutoInc copies the generated key back onto the entity.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ELLEVIO.Dal.Interfaces;
using ELLEVIO.Model.Contabilidade;
using MySql.Data.MySqlClient;

namespace ELLEVIO.Dal.Financeiro.Integracao
{
    public sealed class RepositorioLancamentoContabil : RepositorioGenericoBase<LancamentoContabil>
    {
        public RepositorioLancamentoContabil(IDbConnection connection) : base(connection)
        {
        }
        public override void Salvar(LancamentoContabil entidade)
        {
            // ORDER BY Numero DESC LIMIT 1 returns only the largest Numero, or no row when the
            // filial has no entries in that month.
            var SQL = "SELECT Numero FROM ctb_diario WHERE FilialId = @filialid AND Data BETWEEN @datainicial AND @datafinal ORDER BY Numero DESC Limit 1";
            // The range runs from day 1 of entidade.Data's month to the value ObterUltimoDiaDoMes
            // returns for that year and month, and BETWEEN includes both ends; Filial must be
            // non-null.
            Dictionary<string,object> parameter = new Dictionary<string, object>
            {
                { "@filialid",entidade.Filial.FilialId },
                { "@datainicial",new DateTime(entidade.Data.Year,entidade.Data.Month,1) },
                { "@datafinal",entidade.Data.Year.ObterUltimoDiaDoMes(entidade.Data.Month) }
            }; 
            var resultado = ExecutarScalar(SQL, parameter);
            // Insert is decided by LancamentoId being 0, the same test MapearParaCommand uses to
            // bind a null key.
            bool insercao = entidade.LancamentoId == 0;
            if (insercao)
                entidade.Numero = resultado != null ? (int)resultado + 1 : 1;
            SalvarInterno(insercao ? ComandoSqlInsert : ComandoSqlUpdate, entidade);
        }
        /// <summary>
        /// The autoInc argument is not used; the key is read through CapturarUltimoIdAutoInc and
        /// narrowed to Int32.
        /// </summary>
        protected override void ProcessarUltimoIdAutoInc(LancamentoContabil entidade, Int64 autoInc)
        {
            entidade.LancamentoId = (int)CapturarUltimoIdAutoInc();
        }

        /// <summary>
        /// Deletes the single ctb_diario row; Numero values of the remaining entries in that month
        /// are not renumbered.
        /// </summary>
        public override void Excluir(Int32 id)
        {
            ExcluirInterno(ComandoSqlDelete, "@LancamentoId", id);
        }
        protected override void MapearParaCommand(IDbCommand command, LancamentoContabil entidade)
        {
            // Null on insert lets MySQL assign the AUTO_INCREMENT key; on update the value drives
            // the WHERE clause.
            AdicionarParametro(command, "@LancamentoId", entidade.LancamentoId == 0? null: (Object) entidade.LancamentoId);
            // ContaContabil, Historico and Filial are dereferenced without checks and must be set.
            AdicionarParametro(command, "@ContaContabilId", entidade.ContaContabil.ContaContabilId);
            AdicionarParametro(command, "@HistoricoId", entidade.Historico.HistoricoId);
            AdicionarParametro(command, "@FilialId", entidade.Filial.FilialId);
            AdicionarParametro(command, "@Numero", entidade.Numero);
            AdicionarParametro(command, "@Data", entidade.Data);
            AdicionarParametro(command, "@Valor", entidade.Valor);
            // Sinal is bound as the entity holds it, with no conversion to a character code.
            AdicionarParametro(command, "@Sinal", entidade.Sinal);
            AdicionarParametro(command, "@Complemento", entidade.Complemento);
            AdicionarParametro(command, "@Fechamento", entidade.Fechamento);
            AdicionarParametro(command, "@Patrimonio", entidade.Patrimonio);
            // With Imovel set, Participante must also be set because it is dereferenced without a
            // check, while a null ContaBancaria binds null. The three enums are stored as their
            // int values.
            if (entidade.Imovel != null)
            {
                AdicionarParametro(command, "@ImovelId", entidade.Imovel.ImovelId);
                AdicionarParametro(command, "@FormaPagamentoRecebimento", (int) entidade.FormaPagamentoRecebimento);
                AdicionarParametro(command, "@ContaBancariaId", entidade.ContaBancaria?.ContaId);
                AdicionarParametro(command, "@TipoDocumento", (int)entidade.TipoDocumento);
                AdicionarParametro(command, "@NumeroDocumento", entidade.NumeroDocumento);
                AdicionarParametro(command, "@TipoLancamento", (int)entidade.TipoLancamento);
                AdicionarParametro(command, "@ParticipanteId", entidade.Participante.PessoaId);
            }
            else
            {
                // These parameters are still added as null because both SQL texts name them;
                // leaving them out would leave those placeholders without a value.
                this.AdicionarParametro(command, "@ImovelId", null);
                this.AdicionarParametro(command, "@FormaPagamentoRecebimento", null);
                this.AdicionarParametro(command, "@ContaBancariaId", null);
                this.AdicionarParametro(command, "@TipoDocumento", null);
                this.AdicionarParametro(command, "@NumeroDocumento", null);
                this.AdicionarParametro(command, "@TipoLancamento", null);
                this.AdicionarParametro(command, "@ParticipanteId", null);
            }
        }

        /// <summary>
        /// Eighteen columns whose order matches the VALUES list; adding one means changing this
        /// text, ComandoSqlUpdate and MapearParaCommand together.
        /// </summary>
        protected override String ComandoSqlInsert
        {
            get
            {
                var sql = new System.Text.StringBuilder();
                sql.AppendLine("INSERT INTO ctb_diario (");
                sql.AppendLine("    LancamentoId, ");
                sql.AppendLine("    ContaContabilId, ");
                sql.AppendLine("    HistoricoId, ");
                sql.AppendLine("    FilialId, ");
                sql.AppendLine("    Numero, ");
                sql.AppendLine("    Data, ");
                sql.AppendLine("    Valor, ");
                sql.AppendLine("    Sinal, ");
                sql.AppendLine("    Complemento, ");
                sql.AppendLine("    Fechamento, ");
                sql.AppendLine("    Patrimonio, ");
                sql.AppendLine("    ImovelId, ");
                sql.AppendLine("    FormaPagamentoRecebimento, ");
                sql.AppendLine("    ContaBancariaId, ");
                sql.AppendLine("    TipoDocumento, ");
                sql.AppendLine("    NumeroDocumento, ");
                sql.AppendLine("    TipoLancamento, ");
                sql.AppendLine("    ParticipanteId)");
                sql.AppendLine("VALUES (");
                sql.AppendLine("    @LancamentoId, ");
                sql.AppendLine("    @ContaContabilId, ");
                sql.AppendLine("    @HistoricoId, ");
                sql.AppendLine("    @FilialId, ");
                sql.AppendLine("    @Numero, ");
                sql.AppendLine("    @Data, ");
                sql.AppendLine("    @Valor, ");
                sql.AppendLine("    @Sinal, ");
                sql.AppendLine("    @Complemento, ");
                sql.AppendLine("    @Fechamento, ");
                sql.AppendLine("    @Patrimonio, ");
                sql.AppendLine("    @ImovelId, ");
                sql.AppendLine("    @FormaPagamentoRecebimento, ");
                sql.AppendLine("    @ContaBancariaId, ");
                sql.AppendLine("    @TipoDocumento, ");
                sql.AppendLine("    @NumeroDocumento, ");
                sql.AppendLine("    @TipoLancamento, ");
                sql.AppendLine("    @ParticipanteId)");
                return sql.ToString();
            }
        }
        /// <summary>
        /// Numero is in the SET list, so an update writes the Numero the entity already holds.
        /// </summary>
        protected override String ComandoSqlUpdate
        {
            get
            {
                var sql = new System.Text.StringBuilder();
                sql.AppendLine("UPDATE ctb_diario SET ");
                sql.AppendLine("    ContaContabilId=@ContaContabilId,");
                sql.AppendLine("    HistoricoId=@HistoricoId,");
                // FilialId and Data can change on update, yet Numero is not recomputed, so a moved
                // entry keeps the number from its original filial and month.
                sql.AppendLine("    FilialId=@FilialId,");
                sql.AppendLine("    Numero=@Numero,");
                sql.AppendLine("    Data=@Data,");
                sql.AppendLine("    Valor=@Valor,");
                sql.AppendLine("    Sinal=@Sinal,");
                sql.AppendLine("    Complemento=@Complemento,");
                sql.AppendLine("    Fechamento=@Fechamento,");
                sql.AppendLine("    Patrimonio=@Patrimonio,");
                sql.AppendLine("    ImovelId=@ImovelId,");
                sql.AppendLine("    FormaPagamentoRecebimento=@FormaPagamentoRecebimento,");
                sql.AppendLine("    ContaBancariaId=@ContaBancariaId,");
                sql.AppendLine("    TipoDocumento=@TipoDocumento,");
                sql.AppendLine("    NumeroDocumento=@NumeroDocumento,");
                sql.AppendLine("    TipoLancamento=@TipoLancamento,");
                sql.AppendLine("    ParticipanteId=@ParticipanteId");
                sql.AppendLine("    WHERE LancamentoId=@LancamentoId");
                return sql.ToString();

            }
        }
        protected override String ComandoSqlDelete
        {
            get
            {
                return "DELETE FROM ctb_diario WHERE LancamentoId=@LancamentoId";
            }
        }
    }
}
