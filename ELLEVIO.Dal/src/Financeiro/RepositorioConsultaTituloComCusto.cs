/*
 * Loads one bill together with its cost lines. A single query joins each cost row to its bill, its
 * account, its optional result centre and harvest, its document, its parties and its payment
 * totals. Consultar takes the query text from the SQL property, appends the id condition and
 * passes the reader to Materializar. Materializar folds the many rows into bill objects, building
 * each bill once and adding one cost entry per row. The query starts from the cost table with an
 * inner join to the bill, so a bill with no cost lines returns no rows and Consultar gives null.
 */
using ELLEVIO.Model;
using ELLEVIO.Model.Financeiro;
using ELLEVIO.Model.Cadastros.Dto;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Text;

namespace ELLEVIO.Dal.Financeiro
{
    public class RepositorioConsultaTituloComCusto
    {
        /// <summary>
        /// Returns the bill with its Custos list filled, or null when the query returns no rows.
        /// The id condition leaves at most one bill in the list, and only the first is returned.
        /// </summary>
        public TituloDto Consultar(int tituloId)
        {
            using (var connection = DbConnectionFactory.Create())
            {
                var command = connection.CreateCommand();
                command.Connection = connection;

                // The SQL property builds a new StringBuilder on each read, so this Append changes
                // only that copy and repeated calls never stack WHERE clauses. The last join line
                // ends with a line break, so the condition starts on its own line.
                command.CommandText = SQL
                    .Append("\tWHERE t.TituloId = @TituloId ")
                    .ToString();

                ELLEVIO.Shared.DebugHelper.WriteLine("\n" + command.CommandText);

                var param = command.CreateParameter();
                param.ParameterName = "@TituloId";
                param.Value = tituloId;
                command.Parameters.Add(param);

                using (var reader = command.ExecuteReader())
                {
                    var lista = Materializar(reader);
                    // Materializar gets a live reader here and so returns a list, possibly empty,
                    // never null; only the count needs checking.
                    if (lista.Count > 0)
                        return lista[0];
                }
            }

            return null;
        }

        /// <summary>
        /// Each row is one cost line repeated with its bill's columns. Returns null only for a null
        /// reader, otherwise a list that is empty when there are no rows.
        /// </summary>
        private IList<TituloDto> Materializar(IDataReader reader)
        {
            if (reader == null)
                return null;

            var titulos = new List<TituloDto>();

            while (reader.Read())
            {
                int tituloId = reader["TituloId"].ToInt();
                // Rows are grouped by TituloId by searching the bills already built, so rows of
                // one bill need not arrive together. For example, rows for bills 7, 9, 7 give two
                // bills, and bill 7 gets two cost entries.
                var titulo = titulos.Where(t => t.TituloId == tituloId).FirstOrDefault();
                if (titulo == null)
                {
                    titulo = new TituloDto();
                    titulo.TituloId = tituloId;

                    titulo.Pessoa = new PessoaDto();
                    titulo.Pessoa.PessoaId = reader["PessoaId"].ToInt();
                    titulo.Pessoa.RazaoSocial = reader["RazaoSocial"].ToString();
                    titulo.Pessoa.NomeFantasia = reader["NomeFantasia"].ToString();

                    titulo.NotaFiscal = reader["NotaFiscal"].ToStringOrEmpty();
                    titulo.NumeroTitulo = reader["NumeroTitulo"].ToStringOrEmpty();
                    titulo.CodigoDeBarra = reader["CodigoDeBarra"].ToStringOrEmpty();
                    titulo.Parcela = reader["Parcela"].ToInt();
                    titulo.Parcelas = reader["Parcelas"].ToInt();

                    titulo.DataEmissao = reader["DataEmissao"].ToDateTime();
                    titulo.DataVencimento = reader["DataVencimento"].ToDateTime();
                    titulo.Valor = reader["ValorTitulo"].ToDecimal();

                    // Codes other than A, P and Q leave Situacao at its default value; the same
                    // holds for Classificacao codes other than R and P below.
                    switch (reader["Situacao"].ToString())
                    {
                        case "A":
                            titulo.Situacao = SituacaoTitulo.Aberto;
                            break;
                        case "P":
                            titulo.Situacao = SituacaoTitulo.Parcial;
                            break;
                        case "Q":
                            titulo.Situacao = SituacaoTitulo.Quitado;
                            break;
                    }

                    switch (reader["Classificacao"].ToString())
                    {
                        case "R":
                            titulo.Classificacao = Classificacao.Recebimento;
                            break;
                        case "P":
                            titulo.Classificacao = Classificacao.Pagamento;
                            break;
                    }

                    titulo.Documento = new ELLEVIO.Model.Financeiro.Documento();
                    titulo.Documento.DocumentoId = reader["DocumentoId"].ToInt();
                    titulo.Documento.Nome = reader["DocumentoNome"].ToString();

                    // The recipient comes from a LEFT JOIN, so it is built only when the id reads
                    // as greater than zero; otherwise Destinatario stays unset.
                    if (reader["DestinatarioId"].ToIntOrZero() > 0)
                    {
                        titulo.Destinatario = new PessoaDto();
                        titulo.Destinatario.PessoaId = reader["DestinatarioId"].ToInt();
                        titulo.Destinatario.RazaoSocial = reader["DestinatarioRazaoSocial"].ToString();
                    }

                    // These totals come from SUM subqueries over fin_baixa, which give NULL for a
                    // bill with no payments; that is why the OrZero readers are used.
                    titulo.ValorDaBaixa = reader["TotalPago"].ToDecimalOrZero();
                    titulo.ValorJuros = reader["TotalJuros"].ToDecimalOrZero();
                    titulo.ValorDescontos = reader["TotalDescontos"].ToDecimalOrZero();
                                       
                    // The list is created only with the bill, on its first row, so later rows of
                    // the same bill append to it.
                    titulo.Custos = new List<CustoDto>();

                    titulos.Add(titulo);
                }

                // Runs for every row, including a bill's first row, so each row yields exactly one
                // cost entry, which points back to its bill through Titulo.
                var movimento = new CustoDto();
                movimento.Id = reader["Id"].ToInt();                
                movimento.Titulo = titulo;

                movimento.Conta = new Conta()
                {
                    ContaId = reader["ContaId"].ToInt(),
                    Nome = reader["NomeContaCusto"].ToString()
                };

                // Result centre and harvest come from LEFT JOINs; each object is built only when
                // its id is greater than zero and stays null otherwise.
                int centroResultadoId = reader["CentroResultadoId"].ToIntOrZero();
                if (centroResultadoId > 0)
                {
                    movimento.CentroResultado = new CentroResultado()
                    {
                        CentroResultadoId = centroResultadoId,
                        Nome = reader["NomeCentroResultado"].ToStringOrEmpty()                        
                    };
                }

                int safraId = reader["SafraId"].ToIntOrZero();
                if (safraId > 0)
                {
                    movimento.Safra = new ELLEVIO.Model.Producao.Safra()
                    {
                        SafraId = safraId,
                        Nome = reader["NomeSafra"].ToString()
                    };                    
                }

                movimento.Valor = reader["ValorCusto"].ToDecimal();
                
                titulo.Custos.Add(movimento);
            }

            return titulos;
        }

