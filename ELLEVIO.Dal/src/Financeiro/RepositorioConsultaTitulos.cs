/*
 * Reads financial bills for reports and lookups. Each public method fills or builds a
 * FiltroRelatorioTitulo and turns it into a WHERE clause and a parameter dictionary through
 * MontarFiltro. It then runs the SQL property text plus that clause through ConsultarInterno. When
 * asked, it hands the resulting list, the filter, the clause and the parameters to
 * RepositorioPopulaBaixasEmTitulos to add payments. ConsultarInterno maps each row to one
 * TituloDto through Materializar, which also formats account codes and boleto numbers. The clause
 * from MontarFiltro always begins with WHERE, so the base SQL must carry no WHERE of its own.
 */
using ELLEVIO.Model;
using ELLEVIO.Model.Financeiro;
using System.Collections.Generic;
using System.Data;
using System.Text;
using ELLEVIO.Model.Cadastros.Dto;
using ELLEVIO.Shared.Services;

namespace ELLEVIO.Dal.Financeiro
{
    public class RepositorioConsultaTitulos
    {

        /// <summary>
        /// Overwrites Classificacao on the caller's filter object, so the caller sees
        /// Recebimento afterwards.
        /// </summary>
        public IList<TituloDto> ConsultarContasAReceber(FiltroRelatorioTitulo filtro)
        {
            var perf = new AdvancedStopwatch("RepositorioConsultaTitulos.ConsultarContasAReceber()");            
            
            // Set before MontarFiltro so the clause restricts rows to classification R.
            filtro.Classificacao = FiltroClassificacaoTitulo.Recebimento;
            var (sqlFiltro, parametros) = MontarFiltro(filtro);
            perf.RegisterMeasure("Montagem do filtro");

            // The filter text and its parameters are built once and reused for the bills and for
            // the payments below.
            var titulos = ConsultarInterno(SQL, sqlFiltro, parametros);            
            perf.RegisterMeasure("Carga dos títulos");


            // The payment step receives the loaded list plus the same clause and parameters that
            // selected the bills.
            if (filtro.IncluirBaixas)
            {
                var repositorioPopulaBaixasEmTitulos = new RepositorioPopulaBaixasEmTitulos();
                repositorioPopulaBaixasEmTitulos.PopularTitulos(titulos, filtro, sqlFiltro, parametros);
                perf.RegisterMeasure("Carga das baixas");
            }

            return titulos;
        }

        public IList<TituloDto> ConsultarContasAPagar(FiltroRelatorioTitulo filtro)
        {
            var perf = new AdvancedStopwatch("RepositorioConsultaTitulos.ConsultarContasAPagar()");
            
            // Forces classification P, overwriting the caller's value as ConsultarContasAReceber
            // does with R.
            filtro.Classificacao = FiltroClassificacaoTitulo.Pagamento;
            var (sqlFiltro, parametros) = MontarFiltro(filtro);
            perf.RegisterMeasure("Montagem do filtro");

            var titulos = ConsultarInterno(SQL, sqlFiltro, parametros);
            perf.RegisterMeasure("Carga dos títulos");

            if (filtro.IncluirBaixas)
            {
                var repositorioPopulaBaixasEmTitulos = new RepositorioPopulaBaixasEmTitulos();
                repositorioPopulaBaixasEmTitulos.PopularTitulos(titulos, filtro, sqlFiltro, parametros);
                perf.RegisterMeasure("Carga das baixas");
            }

            perf.Print();            
            return titulos;
        }

        /// <summary>
        /// Uses Classificacao exactly as given. Todos, or any value other than the two specific
        /// ones, adds no classification clause.
        /// </summary>
        public IList<TituloDto> ConsultarComFiltro(FiltroRelatorioTitulo filtro)
        {
            var perf = new AdvancedStopwatch("RepositorioConsultaTitulos.ConsultarComFiltro()");            

            var (sqlFiltro, parametros) = MontarFiltro(filtro);
            perf.RegisterMeasure("Montagem do filtro");

            var titulos = ConsultarInterno(SQL, sqlFiltro, parametros);
            perf.RegisterMeasure("Carga dos títulos");

            if (filtro.IncluirBaixas)
            {
                var repositorioPopulaBaixasEmTitulos = new RepositorioPopulaBaixasEmTitulos();
                repositorioPopulaBaixasEmTitulos.PopularTitulos(titulos, filtro, sqlFiltro, parametros);
                perf.RegisterMeasure("Carga das baixas");
            }

            perf.Print();
            return titulos;
        }

