/*
 * Reads churches as ClsConvencaoIgrejaDto for lists and lookups, adding the city and state, the
 * campo name and the name of the member set as president. Consultar and ConsultarPorId both run
 * the SqlSelect text, the lookup adding a filter on i.igrejaid, and Mapear turns each row into the
 * DTO.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using ELLEVIO.Dal.Interfaces;
using ELLEVIO.Model.Convencao.Dto;

namespace ELLEVIO.Dal.Convencao.Repositorio.Dto
{
    public class RepositorioIgrejaDto : RepositorioGenericoBase<ClsConvencaoIgrejaDto>
    {
        public RepositorioIgrejaDto(IDbConnection connection) : base(connection)
        {
        }

        public override void Salvar(ClsConvencaoIgrejaDto entidade)
        {
            throw new NotImplementedException();
        }

        public override void Excluir(int id)
        {
            throw new NotImplementedException();
        }

        public override ClsConvencaoIgrejaDto ConsultarPorId(int id)
        {
            return ConsultarPorIdInterno(SqlSelect + " WHERE i.igrejaid=@igrejaid ", "@igrejaid", id);
        }

        public override IList<ClsConvencaoIgrejaDto> Consultar()
        {
            return ConsultarInterno(SqlSelect);
        }

        public IList<ClsConvencaoIgrejaDto> ConsultarComPermissao()
        {
            return ConsultarInterno(SqlSelect);
        }

        protected override ClsConvencaoIgrejaDto Mapear(IDataRecord record)
        {
            // Column "nome" here is the city, because the president's name comes aliased as
            // NomeDirigente. A city "Recife" in state "PE" gives "Recife - PE". Sede is true only
            // for "S".
            return new ClsConvencaoIgrejaDto()
            {
                IgrejaId = record["igrejaid"].ToInt(),
                RazaoSocial = record["razaosocial"].ToString(),
                Cnpj = record["cnpj"].ToStringOrEmpty(),
                Pastor = record["nomedirigente"].ToStringOrEmpty(),
                Cidade = record["nome"] != null ? $"{record["nome"]} - {record["estado"]}" : string.Empty,
                Fone = record["telefone"].ToString(),
                Endereco = record["endereco"].ToString(),
                Campo = record["NomeCampo"].ToString(),
                Sede = record["sede"].ToString().Equals("S")
            };
        }

        /// <summary>
        /// The inner joins drop any church whose municipioid or campoid has no match, so such a
        /// church is found neither by Consultar nor by ConsultarPorId. The LEFT JOIN keeps churches
        /// that have no president.
        /// </summary>
        private string SqlSelect
        {
            get
            {
                StringBuilder sbSql = new StringBuilder();
                sbSql.AppendLine("SELECT i.igrejaid, i.razaosocial, i.cnpj, i.telefone, i.endereco, i.sede , c.nome, c.estado, m.nome as NomeDirigente, cp.nome as NomeCampo ");
                sbSql.AppendLine(" FROM cnv_igreja i ");
                sbSql.AppendLine(" INNER JOIN cad_municipio c ON c.municipioid = i.municipioid ");
                sbSql.AppendLine(" JOIN cnv_campo cp ON i.campoid = cp.campoid ");
                sbSql.AppendLine(" LEFT JOIN cnv_convencional m ON m.convencionalid = i.presidenteid ");
                
                return sbSql.ToString();
            }
        }
    }
}
