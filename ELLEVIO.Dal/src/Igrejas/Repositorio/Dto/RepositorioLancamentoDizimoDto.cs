/*
 * Lists tithe cash entries for one calendar year. SqlSelect joins each igr_caixa row to its
 * account in igr_plano and keeps only accounts flagged dizimo = 'S'. ObterLancamentosDeDizimoDoAno
 * adds the year filter, and Mapear builds one LancamentoDizimoDto per row. Every inherited
 * operation (save, delete, lookup by id, full listing) throws NotSupportedException, so only the
 * year query is usable.
 */
using ELLEVIO.Dal.Interfaces;
using ELLEVIO.Model.Igrejas.Dto;
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;

namespace ELLEVIO.Dal.Igrejas.Repositorio.Dto
{
    public class RepositorioLancamentoDizimoDto :
        RepositorioGenericoBase<LancamentoDizimoDto>
    {
        public RepositorioLancamentoDizimoDto(IDbConnection connection) : base(connection) { }

        public override void Salvar(LancamentoDizimoDto entidade)
        {
            throw new NotSupportedException();
        }

        public override void Excluir(int id)
        {
            throw new NotSupportedException();
        }

        public override LancamentoDizimoDto ConsultarPorId(int id)
        {
            throw new NotSupportedException();
        }

        public override IList<LancamentoDizimoDto> Consultar()
        {
            throw new NotSupportedException();
        }

        public IList<LancamentoDizimoDto> ObterLancamentosDeDizimoDoAno(int ano)
        {
            // SqlSelect already ends with a WHERE clause, so the year test is joined with AND. It
            // keeps entries whose Year(m.data) equals the ano parameter.
            return ConsultarInterno($"{SqlSelect} AND Year(m.data)=@ano",
                "@ano", ano);
        }

        protected override LancamentoDizimoDto Mapear(IDataRecord record)
        {
            return new LancamentoDizimoDto
            {
                MembroId = record["membroid"].ToIntOrZero(),
                Nome = record["nome"].ToStringOrEmpty(),
                Data = record["data"].ToDateTime(),
                Valor = record["valor"].ToDecimal()
            };
        }

        private string SqlSelect
        {
            get
            {
                var select = new StringBuilder();
                select.AppendLine("SELECT m.membroid, m.nome, m.data, m.valor ");
                select.AppendLine(" FROM igr_caixa m ");
                select.AppendLine(" JOIN igr_plano pc ON pc.contaid = m.contaid ");
                // The year filter in ObterLancamentosDeDizimoDoAno starts with AND, so this line
                // must stay the one that opens the WHERE clause.
                select.AppendLine(" WHERE pc.dizimo = 'S' ");

                return select.ToString();

            }
        }
    }
}