        /// <summary>
        /// Todos adds no classification clause, and FilialId stays 0, so the bill is found in any
        /// branch. Returns null when no row matches. Payments are filled on the list before the
        /// first element is taken.
        /// </summary>
        public TituloDto ConsultarPorTitulo(int tituloId, bool incluirBaixas = true)
        {
            var filtro = new FiltroRelatorioTitulo()
            {
                Classificacao = FiltroClassificacaoTitulo.Todos,
                TituloId = tituloId                
            };

            // A TituloId of 0 or less adds no id clause in MontarFiltro, so the query then returns
            // every bill of every branch and the first of them is returned.
            var (sqlFiltro, parametros) = MontarFiltro(filtro);
            var titulos = ConsultarInterno(SQL, sqlFiltro, parametros);
            if (incluirBaixas)
            {
                var repositorioPopulaBaixasEmTitulos = new RepositorioPopulaBaixasEmTitulos();
                repositorioPopulaBaixasEmTitulos.PopularTitulos(titulos, filtro, sqlFiltro, parametros);
            }

            if (titulos.Count > 0)
                return titulos[0];

            return null;
        }

        /// <summary>
        /// A filialId of 0 searches every branch. A pessoaId of 0 or less adds no person clause, so
        /// every bill in the branch comes back, of both classifications.
        /// </summary>
        public IList<TituloDto> ConsultarPorPessoa(int pessoaId, int filialId, bool incluirBaixas = true)
        {
            var filtro = new FiltroRelatorioTitulo()
            {
                Classificacao = FiltroClassificacaoTitulo.Todos,
                FilialId = filialId,
                PessoaId = pessoaId                
            };

            var (sqlFiltro, parametros) = MontarFiltro(filtro);
            var titulos = ConsultarInterno(SQL, sqlFiltro, parametros);
            if (incluirBaixas)
            {
                var repositorioPopulaBaixasEmTitulos = new RepositorioPopulaBaixasEmTitulos();
                repositorioPopulaBaixasEmTitulos.PopularTitulos(titulos, filtro, sqlFiltro, parametros);
            }

            return titulos;
        }

