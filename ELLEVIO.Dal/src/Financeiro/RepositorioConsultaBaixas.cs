/*
 * Reads settlements (fin_baixa rows) joined to their title and person and, where present, to their
 * payment, bank entry and account, and returns them as BaixaDto lists. Each public query method
 * builds a WHERE/ORDER BY fragment and a name-to-value parameter map. It passes both to
 * ConsultarInterno, which appends the fragment to the fixed SELECT from SQL(), binds the
 * parameters and runs the command on a fresh connection. Materializar then turns each row into a
 * DTO. Consultar builds its fragment from a report filter through MontarFiltroPersonalizado, while
 * the other two filter by a single id. ConsultarBaixaCompleta instead loads one settlement and its
 * related entities through the Entity Framework context.
 */
using ELLEVIO.Model;
using ELLEVIO.Model.Financeiro;
using ELLEVIO.Shared;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Linq;
using System.Text;

namespace ELLEVIO.Dal.Financeiro
{
    public class RepositorioConsultaBaixas
    {
        /// <summary>
        /// No ORDER BY is added on this path, so the rows come back in whatever order the database
        /// returns them.
        /// </summary>
        public IList<BaixaDto> Consultar(FiltroRelatorioTitulo filtro)
        {
            DebugHelper.WriteLine(filtro.ToString());
            var result = MontarFiltroPersonalizado(filtro);
           return ConsultarInterno(result.Filtro, result.Parameters);
        }

        public IList<BaixaDto> ConsultarPorTitulo(int tituloId)
        {
            // The fragment starts with WHERE because the base query from SQL() ends after its last
            // JOIN. It returns only the settlements of the given title, ordered by settlement
            // date.
            var filtro = "	WHERE t.TituloId = @TituloId ORDER BY b.Data";
            var parametros = new Dictionary<string, object>() { { "@TituloId", tituloId } };

            return ConsultarInterno(filtro, parametros);
        }

        public IList<BaixaDto> ConsultarPorLancamentoBancario(int lancamentoId)
        {
            // p comes from a LEFT JOIN, but comparing p.LancamentoId to a value drops every
            // settlement without a payment row. Only settlements paid through this bank entry come
            // back.
            var filtro = "	WHERE p.LancamentoId = @LancamentoId ORDER BY b.Data";
            var parametros = new Dictionary<string, object>() { { "@LancamentoId", lancamentoId } };

            return ConsultarInterno(filtro, parametros);

        }

