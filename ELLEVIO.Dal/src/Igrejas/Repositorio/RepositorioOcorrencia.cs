/*
 * Maintains the occurrence types in igr_ocorrencia, each with a description and a one-letter
 * movement code. Salvar inserts when OcorrenciaId is 0 and updates otherwise, with both statements
 * filled by MontarParametros. Reads pass the plain SqlSelect, optionally filtered by id, to
 * Mapear. Reading and writing the code mirror each other, except that an unknown stored code is
 * read as Nenhum.
 */
namespace ELLEVIO.Dal.Igrejas.Repositorio
{
    using System.Collections.Generic;
    using System.Data;
    using System.Text;

    using Interfaces;
    using Model.Igrejas;
    using Model.Igrejas.Tipos;

    public class RepositorioOcorrencia: RepositorioGenericoBase<Ocorrencia>
    {
        public RepositorioOcorrencia(IDbConnection connection)
            : base(connection)
        {
        }

        public override void Salvar(Ocorrencia entidade)
        {
            // With OcorrenciaId 0, @ocorrenciaid is sent as NULL, so the insert passes NULL for
            // the id column.
            SalvarInterno(
                entidade.OcorrenciaId == 0 ? SqlInsert : SqlUpdate,
                entidade,
                MontarParametros);
        }

        public override void Excluir(int id)
        {
            // Deletes by id only; member movements that refer to this type are not touched here.
            ExcluirInterno("DELETE FROM igr_ocorrencia WHERE ocorrenciaid=@ocorrenciaid", "@ocorrenciaid", id);
        }

        public override Ocorrencia ConsultarPorId(int id)
        {
            return ConsultarPorIdInterno(
                SqlSelect + " WHERE ocorrenciaid=@ocorrenciaid",
                "@ocorrenciaid", id);
        }

        public override IList<Ocorrencia> Consultar()
        {
            return ConsultarInterno(SqlSelect);
        }
        protected override Ocorrencia Mapear(IDataRecord record)
        {
            var entidade = new Ocorrencia
            {
                OcorrenciaId = record["ocorrenciaid"].ToShort(),
                Descricao = record["descricao"].ToString(),
            };

            // Any code other than E or S, including an empty or NULL value, is read as Nenhum,
            // unlike the movement repository, which leaves the value unset.
            var movimentacao = record["movimentacao"].ToString();

            entidade.Movimentacao = TipoMovimentacao.Nenhum;

            if (movimentacao.Equals("E"))
            {
                entidade.Movimentacao = TipoMovimentacao.Entrada;
            }
            else if (movimentacao.Equals("S"))
            {
                entidade.Movimentacao = TipoMovimentacao.Saida;
            }

            return entidade;
        }

        private void MontarParametros(IDbCommand command, Ocorrencia entidade)
        {
            AdicionarParametro(command, "@ocorrenciaid", entidade.OcorrenciaId == 0 ? null : (object)entidade.OcorrenciaId);
            AdicionarParametro(command, "@descricao", entidade.Descricao);
            // Mapear always yields one of these three values, so a type that is read and saved
            // back keeps a valid code. Any other Movimentacao would add no @movimentacao
            // parameter.
            switch (entidade.Movimentacao)
            {
                case TipoMovimentacao.Nenhum:
                    AdicionarParametro(command, "@movimentacao", "N");
                    break;
                case TipoMovimentacao.Entrada:
                    AdicionarParametro(command, "@movimentacao", "E");
                    break;
                case TipoMovimentacao.Saida:
                    AdicionarParametro(command, "@movimentacao", "S");
                    break;
            }
        }

        private string SqlSelect
        {
            get
            {
                var builder = new StringBuilder();

                // Columns are unaliased, so Mapear reads them by their plain names, unlike the
                // member-movement query, which prefixes them.
                builder.AppendLine("SELECT ocorrenciaid, descricao, movimentacao ");
                builder.AppendLine(" FROM  igr_ocorrencia ");

                return builder.ToString();
            }
        }

        private string SqlInsert
        {
            get
            {
                var builder = new StringBuilder();
                builder.AppendLine("INSERT INTO igr_ocorrencia (ocorrenciaid, descricao, movimentacao) ");
                builder.AppendLine(" VALUES (@ocorrenciaid, @descricao, @movimentacao) ");

                return builder.ToString();
            }
        }

        private string SqlUpdate
        {
            get
            {
                var builder = new StringBuilder();
                builder.AppendLine("UPDATE igr_ocorrencia SET descricao=@descricao, movimentacao=@movimentacao ");
                builder.AppendLine(" WHERE ocorrenciaid=@ocorrenciaid ");

                return builder.ToString();
            }
        }
    }
}
