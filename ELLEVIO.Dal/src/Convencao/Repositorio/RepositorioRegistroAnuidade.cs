/*
 * Tracks yearly fee records in cnv_movimento_anuidade, keyed by the pair of year and member rather
 * than a single id. That is why the id-based ConsultarPorId and Excluir throw
 * NotSupportedException. Salvar counts the rows for the pair to choose between an insert and an
 * update of the paid flag. GerarRegistroDeAnuidadeParaMembrosAtivosNoAno first collects the ids of
 * eligible members with no record for the year. It then inserts an unpaid record for each,
 * reporting progress and a final count to an optional notifier.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ELLEVIO.Model.Convencao;
using System.Text;
using ELLEVIO.Dal.Interfaces;
using ELLEVIO.Model.Interfaces;
using ELLEVIO.Shared;

namespace ELLEVIO.Dal.Convencao.Repositorio
{
    public class RepositorioRegistroAnuidade : RepositorioGenericoBase<RegistroAnuidade>
    {
        public RepositorioRegistroAnuidade(IDbConnection connection)
            : base(connection)
        {
        }

        public override RegistroAnuidade ConsultarPorId(int id)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Both values go into one dictionary because a record is identified only by the pair.
        /// </summary>
        public RegistroAnuidade BuscarPorAnoEMembro(int ano, int membroId)
        {
            var parameters = new Dictionary<string, object>
                                 {
                                     {"@ano", ano},
                                     {"@convencionalid", membroId}
                                 };

            string sql = SqlSelect + " WHERE ano=@ano AND convencionalid=@convencionalid";
            return ConsultarPorIdInterno(sql, parameters);
        }

        public override void Excluir(int id)
        {
            throw new NotSupportedException();
        }

        public override IList<RegistroAnuidade> Consultar()
        {
            return ConsultarInterno(SqlSelect);
        }

        public IList<RegistroAnuidade> ConsultarPorMembro(int membroId)
        {
            string sql = SqlSelect 
                + " WHERE convencionalid=@convencionalid";
            return ConsultarInterno(sql, "@convencionalid", membroId);
        }

        public override void Salvar(RegistroAnuidade entidade)
        {
            //Verifica se já existe um registro de anuidade para o mesmo
            //ano e membro, caso exista, Salva com update,
            //Caso não exista salva com insert
            var parameters = new Dictionary<string, object>
                                 {
                                     {"@ano", entidade.Ano},
                                     {"@convencionalid", entidade.MembroId}
                                 };

            const string sqlCount = "SELECT COUNT(ano) FROM cnv_movimento_anuidade WHERE ano=@ano AND convencionalid=@convencionalid";

            // A count of zero leads to SqlInsert; one or more leads to SqlUpdate, which only
            // rewrites quitado for that year and member.
            var count = ExecutarScalar(sqlCount, parameters).ToIntOrZero();

            SalvarInterno(count <= 0 ? SqlInsert : SqlUpdate,
                entidade, MontarParametros);
        }

        private void SalvarComInsert(RegistroAnuidade entidade)
        {
            SalvarInterno(SqlInsert,
                entidade, MontarParametros);
        }

        public void GerarRegistroDeAnuidadeParaMembrosAtivosNoAno(int ano, INotificadorDeProgresso notificador)
        {

            var membrosId = new List<int>();
            using (var command = Connection.CreateCommand())
            {
                command.CommandText = SqlMembrosAtivosNoPeriodoSemRegistroDeAnuidade;
                command.Connection = Connection;

                AdicionarParametro(command, "@ano", ano);

                // All ids are read into the list first, and the reader is disposed before any
                // insert runs on the same connection.
                using (var reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        // Member id 1913 is left out of the generated records.
                        if (reader["convencionalid"].ToInt() != 1913)
                        { 
                            membrosId.Add(reader["convencionalid"].ToInt());                            
                        }
                    }
                }
            }

            decimal percent = 0M;

            // Each member gets a new record with Quitado false; members who already have a record
            // for the year were excluded by the query.
            for (int i = 0; i < membrosId.Count; i++)
            {
                SalvarInterno(SqlInsert, new RegistroAnuidade {Ano = ano, MembroId = membrosId[i], Quitado = false}, MontarParametros);
                //Se tiver Notificador avisa o progresso da operação
                if (notificador != null)
                {
                    // Progress uses the index before it is incremented, so with four members the
                    // reports are 0, 25, 50 and 75.
                    percent = ((decimal)i / membrosId.Count) * 100;
                    notificador.Notificar((int)percent);
                }
            }

            //Ao final, informa o resultado da operação.

            if (notificador != null)
            {
                // Set only after the loop finishes; with no eligible members the text reports 0.
                notificador.Resultado = String.Format("{0} anuidade(s) gerada(s).",  membrosId.Count);
            }
        }
       
        #region métodos auxiliares

        /// <summary>
        /// Reads columns by name from SELECT *, so it depends on the table keeping ano,
        /// convencionalid and quitado; Convert.ToBoolean turns the stored quitado value into the
        /// flag.
        /// </summary>
        protected override RegistroAnuidade Mapear(IDataRecord record)
        {
            return new RegistroAnuidade
            {
                Ano = record["ano"].ToInt(),
                MembroId = record["convencionalid"].ToInt(),
                Quitado = Convert.ToBoolean(record["quitado"])
            };
        }

        /// <summary>
        /// The same three parameters serve both statements, and the update uses ano and
        /// convencionalid only to find the row.
        /// </summary>
        private void MontarParametros(IDbCommand command, RegistroAnuidade registroAnuidade)
        {
            AdicionarParametro(command, "@ano", registroAnuidade.Ano);
            AdicionarParametro(command, "@convencionalid", registroAnuidade.MembroId);
            AdicionarParametro(command, "@quitado", registroAnuidade.Quitado);
        }

        #endregion

        #region SQL

        private string SqlSelect
        {
            get
            {
                return "SELECT * FROM cnv_movimento_anuidade";
            }
        }

        private string SqlInsert
        {
            get
            {
                var sql = new StringBuilder();
                sql.AppendLine("INSERT INTO cnv_movimento_anuidade (ano, convencionalid, quitado) ");
                sql.AppendLine(" VALUES (@ano, @convencionalid, @quitado)");
                return sql.ToString();
            }
        }

        private string SqlUpdate
        {

            get
            {
                var sql = new StringBuilder();
                sql.AppendLine("UPDATE cnv_movimento_anuidade SET quitado=@quitado ");
                sql.AppendLine(" WHERE ano=@ano AND convencionalid=@convencionalid");
                return sql.ToString();
            }
        }

        private string SqlMembrosAtivosNoPeriodoSemRegistroDeAnuidade
        {
            get
            {
                var sql = new StringBuilder();
                sql.AppendLine("SELECT c.convencionalid, c.NOME, (SELECT COUNT(m.ano) FROM cnv_movimento_anuidade m WHERE m.convencionalid=c.convencionalid) AS Quantidade ");
                sql.AppendLine(" FROM cnv_convencional c");
                sql.AppendLine(" WHERE c.SITUACAO = 'A' ");
                sql.AppendLine(" AND c.cargoid <= 4 ");
                sql.AppendLine(" AND YEAR(c.datafiliacao) < @ano ");
                sql.AppendLine(" AND (SELECT COUNT(a.ano) FROM cnv_movimento_anuidade a WHERE a.convencionalid = c.convencionalid AND a.Ano = @ano) = 0");
                
                // The full SQL is written through DebugHelper every time this property is read.
                DebugHelper.WriteLine("SqlMembrosAtivosNoPeriodoSemRegistroDeAnuidade: \n " + sql.ToString());

                return sql.ToString();
            }
        }
        #endregion

    }
}
