/*
 * Reads convention meetings (reuniões) with the host church name and a "city - state" label,
 * mapped into ReuniaoDto. Consultar lists every meeting by ascending id. ConsultarReuniaoAtual
 * treats the meeting with the highest id as the current one.
 */
using ELLEVIO.Dal.Interfaces;
using ELLEVIO.Model.Convencao.Dto;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace ELLEVIO.Dal.Convencao.Repositorio.Dto
{
    public class RepositorioReuniaoDto : RepositorioGenericoBase<ReuniaoDto>
    {
        public RepositorioReuniaoDto(IDbConnection connection) : base(connection)
        {
        }

        public override IList<ReuniaoDto> Consultar()
        {
            return ConsultarInterno(SqlSelect + " ORDER BY r.reuniaoid ");
        }

        /// <summary>
        /// Takes the single row with the highest reuniaoid. When the table is empty, FirstOrDefault
        /// returns the default value instead of throwing.
        /// </summary>
        public ReuniaoDto ConsultarReuniaoAtual()
        {
            return ConsultarInterno(SqlSelect + " ORDER BY r.reuniaoid DESC LIMIT 1").FirstOrDefault();
        }

        protected override ReuniaoDto Mapear(IDataRecord record)
        {
            ReuniaoDto item = new ReuniaoDto();

            item.ReuniaoId     = record["reuniaoid"].ToInt();
            item.DataInicial   = record["datainicial"].ToDateTime();
            item.DataFinal     = record["datafinal"].ToDateTime();
            item.Igreja        = record["nome_igreja"].ToString();
            item.Cidade        = record["cidade_nome"].ToString();
            item.DataFinalInscricaoWeb = record["inscricaowebdatafinal"].ToDateTime();
            item.DataVencimentoBoleto = record["datavencimentoboleto"].ToDateTime();
            // Convert.ToBoolean accepts the stored value whether the provider returns it as a
            // boolean or a number, where nonzero means true.
            item.Encerrada = Convert.ToBoolean(record["encerrada"]);
          
            return item;
        }

        private string SqlSelect
        {
            get
            {
                StringBuilder sb = new StringBuilder();

                sb.AppendLine("SELECT r.reuniaoid, r.datainicial, r.datafinal, r.datavencimentoboleto, r.inscricaowebdatafinal, r.encerrada, ");
                sb.AppendLine("       i.nome AS nome_igreja, ");
                // CONCAT_WS places " - " between city name and state and skips a NULL argument, so
                // a missing state yields just the city name.
                sb.AppendLine("       CONCAT_WS(' - ', c.nome, c.estado) AS cidade_nome ");
                sb.AppendLine(" FROM  cnv_reuniao r ");
                // Both joins are inner, so a meeting whose church or the church's municipality has
                // no matching row is not returned.
                sb.AppendLine(" JOIN  cnv_igreja i ON r.igrejaid = i.igrejaid");
                sb.AppendLine(" JOIN  cad_municipio c ON i.municipioid = c.municipioid ");

                return sb.ToString();
            }
        }
    }
}
