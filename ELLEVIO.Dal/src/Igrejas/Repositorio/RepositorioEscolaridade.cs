/*
 * Keeps education levels in igr_escolaridade, each with a description and a fixed flag stored as
 * "S" or "N". Salvar gives a new record the next id after the highest existing id below 99; a
 * record that already has an id is updated in place.
 */
using ELLEVIO.Dal.Interfaces;
using ELLEVIO.Model.Igrejas;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics.Contracts;
using System.Text;

namespace ELLEVIO.Dal.Igrejas.Repositorio
{
    /// <summary>
    /// Classe Repositorio de Escolaridade.
    /// </summary>
    public class RepositorioEscolaridade : RepositorioGenericoBase<Escolaridade>
    {
        public RepositorioEscolaridade(IDbConnection connection) : base(connection)
        {
        }

        /// <summary>
        /// For a new record, the id is the highest one below 99 plus one: a highest of 7 gives 8,
        /// and an empty table gives 1, since ToIntOrZero yields 0. Ids of 99 and above are ignored
        /// by this search. The id is written back into the entity, so the caller sees it after the
        /// save.
        /// </summary>
        public override void Salvar(Escolaridade entidade)
        {
            var inserir = false;
            if (entidade.EscolaridadeId == 0)
            {
                inserir = true;
                var sqlCodigo = "SELECT escolaridadeid FROM igr_escolaridade WHERE escolaridadeid < 99 ORDER BY escolaridadeid DESC LIMIT 1";
                entidade.EscolaridadeId = ExecutarScalar(sqlCodigo).ToIntOrZero() + 1;
            }

            SalvarInterno(inserir ? SqlInsert : SqlUpdate, entidade, MontarParametros);
        }

        public override void Excluir(int id)
        {
            ExcluirInterno("DELETE FROM igr_escolaridade WHERE escolaridadeid=@escolaridadeid", "@escolaridadeid", id);
        }

        public override Escolaridade ConsultarPorId(int id)
        {
            return ConsultarPorIdInterno(SqlSelect + " WHERE escolaridadeid=@escolaridadeid", "@escolaridadeid", id);
        }

        public override IList<Escolaridade> Consultar()
        {
            return ConsultarInterno(SqlSelect);
        }

        /// <summary>
        /// Fixo is compared after ToUpper, so "s" and "S" both read as true. MontarParametros
        /// always writes an uppercase "S" or "N".
        /// </summary>
        protected override Escolaridade Mapear(IDataRecord record)
        {
            return new Escolaridade()
            {
                EscolaridadeId = record["escolaridadeid"].ToInt(),
                Descricao = record["descricao"].ToString(),
                Fixo = record["fixo"].ToString().ToUpper().Equals("S")
            };
        }

        private void MontarParametros(IDbCommand command, Escolaridade entidade)
        {
            AdicionarParametro(command, "@escolaridadeid", entidade.EscolaridadeId);
            AdicionarParametro(command, "@descricao", entidade.Descricao);
            AdicionarParametro(command, "@fixo", entidade.Fixo ? "S" : "N");
        }

        private string SqlSelect
        {
            get
            {
                var sb = new StringBuilder();
                // ConsultarPorId appends its WHERE after this text; AppendLine's newline keeps it
                // apart from the alias e.
                sb.AppendLine("SELECT e.* FROM igr_escolaridade e");

                return sb.ToString();
            }
        }

        private string SqlInsert
        {
            get
            {
                var sb = new StringBuilder();
                sb.AppendLine("INSERT INTO igr_escolaridade (escolaridadeid, descricao, fixo) ");
                sb.AppendLine(" VALUES (@escolaridadeid, @descricao, @fixo)");

                return sb.ToString();
            }
        }

        private string SqlUpdate
        {
            get
            {
                var sb = new StringBuilder();
                // Only the description and the fixed flag change; escolaridadeid is the key used
                // to find the row.
                sb.AppendLine("UPDATE igr_escolaridade SET descricao=@descricao, fixo=@fixo ");
                sb.AppendLine(" WHERE escolaridadeid=@escolaridadeid ");

                return sb.ToString();
            }
        }
    }
}
