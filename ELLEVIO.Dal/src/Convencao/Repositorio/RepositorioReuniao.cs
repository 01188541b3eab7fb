/*
 * Stores and reads meetings in cnv_reuniao, covering dates, registration fees, the web and local
 * registration windows, and boleto settings. Salvar picks the INSERT or UPDATE text by whether
 * ReuniaoId is 0 and hands MontarParametros to SalvarInterno, which fills the same nineteen
 * parameters for either statement. Reads go through SqlSelect, joined to cnv_igreja to add the
 * church's campoid, and Mapear turns each row back into a Reuniao. Flags are written as "S"/"N"
 * text, except encerrada, which is written as a bool and read with Convert.ToBoolean, so the write
 * and read sides must keep these encodings in step.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using ELLEVIO.Dal.Interfaces;
using ELLEVIO.Model.Convencao;
 
namespace ELLEVIO.Dal.Convencao.Repositorio
{
    public class RepositorioReuniao : RepositorioGenericoBase<Reuniao>
    {
        public RepositorioReuniao(IDbConnection connection) : base(connection)
        {
        }
 
        /// <summary>
        /// Because of the inner join, a meeting whose igrejaid matches no church is not returned by
        /// Consultar or ConsultarPorId. The campoid comes from the church, not from the meeting.
        /// </summary>
        private string SqlSelect
        {
            get
            {
                var sbSql = new StringBuilder();
 
                sbSql.AppendLine("SELECT r.*, i.campoid ");
                sbSql.AppendLine("   FROM cnv_reuniao r ");
                sbSql.AppendLine("   JOIN cnv_igreja i ON i.igrejaid = r.igrejaid");
 
                return sbSql.ToString();
            }
        }
 
        /// <summary>
        /// Columns and VALUES pair by position, so both lists must keep the same nineteen entries
        /// in the same order. Every parameter named here must also be added by MontarParametros.
        /// The reuniaoid column is listed even for a new row, where MontarParametros sends null.
        /// </summary>
        private string SqlInsert
        {
            get
            {
                var sbSql = new StringBuilder();
                sbSql.AppendLine("INSERT INTO cnv_reuniao (");
                sbSql.AppendLine("   reuniaoid, ");
                sbSql.AppendLine("   igrejaid, ");
                sbSql.AppendLine("   presidenteid, ");
                sbSql.AppendLine("   anoreferencia, ");
                sbSql.AppendLine("   datainicial, ");
                sbSql.AppendLine("   datafinal, ");
                sbSql.AppendLine("   valorinscricaonormal, ");
                sbSql.AppendLine("   valorinscricaomulher, ");
                sbSql.AppendLine("   valorinscricaolocal, ");
                sbSql.AppendLine("   valoranuidade, ");
                sbSql.AppendLine("   inscricaolocalliberada, ");
                sbSql.AppendLine("   inscricaowebliberada, ");
                sbSql.AppendLine("   inscricaowebdatainicial, ");
                sbSql.AppendLine("   inscricaowebdatafinal, ");
                sbSql.AppendLine("   datavencimentoboleto, ");
                sbSql.AppendLine("   tipoboleto, encerrada, naopermitirvisitante, naopermitirmulheres ");
                sbSql.AppendLine(") VALUES (");
                sbSql.AppendLine("   @reuniaoid, ");
                sbSql.AppendLine("   @igrejaid, ");
                sbSql.AppendLine("   @presidenteid, ");
                sbSql.AppendLine("   @anoreferencia, ");
                sbSql.AppendLine("   @datainicial, ");
                sbSql.AppendLine("   @datafinal, ");
                sbSql.AppendLine("   @valorinscricaonormal, ");
                sbSql.AppendLine("   @valorinscricaomulher, ");
                sbSql.AppendLine("   @valorinscricaolocal, ");
                sbSql.AppendLine("   @valoranuidade, ");
                sbSql.AppendLine("   @inscricaolocalliberada, ");
                sbSql.AppendLine("   @inscricaowebliberada, ");
                sbSql.AppendLine("   @inscricaowebdatainicial, ");
                sbSql.AppendLine("   @inscricaowebdatafinal, ");
                sbSql.AppendLine("   @datavencimentoboleto, ");
                sbSql.AppendLine("   @tipoboleto, @encerrada, @naopermitirvisitante, @naopermitirmulheres ");
                sbSql.AppendLine(")");
 
                return sbSql.ToString();
            }
        }
 
        /// <summary>
        /// Rewrites every column except the key, so the Reuniao passed in must carry all of its
        /// fields loaded. Any field left at its default overwrites the stored value.
        /// </summary>
        private string SqlUpdate
        {
            get
            {
                var sbSql = new StringBuilder();
 
                sbSql.AppendLine("UPDATE cnv_reuniao SET ");
                sbSql.AppendLine("   igrejaid = @igrejaid, ");
                sbSql.AppendLine("   presidenteid = @presidenteid, ");
                sbSql.AppendLine("   anoreferencia = @anoreferencia, ");
                sbSql.AppendLine("   datainicial = @datainicial, ");
                sbSql.AppendLine("   datafinal = @datafinal, ");
                sbSql.AppendLine("   valorinscricaonormal = @valorinscricaonormal, ");
                sbSql.AppendLine("   valorinscricaomulher = @valorinscricaomulher, ");
                sbSql.AppendLine("   valorinscricaolocal = @valorinscricaolocal, ");
                sbSql.AppendLine("   valoranuidade = @valoranuidade, ");
                sbSql.AppendLine("   inscricaolocalliberada = @inscricaolocalliberada, ");
                sbSql.AppendLine("   inscricaowebliberada = @inscricaowebliberada, ");
                sbSql.AppendLine("   inscricaowebdatainicial = @inscricaowebdatainicial, ");
                sbSql.AppendLine("   inscricaowebdatafinal = @inscricaowebdatafinal, ");
                sbSql.AppendLine("   datavencimentoboleto = @datavencimentoboleto, ");
                sbSql.AppendLine("   tipoboleto = @tipoboleto, encerrada = @encerrada, ");
                sbSql.AppendLine("   naopermitirvisitante = @naopermitirvisitante, ");
                sbSql.AppendLine("   naopermitirmulheres = @naopermitirmulheres ");
                sbSql.AppendLine(" WHERE reuniaoid = @reuniaoid ");
 
                return sbSql.ToString();
            }
        }
 
        /// <summary>
        /// Salva uma reunião
        /// </summary>
        /// <param name="entidade">A reunião a salvar</param>
        public override void Salvar(Reuniao entidade)
        {
            // A ReuniaoId of 0 means a new row. Any other value, negative included, is treated as
            // an existing row and goes to the UPDATE, which changes nothing when no row has that
            // id.
            SalvarInterno(entidade.ReuniaoId == 0 ? SqlInsert : SqlUpdate, entidade, MontarParametros);
        }
 
        /// <summary>
        /// Exclui uma reunião
        /// </summary>
        /// <param name="id">Id da reunião </param>
        public override void Excluir(int id)
        {
            // Deletes only the row with that key, and an id with no row deletes nothing.
            ExcluirInterno("DELETE FROM cnv_reuniao WHERE reuniaoid=@reuniaoid", "@reuniaoid", id);
        }
 
        /// <summary>
        /// Consulta uma reunião pelo Id
        /// </summary>
        /// <param name="id">O id da reunião</param>
        /// <returns>Retorna os dados da reunião</returns>
        public override Reuniao ConsultarPorId(int id)
        {
            return ConsultarPorIdInterno(SqlSelect + " WHERE r.reuniaoid=@reuniaoid", "@reuniaoid", id);
        }
 
        /// <summary>
        /// Consultar todas as reuniões cadastradas
        /// </summary>
        /// <returns>Lista com todos as reuniões cadastradas</returns>
        public override IList<Reuniao> Consultar()
        {
            // Returns every meeting whose church exists, in whatever order the database yields,
            // because SqlSelect has no ORDER BY.
            return ConsultarInterno(SqlSelect);
        }


        /// <summary>
        /// Buscar a última reunião
        /// </summary>
        public Reuniao BuscarUltimaReuniao()
        {
            // Last here means the highest reuniaoid, not the latest date. LIMIT 1 keeps a single
            // row, and the same inner join as SqlSelect means a meeting without a matching church
            // is skipped.
            var sql = "SELECT r.*, i.campoid FROM cnv_reuniao r JOIN cnv_igreja i ON i.igrejaid = r.igrejaid " +
                      " ORDER BY r.reuniaoid DESC limit 1";
 
            var lista = ConsultarInterno(sql);
            // With no meetings the list is empty and null is returned, so callers must check for
            // it.
            if (lista.Count > 0)
                return lista[0];
 
            return null;
        }
 
        /// <summary>
        /// Efetua o mapeamento
        /// </summary>
        protected override Reuniao Mapear(IDataRecord record)
        {
            // Flags are stored as "S"/"N"; any other value, including NULL (DBNull prints as ""),
            // reads as false. Only "C" in tipoboleto reads as Campo, everything else as
            // Individual. Convert.ToBoolean throws on DBNull, so encerrada must never be NULL.
            return new Reuniao
            {
                ReuniaoId = record["reuniaoid"].ToInt(),
                CampoId = record["campoid"].ToIntOrZero(),
                IgrejaId = record["igrejaid"].ToInt(),
                PresidenteId = record["presidenteid"].ToIntOrZero(),
                AnoReferencia = record["anoreferencia"].ToInt(),
                DataInicial = record["datainicial"].ToDateTime(),
                DataFinal = record["datafinal"].ToDateTime(),
                ValorInscricaoNormal = record["valorinscricaonormal"].ToDecimal(),
                ValorInscricaoMulher = record["valorinscricaomulher"].ToDecimal(),
                ValorInscricaoLocal = record["valorinscricaolocal"].ToDecimal(),
                ValorAnuidade = record["valoranuidade"].ToDecimal(),
                InscricaoLocalLiberada = record["inscricaolocalliberada"].ToString().Equals("S"),
                InscricaoWebLiberada = record["inscricaowebliberada"].ToString().Equals("S"),
                InscricaoWebDataInicial = record["inscricaowebdatainicial"].ToDateTime(),
                InscricaoWebDataFinal = record["inscricaowebdatafinal"].ToDateTime(),
                DataVencimentoBoleto = record["datavencimentoboleto"].ToDateTime(),
                TipoBoleto = record["tipoboleto"].ToString().Equals("C") ? TipoBoletoReuniao.Campo : TipoBoletoReuniao.Individual,
                Encerrada = Convert.ToBoolean(record["encerrada"]),
                NaoPermitirVisitante = record["naopermitirvisitante"].ToString().Equals("S"),
                NaoPermitirMulheres = record["naopermitirmulheres"].ToString().Equals("S")
            };
        }
 
        /// <summary>
        /// Fills the parameters shared by SqlInsert and SqlUpdate, each name matching a placeholder
        /// in both. Values go in as their .NET types, except the S/N flags and tipoboleto, which
        /// are encoded here and decoded again in Mapear.
        /// </summary>
        private void MontarParametros(IDbCommand command, Reuniao entidade)
        {
            // Null for a new meeting, so the INSERT sends NULL in reuniaoid rather than 0. For an
            // update the real key binds the WHERE clause.
            AdicionarParametro(command, "@reuniaoid", entidade.ReuniaoId == 0 ? null : (object)entidade.ReuniaoId);
            AdicionarParametro(command, "@igrejaid", entidade.IgrejaId);
            // A PresidenteId of 0 is written as 0, not NULL. Mapear reads a NULL back as 0 too
            // through ToIntOrZero, so both cases come back as 0.
            AdicionarParametro(command, "@presidenteid", entidade.PresidenteId);
            AdicionarParametro(command, "@anoreferencia", entidade.AnoReferencia);
            AdicionarParametro(command, "@datainicial", entidade.DataInicial);
            AdicionarParametro(command, "@datafinal", entidade.DataFinal);
            AdicionarParametro(command, "@valorinscricaonormal", entidade.ValorInscricaoNormal);
            AdicionarParametro(command, "@valorinscricaomulher", entidade.ValorInscricaoMulher);
            AdicionarParametro(command, "@valorinscricaolocal", entidade.ValorInscricaoLocal);
            AdicionarParametro(command, "@valoranuidade", entidade.ValorAnuidade);
            // Only true writes "S", matching the "S" test in Mapear.
            AdicionarParametro(command, "@inscricaolocalliberada", entidade.InscricaoLocalLiberada ? "S" : "N");
            AdicionarParametro(command, "@inscricaowebliberada", entidade.InscricaoWebLiberada ? "S" : "N");
            AdicionarParametro(command, "@inscricaowebdatainicial", entidade.InscricaoWebDataInicial);
            AdicionarParametro(command, "@inscricaowebdatafinal", entidade.InscricaoWebDataFinal);
            AdicionarParametro(command, "@datavencimentoboleto", entidade.DataVencimentoBoleto);
            // Individual writes "I" and every other value writes "C". Mapear reads "C" back as
            // Campo, so both values round-trip.
            AdicionarParametro(command, "@tipoboleto", entidade.TipoBoleto == TipoBoletoReuniao.Individual ? "I" : "C");
            // Written as a bool, unlike the other flags. Mapear reads it with Convert.ToBoolean,
            // which cannot parse "S"/"N" text, so this column must not be given that encoding.
            AdicionarParametro(command, "@encerrada", entidade.Encerrada);
            AdicionarParametro(command, "@naopermitirvisitante", entidade.NaoPermitirVisitante ? "S" : "N");
            AdicionarParametro(command, "@naopermitirmulheres", entidade.NaoPermitirMulheres ? "S" : "N");
        }
    }
}
