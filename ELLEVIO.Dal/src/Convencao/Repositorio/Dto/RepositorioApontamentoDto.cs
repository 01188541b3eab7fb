/*
 * Reads appointment rows from cnv_apontamento for display, each joined to its church name, its
 * member's name and the cargo sigla of that member. Every query starts from the SqlSelect text and
 * appends a WHERE clause, with parameters passed to ConsultarInterno, which turns each row into an
 * ApontamentoDto through Mapear. The date-range overloads keep only appointments that lie wholly
 * inside the given window. The member and church overloads also narrow by tipo, 'C' or 'E'.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using ELLEVIO.Dal.Interfaces;
using ELLEVIO.Model.Convencao;
using ELLEVIO.Model.Convencao.Dto;

namespace ELLEVIO.Dal.Convencao.Repositorio.Dto
{
    public class RepositorioApontamentoDto : RepositorioGenericoBase<ApontamentoDto>
    {
        public RepositorioApontamentoDto(IDbConnection connection) : base(connection)
        {
        }

        public override ApontamentoDto ConsultarPorId(int id)
        {
            throw new NotImplementedException();
        }

        public override void Excluir(int id)
        {
            throw new NotImplementedException();
        }

        public override IList<ApontamentoDto> Consultar()
        {
            return ConsultarInterno(SqlSelect);
        }

        /// <summary>
        /// Sets only a lower bound, so any appointment starting at or after dataInicial matches,
        /// however late it ends.
        /// </summary>
        public IList<ApontamentoDto> Consultar(DateTime dataInicial)
        {
            return ConsultarInterno(SqlSelect + " WHERE datainicio >= @datainicio", "@datainicio", dataInicial);
        }

        /// <summary>
        /// An appointment must start at or after dataHoraInicial and end at or before
        /// dataHoraFinal. With a window from 08:00 to 12:00 on one day, an appointment running from
        /// 11:00 to 13:00 is left out.
        /// </summary>
        public IList<ApontamentoDto> Consultar(DateTime dataHoraInicial, DateTime dataHoraFinal)
        {
            Dictionary<string, object> parametros = new Dictionary<string, object>();
            parametros.Add("@datainicio", dataHoraInicial);
            parametros.Add("@datafinal", dataHoraFinal);
            return ConsultarInterno(SqlSelect + " WHERE datainicio >=@datainicio AND datafinal <= @datafinal", parametros);
        }

        public IList<ApontamentoDto> Consultar(DateTime dataHoraInicial, DateTime dataHoraFinal, MembroDto membro)
        {
            Dictionary<string, object> parametros = new Dictionary<string, object>();
            parametros.Add("@datainicio", dataHoraInicial);
            parametros.Add("@datafinal", dataHoraFinal);
            // A null membro makes this lifted comparison false, as does a MembroId of 0 or less.
            // The member filter is then dropped, so the 'C' appointments of every member in the
            // window are returned.
            if (membro?.MembroId > 0)
            {
                parametros.Add("@convencionalid", membro.MembroId);
                return ConsultarInterno(SqlSelect + " WHERE tipo = 'C' AND datainicio >=@datainicio AND datafinal <= @datafinal AND convencionalid=@convencionalid", parametros);
            }
            else
            {
                return ConsultarInterno(SqlSelect + " WHERE tipo = 'C' AND datainicio >=@datainicio AND datafinal <= @datafinal", parametros);
            }
        }

        public IList<ApontamentoDto> Consultar(DateTime dataHoraInicial, DateTime dataHoraFinal, ClsConvencaoIgrejaDto igreja)
        {
            Dictionary<string, object> parametros = new Dictionary<string, object>();
            parametros.Add("@datainicio", dataHoraInicial);
            parametros.Add("@datafinal", dataHoraFinal);
            // Same rule as the member overload: a null igreja or an IgrejaId of 0 drops the church
            // filter, so every 'E' appointment in the window comes back.
            if (igreja?.IgrejaId > 0)
            {
                parametros.Add("@igrejaid", igreja.IgrejaId);
                return ConsultarInterno(SqlSelect + " WHERE tipo = 'E' AND datainicio >=@datainicio AND datafinal <= @datafinal AND igrejaid=@igrejaid", parametros);
            }
            else
            {
                return ConsultarInterno(SqlSelect + " WHERE tipo = 'E' AND datainicio >=@datainicio AND datafinal <= @datafinal", parametros);
            }
        }
        
        /// <summary>
        /// Built afresh on each read. The LEFT JOINs keep appointments that have no church or no
        /// member, leaving razaosocial, nome and sigla NULL. The cargo join hangs off the member,
        /// so sigla is NULL whenever the member is.
        /// </summary>
        private string SqlSelect
        {
            get
            {
                var sbSql = new StringBuilder();
                sbSql.AppendLine("SELECT a.*, i.razaosocial, m.nome, c.sigla ");
                sbSql.AppendLine("   FROM cnv_apontamento a ");
                sbSql.AppendLine("   LEFT JOIN cnv_igreja i ON i.igrejaid = a.igrejaid ");
                sbSql.AppendLine("   LEFT JOIN cnv_convencional m ON m.convencionalid = a.convencionalid ");
                sbSql.AppendLine("   LEFT JOIN cnv_cargo c ON c.cargoid = m.cargoid ");

                return sbSql.ToString();
            }
        }

        public override void Salvar(ApontamentoDto entidade)
        {
            throw new NotImplementedException();
        }
        
        /// <summary>
        /// Membro is sigla and name joined by a space and trimmed, so an empty sigla with name
        /// "Ana" gives "Ana". Tipo "C" reads as Compromisso and any other value as Evento.
        /// </summary>
        protected override ApontamentoDto Mapear(IDataRecord record)
        {
            ApontamentoDto apontamento = new ApontamentoDto
            {
                ApontamentoId = record["ApontamentoId"].ToInt(),
                DataHoraInicio = record["DataInicio"].ToDateTime(),
                DataHoraFinal = record["DataFinal"].ToDateTime(),
                Assunto = record["Assunto"].ToStringOrEmpty(),
                Descricao = record["Descricao"].ToStringOrEmpty(),
                Local = record["Local"].ToStringOrEmpty(),
                Tipo = record["Tipo"].ToStringOrEmpty().Equals("C") ? TipoApontamento.Compromisso : TipoApontamento.Evento,
                Membro = $"{record["Sigla"].ToStringOrEmpty()} {record["Nome"].ToStringOrEmpty()}".Trim(),
                Igreja = $"{record["razaosocial"].ToStringOrEmpty() ?? ""}".Trim()
            };
            
            return apontamento;
        }
    }
}
