/*
 * Reads yearly fee payments from cnv_pagamento_anuidade, by PagamentoId or all at once, mapping
 * each row to a PagamentoAnuidade. ConsultarPagamentosNaoProcessados applies the same filter as
 * the monthly fee repository: confirmed payments not yet linked to a title.
 */
using System.Collections.Generic;
using System.Data;
using System.Text;
using ELLEVIO.Dal.Interfaces;
using ELLEVIO.Model.Convencao;

namespace ELLEVIO.Dal.Convencao.Repositorio
{
    public class RepositorioPagamentoAnuidade : RepositorioGenericoBase<PagamentoAnuidade>
    {
        public RepositorioPagamentoAnuidade(IDbConnection connection) : base(connection)
        {
        }

        public override PagamentoAnuidade ConsultarPorId(int id)
        {
            return this.ConsultarPorIdInterno(this.SqlSelect + " WHERE PagamentoId=@PagamentoId", "@PagamentoId", id);
        }

        public override IList<PagamentoAnuidade> Consultar()
        {
            return this.ConsultarInterno(this.SqlSelect);
        }

        protected override PagamentoAnuidade Mapear(IDataRecord record)
        {
            return new PagamentoAnuidade
            {
                PagamentoId = record["PagamentoId"].ToInt(),
                ConvencionalId = record["ConvencionalId"].ToInt(),
                ReferenciaAnuidade = record["ReferenciaAnuidade"].ToStringOrEmpty(),
                Data = record["Data"].ToDateTime(),
                Valor = record["Valor"].ToDecimalOrZero(),
                IdPagamento = record["IdPagamento"].ToStringOrEmpty(),
                IdPagamentoMetadados = record["IdPagamentoMetadados"].ToStringOrEmpty(),
                TituloId = record["TituloId"].ToIntOrZero(),
                TituloDespesaId = record["TituloDespesaId"].ToIntOrZero()
            };
        }

        /// <summary>
        /// Returns rows with no TituloId (null or 0) whose metadata text contains "confirmedDate"
        /// anywhere.
        /// </summary>
        public IList<PagamentoAnuidade> ConsultarPagamentosNaoProcessados()
        {
            var sql = new StringBuilder(this.SqlSelect);
            sql.AppendLine(" WHERE (TituloId IS NULL OR TituloId = 0) ");
            sql.AppendLine("   AND IdPagamentoMetadados LIKE '%confirmedDate%' ");

            return this.ConsultarInterno(sql.ToString());
        }

        private string SqlSelect
        {
            // SELECT * makes Mapear depend on the table's own column names; the trailing space
            // lets a WHERE clause be appended directly.
            get { return "SELECT * FROM cnv_pagamento_anuidade "; }
        }

    }
}
