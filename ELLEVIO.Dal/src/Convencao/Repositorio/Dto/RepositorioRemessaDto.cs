/*
 * Lists shipments (remessas) of credentials with how many of each shipment's credentials are still
 * to print and how many are printed. Both counts come from correlated subqueries in SqlSelect, and
 * Mapear copies them into RemessaDto, using zero when absent.
 */
using ELLEVIO.Dal.Interfaces;
using ELLEVIO.Model.Convencao.Dto;
using System.Collections.Generic;
using System.Data;
using System.Text;
using ELLEVIO.Model.Convencao;
using ELLEVIO.Model;

namespace ELLEVIO.Dal.Convencao.Repositorio.Dto
{
    public class RepositorioRemessaDto : RepositorioGenericoBase<RemessaDto>
    {
        public RepositorioRemessaDto(IDbConnection connection) : base(connection)
        {
        }

        /// <summary>
        /// The unqualified RemessaId resolves to the cnv_remessa column, the only table in the
        /// outer FROM.
        /// </summary>
        public override RemessaDto ConsultarPorId(int id)
        {
            var comando = SqlSelect + " WHERE RemessaId=@RemessaId";
            return ConsultarPorIdInterno(comando, "@RemessaId", id);
        }

        /// <summary>
        /// SqlSelect has no ORDER BY, so the order of the returned list is left to the database.
        /// </summary>
        public override IList<RemessaDto> Consultar()
        {
            return ConsultarInterno(SqlSelect);
        }
        
        protected override RemessaDto Mapear(IDataRecord record)
        {
            RemessaDto item = new RemessaDto();

            item.RemessaId =  record["RemessaId"].ToInt();
            item.Descricao =  record["DESCRICAO"].ToStringOrEmpty();
            item.Data =       record["DATA"].ToDateTime();
            item.Responsavel =  record["RESPONSAVEL"].ToStringOrEmpty();
            item.QuantidadeParaImpressao = record["QtdParaImprimir"].ToIntOrZero();
            item.QuantidadeImpressa = record["QtdImpressa"].ToIntOrZero();

            return item;
        }

        private string SqlSelect
        {
            get
            {
                StringBuilder sb = new StringBuilder();

                sb.AppendLine("SELECT rm.RemessaId, ");
                sb.AppendLine("       rm.DESCRICAO, ");
                sb.AppendLine("       rm.DATA, ");
                sb.AppendLine("       rm.RESPONSAVEL, ");
                // Credentials flagged IMPRESSO 'N' count as pending and 'S' as printed. Any other
                // value is counted in neither column.
                sb.AppendLine("       (SELECT COUNT(i.RemessaCredencialId) FROM cnv_remessa_credencial i WHERE i.RemessaId = rm.RemessaId AND i.IMPRESSO = 'N') AS QtdParaImprimir, ");
                sb.AppendLine("       (SELECT COUNT(i.RemessaCredencialId) FROM cnv_remessa_credencial i WHERE i.RemessaId = rm.RemessaId AND i.IMPRESSO = 'S') AS QtdImpressa ");
                sb.AppendLine("       FROM cnv_remessa rm");
                
                return sb.ToString();
            }

        }
    }
}