        private IList<BaixaDto> ConsultarInterno(string filtro, IDictionary<string, object> parametros)
        {
            var result = new List<BaixaDto>();

            using (var connection = DbConnectionFactory.Create())
            {
                var command = connection.CreateCommand();
                command.Connection = connection;
                command.CommandText = SQL().Append(filtro).ToString();
                DebugHelper.WriteLine("\n" + command.CommandText);

                if (parametros != null && parametros.Count > 0)
                {
                    foreach (var parameter in parametros)
                    {
                        var param = command.CreateParameter();
                        param.ParameterName = parameter.Key;
                        param.Value = parameter.Value;
                        command.Parameters.Add(param);
                        DebugHelper.WriteLine($"   Parameter: Key= {parameter.Key}  Value:{parameter.Value}");
                    }
                }

                using (var reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        result.Add(Materializar(reader));
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Returned as a StringBuilder so the caller can append a filter. Title, person and
        /// settlement are INNER JOINs, so a title without settlements yields no row. Payment, bank
        /// entry and account are LEFT JOINs whose columns are NULL for settlements with no bank
        /// entry. A settlement with several fin_pagamento rows appears once for each of them.
        /// </summary>
        private StringBuilder SQL()
        {
            var sql = new StringBuilder();
            sql.AppendLine("SELECT    t.TituloId, t.DataEmissao, t.NumeroTitulo, t.Parcela, t.Parcelas, t.PessoaId, t.NotaFiscal, t.Historico, t.DataVencimento, t.DestinatarioId, t.Valor, t.Classificacao, ");
            sql.AppendLine("          ps.RazaoSocial, ");
            sql.AppendLine("\t\t\t b.BaixaId, b.Data as DataBaixa, b.Valor as ValorBaixa, b.Juros, b.Descontos, ");
            sql.AppendLine("\t\t\t p.LancamentoId, ");
            sql.AppendLine("\t\t\t l.Data as DataLancamento, l.Documento, l.Valor as ValorLancamento, l.Favorecido, ");
            sql.AppendLine("\t\t\t c.Numero as NumeroConta ");
            sql.AppendLine("	FROM fin_titulo t");
            sql.AppendLine("	JOIN cad_pessoa ps ON t.PessoaId = ps.PessoaId");
            sql.AppendLine("	JOIN fin_baixa b ON b.TituloId = t.TituloId");
            sql.AppendLine("	LEFT JOIN fin_pagamento p ON b.BaixaId = p.BaixaId ");
            sql.AppendLine("	LEFT JOIN fin_lancamento_bancario l ON l.LancamentoId = p.LancamentoId ");
            sql.AppendLine("	LEFT JOIN fin_conta_bancaria c ON c.ContaBancariaId = l.ContaBancariaId ");

            return sql;
        }


        private (string Filtro, IDictionary<string, object> Parameters) MontarFiltroPersonalizado(FiltroRelatorioTitulo filtro)
        {
            var builder = new StringBuilder();
            var parameters = new Dictionary<string, object>();

            if (filtro.FilialId > 0)
            {
                builder.AppendLine("    WHERE t.FilialId = @FilialId ");
                parameters.Add("@FilialId", filtro.FilialId);
            }
            else
            {
                // Even with no branch chosen, this constant condition still opens the WHERE
                // clause, so the AND lines below remain valid SQL.
                builder.AppendLine($"    WHERE t.FilialId > 0 ");
            }

            // Only Pagamento and Recebimento add a condition, stored as "P" and "R". Any other
            // value keeps both kinds of title.
            if (filtro.Classificacao == FiltroClassificacaoTitulo.Pagamento)
            {
                builder.AppendLine($" AND       t.Classificacao = @Classificacao ");
                parameters.Add("@Classificacao", (filtro.Classificacao == FiltroClassificacaoTitulo.Pagamento ? "P" : "R"));
            }
            else if (filtro.Classificacao == FiltroClassificacaoTitulo.Recebimento)
            {
                builder.AppendLine($" AND       t.Classificacao = @Classificacao ");
                parameters.Add("@Classificacao", (filtro.Classificacao == FiltroClassificacaoTitulo.Pagamento ? "P" : "R"));
            }

            // Each of these two situations excludes one status code. Any other value adds no
            // condition.
            if (filtro.Situacao == FiltroSituacaoTitulo.EmAberto)
            {
                builder.AppendLine($" AND t.Situacao <> 'Q' ");
            }
            else if (filtro.Situacao == FiltroSituacaoTitulo.Quitados)
            {
                builder.AppendLine($" AND t.Situacao <> 'A' ");
            }

            if (filtro.PessoaId > 0)
            {
                builder.AppendLine(" AND t.PessoaId = @PessoaId ");
                parameters.Add("@PessoaId", filtro.PessoaId);
            }

            if (filtro.DestinatarioId > 0)
            {
                builder.AppendLine(" AND t.DestinatarioId = @DestinatarioId ");
                parameters.Add("@DestinatarioId", filtro.DestinatarioId);
            }

            // A range applies only when both ends are set, so a start or end date given alone is
            // ignored. BETWEEN includes both limits.
            if (filtro.DataVencimentoInicio.HasValue)
            {
                if (filtro.DataVencimentoFinal.HasValue)
                {
                    builder.AppendLine(" AND (t.DataVencimento BETWEEN @DataVencimentoInicio AND @DataVencimentoFinal) ");
                    parameters.Add("@DataVencimentoInicio", filtro.DataVencimentoInicio.ToDateTime());
                    parameters.Add("@DataVencimentoFinal", filtro.DataVencimentoFinal.ToDateTime());
                }
            }

            if (filtro.DataEmissaoInicio.HasValue)
            {
                if (filtro.DataEmissaoFinal.HasValue)
                {
                    builder.AppendLine(" AND (t.DataEmissao BETWEEN @DataEmissaoInicio AND @DataEmissaoFinal) ");
                    parameters.Add("@DataEmissaoInicio", filtro.DataEmissaoInicio.ToDateTime());
                    parameters.Add("@DataEmissaoFinal", filtro.DataEmissaoFinal.ToDateTime());
                }
            }

            // This range tests the settlement date b.Data, not a title column.
            if (filtro.DataPagamentoInicio.HasValue)
            {
                if (filtro.DataPagamentoFinal.HasValue)
                {
                    builder.AppendLine(" AND (b.Data BETWEEN @DataPagamentoInicio AND @DataPagamentoFinal) ");
                    parameters.Add("@DataPagamentoInicio", filtro.DataPagamentoInicio.ToDateTime());
                    parameters.Add("@DataPagamentoFinal", filtro.DataPagamentoFinal.ToDateTime());
                }
            }

            // SemVinculo keeps settlements with no bank entry, where the LEFT JOIN yields
            // NULL. Other values of the enum add no condition.
            switch (filtro.TipoFiltroContaBancaria)
            {
                case FiltroContaBancaria.SemVinculo:
                    builder.AppendLine($"  AND l.ContaBancariaId IS NULL ");
                    break;

                // l comes from a LEFT JOIN, so this condition also drops settlements that have no
                // bank entry.
                case FiltroContaBancaria.Especifica:
                    builder.AppendLine("  AND l.ContaBancariaId = @ContaBancariaId ");
                    parameters.Add("@ContaBancariaId", filtro.ContaBancariaId);
                    break;
            }

            if (filtro.ContaId > 0)
            {
                // This compares the ContaId of the single fin_movimento_custo row the subquery
                // returns. A title with no such row gives NULL and is excluded.
                builder.AppendLine(" AND (SELECT m.ContaId FROM fin_movimento_custo m WHERE m.TituloId = t.TituloId LIMIT 1) = @ContaId ");
                parameters.Add("@ContaId", filtro.ContaId);
            }

            if (filtro.SafraId > 0)
            {
                // The subquery yields @SafraId only when some cost movement of the title has that
                // SafraId, so the condition works as an existence test. The name appears twice in
                // the SQL but is added to the map once.
                builder.AppendLine(" AND (SELECT m.SafraId FROM fin_movimento_custo m WHERE m.TituloId = t.TituloId AND m.SafraId = @SafraId LIMIT 1) = @SafraId ");
                parameters.Add("@SafraId", filtro.SafraId);
            }

            return (builder.ToString(), parameters);
        }

        /// <summary>
        /// Key and date columns from the inner-joined title, person and settlement tables use the
        /// plain converters. Columns from the LEFT JOINs use the OrZero, OrNull and OrEmpty
        /// variants, because they are NULL for settlements without a bank entry. Classificacao "P"
        /// maps to Pagamento, and any other value, including an empty one, maps to Recebimento.
        /// </summary>
        private BaixaDto Materializar(IDataReader reader)
        {
            var result = new BaixaDto
            {
                TituloId = reader["TituloId"].ToInt(),
                NumeroTitulo = reader["NumeroTitulo"].ToString(),
                NotaFiscal = reader["NotaFiscal"].ToString(),
                Historico = reader["Historico"].ToString(),
                Parcela = reader["Parcela"].ToInt(),
                Parcelas = reader["Parcelas"].ToInt(),
                PessoaId = reader["PessoaId"].ToInt(),
                PessoaRazaoSocial = reader["RazaoSocial"].ToString(),
                TituloDataEmissao = reader["DataEmissao"].ToDateTime(),
                TituloDataVencimento = reader["DataVencimento"].ToDateTime(),
                Classificacao = reader["Classificacao"].ToStringOrEmpty().Equals("P") ? Classificacao.Pagamento : Classificacao.Recebimento,
                ValorTitulo = reader["Valor"].ToDecimalOrZero(),

                BaixaId = reader["BaixaId"].ToInt(),
                DataBaixa = reader["DataBaixa"].ToDateTime(),
                ValorDaBaixa = reader["ValorBaixa"].ToDecimal(),
                Juros = reader["Juros"].ToDecimalOrZero(),
                Descontos = reader["Descontos"].ToDecimalOrZero(),

                LancamentoId = reader["LancamentoId"].ToIntOrZero(),
                DataLancamento = reader["DataLancamento"].ToDateTimeOrNull(),
                Documento = reader["Documento"].ToStringOrEmpty(),
                ValorLancamento = reader["ValorLancamento"].ToDecimalOrZero(),
                Favorecido = reader["Favorecido"].ToStringOrEmpty(),
                ContaBancaria = reader["NumeroConta"].ToStringOrEmpty(),
            };
            return result;
        }

        /// <summary>
        /// Uses the EllevioContext instead of raw SQL. It eagerly loads the title with its person
        /// and each bank entry with its account, and returns null when no settlement has this id.
        /// </summary>
        public Model.Financeiro.Baixa ConsultarBaixaCompleta(int baixaId)
        {
            return EllevioContext.Default().Baixas
                .Include(x => x.Titulo.Pessoa)          // carrega pessoa
                .Include(x => x.Lancamentos.Select(y => y.ContaBancaria))
                .Where(x => x.BaixaId == baixaId)
                .FirstOrDefault();
        }

    }

}