        /// <summary>
        /// Builds the SELECT and joins anew on each read, ending with a line break so the clause
        /// from MontarFiltro can be appended directly. Branch, document and issuing person are
        /// inner joins, so a bill missing any of them is left out; every other joined table may be
        /// absent.
        /// </summary>
        private string SQL
        {
            get
            {
                var SQL = new StringBuilder();

                SQL.AppendLine("SELECT \t    t.TituloId, t.FilialId, t.NotaFiscal, t.NumeroTitulo, ");
                SQL.AppendLine("\t\t        t.CodigoDeBarra, t.Parcela, t.Parcelas,");
                SQL.AppendLine("\t\t\t    t.DataEmissao, t.Historico, t.Valor as ValorTitulo,");
                SQL.AppendLine("\t\t\t    t.DataVencimento, t.Situacao, t.Classificacao, ");
                SQL.AppendLine("\t\t\t    t.IdRepasseStripe, t.IdPagamentoStripe, ");
                SQL.AppendLine("\t\t\t    t.AuditoriaDataInclusao, t.AuditoriaUsuarioInclusao, t.AuditoriaDataAlteracao, t.AuditoriaUsuarioAlteracao, ");
                SQL.AppendLine("             f.RazaoSocial as FilialRazaoSocial, ");
                SQL.AppendLine("\t\t\t    ui.NomeDeIdentificacao as UsuarioInclusao, ua.NomeDeIdentificacao as UsuarioAlteracao, ");
                SQL.AppendLine("\t\t        b.BoletoId, b.NossoNumero, ");
                SQL.AppendLine("             dc.DocumentoId, dc.Nome as DocumentoNome,");
                SQL.AppendLine("\t\t        p.PessoaId, p.RazaoSocial, ");
                SQL.AppendLine("\t\t        d.PessoaId as DestinatarioId, d.RazaoSocial as DestinatarioRazaoSocial, ");
                SQL.AppendLine("\t\t        c.Descricao as ClassificacaoContabil, i.Nome as NomeImovel, ");
                SQL.AppendLine("             cd.Codred as ContaParaDebitar, cc.Codred as ContaParaCreditar ");
                SQL.AppendLine("\tFROM\t\tfin_titulo t ");
                SQL.AppendLine(" JOIN        cad_filial f ON f.FilialId = t.FilialId ");
                SQL.AppendLine("\tJOIN    \tfin_documento dc ON t.DocumentoId = dc.DocumentoId");
                SQL.AppendLine("\tJOIN        cad_pessoa p ON t.PessoaId = p.PessoaId");
                SQL.AppendLine("\tLEFT JOIN \tcad_pessoa d ON t.DestinatarioId = d.PessoaId ");
                SQL.AppendLine("\tLEFT JOIN \tfin_boleto b ON t.TituloId = b.TituloId ");
                SQL.AppendLine(" LEFT JOIN   gusuario ui ON ui.UsuarioId = t.AuditoriaUsuarioInclusao ");
                SQL.AppendLine("\tLEFT JOIN   gusuario ua ON ua.UsuarioId = t.AuditoriaUsuarioAlteracao ");
                SQL.AppendLine(" LEFT JOIN   ctb_classificacao c ON c.ClassificacaoContabilId = t.ClassificacaoContabilId ");
                SQL.AppendLine(" LEFT JOIN   ctb_lcdpr_imovel i ON i.ImovelId = t.ImovelId ");
                // Debit and credit accounts hang off the accounting classification, not off the
                // bill, so both are null when the bill has no classification.
                SQL.AppendLine(" LEFT JOIN   ctb_conta_contabil cd ON cd.ContaContabilId = c.ContaParaDebitarId ");
                SQL.AppendLine(" LEFT JOIN   ctb_conta_contabil cc ON cc.ContaContabilId = c.ContaParaCreditarId ");

                return SQL.ToString();
            }
        }
        private (string , IDictionary<string, object> ) MontarFiltro(FiltroRelatorioTitulo filtro)
        {
            // The first condition is always written, so each later condition can start with AND.
            // FilialId 0 means any branch and becomes t.FilialId > 0 with no parameter.
            var SQL = new StringBuilder();
            var parametros = new Dictionary<string, object>();

            //where básico
            if (filtro.FilialId == 0)
                SQL.AppendLine("WHERE       t.FilialId > 0");
            else
            {
                SQL.AppendLine("WHERE       t.FilialId = @FilialId ");
                parametros.Add("@FilialId", filtro.FilialId);
            }


            //Parâmetros de filtro
            if (filtro.TituloId > 0)
            {
                // Ids of zero or less count as not set, here and for the person, recipient,
                // account and harvest ids below.
                SQL.AppendLine(" AND       t.TituloId = @TituloId ");
                parametros.Add("@TituloId", filtro.TituloId);
            }

            // Todos and any other value fall through with no clause, giving both receivables and
            // payables.
            switch (filtro.Classificacao)
            {
                case FiltroClassificacaoTitulo.Recebimento:  // Contas a receber
                    SQL.AppendLine(" AND       t.Classificacao = @Classificacao ");
                    parametros.Add("@Classificacao", "R");
                    break;
                case FiltroClassificacaoTitulo.Pagamento:  // Contas a pagar
                    SQL.AppendLine(" AND       t.Classificacao = @Classificacao ");
                    parametros.Add("@Classificacao", "P");
                    break;
                default:
                    break;
            }

            // EmAberto keeps A and P, and Quitados keeps P and Q, so partially paid bills appear
            // under both; any other value adds nothing.
            if (filtro.Situacao == FiltroSituacaoTitulo.EmAberto)
                SQL.AppendLine(" AND t.Situacao <> 'Q' ");
            else if (filtro.Situacao == FiltroSituacaoTitulo.Quitados)  // Quitados
                SQL.AppendLine(" AND t.Situacao <> 'A' ");

            if (filtro.PessoaId > 0)
            {
                SQL.AppendLine(" AND t.PessoaId = @PessoaId ");
                parametros.Add("@PessoaId", filtro.PessoaId);
            }

            if (filtro.DestinatarioId > 0)
            {
                SQL.AppendLine(" AND t.DestinatarioId = @DestinatarioId ");
                parametros.Add("@DestinatarioId", filtro.DestinatarioId);
            }                        

            // A range applies only when both ends are set; a single bound is ignored. BETWEEN
            // includes both ends.
            if (filtro.DataVencimentoInicio != null && filtro.DataVencimentoFinal != null)
            {
                SQL.AppendLine(" AND (t.DataVencimento BETWEEN @DataVencimentoInicio AND @DataVencimentoFinal) ");
                parametros.Add("@DataVencimentoInicio", filtro.DataVencimentoInicio.ToDateTime());
                parametros.Add("@DataVencimentoFinal", filtro.DataVencimentoFinal.ToDateTime());
            }

            if (filtro.DataEmissaoInicio != null && filtro.DataEmissaoFinal != null)
            {
                SQL.AppendLine(" AND (t.DataEmissao BETWEEN @DataEmissaoInicio AND @DataEmissaoFinal) ");
                parametros.Add("@DataEmissaoInicio", filtro.DataEmissaoInicio.ToDateTime());
                parametros.Add("@DataEmissaoFinal", filtro.DataEmissaoFinal.ToDateTime());
            }

            if (filtro.ContaId > 0)
            {
                // Keeps a bill if at least one of its cost lines uses the account. With none, the
                // subquery yields NULL, the comparison is not true and the bill is dropped.
                // @ContaId appears twice in the text but is bound once.
                SQL.AppendLine(" AND (SELECT m.ContaId FROM fin_movimento_custo m WHERE m.TituloId = t.TituloId AND m.ContaId = @ContaId LIMIT 1) = @ContaId ");
                parametros.Add("@ContaId", filtro.ContaId);
            }

            if (filtro.SafraId > 0)
            {
                // The same test as for the account, applied to the harvest of the cost lines.
                SQL.AppendLine(" AND (SELECT m.SafraId FROM fin_movimento_custo m WHERE m.TituloId = t.TituloId AND m.SafraId = @SafraId LIMIT 1) = @SafraId ");
                parametros.Add("@SafraId", filtro.SafraId);
            }

            return (SQL.ToString(), parametros);
        }        

