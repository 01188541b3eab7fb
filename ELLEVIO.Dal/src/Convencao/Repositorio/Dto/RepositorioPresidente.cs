/*
 * Lists the presidents of churches flagged sede = 'S' as MembroDto, with campo name, spouse,
 * mobile number and photo. An optional reuniaoId narrows the list to presidents who have a
 * registration in that meeting.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text;
using ELLEVIO.Dal.Interfaces;
using ELLEVIO.Model.Convencao.Dto;
 
namespace ELLEVIO.Dal.Convencao.Repositorio.Dto
{
    public class RepositorioPresidente : RepositorioGenericoBase<MembroDto>
    {
        public RepositorioPresidente(IDbConnection connection) : base(connection)
        {
        }
 
        public IList<MembroDto> ConsultarPresidentes(int reuniaoId = 0)
        {
            var sql = new StringBuilder();
            sql.AppendLine("select ig.nome as nome_igreja, ca.campoid, ca.nome as nome_campo, cv.convencionalid, cv.nome, cv.conjuge, cv.telefonecelular, ft.imagemraw as foto,");
            sql.AppendLine("   (select i.inscricaoid from cnv_inscricao i where i.convencionalid = cv.convencionalid and i.reuniaoid = @reuniaoid) as inscricaoid ");
            sql.AppendLine("   from cnv_igreja ig ");
            sql.AppendLine("	  join cnv_campo ca on ca.campoid = ig.campoid ");
            sql.AppendLine("	  join cnv_convencional cv on cv.convencionalid = ig.presidenteid ");
            sql.AppendLine("	  left join cnv_foto ft on ft.convencionalid = cv.convencionalid ");
            sql.AppendLine("	  where ig.sede = 'S' ");
            if (reuniaoId > 0)
            {
                sql.AppendLine("   and (select i.inscricaoid from cnv_inscricao i where i.convencionalid = cv.convencionalid and i.reuniaoid = @reuniaoid) > 0");
            }

            sql.AppendLine("	  order by nome");
 
            return ConsultarInterno(sql.ToString(), "@reuniaoid", reuniaoId);
        }
 
        protected override MembroDto Mapear(IDataRecord record)
        {
            var membro = new MembroDto();
            membro.MembroId = record["convencionalid"].ToInt();
            membro.Nome = record["nome"].ToString();
            membro.NomeConjuge = record["conjuge"].ToStringOrEmpty();
            membro.NomeCampo = record["nome_campo"].ToString();
            membro.TelefoneCelular = record["telefonecelular"].ToStringOrEmpty().FormatarTelefone();
            // A NULL photo column leaves Foto unset. Otherwise the bytes must be in an image
            // format that Image.FromStream can read, or it throws.
            if (record["foto"] != DBNull.Value)
            {
                // The stream is left open: GDI+ needs it for the image's lifetime.
                membro.Foto = Image.FromStream(new MemoryStream((byte[])record["foto"]));
            }
            return membro;
        }
    }
}