        /// <summary>
        /// Returns the SELECT with all joins but no WHERE clause; the caller appends the condition.
        /// </summary>
        private StringBuilder SQL
        {
            get
            {
                var SQL = new StringBuilder();
                SQL.AppendLine("SELECT \ttc.Id, tc.Valor as ValorCusto, ");
                SQL.AppendLine("\t\t    pc.ContaId, pc.Nome as NomeContaCusto, pc.Sinal, ");
                SQL.AppendLine("\t\t\tcr.CentroResultadoId, cr.Nome as NomeCentroResultado, ");
                SQL.AppendLine("\t\t\tsf.SafraId, sf.Nome as NomeSafra, ");
                SQL.AppendLine("\t\t    t.TituloId, t.NotaFiscal, t.NumeroTitulo, ");
                SQL.AppendLine("\t\t\t  t.CodigoDeBarra, t.Parcela, t.Parcelas,");
                SQL.AppendLine("\t\t\t  t.DataEmissao, t.Historico, t.Valor as ValorTitulo,");
                SQL.AppendLine("\t\t\t  t.DataVencimento, t.Situacao, t.Classificacao,");

                //Valor da baixa
                SQL.AppendLine("\t\t\t  (SELECT SUM(b.Valor)     FROM fin_baixa b WHERE b.TituloId = t.TituloId) AS TotalPago,");
                SQL.AppendLine("\t\t\t  (SELECT SUM(b.Juros)     FROM fin_baixa b WHERE b.TituloId = t.TituloId) AS TotalJuros,");
                SQL.AppendLine("\t\t      (SELECT SUM(b.Descontos) FROM fin_baixa b WHERE b.TituloId = t.TituloId) AS TotalDescontos,");

                SQL.AppendLine("        dc.DocumentoId, dc.Nome as DocumentoNome,");
                SQL.AppendLine("\t\t   p.PessoaId, p.RazaoSocial, p.NomeFantasia,");
                SQL.AppendLine("\t\t   d.PessoaId as DestinatarioId, d.RazaoSocial as DestinatarioRazaoSocial");
                // The account join is inner, so a cost line without a matching account is dropped,
                // while result centre and harvest may be absent.
                SQL.AppendLine("\tFROM   fin_movimento_custo tc");
                SQL.AppendLine("\tJOIN      fin_plano_conta pc ON tc.ContaId = pc.ContaId");
                SQL.AppendLine("\tLEFT JOIN fin_centro_resultado cr ON tc.CentroResultadoId = cr.CentroResultadoId");
                SQL.AppendLine(" LEFT JOIN prod_safra sf ON tc.SafraId = sf.SafraId ");
                SQL.AppendLine("\tJOIN      fin_titulo t ON tc.TituloId = t.TituloId");
                SQL.AppendLine("\tJOIN      fin_documento dc ON t.DocumentoId = dc.DocumentoId");
                SQL.AppendLine("\tJOIN      cad_pessoa p ON t.PessoaId = p.PessoaId");
                SQL.AppendLine("\tLEFT JOIN cad_pessoa d ON t.DestinatarioId = d.PessoaId ");
                return SQL;
            }
        }
    }
}