        /// <summary>
        /// Returns an empty list, never null, when nothing matches. A null filter runs the base
        /// query with no WHERE clause.
        /// </summary>
        private IList<TituloDto> ConsultarInterno(string sqlBase, string sqlFiltro, IDictionary<string, object> parametros)
        {
            var ret = new List<TituloDto>();

            if (sqlFiltro == null)
                sqlFiltro = string.Empty;

            using (var connection = DbConnectionFactory.Create())
            {
                var command = connection.CreateCommand();
                command.Connection = connection;
                // Plain concatenation relies on the base text ending with a line break.
                command.CommandText = sqlBase + sqlFiltro;
                ELLEVIO.Shared.DebugHelper.WriteLine("\n--- RepositorioConsultaTitulos.ConsultarInterno():\n" + command.CommandText);

                // Parameters are bound in the dictionary's enumeration order, and each is written
                // to the debug output with its value.
                if (parametros != null && parametros.Count > 0)
                {
                    foreach (var parametro in parametros)
                    {
                        var param = command.CreateParameter();
                        param.ParameterName = parametro.Key;
                        param.Value = parametro.Value;
                        command.Parameters.Add(param);

                        ELLEVIO.Shared.DebugHelper.WriteLine($"Parâmetro: {parametro.Key}   Valor:{parametro.Value}");
                    }
                }

                using (var reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        // Each row maps to exactly one bill; no grouping happens here.
                        ret.Add(Materializar(reader));
                    }
                }
            }

            return ret;
        }

