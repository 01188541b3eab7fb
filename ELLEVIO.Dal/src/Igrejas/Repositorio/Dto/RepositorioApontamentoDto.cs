/*
 * Reads appointments from igr_apontamento into display-ready ApontamentoDto objects, together with
 * the linked church, member and member's cargo. Saving, deleting and lookup by id throw
 * NotSupportedException. Every query starts from SqlSelect and appends a WHERE or ORDER BY
 * fragment, passes dates as named parameters to ConsultarInterno, and has each row mapped by
 * Mapear. The two filtered listings split the table by type code: compromissos ('C') per member
 * and eventos ('E') per church.
 */
namespace ELLEVIO.Dal.Igrejas.Repositorio.Dto
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Text;

    using Interfaces;
    using Model.Igrejas;
    using Model.Igrejas.Dto;

    public class RepositorioApontamentoDto : RepositorioGenericoBase<ApontamentoDto>
    {
        public RepositorioApontamentoDto(IDbConnection connection)
            : base(connection)
        {
        }

        /// <summary>
        /// Keys match a.* and the joined columns in SqlSelect. A type code other than "C",
        /// including an empty one, maps to Evento. Membro joins sigla and nome with a space and
        /// trims the result, so a missing sigla leaves just the nome with no leading space.
        /// </summary>
        protected override ApontamentoDto Mapear(IDataRecord record)
        {
            return new ApontamentoDto
            {
                ApontamentoId = record["apontamentoid"].ToInt(),
                DataHoraInicio = record["datainicio"].ToDateTime(),
                DataHoraFinal = record["datafinal"].ToDateTime(),
                Assunto = record["assunto"].ToStringOrEmpty(),
                Descricao = record["descricao"].ToStringOrEmpty(),
                Local = record["local"].ToStringOrEmpty(),
                Tipo = record["tipo"].ToStringOrEmpty().Equals("C") ? TipoApontamento.Compromisso : TipoApontamento.Evento,
                Membro = (record["sigla"].ToStringOrEmpty() + " " + record["nome"].ToStringOrEmpty()).Trim(),
                Igreja = (record["razaosocial"].ToStringOrEmpty() ?? "").Trim(),
            };
        }

        public override ApontamentoDto ConsultarPorId(int id)
        {
            throw new NotSupportedException();
        }

        public override void Excluir(int id)
        {
            throw new NotSupportedException();
        }

        public override IList<ApontamentoDto> Consultar()
        {
            // Only this listing is ordered; the filtered queries return rows in the database's
            // order.
            var sql = $"{SqlSelect} ORDER BY a.datainicio";
            return ConsultarInterno(sql);
        }

        public IList<ApontamentoDto> ConsultarPorData(DateTime dataInicial)
        {
            return ConsultarInterno(SqlSelect + " WHERE datainicio >= @datainicio", "@datainicio", dataInicial);
        }

        /// <summary>
        /// Both bounds are inclusive but test different columns: an appointment must start at or
        /// after dataHoraInicial and end at or before dataHoraFinal, so one that straddles either
        /// bound is left out.
        /// </summary>
        public IList<ApontamentoDto> ConsultarPorDataEHora(DateTime dataHoraInicial, DateTime dataHoraFinal)
        {
            var parametros = new Dictionary<string, object>();
            parametros.Add("@datainicio", dataHoraInicial);
            parametros.Add("@datafinal", dataHoraFinal);

            return ConsultarInterno(
                SqlSelect + " WHERE datainicio >=@datainicio AND datafinal <= @datafinal",
                parametros);
        }

        public IList<ApontamentoDto> Consultar(DateTime dataHoraInicial, DateTime dataHoraFinal, MembroDto membro)
        {
            var parametros = new Dictionary<string, object>();
            parametros.Add("@datainicio", dataHoraInicial);
            parametros.Add("@datafinal", dataHoraFinal);

            // A null member or a MembroId of 0 or less drops the member filter and returns the
            // compromissos of every member in the range; @membroid is added only when it is used.
            if ((membro?.MembroId ?? 0) > 0)
            {
                parametros.Add("@membroid", membro.MembroId);
                return ConsultarInterno(SqlSelect + " WHERE tipo = 'C' AND datainicio >=@datainicio AND datafinal <= @datafinal AND a.membroid=@membroid", parametros);
            }


            return ConsultarInterno(
                SqlSelect + " WHERE tipo = 'C' AND datainicio >=@datainicio AND datafinal <= @datafinal",
                parametros);
        }

        public IList<ApontamentoDto> ConsultarPorIgreja(DateTime dataHoraInicial, DateTime dataHoraFinal, ClsIgrejaDto igreja)
        {
            var parametros = new Dictionary<string, object>();
            parametros.Add("@datainicio", dataHoraInicial);
            parametros.Add("@datafinal", dataHoraFinal);

            // Same rule as the member filter: without a positive IgrejaId, the eventos of all
            // churches in the range are returned.
            if ((igreja?.IgrejaId ?? 0) > 0)
            {
                parametros.Add("@igrejaid", igreja.IgrejaId);
                return ConsultarInterno(
                    SqlSelect + " WHERE tipo = 'E' AND datainicio >=@datainicio AND datafinal <= @datafinal AND a.igrejaid=@igrejaid",
                    parametros);
            }


            return ConsultarInterno(
                SqlSelect + " WHERE tipo = 'E' AND datainicio >=@datainicio AND datafinal <= @datafinal",
                parametros);
        }

        private string SqlSelect
        {
            get
            {
                var builder = new StringBuilder();
                builder.AppendLine("SELECT a.*, i.razaosocial, m.nome, c.sigla ");
                builder.AppendLine("   FROM igr_apontamento a ");
                // LEFT JOINs keep appointments that have no church, member or cargo; those joined
                // columns then come back NULL.
                builder.AppendLine("   LEFT JOIN igr_igreja i ON i.igrejaid = a.igrejaid ");
                builder.AppendLine("   LEFT JOIN igr_membro m ON m.membroid = a.membroid ");
                builder.AppendLine("   LEFT JOIN igr_cargo c ON c.cargoid = m.cargoid ");

                return builder.ToString();
            }
        }

        public override void Salvar(ApontamentoDto entidade)
        {
            throw new NotSupportedException();
        }
    }
}
