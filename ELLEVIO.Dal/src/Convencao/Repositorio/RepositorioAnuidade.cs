/*
 * Reads and writes yearly fee definitions in cnv_anuidade, keyed by the year itself, and updates
 * the per-member paid flag in cnv_movimento_anuidade. A year is saved through the overload that
 * takes a progress notifier: it inserts or updates the row, then asks RepositorioRegistroAnuidade,
 * on the same connection, to create member records for that year. Methods that take an
 * EllevioContext run their SQL through that context, while EfetuarQuitacaoAnuidades and the
 * base-class methods use the repository's own Connection. Boleto links are read from
 * cnv_boleto_anuidade, where one referencia string carries several years.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using ELLEVIO.Dal.Interfaces;
using ELLEVIO.Dal.Sistema;
using ELLEVIO.Model;
using ELLEVIO.Model.Convencao;
using ELLEVIO.Model.Interfaces;
using ELLEVIO.Model.Sistema;

namespace ELLEVIO.Dal.Convencao.Repositorio
{
    public class RepositorioAnuidade : RepositorioGenericoBase<Anuidade>
    {
        public RepositorioAnuidade(IDbConnection connection) : base(connection)
        {
        }

        public override Anuidade ConsultarPorId(int ano)
        {
            return this.ConsultarPorIdInterno(this.SqlSelect + " WHERE ano=@ano", "@ano", ano);
        }

        public override void Excluir(int ano)
        {
            this.ExcluirInterno("DELETE FROM cnv_anuidade WHERE ano=@ano", "@ano", ano);
        }

        public override IList<Anuidade> Consultar()
        {
            return this.ConsultarInterno(this.SqlSelect);
        }

        public override void Salvar(Anuidade entidade)
        {
            // Plain saving is refused because every save must also generate member records;
            // callers use the overload that takes an INotificadorDeProgresso.
            throw new System.NotSupportedException();
        }

        public void Salvar(Anuidade entidade, INotificadorDeProgresso notificador)
        {
            // Probes for a row of the same year: a positive result picks SqlUpdate and anything
            // else picks SqlInsert, so saving the same year twice updates the row instead of
            // adding a second one.
            var valor = this.ExecutarScalar("SELECT ano FROM cnv_anuidade WHERE ano=@ano", "@ano", entidade.Ano);

            if (valor.ToIntOrZero() > 0)
                this.SalvarInterno(this.SqlUpdate, entidade, this.MontarParametros);
            else
                this.SalvarInterno(this.SqlInsert, entidade, this.MontarParametros);

            // Member records are generated after the fee row is written, on every save, whether it
            // was an insert or an update.
            var repositorioRegistroAnuidade = new RepositorioRegistroAnuidade(Connection);
            repositorioRegistroAnuidade.GerarRegistroDeAnuidadeParaMembrosAtivosNoAno(entidade.Ano, notificador);
         }

        protected override Anuidade Mapear(IDataRecord record)
        {
            // regularidade is stored as a one-letter flag; only exactly "S" maps to true, so "N"
            // or any other value reads as false.
            return new Anuidade
            {
                Ano = record["ano"].ToInt(),
                Valor = record["valor"].ToDecimal(),
                Regularidade = record["regularidade"].ToStringOrEmpty().Equals("S")
            };
        }

        private void MontarParametros(IDbCommand command, Anuidade entidade)
        {
            this.AdicionarParametro(command, "@ano", entidade.Ano);
            this.AdicionarParametro(command, "@valor", entidade.Valor);
            // Mirrors Mapear: true is written as "S" and false as "N".
            this.AdicionarParametro(command, "@regularidade", entidade.Regularidade ? "S" : "N");
        }

        private string SqlSelect
        {
            get { return "SELECT * FROM cnv_anuidade"; }
        }

        private string SqlInsert
        {
            get
            {
                var sql = new StringBuilder();
                sql.AppendLine("INSERT INTO cnv_anuidade (ano, valor, regularidade) ");
                sql.AppendLine(" VALUES (@ano, @valor, @regularidade)");
                return sql.ToString();
            }
        }

        private string SqlUpdate
        {
            get
            {
                var sql = new StringBuilder();
                sql.AppendLine("UPDATE cnv_anuidade SET valor=@valor, regularidade=@regularidade ");
                sql.AppendLine(" WHERE ano=@ano");
                return sql.ToString();
            }
        }

        /// <summary>
        /// Clears quitado for each listed year of one member, one UPDATE per year through the
        /// context; ExecuteSqlCommand passes the {0} and {1} values as command parameters. An empty
        /// list runs nothing.
        /// </summary>
        public void MarcarAnuidadesComoNaoPagas(IList<int> anuidades, int convencionalId, EllevioContext context)
        {
            var cmd = "UPDATE cnv_movimento_anuidade SET quitado = false WHERE convencionalid = {0} and ano = {1}";

            foreach (var anuidade in anuidades)
            {
                context.Database.ExecuteSqlCommand(cmd, convencionalId, anuidade);
            }
        }

        public IList<int> ConsultarAnuidadesVinculadasAoBoleto(int boletoId, EllevioContext context)
        {
            IList<int> anuidadesConsultadas = new List<int>();

            var cmd = "SELECT referencia FROM cnv_boleto_anuidade ba WHERE ba.boletoid={0}";

            // Only the first referencia row for the boleto is used. It holds years joined by '|',
            // so "2021|2022" yields [2021, 2022]; with no row an empty list is returned.
            var referencia = context.Database.SqlQuery<string>(cmd, boletoId).FirstOrDefault();
            if (referencia == null)
                return anuidadesConsultadas;

            foreach (var item in referencia.Split('|'))
            {
                anuidadesConsultadas.Add(item.ToInt());
            }

            return anuidadesConsultadas;
        }

        /// <summary>
        /// Runs the same UPDATE as MarcarAnuidadesComoNaoPagas, one statement per year in anos.
        /// </summary>
        public void EstornarQuitacaoDeAnuidade(int membroId, IList<int> anos, EllevioContext context)
        {
            var cmd = "UPDATE cnv_movimento_anuidade SET quitado = false " +
                       " WHERE convencionalid={0} AND ano={1} ";

            foreach (var ano in anos)
            {
                context.Database.ExecuteSqlCommand(cmd, membroId, ano);
            }
        }

        public int ObterIdentificadorDoConvencional(int boletoId, EllevioContext context)
        {
            var cmd = "SELECT convencionalid FROM cnv_boleto_anuidade ba WHERE ba.boletoid={0} LIMIT 1";
            // SingleOrDefault returns 0 when the boleto has no linked row, and LIMIT 1 keeps it
            // from throwing when several rows match.
            return context.Database.SqlQuery<int>(cmd, boletoId).SingleOrDefault();
        }

        /// <summary>
        /// Marks each given year as paid for the member of retorno.Inscricao, then writes one audit
        /// record listing those years. Null or empty input returns before any update or audit is
        /// written.
        /// </summary>
        public void EfetuarQuitacaoAnuidades(IList<Anuidade> anuidades, RetornoStatusInscricao retorno)
        {
            if (anuidades == null)
                return;

            if (anuidades.Count == 0)
                return;

                 
            string dadosauditoria = string.Empty;
            RegistroAuditoria dadoslog;

            using (var cmd = Connection.CreateCommand())
            {
                cmd.Connection = Connection;
                cmd.CommandText = "UPDATE cnv_movimento_anuidade SET quitado = true WHERE convencionalid=@convencionalid AND ano=@ano";
                // The two parameters are created once and then read back by position, so
                // @convencionalid must be added before @ano; each loop pass only swaps their
                // values and reruns the same command.
                this.AdicionarParametro(cmd, "@convencionalid", DbType.AnsiString);
                this.AdicionarParametro(cmd, "@ano", DbType.AnsiString);

                foreach (var anuidade in anuidades)
                {
                    ((cmd.Parameters[0] as System.Data.Common.DbParameter)).Value = retorno.Inscricao.Membro.MembroId;
                    ((cmd.Parameters[1] as System.Data.Common.DbParameter)).Value = anuidade.Ano;
                    cmd.ExecuteNonQuery();

                    // Builds the audit text one year per line: years 2021 and 2022 give "2021" and
                    // "2022" on separate lines after the member line.
                    dadosauditoria += string.Format("{0}{1}", anuidade.Ano, System.Environment.NewLine);
                }
            }

            dadoslog = RegistroAuditoria.Criar(TipoAuditoria.Alteracao, VariaveisSingleton.Instancia.UsuarioNome, VariaveisSingleton.Instancia.FilialId, 
                "Quitação de anuidade do convencional", 
                string.Format("Convencional: {0} - {1}{2}", retorno.Inscricao.Membro.MembroId, retorno.Inscricao.Membro.Nome, System.Environment.NewLine) + dadosauditoria);

            // The audit record is saved only after every UPDATE in the loop has run.
            new RepositorioAuditoria(Connection).Salvar(dadoslog);
        }


        public void GerarAnuidades(INotificadorDeProgresso notificador)
        {
            // Takes the highest stored year and generates member records for it; with no rows in
            // cnv_anuidade, Last throws InvalidOperationException.
            var ultimaAnuidade = Consultar().OrderBy(x => x.Ano).Last();
            var repositorioRegistroAnuidade = new RepositorioRegistroAnuidade(Connection);
            repositorioRegistroAnuidade.GerarRegistroDeAnuidadeParaMembrosAtivosNoAno(ultimaAnuidade.Ano, notificador);
        }
    }
}
