/*
 * Read-only repository that produces ReciboDto receipts from mov_recibo, joined to the issuing
 * church and the church's municipality. Both queries go through the base ConsultarPorIdInterno and
 * ConsultarInterno methods with the shared SqlSelect. Mapear flattens each row: it copies the
 * church's razaosocial into Igreja and composes a printable place-and-date line. Salvar and
 * Excluir throw NotImplementedException.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using ELLEVIO.Dal.Interfaces;
using ELLEVIO.Model.Igrejas.Dto;

namespace ELLEVIO.Dal.Igrejas.Repositorio.Dto
{
    public class RepositorioReciboDto : RepositorioGenericoBase<ReciboDto>
    {
        #region Construtor

        public RepositorioReciboDto(IDbConnection connection)
            : base(connection)
        { }
        #endregion

        public override void Salvar(ReciboDto entidade)
        {
            throw new NotImplementedException();
        }
        public override void Excluir(int id)
        {
            throw new NotImplementedException();
        }

        public override ReciboDto ConsultarPorId(int id)
        {
            // The id is bound as parameter @cod_recibo and filters on the receipt number.
            return ConsultarPorIdInterno(SqlSelect + " WHERE cod_recibo=@cod_recibo", "@cod_recibo", id);
        }

        public override IList<ReciboDto> Consultar()
        {
            return ConsultarInterno(SqlSelect);
        }

        protected override ReciboDto Mapear(IDataRecord record)
        {
            // Convert.ToInt32 and Convert.ToDateTime throw when cod_recibo or data is DBNull, so
            // those columns must always be filled.
            var recibo = new ReciboDto
            {
                Numero = Convert.ToInt32(record["cod_recibo"]),
                Igreja = record["razaosocial"].ToString(),
                Data = Convert.ToDateTime(record["data"]),
                EmitenteNome = record["emitente_nome"].ToString(),
                EmitenteEndereco = record["emitente_endereco"].ToString(),
                EmitenteBairro = record["emitente_bairro"].ToString(),
                EmitenteCidade = record["emitente_cidade"].ToString(),
                EmitenteDocumento = record["emitente_documento"].ToString(),
                AutorizadoPor = record["autorizado_por"].ToString(),
                Historico = record["historico"].ToString(),
                Valor = record["valor"].ToDecimalOrZero()
            };

            // Builds text such as "CIDADE-UF, 05 DE MONTH DE YEAR". The day is two digits, so day
            // 5 gives "05". The month name comes from the current culture's MMMM format and is
            // upper-cased.
            StringBuilder localEmissao = new StringBuilder();
            localEmissao.Append(record["nome_cidade"].ToString());
            localEmissao.Append("-");
            localEmissao.Append(record["uf_cidade"].ToString());
            localEmissao.Append(", ");
            localEmissao.Append(Convert.ToDateTime(record["data"]).ToString("dd"));
            localEmissao.Append(" DE ");
            localEmissao.Append(Convert.ToDateTime(record["data"]).ToString("MMMM").ToUpper());
            localEmissao.Append(" DE ");
            localEmissao.Append(Convert.ToDateTime(record["data"]).ToString("yyyy"));

            recibo.LocalDeEmissao = localEmissao.ToString();

            return recibo;
        }

        private string SqlSelect
        {
            get
            {
                StringBuilder sqlString = new StringBuilder();

                // The municipality's nome and uf are aliased to nome_cidade and uf_cidade, the
                // names Mapear reads. Both joins are inner joins, so a receipt with no matching
                // church or municipality row is not returned.
                sqlString.AppendLine("SELECT r.*, i.razaosocial, c.nome as nome_cidade, c.uf uf_cidade ");
                sqlString.AppendLine(" FROM mov_recibo r ");
                sqlString.AppendLine("  JOIN igr_igreja i ON i.igrejaid = r.igrejaid  ");
                sqlString.AppendLine("  JOIN cad_municipio c ON c.municipioid = i.municipioid ");

                return sqlString.ToString();
            }
        }

    }
}
