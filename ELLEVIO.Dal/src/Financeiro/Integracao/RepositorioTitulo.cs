/*
 * Saves Titulo entities to fin_titulo and deletes them by TituloId. Salvar inserts when TituloId
 * is 0 and otherwise updates the row with that id. Two helpers also key on TituloId: ExcluirCustos
 * deletes the title's rows in fin_movimento_custo, and TemBaixas reports whether fin_baixa holds
 * any row for it. MapearParaCommand binds twenty-two parameters from the entity, with Filial,
 * Pessoa and Documento required and Destinatario, ClassificacaoContabil and Imovel optional.
 */
using System;
using System.Data;
using ELLEVIO.Dal.Interfaces;
using ELLEVIO.Model;
using ELLEVIO.Model.Financeiro;
using MySql.Data.MySqlClient;
namespace ELLEVIO.Dal.Financeiro.Integracao
{
    public sealed class RepositorioTitulo : RepositorioGenericoBase<Titulo>
    {
        public RepositorioTitulo(IDbConnection connection) : base(connection)
        {
        }
        public override void Salvar(Titulo entidade)
        {
            // Only TituloId decides the path; a non-zero id whose row is gone makes the UPDATE
            // match nothing.
            var insert = entidade.TituloId == 0;
            SalvarInterno(insert ? ComandoSqlInsert : ComandoSqlUpdate, entidade);
        }
        protected override void ProcessarUltimoIdAutoInc(Titulo entidade, Int64 autoInc)
        {
            // The autoInc argument is unused; the key is re-read with CapturarUltimoIdAutoInc and
            // cast to Int32.
            entidade.TituloId = (int)CapturarUltimoIdAutoInc();
        }

        public override void Excluir(Int32 id)
        {
            // Only the fin_titulo row is removed; cost rows are deleted separately through
            // ExcluirCustos, and fin_baixa rows are not touched.
            ExcluirInterno(ComandoSqlDelete, "@TituloId", id);
        }

