/*
 * Reads and writes convention registration rows in cnv_inscricao, together with the member annuity
 * rows in cnv_movimento_anuidade. Some methods go through the base-class helpers on the
 * IDbConnection given to the constructor, and the methods that take an EllevioContext run their
 * SQL through its Database instead. ConsultarPorId maps a row through Mapear into stub objects
 * that hold only ids, then swaps in full Reuniao, Membro and Campo objects and rebuilds the
 * annuity list. PersistirInscricao inserts a row, reads its new id back on the same connection,
 * settles annuities and writes an audit record. The material-delivery methods number deliveries
 * per meeting, starting one above the highest stored sequence.
 */
using ELLEVIO.Dal.Convencao.Repositorio.Dto;
using ELLEVIO.Dal.Interfaces;
using ELLEVIO.Model.Convencao.Dto;
using ELLEVIO.Model.Convencao.Tipos;
using ELLEVIO.Model;
using ELLEVIO.Model.Sistema;
using ELLEVIO.Shared;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace ELLEVIO.Dal.Convencao.Repositorio
{
    public class RepositorioInscricao : RepositorioGenericoBase<Model.Convencao.Inscricao>
    {
        /// <summary>
        /// The connection is kept by the base class and passed on as Connection to the other
        /// repositories created inside these methods, so all of their queries share it.
        /// </summary>
        public RepositorioInscricao(IDbConnection connection) : base(connection)
        {
        }

        public override void Salvar(Model.Convencao.Inscricao entidade)
        {
            throw new NotImplementedException();
        }
        public override void Excluir(int id)
        {
            throw new NotImplementedException();
        }
        public override Model.Convencao.Inscricao ConsultarPorId(int id)
        {
            // Mapear fills Reuniao, Membro and Campo with stubs that hold only ids, and the lines
            // below replace them with fully loaded objects.
            var entidade = ConsultarPorIdInterno("SELECT * FROM cnv_inscricao WHERE inscricaoid=@inscricaoid", "@inscricaoid", id);
            entidade.Reuniao = new RepositorioReuniao(Connection).ConsultarPorId(entidade.Reuniao.ReuniaoId);
            entidade.Membro = new RepositorioMembro(Connection).ConsultarPorId(entidade.Membro.MembroId);
            // A campoid that Mapear read as 0 keeps the stub. If no Campo in the context matches,
            // FirstOrDefault returns null and entidade.Campo becomes null.
            if (entidade.Campo.CampoId > 0)
            {
                Model.Convencao.Campo campo = EllevioContext.Default().Campos.Where(x => x.CampoId.Equals(entidade.Campo.CampoId)).FirstOrDefault();
                entidade.Campo = campo;
            }
            // Anuidades is rebuilt from the comma-separated ReferenciaAnuidade text. For example,
            // "2019, 2020" gives two entries with Ano 2019 and 2020, each with Valor 0 and
            // Regularidade true.
            entidade.Anuidades = new List<Model.Convencao.Anuidade>();
            if (entidade.ReferenciaAnuidade.Length > 0)
            {
                foreach (var item in entidade.ReferenciaAnuidade.Split(','))
                {
                    entidade.Anuidades.Add(new Model.Convencao.Anuidade { Ano = item.Trim().ToInt(), Valor = 0, Regularidade = true });
                }
            }
            return entidade;
        }
        public bool JaExisteInscricaoParaMembro(int membroId, int reuniaoId)
        {
            // Only the first returned inscricaoid is checked, so several registrations of the same
            // member in the same meeting still give true.
            string sql = "SELECT inscricaoid FROM cnv_inscricao WHERE convencionalid=@convencionalid AND reuniaoid=@reuniaoid";
            var parametros = new Dictionary<string, Object>();
            parametros.Add("@convencionalid", membroId);
            parametros.Add("@reuniaoid", reuniaoId);
            return ExecutarScalar(sql, parametros).ToIntOrZero() > 0;
        }
        public bool JaExisteInscricaoParaVisitantePorCpf(string cpf, int reuniaoId)
        {
            // The CPF is compared as stored text, so the same number written with different
            // punctuation does not match.
            string sql = "SELECT inscricaoid FROM cnv_inscricao WHERE visitantecpf=@visitantecpf AND reuniaoid=@reuniaoid";
            var parametros = new Dictionary<string, Object>();
            parametros.Add("@visitantecpf", cpf);
            parametros.Add("@reuniaoid", reuniaoId);
            return ExecutarScalar(sql, parametros).ToIntOrZero() > 0;
        }
        public bool JaExisteInscricaoParaVisitantePorNome(string nome, int reuniaoId)
        {
            // The name must equal the stored visitantenome under the database's collation, and no
            // trimming or normalising is done here.
            string sql = "SELECT inscricaoid FROM cnv_inscricao WHERE visitantenome=@nome AND reuniaoid=@reuniaoid";
            var parametros = new Dictionary<string, Object>();
            parametros.Add("@nome", nome);
            parametros.Add("@reuniaoid", reuniaoId);
            return ExecutarScalar(sql, parametros).ToIntOrZero() > 0;
        }

        public void BaixarAnuidades(int convencionalId, IList<int> anuidades)
        {
            // Builds the IN list from the years. For [2019, 2020] the text becomes " (2019,
            // 2020)", and for an empty list it becomes " ()".
            var sb = new StringBuilder();
            sb.Append(" (");
            for (int i = 0; i < anuidades.Count; i++)
            {
                var ano = anuidades[i];
                sb.Append(ano);
                // The separator is added only between items, so the list never ends with a comma.
                if (i < (anuidades.Count - 1))
                {
                    sb.Append(", ");
                }
            }
            sb.Append(")");
            string sql = string.Format("UPDATE cnv_movimento_anuidade SET quitado = true where convencionalid=@convencionalid and ano in {0}", sb);
            ExecutarComandoSql(sql, "@convencionalid", convencionalId);
        }

        public MembroInfo BuscarInformacaoDoMembro(Model.Convencao.Membro membro)
        {
            // No MembroInfo is built for visitors, so callers must expect null here.
            if (membro.EhVisitante)
            {
                return null;
            }
            // Three queries run one after another on one command. Only CommandText changes between
            // them, and the single @convencionalid parameter is reused by each.
            var entidade = new MembroInfo();
            entidade.Membro = membro;
            var command = Connection.CreateCommand();
            // Unpaid annuity years are added in ascending order. The Add call needs MembroInfo to
            // already hold a list in Anuidades.
            command.CommandText = "SELECT m.ano FROM cnv_movimento_anuidade m WHERE m.convencionalid = @convencionalid AND m.quitado = false ORDER BY ano";
            var p = command.CreateParameter();
            p.ParameterName = "@convencionalid";
            p.Value = membro.MembroId;
            command.Parameters.Add(p);

            // Each reader is disposed by its using block before the next ExecuteReader runs on the
            // same command and connection.
            using (var reader = command.ExecuteReader())
            {
                while (reader.Read())
                {
                    var anuidade = new Model.Convencao.Anuidade();
                    anuidade.Ano = reader["ano"].ToShort();
                    anuidade.Regularidade = true;
                    entidade.Anuidades.Add(anuidade);
                }
            }
            // ultima anuidade paga
            command.CommandText = "SELECT m.ano FROM cnv_movimento_anuidade m WHERE m.convencionalid=@convencionalid AND quitado = true ORDER BY ano DESC LIMIT 1";
            // Takes the latest paid year. If the member has no paid year, UltimaAnuidadePaga keeps
            // its default value.
            using (var reader = command.ExecuteReader())
            {
                if (reader.Read())
                {
                    entidade.UltimaAnuidadePaga = reader["ano"].ToShort();
                }
            }
            // ultima participacao
            command.CommandText = "SELECT reuniaoid FROM cnv_inscricao WHERE convencionalid=@convencionalid ORDER BY reuniaoid DESC LIMIT 1";
            using (var reader = command.ExecuteReader())
            {
                if (reader.Read())
                {
                    // This is the highest reuniaoid among the member's registrations, read as a
                    // short.
                    short reuniaoId = reader["reuniaoid"].ToShort();
                    // The reader is closed before RepositorioReuniao queries the same connection,
                    // because it is still open inside this using block. The later Dispose from the
                    // using block then runs on a reader that is already closed.
                    reader.Close();
                    var repReuniao = new RepositorioReuniao(Connection);
                    entidade.UltimaParticipacao = repReuniao.ConsultarPorId(reuniaoId);
                }
            }
            return entidade;
        }
        public override IList<Model.Convencao.Inscricao> Consultar()
        {
            throw new NotImplementedException();
        }
        /// <summary>
        /// Builds one Inscricao from a cnv_inscricao row. Reuniao, Membro and Campo are stubs
        /// holding only their ids, and ConsultarPorId loads them in full.
        /// </summary>
        protected override Model.Convencao.Inscricao Mapear(IDataRecord record)
        {
            var entidade = new Model.Convencao.Inscricao();
            entidade.InscricaoId = record["inscricaoid"].ToInt();
            entidade.Reuniao = new Model.Convencao.Reuniao { ReuniaoId = record["reuniaoid"].ToInt() };
            entidade.Membro = new Model.Convencao.Membro { MembroId = record["convencionalid"].ToInt() };
            // A null campoid becomes 0, which ConsultarPorId treats as having no campo to load.
            entidade.Campo = new Model.Convencao.Campo { CampoId = record["campoid"].ToIntOrZero() };
            entidade.ValorInscricao = record["valorinscricao"].ToDecimalOrZero();
            entidade.ValorAnuidade = record["valoranuidade"].ToDecimalOrZero();
            entidade.ReferenciaAnuidade = record["referenciaanuidade"].ToStringOrEmpty();
            var dt = record["data"].ToDateTime();
            // The time of day is dropped, so Data holds midnight of the stored day.
            entidade.Data = new DateTime(dt.Year, dt.Month, dt.Day);

            // visitante
            entidade.Visitante.Nome = record["visitantenome"].ToStringOrEmpty();
            entidade.Visitante.Cpf = record["visitantecpf"].ToStringOrEmpty();
            // Only "F" maps to Feminino. Any other text, including an empty value, maps to
            // Masculino.
            entidade.Visitante.Sexo = record["visitantesexo"].ToStringOrEmpty().Equals("F") ? Sexo.Feminino : Sexo.Masculino;
            entidade.Visitante.Cargo = record["visitantecargo"].ToStringOrEmpty();
            entidade.Visitante.Cidade = record["visitantemunicipio"].ToStringOrEmpty();
            entidade.Visitante.UF = record["visitanteuf"].ToStringOrEmpty();
            entidade.Visitante.Telefone = record["visitantetelefone"].ToStringOrEmpty();
            entidade.Visitante.Email = record["visitanteemail"].ToStringOrEmpty();
            // The visitor's campo is kept only as free text in Nome, with no CampoId.
            entidade.Visitante.Campo = new Model.Convencao.Campo { Nome = record["visitantecampo"].ToStringOrEmpty() };

            // Only "I" means Internet; every other value, including NULL, maps to Local. "S" is
            // the only true value for the two flags below.
            entidade.Tipo = record["tipoinscricao"].ToString().Equals("I") ? Model.Convencao.TipoInscricao.Internet : Model.Convencao.TipoInscricao.Local;
            entidade.Quitado = record["quitado"].ToString().Equals("S");
            entidade.MaterialEntregue = record["materialentregue"].ToString().Equals("S");
            // Stays null when the registration has no delivery date.
            entidade.MaterialEntregueData = record["materialentreguedata"].ToDateTimeOrNull();
            // A positive sequence is shown as four zero-padded digits, so 7 becomes "0007" and
            // values above 9999 keep all of their digits. A zero or null sequence leaves
            // MaterialEntregueSequencia unset.
            if (record["materialentreguesequencia"].ToIntOrZero() > 0)
            {
                entidade.MaterialEntregueSequencia = string.Format("{0:0000}", record["materialentreguesequencia"].ToInt());
            }
            entidade.UsuarioId = record["usuarioid"].ToIntOrZero();
            return entidade;
        }

        /// <summary>
        /// Returns the years referenced by the registration linked to a boleto. Rows whose
        /// convencionalid is 1913 are skipped, which is the value CriarParametros writes when a
        /// registration has no Membro. The {0} placeholder is passed as a query parameter by
        /// Database.SqlQuery.
        /// </summary>
        public IList<int> ConsultarAnuidadesVinculadas(int boletoId, EllevioContext context)
        {
            IList<int> anuidadesVinculadas = new List<int>();
            string sql = "SELECT referenciaanuidade FROM cnv_inscricao WHERE BoletoId={0} AND convencionalid <> 1913";
            // Only the first matching row is used. With no row the result is null, the length
            // check fails and an empty list is returned.
            var referenciaAnuidade = context.Database.SqlQuery<string>(sql, boletoId).FirstOrDefault();
            if (referenciaAnuidade?.Length > 0)
            {
                var anoString = referenciaAnuidade.Split(',');
                foreach (var item in anoString)
                {
                    // Only parts that convert to a positive year are kept, so "2019,,2020" gives
                    // [2019, 2020].
                    int ano = item.ToIntOrZero();
                    if (ano > 0)
                    {
                        anuidadesVinculadas.Add(ano);
                    }
                }
            }

            return anuidadesVinculadas;
        }

        /// <summary>
        /// Runs one UPDATE per year for the member. Nothing here wraps these statements in a
        /// transaction.
        /// </summary>
        public void EstornarQuitacaoDeAnuidade(int membroId, IList<int> anos, EllevioContext context)
        {
            string sql = "UPDATE cnv_movimento_anuidade SET quitado = false " +
                " WHERE convencionalid={0} AND ano={1} ";
            foreach (var ano in anos)
            {
                context.Database.ExecuteSqlCommand(sql, membroId, ano);
            }
        }

        /// <summary>
        /// last_insert_id() is tracked per connection, so this must run on the connection that did
        /// the INSERT, before any other insert on it.
        /// </summary>
        public int CapturarUltimoIdAutoIncremento()
        {
            string sql = "SELECT last_insert_id()";
            return ExecutarScalar(sql).ToIntOrZero();
        }

        /// <summary>
        /// Collects every registration id linked to the boleto, in the order the database returns
        /// them.
        /// </summary>
        public IList<int> ConsultarInscricoesVinculadas(int boletoId, EllevioContext context)
        {
            IList<int> inscricoes = new List<int>();
            string sql = "SELECT inscricaoid FROM cnv_inscricao WHERE BoletoId={0}";
            foreach (var inscricao in context.Database.SqlQuery<int>(sql, boletoId))
            {
                inscricoes.Add(inscricao);
            }
            return inscricoes;
        }

        public void MarcarInscricoesComoNaoPagas(IList<int> inscricoes, EllevioContext context)
        {
            // cnv_inscricao stores its paid flag as the text 'S' or 'N', unlike the boolean
            // quitado in cnv_movimento_anuidade.
            string sql = "UPDATE cnv_inscricao SET quitado = 'N' WHERE inscricaoid = {0}";
            foreach (var inscricao in inscricoes)
            {
                context.Database.ExecuteSqlCommand(sql, inscricao);
            }
        }

        public int ObterIdDeMembroDeInscricaoVinculada(int boletoId, EllevioContext context)
        {
            // Returns the member id of the first linked registration that does not use 1913, or 0
            // when there is none, because FirstOrDefault on int gives 0.
            string sql = "SELECT convencionalid FROM cnv_inscricao WHERE BoletoId={0} AND convencionalid <> 1913";
            return context.Database.SqlQuery<int>(sql, boletoId).FirstOrDefault();
        }

        public void ExcluirInscricao(IList<int> inscricoes, EllevioContext context)
        {
            // Deletes the registrations one statement at a time. An id with no matching row simply
            // affects nothing.
            string sql = "DELETE FROM cnv_inscricao WHERE inscricaoid = {0}";
            foreach (var inscricao in inscricoes)
            {
                context.Database.ExecuteSqlCommand(sql, inscricao);
            }
        }

        public void MarcarAnuidadesComoPagas(IList<int> anuidades, int convencionalId, EllevioContext context)
        {
            // Counterpart of EstornarQuitacaoDeAnuidade, setting quitado back to true for each
            // listed year of the member.
            string sql = "UPDATE cnv_movimento_anuidade SET quitado = true WHERE convencionalid = {0} and ano = {1}";
            foreach (var anuidade in anuidades)
            {
                context.Database.ExecuteSqlCommand(sql, convencionalId, anuidade);
            }
        }

        public (decimal valorTotalInscricao, decimal valorTotalAnuidade) RecuperarTotalizacao(EllevioContext context, IList<int> inscricoes)
        {
            // A null or empty list both raise ArgumentNullException, and more than two ids raise
            // NotSupportedException.
            if (inscricoes == null || inscricoes.Count == 0)
            {
                throw new ArgumentNullException(nameof(inscricoes));
            }

            if (inscricoes.Count > 2)
            {
                throw new NotSupportedException();
            }
            string sqlTotalInscricao = "SELECT SUM(valorinscricao) as TotalInscricao FROM cnv_inscricao WHERE inscricaoid = {0}";
            string sqlTotalAnuidade = "SELECT SUM(valoranuidade) as TotalAnuidade FROM cnv_inscricao WHERE inscricaoid = {0}";

            // Each id is summed by its own query. For ids 10 and 11 with valorinscricao 50 and 30
            // and valoranuidade 20 and 0, the result is (80, 20).
            if (inscricoes.Count == 1)
            {
                var inscricao = context.Database.SqlQuery<decimal>(sqlTotalInscricao, inscricoes[0]).SingleOrDefault();
                var anuidade = context.Database.SqlQuery<decimal>(sqlTotalAnuidade, inscricoes[0]).SingleOrDefault();
                return (inscricao, anuidade);
            }
            if (inscricoes.Count == 2)
            {
                var valorTotalInscricao = context.Database.SqlQuery<decimal>(sqlTotalInscricao, inscricoes[0]).SingleOrDefault();
                var valorTotalAnuidade = context.Database.SqlQuery<decimal>(sqlTotalAnuidade, inscricoes[0]).SingleOrDefault();
                valorTotalInscricao += context.Database.SqlQuery<decimal>(sqlTotalInscricao, inscricoes[1]).SingleOrDefault();
                valorTotalAnuidade += context.Database.SqlQuery<decimal>(sqlTotalAnuidade, inscricoes[1]).SingleOrDefault();
                return (valorTotalInscricao, valorTotalAnuidade);
            }
            return (0, 0);
        }

        public void MarcarInscricoesComoPagas(IList<int> inscricoes, EllevioContext context)
        {
            // Counterpart of MarcarInscricoesComoNaoPagas, writing 'S' for each listed id.
            string sql = "UPDATE cnv_inscricao SET quitado = 'S' WHERE inscricaoid = {0}";
            foreach (var inscricao in inscricoes)
            {
                context.Database.ExecuteSqlCommand(sql, inscricao);
            }
        }

        public void ExcluirPorId(int inscricaoId, EllevioContext context)
        {
            // Deletes a single registration through the context's Database rather than through
            // Connection.
            context.Database.ExecuteSqlCommand("DELETE FROM cnv_inscricao WHERE inscricaoid={0}", inscricaoId);
        }

        /// <summary>
        /// Updates only rows whose convencionalid is 1913, so member registrations with the same id
        /// are left unchanged. CPF, phone, email and campo are not updated.
        /// </summary>
        public void AtualizarDadosDoVisitante(int inscricaoId, string nome, Sexo sexo, string cargo, string cidade, string uf)
        {
            StringBuilder sql = new StringBuilder();
            sql.AppendLine("UPDATE cnv_inscricao SET visitantenome=@visitantenome, visitantesexo=@visitantesexo, ");
            sql.AppendLine("  visitantecargo=@visitantecargo, visitantemunicipio=@visitantemunicipio, ");
            sql.AppendLine("  visitanteuf=@visitanteuf ");
            sql.AppendLine(" WHERE inscricaoid=@inscricaoid and convencionalid=1913");

            // Sex is written as "M" or "F", matching Mapear, which reads only "F" as Feminino.
            var parametros = new Dictionary<string, Object>()
            {
                { "@inscricaoid", inscricaoId },
                { "@visitantenome", nome },
                { "@visitantesexo", sexo == Sexo.Masculino ? "M" : "F" },
                { "@visitantecargo", cargo },
                { "@visitantemunicipio", cidade },
                { "@visitanteuf", uf }
            };
            ExecutarComandoSql(sql.ToString(), parametros);
        }
        public void AtualizarReferenciaDeBoletoNaInscricao(int boletoId, int inscricaoId)
        {
            var parametros = new Dictionary<string, Object>()
            {
                { "@inscricaoid", inscricaoId },
                { "@boletoid", boletoId }
            };
            // Runs on Connection, unlike VincularTituloComInscricao, which goes through a context.
            ExecutarComandoSql("UPDATE cnv_inscricao SET BoletoId = @boletoid WHERE inscricaoid = @inscricaoid", parametros);
        }

        public void VincularTituloComInscricao(int tituloId, int inscricaoId, EllevioContext context)
        {
            // Links the registration to a title through the context's connection, filling both
            // placeholders as parameters.
            context.Database.ExecuteSqlCommand(@"UPDATE cnv_inscricao SET TituloId={0} WHERE inscricaoid={1}", tituloId, inscricaoId);
        }

        /// <summary>
        /// The order matters: the INSERT runs first, then the new id is read at once so that
        /// last_insert_id() still refers to this row. Annuities are settled next, and the audit
        /// JSON is built last so that it already contains the new InscricaoId.
        /// </summary>
        public void PersistirInscricao(EllevioContext context, Model.Convencao.RetornoStatusInscricao retorno, bool gerarBoleto, int usuarioId)
        {
            var parametros = CriarParametros(retorno, gerarBoleto, usuarioId);
            ExecutarComandoSql(SqlInsertInscricao, parametros);
            retorno.Inscricao.InscricaoId = CapturarUltimoIdAutoIncremento();
            if (retorno.Inscricao.Anuidades?.Count > 0)
            {
                // Annuity settlement runs only when the registration carries at least one
                // Anuidade.
                new RepositorioAnuidade(Connection).EfetuarQuitacaoAnuidades(retorno.Inscricao.Anuidades, retorno);
            }
            var inscricaoJson = retorno.Inscricao.ConverterParaJson();
            // The audit record takes its user name and branch from VariaveisSingleton, not from
            // the usuarioId parameter that is stored in the row.
            RegistroAuditoria registro = RegistroAuditoria.Criar(TipoAuditoria.Inclusao, VariaveisSingleton.Instancia.UsuarioNome, VariaveisSingleton.Instancia.FilialId, "Inscrição de evento", inscricaoJson);
            // The audit record is saved through the context's connection, not through Connection.
            var repAud = new Sistema.RepositorioAuditoria(context.Database.Connection);
            repAud.Salvar(registro);
        }

        private IDictionary<string, Object> CriarParametros(Model.Convencao.RetornoStatusInscricao retorno, bool gerarBoleto, int usuarioId)
        {
            var parametros = new Dictionary<string, Object>();
            parametros.Add("@inscricaoid", null);
            parametros.Add("@reuniaoid", retorno.Inscricao.Reuniao.ReuniaoId);
            // With a Membro, the campo comes from retorno.Membro.Igreja.Campo, so that chain must
            // be non-null, and every visitor column is stored as an empty string.
            if (retorno.Inscricao.Membro != null)
            {
                parametros.Add("@convencionalid", retorno.Inscricao.Membro.MembroId);
                parametros.Add("@campoid", retorno.Membro.Igreja.Campo.CampoId);
                parametros.Add("@visitantenome", string.Empty);
                parametros.Add("@visitantecpf", string.Empty);
                parametros.Add("@visitantesexo", string.Empty);
                parametros.Add("@visitantecargo", string.Empty);
                parametros.Add("@visitantemunicipio", string.Empty);
                parametros.Add("@visitanteuf", string.Empty);
                parametros.Add("@visitantetelefone", string.Empty);
                parametros.Add("@visitanteemail", string.Empty);
                parametros.Add("@visitantecampo", string.Empty);
            }
            else
            {
                // Without a Membro, 1913 is stored as convencionalid. CampoId and the campo name
                // come from retorno.Visitante, while the other visitor fields come from
                // retorno.Inscricao.Visitante.
                parametros.Add("@convencionalid", 1913);
                parametros.Add("@campoid", retorno.Visitante.Campo.CampoId);
                parametros.Add("@visitantenome", retorno.Inscricao.Visitante.Nome);
                parametros.Add("@visitantecpf", retorno.Inscricao.Visitante.Cpf);
                parametros.Add("@visitantesexo", retorno.Inscricao.Visitante.Sexo == Sexo.Masculino ? "M" : "F");
                parametros.Add("@visitantecargo", retorno.Inscricao.Visitante.Cargo);
                parametros.Add("@visitantemunicipio", retorno.Inscricao.Visitante.Cidade);
                parametros.Add("@visitanteuf", retorno.Inscricao.Visitante.UF);
                parametros.Add("@visitantetelefone", retorno.Inscricao.Visitante.Telefone);
                parametros.Add("@visitanteemail", retorno.Inscricao.Visitante.Email);
                parametros.Add("@visitantecampo", retorno.Visitante.Campo.Nome);
            }
            parametros.Add("@data", retorno.Inscricao.Data);
            parametros.Add("@valorinscricao", retorno.Inscricao.ValorInscricao);
            parametros.Add("@valoranuidade", retorno.Inscricao.ValorAnuidade);
            parametros.Add("@referenciaanuidade", retorno.Inscricao.ReferenciaAnuidade);
            parametros.Add("@tipoinscricao", gerarBoleto ? "I" : "L"); // I=INSCRIÇÃO, L=LOCAÇÃO
            // Generating a boleto stores quitado as "N", and otherwise the registration is stored
            // as "S" at once.
            parametros.Add("@quitado", gerarBoleto ? "N" : "S");
            parametros.Add("@materialentregue", "N");
            parametros.Add("@usuarioid", usuarioId);
            return parametros;
        }

        private string SqlInsertInscricao
        {
            get
            {
                var sql = new StringBuilder();
                sql.AppendLine("INSERT INTO cnv_inscricao (");
                sql.AppendLine("   inscricaoid, ");
                sql.AppendLine("   reuniaoid, ");
                sql.AppendLine("   convencionalid, ");
                sql.AppendLine("   campoid, ");
                sql.AppendLine("   data, ");
                sql.AppendLine("   valorinscricao, ");
                sql.AppendLine("   valoranuidade, ");
                sql.AppendLine("   referenciaanuidade, ");
                sql.AppendLine("   visitantenome, ");
                sql.AppendLine("   visitantecpf, ");
                sql.AppendLine("   visitantesexo, ");
                sql.AppendLine("   visitantecargo, ");
                sql.AppendLine("   visitantemunicipio, ");
                sql.AppendLine("   visitanteuf, ");
                sql.AppendLine("   visitantetelefone, ");
                sql.AppendLine("   visitanteemail, ");
                sql.AppendLine("   visitantecampo, ");
                sql.AppendLine("   tipoinscricao, ");
                sql.AppendLine("   quitado, ");
                sql.AppendLine("   materialentregue, ");
                sql.AppendLine("   usuarioid");
                sql.AppendLine(") VALUES (");
                sql.AppendLine("   @inscricaoid, ");
                sql.AppendLine("   @reuniaoid, ");
                sql.AppendLine("   @convencionalid, ");
                sql.AppendLine("   @campoid, ");
                sql.AppendLine("   @data, ");
                sql.AppendLine("   @valorinscricao, ");
                sql.AppendLine("   @valoranuidade, ");
                sql.AppendLine("   @referenciaanuidade, ");
                sql.AppendLine("   @visitantenome, ");
                sql.AppendLine("   @visitantecpf, ");
                sql.AppendLine("   @visitantesexo, ");
                sql.AppendLine("   @visitantecargo, ");
                sql.AppendLine("   @visitantemunicipio, ");
                sql.AppendLine("   @visitanteuf, ");
                sql.AppendLine("   @visitantetelefone, ");
                sql.AppendLine("   @visitanteemail, ");
                sql.AppendLine("   @visitantecampo, ");
                sql.AppendLine("   @tipoinscricao, ");
                sql.AppendLine("   @quitado, ");
                sql.AppendLine("   @materialentregue, ");
                sql.AppendLine("   @usuarioid");
                sql.AppendLine(")");
                return sql.ToString();
            }
        }

        /// <param name="sequencia">Inteiro com a sequência da inscrição. Se ela já tiver recebido retornará 0.</param>
        public void ConfirmarEntregaDeMaterial(int reuniaoId, int inscricaoId, bool quitado, out int sequencia)
        {
            sequencia = 0;
            // A registration already marked as delivered returns with sequencia 0, and neither
            // quitado nor the delivery data is changed.
            var inscricao = new RepositorioInscricaoDto(Connection).ConsultarPorId(inscricaoId);
            if (inscricao.MaterialEntregue)
            {
                return;
            }

            // The sequence is taken per meeting. If the highest stored value is 41, this
            // registration gets 42, which is both stored and returned through sequencia.
            sequencia = ObterProximoNumeroSequencia(reuniaoId);
            string sql = "UPDATE cnv_inscricao SET quitado=@quitado, materialentregue = 'S', materialentreguedata=@data, materialentreguesequencia=@sequencia WHERE inscricaoid = @inscricaoid";
            var parametros = new Dictionary<string, Object>()
            {
                { "@quitado", quitado ? "S" : "N" },
                { "@data", DateTime.Now },
                { "@sequencia", sequencia },
                { "@inscricaoid", inscricaoId }
            };
            ExecutarComandoSql(sql, parametros);
        }

        public void ConfirmarEntregaDeMaterialDaIgreja(int reuniaoId, int igrejaId)
        {
            IList<InscricaoDto> inscricoes = new RepositorioInscricaoDto(Connection).ConsultarPorIgreja(reuniaoId, igrejaId);
            // Only paid registrations of the church in this meeting are considered, and when none
            // are paid nothing is run.
            inscricoes = inscricoes.Where(x => x.Quitado).ToList();
            if (inscricoes.Count == 0)
            {
                return;
            }
            // One starting number is read, and each paid registration not yet delivered takes the
            // next one. If the highest stored value is 41 and three registrations qualify, they
            // get 42, 43 and 44 in list order.
            int sequencia = ObterProximoNumeroSequencia(reuniaoId);
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("START TRANSACTION;");
            foreach (var inscricao in inscricoes)
            {
                if (inscricao.Quitado && inscricao.MaterialEntregue == false)
                {
                    // Values are written straight into the SQL text, with the current local time
                    // formatted as yyyy-MM-dd HH:mm:ss. Every UPDATE goes into one batch between
                    // START TRANSACTION and COMMIT.
                    sb.AppendLine($"UPDATE cnv_inscricao SET materialentregue = 'S', materialentreguedata='{DateTime.Now:yyyy-MM-dd HH:mm:ss}', materialentreguesequencia={sequencia} WHERE inscricaoid = {inscricao.InscricaoId};");
                    sequencia++;
                }
            }
            sb.AppendLine("COMMIT;");
            // The whole script is written to the debug output before it runs. If every paid
            // registration was already delivered, it holds only START TRANSACTION and COMMIT.
            DebugHelper.WriteLine(sb.ToString());
            ExecutarComandoSql(sb.ToString());
        }

        public void ConfirmarEntregaDeMaterialDoCampo(int reuniaoId, int campoId)
        {
            // Works the same way as ConfirmarEntregaDeMaterialDaIgreja, but selects the meeting's
            // registrations by campo instead of by church.
            IList<InscricaoDto> inscricoes = new RepositorioInscricaoDto(Connection).Consultar(reuniaoId, campoId);
            inscricoes = inscricoes.Where(x => x.Quitado).ToList();
            if (inscricoes.Count == 0)
            {
                return;
            }
            // Numbering continues from the meeting's highest stored sequence, which is also shared
            // with the single and church deliveries.
            int sequencia = ObterProximoNumeroSequencia(reuniaoId);
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("START TRANSACTION;");
            foreach (var inscricao in inscricoes)
            {
                if (inscricao.Quitado && inscricao.MaterialEntregue == false)
                {
                    sb.AppendLine($"UPDATE cnv_inscricao SET materialentregue = 'S', materialentreguedata='{DateTime.Now:yyyy-MM-dd HH:mm:ss}', materialentreguesequencia={sequencia} WHERE inscricaoid = {inscricao.InscricaoId};");
                    sequencia++;
                }
            }
            sb.AppendLine("COMMIT;");
            DebugHelper.WriteLine(sb.ToString());
            ExecutarComandoSql(sb.ToString());
        }

        private int ObterProximoNumeroSequencia(int reuniaoId)
        {
            // Returns the highest stored sequence for the meeting plus one. With no rows, or only
            // null sequences, the result is 0 + 1 = 1, because MySQL places NULLs last in
            // descending order.
            return ExecutarScalar($@"SELECT MATERIALENTREGUESEQUENCIA FROM cnv_inscricao
                WHERE reuniaoid = {reuniaoId}
                ORDER BY MATERIALENTREGUESEQUENCIA DESC LIMIT 1").ToIntOrZero() + 1;
        }
    }
}
