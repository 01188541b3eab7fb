/*
 * Reads convention registrations (inscrições) joined with the registrant, their cargo,
 * municipality and field, and turns each row into an InscricaoDto. Every public query appends its
 * own WHERE clause, and sometimes an ORDER BY, to the shared SqlSelect text and passes named
 * parameters to the inherited query helpers. Mapear reads the columns that SqlSelect produces, so
 * a column renamed or dropped in the SELECT must also change in Mapear. One member id switches
 * Mapear to the registration's own visitante columns instead of the joined member data.
 */
using ELLEVIO.Dal.Interfaces;
using ELLEVIO.Model.Convencao;
using ELLEVIO.Model.Convencao.Dto;
using ELLEVIO.Model.Convencao.Tipos;
using System.Collections.Generic;
using System.Data;
using System.Text;

namespace ELLEVIO.Dal.Convencao.Repositorio.Dto
{
    public class RepositorioInscricaoDto : RepositorioGenericoBase<InscricaoDto>
    {
        public RepositorioInscricaoDto(IDbConnection connection) : base(connection)
        {
        }

        public override InscricaoDto ConsultarPorId(int id)
        {
            return ConsultarPorIdInterno(SqlSelect + " WHERE i.inscricaoid=@inscricaoid", "@inscricaoid", id);
        }

        public IList<InscricaoDto> Consultar(int reuniaoId)
        {
            return ConsultarInterno(SqlSelect + " WHERE i.reuniaoid = @reuniaoid", "@reuniaoid", reuniaoId);
        }

        public IList<InscricaoDto> ConsultarPendentes(int reuniaoId)
        {
            // Returns only registrations of the meeting whose MaterialEntregue flag is 'N'. Rows
            // with any other flag value appear in neither this list nor the delivered list.
            return ConsultarInterno(SqlSelect + " WHERE i.reuniaoid = @reuniaoid AND i.MaterialEntregue = 'N'", "@reuniaoid", reuniaoId);
        }

        public IList<InscricaoDto> ConsultarEntregues(int reuniaoId)
        {
            return ConsultarInterno(SqlSelect + " WHERE i.reuniaoid = @reuniaoid AND i.MaterialEntregue = 'S'", "@reuniaoid", reuniaoId);
        }

        /// <summary>
        /// Both parameters are required and combined with AND. The result is ordered by
        /// registration id, unlike the single-parameter overload, which adds no ORDER BY.
        /// </summary>
        public IList<InscricaoDto> Consultar(int reuniaoId, int campoId)
        {
            Dictionary<string, object> parametros = new Dictionary<string, object>();
            parametros.Add("@reuniaoid", reuniaoId);
            parametros.Add("@campoid", campoId);

            return ConsultarInterno(SqlSelect + " WHERE i.reuniaoid = @reuniaoid and i.campoid=@campoid  ORDER BY inscricaoid", parametros);
        }

        /// <summary>
        /// Filters on cv.igrejaid, the church of the joined member, not on a column of the
        /// registration itself.
        /// </summary>
        public IList<InscricaoDto> ConsultarPorIgreja(int reuniaoId, int igrejaId)
        {
            Dictionary<string, object> parametros = new Dictionary<string, object>();
            parametros.Add("@reuniaoid", reuniaoId);
            parametros.Add("@igrejaid", igrejaId);

            return ConsultarInterno(SqlSelect + " WHERE i.reuniaoid = @reuniaoid and cv.igrejaid = @igrejaid ORDER BY inscricaoid", parametros);
        }

        /// <summary>
        /// Returns only paid registrations (quitado = 'S') for the member, across all meetings.
        /// </summary>
        public IList<InscricaoDto> ConsultarPorMembro(int membroId)
        {
            return ConsultarInterno(SqlSelect + " WHERE i.convencionalid = @convencionalid AND quitado = 'S' ORDER BY inscricaoid", "@convencionalid", membroId);
        }