        /// <summary>
        /// Expects every column named by the SQL property and reformats account and boleto values
        /// for display.
        /// </summary>
        private TituloDto Materializar(IDataReader reader)
        {
            TituloDto titulo = new TituloDto();
            titulo.FilialId = reader["FilialId"].ToInt();
            titulo.FilialRazaoSocial = reader["FilialRazaoSocial"].ToString();
            titulo.TituloId = reader["TituloId"].ToInt();

            titulo.Pessoa = new PessoaDto();
            titulo.Pessoa.PessoaId = reader["PessoaId"].ToInt();
            titulo.Pessoa.RazaoSocial = reader["RazaoSocial"].ToString();

            titulo.NotaFiscal = reader["NotaFiscal"].ToStringOrEmpty();
            titulo.NumeroTitulo = reader["NumeroTitulo"].ToStringOrEmpty();
            titulo.CodigoDeBarra = reader["CodigoDeBarra"].ToStringOrEmpty();
            titulo.Parcela = reader["Parcela"].ToInt();
            titulo.Parcelas = reader["Parcelas"].ToInt();

            titulo.DataEmissao = reader["DataEmissao"].ToDateTime();
            titulo.DataVencimento = reader["DataVencimento"].ToDateTime();
            titulo.Valor = reader["ValorTitulo"].ToDecimal();

            titulo.Historico = reader["Historico"].ToStringOrEmpty();

            titulo.ClassificacaoContabil = reader["ClassificacaoContabil"].ToStringOrEmpty();

            titulo.ContaParaDebitar = reader["ContaParaDebitar"].ToStringOrEmpty();
            titulo.ContaParaCreditar = reader["ContaParaCreditar"].ToStringOrEmpty();
            // Inserts a hyphen after the fourth character, so 12345 becomes 1234-5 and 1234
            // becomes 1234-. A non-empty code needs at least four characters for Substring(0, 4).
            if(titulo.ContaParaDebitar.Length > 0)
                titulo.ContaParaDebitar = titulo.ContaParaDebitar.Substring(0,4) + "-" + titulo.ContaParaDebitar.Substring(4);
            if (titulo.ContaParaCreditar.Length > 0)
                titulo.ContaParaCreditar = titulo.ContaParaCreditar.Substring(0, 4) + "-" + titulo.ContaParaCreditar.Substring(4);

            titulo.NomeImovel = reader["NomeImovel"].ToStringOrEmpty();
            
            // Unknown situation or classification codes leave the default values.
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

            // The recipient is built only when the LEFT JOIN found one.
            if (reader["DestinatarioId"].ToIntOrZero() > 0)
            {
                titulo.Destinatario = new PessoaDto();
                titulo.Destinatario.PessoaId = reader["DestinatarioId"].ToInt();
                titulo.Destinatario.RazaoSocial = reader["DestinatarioRazaoSocial"].ToString();
            }

            // BoletoId is empty text when there is no boleto, otherwise zero-padded to six digits:
            // 42 gives 000042, while 1234567 keeps all seven digits.
            var boletoId = reader["BoletoId"].ToIntOrZero();
            titulo.BoletoId = string.Empty;
            if (boletoId > 0)
                titulo.BoletoId = boletoId.ToString("000000");
            titulo.BoletoNossoNumero = reader["NossoNumero"].ToStringOrEmpty();

            // Stripe references and audit data are optional, so missing values are read as empty
            // text or null.
            titulo.IdRepasseStripe = reader["IdRepasseStripe"].ToStringOrEmpty();
            titulo.IdPagamentoStripe = reader["IdPagamentoStripe"].ToStringOrEmpty();

            // User names come from the gusuario joins, not the stored user ids, so a user id with
            // no match gives empty text.
            titulo.AuditoriaUsuarioInclusao = reader["UsuarioInclusao"].ToStringOrEmpty();
            titulo.AuditoriaDataInclusao = reader["AuditoriaDataInclusao"].ToDateTimeOrNull();
            titulo.AuditoriaUsuarioAlteracao = reader["UsuarioAlteracao"].ToStringOrEmpty();
            titulo.AuditoriaDataAlteracao = reader["AuditoriaDataAlteracao"].ToDateTimeOrNull();

            return titulo;
        }
    }
}
