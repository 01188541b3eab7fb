/*
 * Reads cash-book entries from igr_caixa together with their church, municipality and account, and
 * also their member, cargo and function when a member is present. It also computes entry counts
 * and opening balances. SqlSelect has no WHERE clause, so each listing appends its own WHERE with
 * named parameters and hands the text to ConsultarInterno or ConsultarPorIdInterno. Mapear turns
 * each row into a LancamentoDto. The counting and balance methods send their own SQL through
 * ExecutarScalar. Saving, deleting and the unfiltered listing throw NotSupportedException.
 */
using ELLEVIO.Dal.Interfaces;
using ELLEVIO.Model.Igrejas.Dto;
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;

namespace ELLEVIO.Dal.Igrejas.Repositorio.Dto
{
    public class RepositorioLancamentoDto :
        RepositorioGenericoBase<LancamentoDto>
    {
        public RepositorioLancamentoDto(IDbConnection connection) : base(connection) { }

        public override void Salvar(LancamentoDto entidade)
        {
            throw new NotSupportedException();
        }

        public override void Excluir(int id)
        {
            throw new NotSupportedException();
        }

        public override LancamentoDto ConsultarPorId(int id)
        {
            return ConsultarPorIdInterno($@"{SqlSelect}
WHERE l.lancamentoid=@lancamentoid", "@lancamentoid", id);
        }

        public override IList<LancamentoDto> Consultar()
        {
            throw new NotSupportedException();
        }

        protected override LancamentoDto Mapear(IDataRecord record)
        {
            var lancamento = new LancamentoDto();

            // Convert.ToInt32, ToDateTime and ToDecimal throw InvalidCastException on DBNull, so
            // lancamentoid, data and valor must be non-null in every row.
            lancamento.Numero = Convert.ToInt32(record["lancamentoid"]);
            lancamento.Data = Convert.ToDateTime(record["data"]);
            lancamento.Sinal = record["sinal"].ToString();
            lancamento.Valor = Convert.ToDecimal(record["valor"]);
            lancamento.Historico = record["historico"].ToStringOrEmpty();
            lancamento.Observacao = record["observacao"].ToStringOrEmpty();
            // This nome is the entry's own column from l.*. For entries tied to a member it is
            // overwritten below with tm_nome.
            lancamento.Nome = record["nome"].ToStringOrEmpty();
            lancamento.CodigoIgreja = record["igrejaid"].ToIntOrZero();
            // Church and account details are read through the prefixed aliases from SqlSelect.
            // Plain names such as igrejaid and contaid are the igr_caixa columns returned by l.*.
            lancamento.RazaoSocial = record["li_razaosocial"].ToString();
            lancamento.CodigoConta = record["contaid"].ToString();
            lancamento.DescricaoConta = record["lcc_descricao"].ToString();

            // A membroid above zero means the entry belongs to a member, so the member, cargo and
            // function columns from the LEFT JOINs are used. A null or zero membroid takes the
            // else branch. For example, membroid 15 gives CodigoMembro 15 and the member's name,
            // while a null membroid keeps the entry's own nome.
            if (record["membroid"].ToIntOrZero() > 0)
            {
                lancamento.CodigoMembro = record["membroid"].ToInt();
                lancamento.Nome = record["tm_nome"].ToString();
                lancamento.CodigoCargo = record["tm_cargoid"].ToIntOrZero();
                lancamento.DescricaoCargo = record["tg_nome"].ToString();
                lancamento.SiglaCargo = record["tg_sigla"].ToStringOrEmpty();
                lancamento.CodigoFuncao = record["tm_funcaoid"].ToIntOrZero();
                lancamento.DescricaoFuncao = record["tf_descricao"].ToStringOrEmpty();
            }
            else
            {
                // Without a member, the cargo and function codes are set to 99 and their texts are
                // emptied. DescricaoCargo is left unset in this branch.
                lancamento.CodigoCargo = 99;
                lancamento.SiglaCargo = string.Empty;
                lancamento.CodigoFuncao = 99;
                lancamento.DescricaoFuncao = string.Empty;
            }

            return lancamento;
        }

        private string SqlSelect
        {
            get
            {
                var select = new StringBuilder();
                // Columns from the joined tables get a table prefix (li_, lci_, lcc_, tm_, tg_,
                // tf_) so they cannot collide with the igr_caixa columns that l.* returns under
                // their plain names.
                select.AppendLine("select l.*, ");
                select.AppendLine("       li.igrejaid as li_igrejaid, ");
                select.AppendLine("		  li.razaosocial as li_razaosocial, ");
                select.AppendLine("       li.endereco as li_endereco, ");
                select.AppendLine("       li.bairro as li_bairro, ");
                select.AppendLine("       li.municipioid as li_municipioid, ");
                select.AppendLine("       li.cep as li_cep, ");
                select.AppendLine("       li.registro as li_registro, ");
                select.AppendLine("       li.cnpj as li_cnpj, ");
                select.AppendLine("       li.telefone as li_telefone, ");
                select.AppendLine("       li.fax as li_fax, ");
                select.AppendLine("       li.email as li_email, ");
                select.AppendLine("       li.website as li_website, ");
                select.AppendLine("       li.pastorid as li_pastor, ");
                select.AppendLine("       li.CodigoSistemaConvencao as li_CodigoSistemaConvencao, ");
                select.AppendLine(" ");
                select.AppendLine("       lci.MunicipioId as lci_MunicipioId, ");
                select.AppendLine("       lci.nome as lci_nome, ");
                select.AppendLine("       lci.estado as lci_estado, ");
                select.AppendLine("       lci.ceppadrao as lci_ceppadrao, ");
                select.AppendLine(" ");
                select.AppendLine("       lcc.contaid as lcc_contaid, ");
                select.AppendLine("       lcc.ContaPai as lcc_ContaPai, ");
                select.AppendLine("       lcc.codigoreduzido as lcc_codigoreduzido, ");
                select.AppendLine("       lcc.descricao as lcc_descricao, ");
                select.AppendLine("       lcc.tipo as lcc_tipo, ");
                select.AppendLine("       lcc.sinal as lcc_sinal, ");
                select.AppendLine(" ");
                select.AppendLine("       tm.membroid AS tm_membroid, ");
                select.AppendLine("       tm.nome as tm_nome, ");
                select.AppendLine(" ");
                select.AppendLine("       tm.cargoid as tm_cargoid, ");
                select.AppendLine("       tg.cargoid as tg_cargoid, ");
                select.AppendLine("       tg.nome as tg_nome, ");
                select.AppendLine("       tg.sigla as tg_sigla, ");
                select.AppendLine("       tg.fixo as tg_fixo, ");
                select.AppendLine(" ");
                select.AppendLine("       tm.funcaoid as tm_funcaoid,");
                select.AppendLine("       tf.funcaoid as tf_funcaoid,");
                select.AppendLine("       tf.descricao as tf_descricao");
                select.AppendLine(" ");
                // Church, municipality and account are INNER joins, so an entry missing any of
                // them is not returned. Member, cargo and function are LEFT joins, so entries
                // without a member still appear, with those columns null.
                select.AppendLine("from igr_caixa l ");
                select.AppendLine("   join igr_igreja li ON l.igrejaid = li.igrejaid ");
                select.AppendLine("   join cad_municipio lci ON li.municipioid = lci.MunicipioId");
                select.AppendLine("   join igr_plano lcc ON l.contaid = lcc.contaid");
                select.AppendLine("   left join igr_membro tm ON l.membroid = tm.membroid ");
                select.AppendLine("                          left join igr_cargo tg ON tm.cargoid = tg.cargoid");
                select.AppendLine("                          left join igr_funcao tf ON tm.funcaoid = tf.funcaoid");
                select.AppendLine(" ");

                return select.ToString();
            }
        }

        /// <summary>
        /// Covers all churches for the period. BETWEEN includes both dataInicial and dataFinal.
        /// </summary>
        public IList<LancamentoDto> ConsultarLancamentosDoCaixa(DateTime dataInicial, DateTime dataFinal)
        {
            var parans = new Dictionary<string, object>
            {
                { "@datainicial", dataInicial },
                { "@datafinal", dataFinal }
             };

            var sql = $@"{SqlSelect} WHERE l.data BETWEEN @datainicial AND @datafinal ";

            return ConsultarInterno(sql, parans);
        }

        /// <summary>
        /// Applies the same inclusive period filter as the overload above, restricted to one
        /// church.
        /// </summary>
        public IList<LancamentoDto> ConsultarLancamentosDoCaixa(int igrejaId, DateTime dataInicial, DateTime dataFinal) 
        {
            var parans = new Dictionary<string, object>
            {
                { "@igrejaid", igrejaId },
                { "@datainicial", dataInicial },
                { "@datafinal", dataFinal }
            };

            var sql = $@"{SqlSelect}
WHERE l.igrejaid=@igrejaid 
AND l.data BETWEEN @datainicial AND @datafinal ";

            return ConsultarInterno(sql, parans);
        }

        /// <summary>
        /// Returns only the member's credit entries (sinal 'C'), across all dates.
        /// </summary>
        public IList<LancamentoDto> ConsultarEntradasPorMembro(int membroId)
        {
            var sql = $"{SqlSelect} WHERE l.membroid=@membroid AND l.sinal='C'";
            return ConsultarInterno(sql, "@membroid", membroId);
        }

        /// <summary>
        /// Returns the member's credit entries only, within the inclusive period.
        /// </summary>
        public IList<LancamentoDto> ConsultarEntradasPorMembro(int membroId, DateTime dataInicial, DateTime dataFinal)
        {
            var parans = new Dictionary<string, object>
            {
                { "@membroid", membroId },
                { "@datainicial", dataInicial },
                { "@datafinal", dataFinal }
            };

            var sql = $@"{SqlSelect}
WHERE l.membroid=@membroid 
AND l.sinal='C' and l.data BETWEEN @datainicial AND @datafinal ";

            return ConsultarInterno(sql, parans);
        }

        /// <summary>
        /// Returns one church's credits in the inclusive period. It differs from
        /// ConsultarSaidasNoPeriodo only in filtering sinal 'C' instead of 'D'.
        /// </summary>
        public IList<LancamentoDto> ConsultarEntradasNoPeriodo(int igrejaId, DateTime dataInicial, DateTime dataFinal)
        {
            var parans = new Dictionary<string, object>
            {
                { "@igrejaid", igrejaId },
                { "@datainicial", dataInicial },
                { "@datafinal", dataFinal }
            };

            var sql = $@"{SqlSelect}
WHERE l.igrejaid=@igrejaid
AND l.data BETWEEN @datainicial AND @datafinal
AND l.sinal='C'";

            return ConsultarInterno(sql, parans);
        }

        /// <summary>
        /// Returns one church's debits (sinal 'D') in the inclusive period.
        /// </summary>
        public IList<LancamentoDto> ConsultarSaidasNoPeriodo(int igrejaId, DateTime dataInicial, DateTime dataFinal)
        {
            var parans = new Dictionary<string, object>
            {
                { "@igrejaid", igrejaId },
                { "@datainicial", dataInicial },
                { "@datafinal", dataFinal }
            };

            var sql = $@"{SqlSelect}
WHERE l.igrejaid=@igrejaid
AND l.data BETWEEN @datainicial AND @datafinal
AND l.sinal='D'";

            return ConsultarInterno(sql, parans);
        }

        /// <summary>
        /// Counts entries of every church dated up to and including dataFinal. The scalar result is
        /// converted with ToIntOrZero.
        /// </summary>
        public int ObterQuantidadeDeLancamentos(DateTime dataFinal)
        {
            var sql = "SELECT COUNT(lancamentoid) FROM igr_caixa WHERE data <= @data_limite";
            var parans = new Dictionary<string, object>();
            parans.Add("@data_limite", dataFinal);
            return ExecutarScalar(sql, parans).ToIntOrZero();
        }

        /// <summary>
        /// Gives the same inclusive count as above, limited to one church. The parameter order in
        /// the dictionary does not matter, because the names are bound.
        /// </summary>
        public int ObterQuantidadeDeLancamentos(int igrejaId, DateTime dataFinal)
        {
            var sql = "SELECT COUNT(l.lancamentoid) FROM igr_caixa l WHERE l.igrejaid=@igrejaid AND data <= @data_limite";
            var parans = new Dictionary<string, object>();
            parans.Add("@data_limite", dataFinal);
            parans.Add("@igrejaid", igrejaId);
            return ExecutarScalar(sql, parans).ToIntOrZero();
        }

        /// <summary>
        /// Computes the balance before dataReferencia as credits minus debits over all entries
        /// dated strictly earlier, so entries on that date are excluded. COALESCE turns an empty
        /// sum into 0. For example, credits of 500 and no debits give 500 - 0 = 500 instead of
        /// NULL.
        /// </summary>
        public decimal ObterSaldoAnterior(DateTime dataReferencia) 
        {
            var sql = new StringBuilder();
            sql.AppendLine("select (coalesce((select sum(l.valor) from igr_caixa l where l.sinal = 'C' and l.data < @dt_inicial), 0) - ");
            sql.AppendLine("       coalesce((select sum(l.valor) from igr_caixa l where l.sinal = 'D' and l.data < @dt_inicial), 0)) as saldoanterior ");

            return ExecutarScalar(sql.ToString(), "@dt_inicial", dataReferencia).ToDecimalOrZero();
        }

        /// <summary>
        /// The per-church version runs credits and debits as two separate scalar queries sharing
        /// one parameter dictionary, then subtracts in C#. Each result goes through
        /// ToDecimalOrZero. For example, credits of 1200 and debits of 450 give 750.
        /// </summary>
        public decimal ObterSaldoAnterior(int igrejaId, DateTime dataReferencia)
        {
            var sqlCreditos = "select sum(l.valor) from igr_caixa l where igrejaid=@igrejaid and l.sinal = 'C' and l.data < @dt_inicial";
            var sqlDebitos = "select sum(l.valor) from igr_caixa l where igrejaid=@igrejaid and l.sinal = 'D' and l.data < @dt_inicial";

            var parans = new Dictionary<string, object>();
            parans.Add("@igrejaid", igrejaId);
            parans.Add("@dt_inicial", dataReferencia);

            var creditos = ExecutarScalar(sqlCreditos, parans).ToDecimalOrZero();
            var debitos = ExecutarScalar(sqlDebitos, parans).ToDecimalOrZero();

            return creditos - debitos;
        }
    }
}
