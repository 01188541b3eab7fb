/*
 * Saves Demonstrativo entities to ctb_lcdpr_demonstrativo and deletes them by DemonstrativoId.
 * Salvar inserts when DemonstrativoId is 0 and otherwise updates the row with that id.
 * MapearParaCommand binds thirteen parameters from the entity and from its Imovel, Participante,
 * optional ContaBancaria and Lancamento references. The LancamentoId column comes from
 * entidade.Lancamento as it stands, so that entry needs its own id assigned before this save.
 */
using System;
using System.Data;
using ELLEVIO.Dal.Interfaces;
using ELLEVIO.Model.Contabilidade;
using MySql.Data.MySqlClient;

namespace ELLEVIO.Dal.Financeiro.Integracao
{
    public sealed class RepositorioLancamentoLCDPR : RepositorioGenericoBase<Demonstrativo>
    {
        public RepositorioLancamentoLCDPR(IDbConnection connection) : base(connection)
        {
        }
        public override void Salvar(Demonstrativo entidade)
        {
            // Any non-zero DemonstrativoId goes to UPDATE; a zero id goes to INSERT with a null
            // key.
            bool insercao = entidade.DemonstrativoId == 0;
            this.SalvarInterno(insercao ? this.ComandoSqlInsert: this.ComandoSqlUpdate, entidade);
        }
        protected override void ProcessarUltimoIdAutoInc(Demonstrativo entidade, Int64 autoInc)
        {
            // The autoInc argument is ignored; the key is read through CapturarUltimoIdAutoInc and
            // cast to Int32.
            entidade.DemonstrativoId = (int)this.CapturarUltimoIdAutoInc();
        }

        public override void Excluir(Int32 id)
        {
            this.ExcluirInterno(this.ComandoSqlDelete, "@DemonstrativoId", id);
        }
        protected override void MapearParaCommand(IDbCommand command, Demonstrativo entidade)
        {
            // Null when 0 so MySQL generates the AUTO_INCREMENT key; otherwise it selects the row
            // to update.
            this.AdicionarParametro(command, "@DemonstrativoId", entidade.DemonstrativoId == 0? null: (Object) entidade.DemonstrativoId);
            // Imovel and Participante are dereferenced without checks and must be set; only
            // ContaBancaria may be null, which binds null.
            this.AdicionarParametro(command, "@ImovelId", entidade.Imovel.ImovelId);
            // FormaPagamentoRecebimento, TipoDocumento and TipoLancamento are bound as the
            // entity's values directly, without the int casts RepositorioLancamentoContabil
            // applies.
            this.AdicionarParametro(command, "@FormaPagamentoRecebimento", entidade.FormaPagamentoRecebimento);
            this.AdicionarParametro(command, "@ContaBancariaId", entidade.ContaBancaria?.ContaId);
            this.AdicionarParametro(command, "@Data", entidade.Data);
            this.AdicionarParametro(command, "@NumeroDocumento", entidade.NumeroDocumento);
            this.AdicionarParametro(command, "@TipoDocumento", entidade.TipoDocumento);
            // Historico is bound as a value of its own, not through an id as the other references
            // are.
            this.AdicionarParametro(command, "@Historico", entidade.Historico);
            this.AdicionarParametro(command, "@ParticipanteId", entidade.Participante.PessoaId);
            this.AdicionarParametro(command, "@TipoLancamento", entidade.TipoLancamento);
            // ValorEntrada and ValorSaida are two separate columns, unlike the single Valor with
            // Sinal used in ctb_diario.
            this.AdicionarParametro(command, "@ValorEntrada", entidade.ValorEntrada);
            this.AdicionarParametro(command, "@ValorSaida", entidade.ValorSaida);
            // Lancamento must be non-null; its LancamentoId is bound as is, so a 0 there is
            // written as 0.
            this.AdicionarParametro(command, "@LancamentoId", entidade.Lancamento.LancamentoId);
        }
        /// <summary>
        /// Thirteen columns in the same order as the VALUES list; a new column needs matching
        /// changes here, in ComandoSqlUpdate and in MapearParaCommand.
        /// </summary>
        protected override String ComandoSqlInsert
        {
            get
            {
                var sql = new System.Text.StringBuilder();
                sql.AppendLine("INSERT INTO ctb_lcdpr_demonstrativo (");
                sql.AppendLine("    DemonstrativoId, ");
                sql.AppendLine("    ImovelId, ");
                sql.AppendLine("    FormaPagamentoRecebimento, ");
                sql.AppendLine("    ContaBancariaId, ");
                sql.AppendLine("    Data, ");
                sql.AppendLine("    NumeroDocumento, ");
                sql.AppendLine("    TipoDocumento, ");
                sql.AppendLine("    Historico, ");
                sql.AppendLine("    ParticipanteId, ");
                sql.AppendLine("    TipoLancamento, ");
                sql.AppendLine("    ValorEntrada, ");
                sql.AppendLine("    ValorSaida, ");
                sql.AppendLine("    LancamentoId)");
                sql.AppendLine("VALUES (");
                sql.AppendLine("    @DemonstrativoId, ");
                sql.AppendLine("    @ImovelId, ");
                sql.AppendLine("    @FormaPagamentoRecebimento, ");
                sql.AppendLine("    @ContaBancariaId, ");
                sql.AppendLine("    @Data, ");
                sql.AppendLine("    @NumeroDocumento, ");
                sql.AppendLine("    @TipoDocumento, ");
                sql.AppendLine("    @Historico, ");
                sql.AppendLine("    @ParticipanteId, ");
                sql.AppendLine("    @TipoLancamento, ");
                sql.AppendLine("    @ValorEntrada, ");
                sql.AppendLine("    @ValorSaida, ");
                sql.AppendLine("    @LancamentoId)");
                return sql.ToString();
            }
        }
        protected override String ComandoSqlUpdate
        {
            get
            {
                var sql = new System.Text.StringBuilder();
                sql.AppendLine("UPDATE ctb_lcdpr_demonstrativo SET ");
                sql.AppendLine("    ImovelId=@ImovelId,");
                sql.AppendLine("    FormaPagamentoRecebimento=@FormaPagamentoRecebimento,");
                sql.AppendLine("    ContaBancariaId=@ContaBancariaId,");
                sql.AppendLine("    Data=@Data,");
                sql.AppendLine("    NumeroDocumento=@NumeroDocumento,");
                sql.AppendLine("    TipoDocumento=@TipoDocumento,");
                sql.AppendLine("    Historico=@Historico,");
                sql.AppendLine("    ParticipanteId=@ParticipanteId,");
                sql.AppendLine("    TipoLancamento=@TipoLancamento,");
                sql.AppendLine("    ValorEntrada=@ValorEntrada,");
                sql.AppendLine("    ValorSaida=@ValorSaida,");
                // LancamentoId is in the SET list, so an update can point a demonstrativo at a
                // different lancamento.
                sql.AppendLine("    LancamentoId=@LancamentoId");
                sql.AppendLine("    WHERE DemonstrativoId=@DemonstrativoId");
                return sql.ToString();

            }
        }
        protected override String ComandoSqlDelete
        {
            get
            {
                return "DELETE FROM ctb_lcdpr_demonstrativo WHERE DemonstrativoId=@DemonstrativoId";
            }
        }
    }
}
