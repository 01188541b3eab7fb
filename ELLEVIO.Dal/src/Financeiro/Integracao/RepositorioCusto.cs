/*
 * Writes cost-allocation entries (Custo) to fin_movimento_custo, following the same save pattern
 * as the other integration repositories. A zero Id means insert and any other value means update.
 * MapearParaCommand binds the title, account, optional result centre, optional harvest and the
 * value. Excluir deletes by Id.
 */
using ELLEVIO.Model.Financeiro;
using System.Data;
using System.Text;
using ELLEVIO.Dal.Interfaces;

namespace ELLEVIO.Dal.Financeiro.Integracao
{
    using Custo = ELLEVIO.Model.Financeiro.Custo;

    public sealed class RepositorioCusto : RepositorioGenericoBase<Custo>
    {
        public RepositorioCusto(IDbConnection connection) : base(connection) { }

        /// <summary>
        /// An Id of 0 selects the INSERT; any other Id updates the row with that key.
        /// </summary>
        public override void Salvar(Custo entidade)
        {
            bool inserir = (entidade.Id == 0);

            SalvarInterno(inserir ? ComandoSqlInsert : ComandoSqlUpdate, entidade);
        }

        /// <summary>
        /// Sets the entity's Id to the value returned by CapturarUltimoIdAutoInc, cast to int.
        /// </summary>
        protected override void ProcessarUltimoIdAutoInc(Custo entidade, long autoInc)
        {
            entidade.Id = (int)CapturarUltimoIdAutoInc();
        }

        public override void Excluir(int id)
        {
            ExcluirInterno(ComandoSqlDelete, "@Id", id);
        }

        protected override void MapearParaCommand(IDbCommand command, Custo entidade)
        {
            // On insert the key is bound as NULL instead of 0, so the database assigns it; on
            // update it is the WHERE key.
            AdicionarParametro(command, "@Id", entidade.Id == 0 ? (object)null : entidade.Id);
            // Titulo and Conta are required and are dereferenced directly. CentroResultado and
            // Safra may be null, and then their parameters are bound as NULL.
            AdicionarParametro(command, "@TituloId", entidade.Titulo.TituloId);
            AdicionarParametro(command, "@ContaId", entidade.Conta.ContaId);
            AdicionarParametro(command, "@CentroResultadoId", entidade.CentroResultado?.CentroResultadoId);
            AdicionarParametro(command, "@SafraId", entidade.Safra?.SafraId);
            AdicionarParametro(command, "@Valor", entidade.Valor);
        }

        protected override string ComandoSqlInsert =>
            new StringBuilder()
            .AppendLine("INSERT INTO fin_movimento_custo (")
            .AppendLine("    Id, ")
            .AppendLine("    TituloId, ")
            .AppendLine("    ContaId, ")
            .AppendLine("    CentroResultadoId, ")
            .AppendLine("    SafraId, ")
            .AppendLine("    Valor)")
            .AppendLine("VALUES (")
            .AppendLine("    @Id, ")
            .AppendLine("    @TituloId, ")
            .AppendLine("    @ContaId, ")
            .AppendLine("    @CentroResultadoId, ")
            .AppendLine("    @SafraId, ")
            .AppendLine("    @Valor)")
            .ToString();

        /// <summary>
        /// Rewrites every column except Id, so optional links that are null on the entity are
        /// cleared in the row.
        /// </summary>
        protected override string ComandoSqlUpdate =>
            new StringBuilder()
            .AppendLine("UPDATE fin_movimento_custo SET ")
            .AppendLine("    TituloId=@TituloId,")
            .AppendLine("    ContaId=@ContaId,")
            .AppendLine("    CentroResultadoId=@CentroResultadoId,")
            .AppendLine("    SafraId=@SafraId,")
            .AppendLine("    Valor=@Valor")
            .AppendLine("    WHERE Id=@Id")
            .ToString();


        protected override string ComandoSqlDelete =>
            "DELETE FROM fin_movimento_custo WHERE Id=@Id";
    }
}