        /// <summary>
        /// Returns the int that ExecutarComandoSql gives back for the DELETE; a title with no cost
        /// rows deletes nothing, and titulo must be non-null.
        /// </summary>
        public int ExcluirCustos(Titulo titulo)
        {
            var sql = "DELETE FROM fin_movimento_custo WHERE TituloId = @TituloId";
            return this.ExecutarComandoSql(sql, "@TituloId", titulo.TituloId);
        }
        /// <summary>
        /// Counts fin_baixa rows for the title; ToIntOrZero turns the scalar into an int, so a
        /// count of 3 gives true and 0 gives false.
        /// </summary>
        public bool TemBaixas(Titulo titulo)
        {
            var sql = "SELECT COUNT(BaixaId) FROM fin_baixa WHERE TituloId=@TituloId";
            int quantidade = this.ExecutarScalar(sql, "@TituloId", titulo.TituloId).ToIntOrZero();
            return quantidade > 0;
        }
        protected override void MapearParaCommand(IDbCommand command, Titulo entidade)
        {
            // Null when 0 so MySQL assigns the AUTO_INCREMENT key; on update it is the WHERE key.
            AdicionarParametro(command, "@TituloId", entidade.TituloId == 0? null : (Object)  entidade.TituloId);
            // Filial, Pessoa and Documento are dereferenced without checks, so all three must be
            // set.
            AdicionarParametro(command, "@FilialId", entidade.Filial.FilialId);
            AdicionarParametro(command, "@PessoaId", entidade.Pessoa.PessoaId);
            AdicionarParametro(command, "@NotaFiscal", entidade.NotaFiscal);
            AdicionarParametro(command, "@NumeroTitulo", entidade.NumeroTitulo);
            // CodigoDeBarra always gets string.Empty rather than a property of the entity, and the
            // UPDATE text includes it, so each save overwrites the stored column.
            AdicionarParametro(command, "@CodigoDeBarra", string.Empty);
            AdicionarParametro(command, "@Parcela", entidade.Parcela);
            AdicionarParametro(command, "@Parcelas", entidade.Parcelas);
            AdicionarParametro(command, "@DataEmissao", entidade.DataEmissao);
            AdicionarParametro(command, "@Historico", entidade.Historico);
            AdicionarParametro(command, "@DocumentoId", entidade.Documento.DocumentoId);
            AdicionarParametro(command, "@Valor", entidade.Valor);
            AdicionarParametro(command, "@DataVencimento", entidade.DataVencimento);
            // Situacao and Classificacao are written in their string forms, SituacaoString and
            // ClassificacaoString.
            AdicionarParametro(command, "@Situacao", entidade.SituacaoString);
            AdicionarParametro(command, "@Classificacao", entidade.ClassificacaoString);
            // The ?. operator binds null when Destinatario, ClassificacaoContabil or Imovel is
            // absent, so these three references are optional.
            AdicionarParametro(command, "@DestinatarioId", entidade.Destinatario?.PessoaId);
            // Inclusion audit values are bound on update too; the entity must keep the original
            // ones or the UPDATE replaces them.
            AdicionarParametro(command, "@AuditoriaUsuarioInclusao", entidade.AuditoriaUsuarioInclusao);
            AdicionarParametro(command, "@AuditoriaDataInclusao", entidade.AuditoriaDataInclusao);
            AdicionarParametro(command, "@AuditoriaUsuarioAlteracao", entidade.AuditoriaUsuarioAlteracao);
            AdicionarParametro(command, "@AuditoriaDataAlteracao", entidade.AuditoriaDataAlteracao);
            AdicionarParametro(command, "@ClassificacaoContabilId", entidade.ClassificacaoContabil?.ClassificacaoContabilId);
            AdicionarParametro(command, "@ImovelId", entidade.Imovel?.ImovelId);
        }
        /// <summary>
        /// Twenty-two columns in the same order as the VALUES list; a new column needs matching
        /// entries here, in ComandoSqlUpdate and in MapearParaCommand.
        /// </summary>
        protected override String ComandoSqlInsert
        {
            get
            {
                var sql = new System.Text.StringBuilder();
                sql.AppendLine("INSERT INTO fin_titulo (");
                sql.AppendLine("    TituloId, ");
                sql.AppendLine("    FilialId, ");
                sql.AppendLine("    PessoaId, ");
                sql.AppendLine("    NotaFiscal, ");
                sql.AppendLine("    NumeroTitulo, ");
                sql.AppendLine("    CodigoDeBarra, ");
                sql.AppendLine("    Parcela, ");
                sql.AppendLine("    Parcelas, ");
                sql.AppendLine("    DataEmissao, ");
                sql.AppendLine("    Historico, ");
                sql.AppendLine("    DocumentoId, ");
                sql.AppendLine("    Valor, ");
                sql.AppendLine("    DataVencimento, ");
                sql.AppendLine("    Situacao, ");
                sql.AppendLine("    Classificacao, ");
                sql.AppendLine("    DestinatarioId, ");
                sql.AppendLine("    AuditoriaUsuarioInclusao, ");
                sql.AppendLine("    AuditoriaDataInclusao, ");
                sql.AppendLine("    AuditoriaUsuarioAlteracao, ");
                sql.AppendLine("    AuditoriaDataAlteracao, ");
                sql.AppendLine("    ClassificacaoContabilId, ");
                sql.AppendLine("    ImovelId)");
                sql.AppendLine("VALUES (");
                sql.AppendLine("    @TituloId, ");
                sql.AppendLine("    @FilialId, ");
                sql.AppendLine("    @PessoaId, ");
                sql.AppendLine("    @NotaFiscal, ");
                sql.AppendLine("    @NumeroTitulo, ");
                sql.AppendLine("    @CodigoDeBarra, ");
                sql.AppendLine("    @Parcela, ");
                sql.AppendLine("    @Parcelas, ");
                sql.AppendLine("    @DataEmissao, ");
                sql.AppendLine("    @Historico, ");
                sql.AppendLine("    @DocumentoId, ");
                sql.AppendLine("    @Valor, ");
                sql.AppendLine("    @DataVencimento, ");
                sql.AppendLine("    @Situacao, ");
                sql.AppendLine("    @Classificacao, ");
                sql.AppendLine("    @DestinatarioId, ");
                sql.AppendLine("    @AuditoriaUsuarioInclusao, ");
                sql.AppendLine("    @AuditoriaDataInclusao, ");
                sql.AppendLine("    @AuditoriaUsuarioAlteracao, ");
                sql.AppendLine("    @AuditoriaDataAlteracao, ");
                sql.AppendLine("    @ClassificacaoContabilId, ");
                sql.AppendLine("    @ImovelId)");
                return sql.ToString();
            }
        }
        /// <summary>
        /// Every column but the key is rewritten from the entity on each update, so the entity must
        /// be fully loaded before saving.
        /// </summary>
        protected override String ComandoSqlUpdate
        {
            get
            {
                var sql = new System.Text.StringBuilder();
                sql.AppendLine("UPDATE fin_titulo SET ");
                sql.AppendLine("    FilialId=@FilialId,");
                sql.AppendLine("    PessoaId=@PessoaId,");
                sql.AppendLine("    NotaFiscal=@NotaFiscal,");
                sql.AppendLine("    NumeroTitulo=@NumeroTitulo,");
                sql.AppendLine("    CodigoDeBarra=@CodigoDeBarra,");
                sql.AppendLine("    Parcela=@Parcela,");
                sql.AppendLine("    Parcelas=@Parcelas,");
                sql.AppendLine("    DataEmissao=@DataEmissao,");
                sql.AppendLine("    Historico=@Historico,");
                sql.AppendLine("    DocumentoId=@DocumentoId,");
                sql.AppendLine("    Valor=@Valor,");
                sql.AppendLine("    DataVencimento=@DataVencimento,");
                sql.AppendLine("    Situacao=@Situacao,");
                sql.AppendLine("    Classificacao=@Classificacao,");
                sql.AppendLine("    DestinatarioId=@DestinatarioId,");
                sql.AppendLine("    AuditoriaUsuarioInclusao=@AuditoriaUsuarioInclusao,");
                sql.AppendLine("    AuditoriaDataInclusao=@AuditoriaDataInclusao,");
                sql.AppendLine("    AuditoriaUsuarioAlteracao=@AuditoriaUsuarioAlteracao,");
                sql.AppendLine("    AuditoriaDataAlteracao=@AuditoriaDataAlteracao,");
                sql.AppendLine("    ClassificacaoContabilId=@ClassificacaoContabilId,");
                sql.AppendLine("    ImovelId=@ImovelId");
                // TituloId appears only in this WHERE clause; it is never changed by an update.
                sql.AppendLine("    WHERE TituloId=@TituloId");
                return sql.ToString();
            }
        }
        protected override String ComandoSqlDelete
        {
            get
            {
                return "DELETE FROM fin_titulo WHERE TituloId=@TituloId";
            }
        }
    }
}
