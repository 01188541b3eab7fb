/*
 * Stores and reads certificate records in igr_certificado: a child's name, sex, birth and
 * presentation dates, birthplace, parents and officiant. Salvar chooses the INSERT or UPDATE text
 * by whether CertificadoId is zero and passes it to the base class with the entity and
 * MontarParametros. Reads use SqlSelect with an optional WHERE appended, and Mapear turns each row
 * into a Certificado. Sex is stored as a one-letter code that MontarParametros writes and Mapear
 * reads back.
 */
using ELLEVIO.Dal.Interfaces;
using ELLEVIO.Model.Igrejas;
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;

namespace ELLEVIO.Dal.Igrejas.Repositorio
{
    public class RepositorioCertificado : RepositorioGenericoBase<Certificado>
    {
        public RepositorioCertificado(IDbConnection connection) : base(connection)
        {
        }

        /// <summary>
        /// A zero CertificadoId marks a new record and selects SqlInsert. Any other value selects
        /// SqlUpdate, which finds the row by certificadoid.
        /// </summary>
        public override void Salvar(Certificado entidade)
        {
            SalvarInterno(entidade.CertificadoId == 0 ? SqlInsert : SqlUpdate, entidade, MontarParametros);
        }

        public override void Excluir(int id)
        {
            ExcluirInterno("DELETE FROM igr_certificado WHERE certificadoid=@certificadoid", "@certificadoid", id);
        }

        public override Certificado ConsultarPorId(int id)
        {
            return ConsultarPorIdInterno(SqlSelect + " WHERE c.certificadoid=@certificadoid", "@certificadoid", id);
        }

        public override IList<Certificado> Consultar()
        {
            return ConsultarInterno(SqlSelect);
        }

        /// <summary>
        /// Column names must match igr_certificado, because SqlSelect returns c.*. Sex reads "F" as
        /// Feminino and any other value, including an empty one, as Masculino. Convert.ToDateTime
        /// throws on a database NULL, so both date columns must hold values for a row to map.
        /// </summary>
        protected override Certificado Mapear(IDataRecord record)
        {
            return new Certificado()
            {
                CertificadoId = Convert.ToInt32(record["certificadoid"]),
                Nome = record["nomecrianca"].ToString(),
                Sexo = record["sexo"].ToString().Equals("F") ? Model.Igrejas.Tipos.Sexo.Feminino : Model.Igrejas.Tipos.Sexo.Masculino,
                DataApresentacao = Convert.ToDateTime(record["dataapresentacao"]),
                DataNascimento = Convert.ToDateTime(record["datanascimento"]),
                Naturalidade = record["naturalidade"].ToString(),
                Mae = record["nomemae"].ToString(),
                Pai = record["nomepai"].ToString(),
                Oficiante = record["oficiante"].ToString()
            };
        }

        private void MontarParametros(IDbCommand command, Certificado entidade)
        {
            // An id of zero is sent as null, so an insert puts null rather than 0 in
            // certificadoid. Updates only run with a nonzero id, so their WHERE always gets the
            // real key.
            AdicionarParametro(command, "@certificadoid", entidade.CertificadoId == 0 ? null : (object)entidade.CertificadoId);
            AdicionarParametro(command, "@nomecrianca", entidade.Nome);
            // Masculino is written as "M" and every other value as "F". Mapear reads these back
            // the same way, so Masculino and Feminino both survive a save and a reload.
            AdicionarParametro(command, "@sexo", entidade.Sexo == Model.Igrejas.Tipos.Sexo.Masculino ? "M" : "F");
            AdicionarParametro(command, "@dataapresentacao", entidade.DataApresentacao);
            AdicionarParametro(command, "@datanascimento", entidade.DataNascimento);
            AdicionarParametro(command, "@naturalidade", entidade.Naturalidade);
            AdicionarParametro(command, "@nomemae", entidade.Mae);
            AdicionarParametro(command, "@nomepai", entidade.Pai);
            AdicionarParametro(command, "@oficiante", entidade.Oficiante);
        }

        private string SqlSelect
        {
            get
            {
                var sb = new StringBuilder();
                // The alias c is referenced by the WHERE that ConsultarPorId appends. The newline
                // from AppendLine keeps that clause apart from the alias.
                sb.AppendLine("SELECT c.* FROM igr_certificado c ");

                return sb.ToString();
            }
        }

        private string SqlInsert
        {
            get
            {
                var sb = new StringBuilder();
                // Each name in VALUES must match a parameter added by MontarParametros, or the
                // command is sent with an unbound name.
                sb.AppendLine("INSERT INTO igr_certificado (certificadoid, nomecrianca, sexo, ");
                sb.AppendLine("   dataapresentacao, datanascimento, naturalidade, ");
                sb.AppendLine("   nomemae, nomepai, oficiante) ");
                sb.AppendLine("VALUES (@certificadoid, @nomecrianca, @sexo, @dataapresentacao, @datanascimento, ");
                sb.AppendLine("        @naturalidade, @nomemae, ");
                sb.AppendLine("        @nomepai, @oficiante) ");

                return sb.ToString();
            }
        }

        private string SqlUpdate
        {
            get
            {
                var sb = new StringBuilder();

                // certificadoid appears only in the WHERE, so an update never changes a record's
                // key.
                sb.AppendLine("UPDATE igr_certificado SET nomecrianca=@nomecrianca, sexo=@sexo, ");
                sb.AppendLine("       dataapresentacao=@dataapresentacao, ");
                sb.AppendLine("       datanascimento=@datanascimento,naturalidade=@naturalidade, ");
                sb.AppendLine("       nomemae=@nomemae,");
                sb.AppendLine("       nomepai=@nomepai, oficiante=@oficiante ");
                sb.AppendLine(" WHERE certificadoid=@certificadoid");

                return sb.ToString();
            }
        }
    }
}
