/*
 * Attaches settlements to an already loaded list of title DTOs and totals their amounts.
 * PopularTitulos runs one query for the settlements of all titles matched by the caller's SQL
 * filter. PopularInterno groups the rows into a TituloId-to-settlements map, relying on the ORDER
 * BY t.TituloId that ListarBaixasInterno adds. Each title found in the map then gets its
 * settlements appended and its paid, discount and interest totals recomputed. An AdvancedStopwatch
 * records the load and fill steps and prints them at the end.
 */
using ELLEVIO.Model.Financeiro;
using ELLEVIO.Shared;
using ELLEVIO.Shared.Services;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace ELLEVIO.Dal.Financeiro
{
    public sealed class RepositorioPopulaBaixasEmTitulos
    {
        /// <summary>
        /// Titles with no settlement in the result keep their Baixas and totals unchanged.
        /// Settlements are appended rather than replacing the list, so the totals are sums over the
        /// whole Baixas list, including any entries it already held. Example: settlements of 100
        /// and 50 with discounts 0 and 5 give ValorDaBaixa 150 and ValorDescontos 5.
        /// </summary>
        public void PopularTitulos(IList<TituloDto> titulos, FiltroRelatorioTitulo definicao, string filtroSql, IDictionary<string, object> parametros)
        {
            AdvancedStopwatch swt = new AdvancedStopwatch("RepositorioPopulaBaixasEmTitulos.PopularTitulos()");

            var baixasDTOs = PopularInterno(filtroSql, parametros);
            swt.RegisterMeasure("Carregar registros das baixas");

            foreach (TituloDto titulo in titulos)
            {
                if (baixasDTOs.ContainsKey(titulo.TituloId))
                {
                    foreach (var baixa in baixasDTOs[titulo.TituloId])
                    {
                        titulo.Baixas.Add(baixa);
                    }

                    titulo.ValorDaBaixa = titulo.Baixas.Sum(x => x.ValorDaBaixa);
                    titulo.ValorDescontos = titulo.Baixas.Sum(x => x.Descontos);
                    titulo.ValorJuros = titulo.Baixas.Sum(x => x.Juros);
                }
            }
            swt.RegisterMeasure("Popular títulos");
            swt.Print();
        }

        /// <summary>
        /// Selects only the title id from fin_titulo and has no person join, so a filter must not
        /// reference ps. It adds audit data: the inclusion date and the including user's
        /// identifying name, which comes from a LEFT JOIN to gusuario and is NULL when no user
        /// matches.
        /// </summary>
        private string SQL
        {
            get
            {
                var sql = new StringBuilder();
                sql.AppendLine("SELECT       t.TituloId, ");
                sql.AppendLine("\t\t\t    b.BaixaId, b.Data as DataBaixa, b.Valor as ValorBaixa, b.Juros, b.Descontos, b.AuditoriaDataInclusao, b.AuditoriaUsuarioInclusao, ");
                sql.AppendLine("\t\t\t    ui.NomeDeIdentificacao as UsuarioInclusao, ");
                sql.AppendLine("\t\t\t    p.LancamentoId, ");
                sql.AppendLine("\t\t\t    l.Data as DataLancamento, l.Documento, l.Valor as ValorLancamento, l.Favorecido, ");
                sql.AppendLine("\t\t\t    c.Numero as NumeroConta ");
                sql.AppendLine("	FROM        fin_titulo t");
                sql.AppendLine("	  JOIN      fin_baixa b ON b.TituloId = t.TituloId");
                sql.AppendLine("	  LEFT JOIN fin_pagamento p ON b.BaixaId = p.BaixaId ");
                sql.AppendLine("	  LEFT JOIN fin_lancamento_bancario l ON l.LancamentoId = p.LancamentoId ");
                sql.AppendLine("	  LEFT JOIN fin_conta_bancaria c ON c.ContaBancariaId = l.ContaBancariaId ");
                sql.AppendLine("   LEFT JOIN gusuario ui ON ui.UsuarioId = b.AuditoriaUsuarioInclusao ");

                return sql.ToString();
            }
        }

        /// <summary>
        /// Grouping depends on the rows arriving sorted by TituloId. A new key starts whenever the
        /// id differs from the previous row, so an id that reappeared after a different one would
        /// make Dictionary.Add throw. Example: ids 4, 4, 9 give {4: two settlements, 9: one}.
        /// </summary>
        private IDictionary<int, IList<BaixaDto>> PopularInterno(string filtroSql, IDictionary<string, object> parametros)
        {
            var baixas = ListarBaixasInterno(filtroSql, parametros);
            if (baixas.Count == 0)
            {
                return new Dictionary<int, IList<BaixaDto>>();
            }

            var result = new Dictionary<int, IList<BaixaDto>>();
            int tituloId = 0;
            foreach (var b in baixas)
            {
                if (b.TituloId != tituloId)
                {
                    result.Add(b.TituloId, new List<BaixaDto>() { b });
                    tituloId = b.TituloId;
                }
                else
                {
                    result[tituloId].Add(b);
                }
            }

            return result;
        }

        private IList<BaixaDto> ListarBaixasInterno(string filtro, IDictionary<string, object> parametros)
        {
            var result = new List<BaixaDto>();

            using (var connection = DbConnectionFactory.Create())
            {
                var command = connection.CreateCommand();
                command.Connection = connection;
                // filtro sits between the fixed SELECT and the ORDER BY, so it must be a WHERE
                // fragment (or empty) with no ORDER BY of its own. Every @name it uses must be a
                // key in parametros.
                command.CommandText = this.SQL + filtro + " ORDER BY t.TituloId";
                DebugHelper.WriteLine("\n--- ListarBaixasInterno():\n" + command.CommandText);



                if (parametros != null && parametros.Count > 0)
                {
                    foreach (var parameter in parametros)
                    {
                        var param = command.CreateParameter();
                        param.ParameterName = parameter.Key;
                        param.Value = parameter.Value;
                        command.Parameters.Add(param);
                        DebugHelper.WriteLine($"Parâmetro: {parameter.Key}   Valor:{parameter.Value}");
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
        /// Fills only settlement, bank and audit fields, since the title data already lives in the
        /// caller's TituloDto. Columns from LEFT JOINs use the OrZero, OrNull and OrEmpty
        /// converters, because they are NULL for settlements without a bank entry or a matching
        /// user.
        /// </summary>
        private BaixaDto Materializar(IDataReader reader)
        {
            var result = new BaixaDto
            {
                TituloId = reader["TituloId"].ToInt(),
 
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
                AuditoriaDataInclusao = reader["AuditoriaDataInclusao"].ToDateTimeOrNull(),
                AuditoriaUsuarioInclusao = reader["UsuarioInclusao"].ToStringOrEmpty(),
            };
            return result;
        }
    }
}