        /// <summary>
        /// Maps one row into an InscricaoDto. The Campo and Cargo objects are always created, so
        /// callers get empty objects rather than null when there is no field or cargo data.
        /// </summary>
        protected override InscricaoDto Mapear(IDataRecord record)
        {
            InscricaoDto item = new InscricaoDto();
            
            item.InscricaoId = record["inscricaoid"].ToInt();
            item.ReuniaoId = record["reuniaoid"].ToInt();
            // A positive boleto id is zero-padded to six digits, so 42 becomes "000042". Zero or a
            // missing id gives an empty string.
            item.BoletoId = record["boletoid"].ToIntOrZero() > 0 ? record["boletoid"].ToInt().ToString("000000") : string.Empty;
            item.TituloId = record["TituloId"].ToIntOrZero();
            item.MembroId = record["convencionalid"].ToInt();
            // The left join on cnv_campo can leave campoid at zero, in which case Campo stays an
            // empty object with no id or name.
            item.Campo = new Campo();
            if (record["campoid"].ToIntOrZero() > 0)
            {
                item.Campo.CampoId = record["campoid"].ToInt();
                item.Campo.Nome = record["nomecampo"].ToString();
            }
            // Only the date part is kept, so 2020-05-10 14:30 is stored as 2020-05-10 00:00.
            item.Data = record["data"].ToDateTime().Date;
            item.ValorInscricao = record["valorinscricao"].ToDecimalOrZero();
            item.ValorAnuidade = record["valoranuidade"].ToDecimalOrZero();
            item.ReferenciaAnuidade = record["referenciaanuidade"].ToStringOrEmpty();
            // Only "I" maps to Internet. Every other code maps to Local.
            item.Tipo = record["tipoinscricao"].ToString().Equals("I") ? TipoInscricao.Internet : TipoInscricao.Local;
            item.Quitado = record["quitado"].ToString().Equals("S");
            // Derived from the same TituloId column read above: any positive title id counts as
            // credited.
            item.CreditadoEmContaCorrente = record["TituloId"].ToIntOrZero() > 0;
            item.MaterialEntregue = record["MaterialEntregue"].ToString().Equals("S");
            item.MaterialEntregueData = record["MaterialEntregueData"].ToDateTimeOrNull();
            // When the sequence is positive it is padded to four digits, so 7 becomes "0007".
            // Otherwise MaterialEntregueSequencia is left at its default.
            if (record["MaterialEntregueSequencia"].ToIntOrZero() > 0) item.MaterialEntregueSequencia = string.Format("{0:0000}", record["MaterialEntregueSequencia"].ToIntOrZero());

            item.StripePaymentIntentId = record["idpagamento"].ToStringOrEmpty();
            item.StripeMetadata = record["idpagamentometadados"].ToStringOrEmpty();

            item.UsuarioId = record ["usuarioid"].ToIntOrZero();

            item.Cargo = new Model.Convencao.Cargo();
            // For member id 1913 the name, cargo, city, state and Visitante details come from the
            // registration's visitante columns, and IgrejaId is fixed at 99. All other ids use the
            // joined member, cargo and municipality columns.
            if (item.MembroId == 1913)
            {
                item.Nome = record["visitantenome"].ToString().Trim();
                item.Cargo.Descricao = record["visitantecargo"].ToString().Trim();
                item.IgrejaId = 99;
                item.Cidade = record["visitantemunicipio"].ToStringOrEmpty().Trim();
                item.Estado = record["visitanteuf"].ToStringOrEmpty().Trim();
                item.Visitante.Nome = record["visitantenome"].ToStringOrEmpty().Trim();
                item.Visitante.Cpf = record["visitantecpf"].ToStringOrEmpty();
                item.Visitante.Sexo = record["visitantesexo"].ToStringOrEmpty().Equals("F") ? Sexo.Feminino : Sexo.Masculino;
                item.Visitante.Cargo = record["visitantecargo"].ToStringOrEmpty();
                item.Visitante.Cidade = record["visitantemunicipio"].ToStringOrEmpty();
                item.Visitante.UF = record["visitanteuf"].ToStringOrEmpty();
                item.Visitante.Telefone = record["visitantetelefone"].ToStringOrEmpty();
                item.Visitante.Email = record["visitanteemail"].ToStringOrEmpty();
                item.Visitante.Campo = new Campo() { Nome = record["visitantecampo"].ToStringOrEmpty()};
            }
            else
            {
                // Reads cidade and estado from the left-joined cad_municipio, so they may be
                // absent when the member has no municipality.
                item.Nome = record["nome"].ToString().Trim();
                item.Cargo.CargoId = record["cargoid"].ToInt();
                item.Cargo.Descricao = record["nomecargo"].ToString();
                item.Cargo.Sigla = record["sigla"].ToString();
                item.IgrejaId = record["igrejaid"].ToInt();
                item.Cidade = record["cidade"].ToStringOrEmpty();
                item.Estado = record["estado"].ToStringOrEmpty();
            }      
            return item;
        }

        /// <summary>
        /// Ends without a WHERE clause so each caller can append its own filter. The inner joins
        /// drop registrations whose member or member cargo has no matching row, while the
        /// municipality and field joins are LEFT so those rows survive without them.
        /// </summary>
        private string SqlSelect
        {
            get
            {
                StringBuilder sb = new StringBuilder();

                sb.AppendLine("SELECT  		i.*, cv.nome, cv.igrejaid, m.nome as cidade, m.estado, cm.cargoid, cm.nome as nomecargo, cm.sigla, ca.nome as nomecampo ");
                sb.AppendLine("	 FROM    	cnv_inscricao i");
                sb.AppendLine("  JOIN       cnv_convencional cv ON cv.convencionalid = i.convencionalid ");
                sb.AppendLine("  JOIN   	cnv_cargo cm ON cv.cargoid = cm.cargoid ");
                sb.AppendLine("  LEFT JOIN  cad_municipio m ON m.municipioid = cv.municipioid ");
                sb.AppendLine("  LEFT JOIN  cnv_campo ca ON ca.campoid = i.campoid ");

                return sb.ToString();
            }
        }
    }
}
