/*
 * Lists the settlements (baixas) of one branch that fall inside a date range and belong to titles
 * whose contract is assigned to a given seller, for commission reporting. Consultar asks
 * MontarFiltroPersonalizado for the SQL text and a parameter dictionary, then opens its own
 * connection and binds each entry. Each row is turned into a BaixaDto by Materializar. The branch
 * passed to the constructor is written into every query this instance builds.
 */
using ELLEVIO.Model;
using ELLEVIO.Model.Cadastros;
using ELLEVIO.Model.Financeiro;
using ELLEVIO.Model.Financeiro.Radio;
using ELLEVIO.Shared;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Text;

namespace ELLEVIO.Dal.Financeiro.Radio
{

    public class RepositorioConsultaComissaoVendedores
    {
        /// <summary>
        /// Branch whose FilialId is placed literally into the WHERE clause of each query.
        /// </summary>
        private readonly Filial _filial;

        public RepositorioConsultaComissaoVendedores(Filial filial)
        {
            _filial = filial;
        }

        /// <summary>
        /// Returns an empty list when nothing matches. The connection is created and disposed
        /// inside this call, so no connection state is kept between calls.
        /// </summary>
        public IList<BaixaDto> Consultar(FiltroRelatorioComissaoDto filtro)
        {
            var (SQL, parameters) = MontarFiltroPersonalizado(filtro);

            Stopwatch st = Stopwatch.StartNew();

            List<BaixaDto> localizados = new List<BaixaDto>();

            using (IDbConnection connection = DbConnectionFactory.Create())
            {
                IDbCommand command = connection.CreateCommand();
                command.Connection = connection;
                command.CommandText = SQL;
                DebugHelper.WriteLine("\n" + command.CommandText);
                #region Bloco dos parâmetros

                // Every key in the dictionary becomes a command parameter with the same name, and
                // the keys must match the @ names used in the SQL text.
                if (parameters != null && parameters.Count > 0)
                {
                    foreach (KeyValuePair<string, object> param in parameters)
                    {
                        IDbDataParameter parameter = command.CreateParameter();
                        parameter.ParameterName = param.Key;
                        parameter.Value = param.Value;
                        command.Parameters.Add(parameter);
                        DebugHelper.WriteLine("Parâmetro: Key= " + param.Key + "  Valor:" + param.Value.ToString());
                    }
                }

                #endregion

                // All rows are read into the list before the reader and connection are disposed.
                using (IDataReader reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        localizados.Add(Materializar(reader));
                    }
                }
            }

            return localizados;
        }

        /// <summary>
        /// Binds the receipt date range and the seller's PessoaId. filtro.Vendedor must be
        /// non-null, and both dates go through ToDateTime.
        /// </summary>
        private (string SQL, IDictionary<string, object> parameters) MontarFiltroPersonalizado(FiltroRelatorioComissaoDto filtro)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();

            parameters.Add("@DataPagamentoInicio", filtro.DataRecebimentoInicial.ToDateTime());
            parameters.Add("@DataPagamentoFinal", filtro.DataRecebimentoFinal.ToDateTime());
            parameters.Add("@VendedorId", filtro.Vendedor.PessoaId);

            return (SQL: SQL().ToString(), parameters: parameters);
        }

        private StringBuilder SQL()
        {
            StringBuilder SQL = new StringBuilder();

            SQL.AppendLine("SELECT    t.TituloId, t.DataEmissao, t.NumeroTitulo, t.Parcela, t.Parcelas, t.PessoaId, t.NotaFiscal, t.Historico, t.DataVencimento, t.DestinatarioId, t.Valor, t.Classificacao, ");
            SQL.AppendLine("          ps.RazaoSocial, ");
            SQL.AppendLine("			 b.BaixaId, b.Data as DataBaixa, b.Valor as ValorBaixa, b.Juros, b.Descontos, ");
            SQL.AppendLine("			 p.LancamentoId, ");
            SQL.AppendLine("			 l.Data as DataLancamento, l.Documento, l.Valor as ValorLancamento, l.Favorecido, ");
            SQL.AppendLine("			 c.Numero as NumeroConta, ");
            // The contract is found by matching the title's person and comparing the title number
            // with NumeroContrato. A title with no such contract gets NULL in both of these
            // columns.
            SQL.AppendLine("			 (SELECT ct.NumeroContrato FROM rad_contrato ct WHERE ct.PessoaId = t.PessoaId AND ct.NumeroContrato = t.NumeroTitulo) as NumeroContrato, ");
            SQL.AppendLine("			 (SELECT ct.VendedorId FROM rad_contrato ct WHERE ct.PessoaId = t.PessoaId AND ct.NumeroContrato = t.NumeroTitulo) as VendedorContrato ");
            SQL.AppendLine("	FROM fin_titulo t");
            SQL.AppendLine("	JOIN cad_pessoa ps ON t.PessoaId = ps.PessoaId ");
            SQL.AppendLine("	JOIN fin_baixa b ON b.TituloId = t.TituloId ");
            // The payment, bank entry and account joins are LEFT joins, so a settlement with no
            // linked payment still appears with NULLs in those columns. A settlement linked to
            // several fin_pagamento rows appears once for each of them.
            SQL.AppendLine("	LEFT JOIN fin_pagamento p ON b.BaixaId = p.BaixaId ");
            SQL.AppendLine("	LEFT JOIN fin_lancamento_bancario l ON l.LancamentoId = p.LancamentoId ");
            SQL.AppendLine("	LEFT JOIN fin_conta_bancaria c ON c.ContaBancariaId = l.ContaBancariaId ");
            SQL.AppendLine($"	WHERE    t.FilialId = {_filial.FilialId} ");
            // Titles whose Situacao is 'A' are left out.
            SQL.AppendLine(" AND t.Situacao <> 'A' ");

            // BETWEEN includes both ends, so settlements dated exactly on the start or end value
            // are counted.
            SQL.AppendLine(" AND (b.Data BETWEEN @DataPagamentoInicio AND @DataPagamentoFinal) ");
            // HAVING is used so that the filter can refer to the VendedorContrato alias from the
            // select list, which WHERE cannot see. Rows whose contract lookup returned NULL fail
            // the comparison and are dropped.
            SQL.AppendLine(" HAVING VendedorContrato = @VendedorId ");
            
            return SQL;
        }

        /// <summary>
        /// Columns that the LEFT joins can leave NULL (the payment, bank entry and account fields)
        /// use the OrZero, OrNull and OrEmpty conversions. Classificacao maps "P" to Pagamento; any
        /// other value, including an empty one, maps to Recebimento.
        /// </summary>
        private BaixaDto Materializar(IDataReader reader)
        {
            BaixaDto localizado = new BaixaDto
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

            return localizado;
        }
    }
}
