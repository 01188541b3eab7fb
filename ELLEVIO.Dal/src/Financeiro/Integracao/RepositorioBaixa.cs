/*
 * Writes settlement (Baixa) records to the fin_baixa table. Salvar picks the INSERT or UPDATE text
 * from the entity's key, and MapearParaCommand binds the same nine parameters for either
 * statement. ProcessarUltimoIdAutoInc copies a generated key back onto the entity, and Excluir
 * removes a row by key.
 */
using ELLEVIO.Model.Financeiro;
using System.Data;
using System.Text;
using ELLEVIO.Dal.Interfaces;

namespace ELLEVIO.Dal.Financeiro.Integracao
{
    public sealed class RepositorioBaixa : RepositorioGenericoBase<Baixa>
    {
        public RepositorioBaixa(IDbConnection connection) : base(connection) { }

        /// <summary>
        /// A BaixaId of 0 marks an unsaved record and selects the INSERT. Any other value runs the
        /// UPDATE for that key, so a nonzero id with no matching row changes nothing.
        /// </summary>
        public override void Salvar(Baixa entidade)
        {
            bool inserir = (entidade.BaixaId == 0);

            SalvarInterno(inserir ? ComandoSqlInsert : ComandoSqlUpdate, entidade);
        }

        /// <summary>
        /// Stores the generated key on the entity, narrowed from long to int, so that a later
        /// Salvar on the same object takes the UPDATE path.
        /// </summary>
        protected override void ProcessarUltimoIdAutoInc(Baixa entidade, long autoInc)
        {
            entidade.BaixaId = (int) autoInc;
        }

        public override void Excluir(int id)
        {
            ExcluirInterno(ComandoSqlDelete, string.Empty, id);
        }

        protected override void MapearParaCommand(IDbCommand command, Baixa entidade)
        {
            // For a new record the key is sent as NULL rather than 0, which leaves the database to
            // assign it. For an existing record it feeds the WHERE clause of the UPDATE.
            AdicionarParametro(command, "@BaixaId", entidade.BaixaId == 0 ? (object)null : entidade.BaixaId);
            // Titulo must be set: a null Titulo throws here, before any SQL runs.
            AdicionarParametro(command, "@TituloId", entidade.Titulo.TituloId);
            AdicionarParametro(command, "@Data", entidade.Data);
            AdicionarParametro(command, "@Valor", entidade.Valor);
            AdicionarParametro(command, "@Juros", entidade.Juros);
            AdicionarParametro(command, "@Descontos", entidade.Descontos);
            // The enum is stored as its underlying integer value.
            AdicionarParametro(command, "@ModoIntegracao", (int)entidade.ModoIntegracao);
            AdicionarParametro(command, "@AuditoriaUsuarioInclusao", entidade.AuditoriaUsuarioInclusao);
            AdicionarParametro(command, "@AuditoriaDataInclusao", entidade.AuditoriaDataInclusao);
        }

        protected override string ComandoSqlInsert =>
            new StringBuilder()
            .AppendLine("INSERT INTO fin_baixa (")
            .AppendLine("    BaixaId, ")
            .AppendLine("    TituloId, ")
            .AppendLine("    Data, ")
            .AppendLine("    Valor, ")
            .AppendLine("    Juros, ")
            .AppendLine("    Descontos, ")
            .AppendLine("    ModoIntegracao, ")
            .AppendLine("    AuditoriaUsuarioInclusao, ")
            .AppendLine("    AuditoriaDataInclusao)")
            .AppendLine("VALUES (")
            .AppendLine("    @BaixaId, ")
            .AppendLine("    @TituloId, ")
            .AppendLine("    @Data, ")
            .AppendLine("    @Valor, ")
            .AppendLine("    @Juros, ")
            .AppendLine("    @Descontos, ")
            .AppendLine("    @ModoIntegracao, ")
            .AppendLine("    @AuditoriaUsuarioInclusao, ")
            .AppendLine("    @AuditoriaDataInclusao)")
            .ToString();

        /// <summary>
        /// Every mapped column except BaixaId is overwritten, including the inclusion audit fields,
        /// so the entity must still carry their stored values when it is updated.
        /// </summary>
        protected override string ComandoSqlUpdate =>
            new StringBuilder()
            .AppendLine("UPDATE fin_baixa SET ")
            .AppendLine("    TituloId=@TituloId,")
            .AppendLine("    Data=@Data,")
            .AppendLine("    Valor=@Valor,")
            .AppendLine("    Juros=@Juros,")
            .AppendLine("    Descontos=@Descontos,")
            .AppendLine("    ModoIntegracao=@ModoIntegracao,")
            .AppendLine("    AuditoriaUsuarioInclusao=@AuditoriaUsuarioInclusao,")
            .AppendLine("    AuditoriaDataInclusao=@AuditoriaDataInclusao")
            .AppendLine("    WHERE BaixaId=@BaixaId")
            .ToString();


        protected override string ComandoSqlDelete =>
            "DELETE FROM fin_baixa WHERE BaixaId=@BaixaId";
    }
}
