/*
 * Inserts ClsBoleto records into fin_boleto for the carteira given at construction and looks up
 * ids in fin_boleto and fin_remessa. Salvar turns a boleto into a parameter dictionary, trimming
 * the payer text fields, and runs the fixed parameterised INSERT through the base class. The query
 * methods go through the EllevioContext and each reads a single integer. The next-number methods
 * only read the highest stored id and add one; they write nothing, so their result holds only
 * until the next insert.
 */
using System.Collections.Generic;
using System.Linq;
using ELLEVIO.Dal.Interfaces;
using ELLEVIO.Model.Financeiro;
using ELLEVIO.Shared;
using ELLEVIO.Model.Financeiro.Cobranca;
using System.Text;

namespace ELLEVIO.Dal.Financeiro.Cobranca
{
    public class RepositorioBoleto : RepositorioGenericoBase<ELLEVIO.Model.Financeiro.ClsBoleto>
    {
        /// <summary>
        /// Used for the raw queries; the base class receives only its connection.
        /// </summary>
        private readonly EllevioContext _context;
        /// <summary>
        /// Its CarteiraId is written into every saved boleto and scopes both remessa queries.
        /// </summary>
        private readonly ClsCarteira _carteira;

        public RepositorioBoleto(EllevioContext context, ClsCarteira carteira) : base(context.Database.Connection)
        {
            _context = context;
            _carteira = carteira;
        }

        /// <summary>
        /// Replaces the base save with a raw INSERT; the boleto passed in is changed in place by
        /// the trimming in CriarParametros.
        /// </summary>
        public override void Salvar(ClsBoleto boleto)
        {
            var parametros = CriarParametros(boleto);
            ExecutarComandoSql(SqlInsertBoleto, parametros);
        }

        /// <summary>
        /// The four payer fields are cut to fixed maximums (name 40, address 37, district and city
        /// 15) and written back to the boleto, so the caller sees the shortened values; a
        /// 50-character name keeps its first 40. Each field must be non-null, since its Length is
        /// read.
        /// </summary>
        private IDictionary<string,object> CriarParametros(ClsBoleto boleto)
        {
            if (boleto.SacadoNome.Length > 40){
                boleto.SacadoNome = boleto.SacadoNome.Substring(0, 40);
            }
            if (boleto.SacadoEndereco.Length > 37){
                boleto.SacadoEndereco = boleto.SacadoEndereco.Substring(0,37);
            }
            if (boleto.SacadoBairro.Length > 15){
                boleto.SacadoBairro = boleto.SacadoBairro.Substring(0, 15);
            }
            if (boleto.SacadoCidade.Length > 15){
                boleto.SacadoCidade = boleto.SacadoCidade.Substring(0, 15);
            }
            // Keys must match the @ names in SqlInsertBoleto. SacadoTipo, Situacao, the two zero
            // amounts and the three nulls are the same on every insert, whatever the boleto holds,
            // and CarteiraId comes from the repository, not the boleto.
            var parametros = new Dictionary<string, object>
                             {
                                 {"@BoletoId", boleto.BoletoId},
                                 {"@CarteiraId", _carteira.CarteiraId},
                                 {"@NossoNumero", boleto.NossoNumero},
                                 {"@NumeroDocumento", boleto.NumeroDocumento},
                                 {"@SacadoTipo", "F"},
                                 {"@SacadoCpfCnpj", boleto.SacadoCpfCnpj},
                                 {"@SacadoNome", boleto.SacadoNome},
                                 {"@SacadoEndereco", boleto.SacadoEndereco },
                                 {"@SacadoBairro", boleto.SacadoBairro},
                                 {"@SacadoCidade", boleto.SacadoCidade},
                                 {"@SacadoUF", boleto.SacadoUF},
                                 {"@SacadoCep", boleto.SacadoCep},
                                 {"@Valor", boleto.Valor},
                                 {"@ValorLiquidacao", 0M},
                                 {"@ValorTarifa", 0M},
                                 {"@DataVencimento", boleto.DataVencimento},
                                 {"@DataLiquidacao", null},
                                 {"@Situacao", "1"},
                                 {"@TituloId", null},
                                 {"@RemessaId", null}
                             };
            return parametros;
        }

        /// <summary>
        /// Built fresh on every read; the column list and the VALUES list share one order of 20
        /// names, so adding a column means adding it in both lists and in CriarParametros.
        /// </summary>
        private string SqlInsertBoleto{
            get
            {
                var sb = new StringBuilder();
                sb.AppendLine("INSERT INTO fin_boleto (");
                sb.AppendLine("    BoletoId, ");
                sb.AppendLine("    CarteiraId, ");
                sb.AppendLine("    NossoNumero, ");
                sb.AppendLine("    NumeroDocumento, ");
                sb.AppendLine("    SacadoTipo, ");
                sb.AppendLine("    SacadoCpfCnpj, ");
                sb.AppendLine("    SacadoNome, ");
                sb.AppendLine("    SacadoEndereco, ");
                sb.AppendLine("    SacadoBairro, ");
                sb.AppendLine("    SacadoCidade, ");
                sb.AppendLine("    SacadoUF, ");
                sb.AppendLine("    SacadoCep, ");
                sb.AppendLine("    Valor, ");
                sb.AppendLine("    ValorLiquidacao, ");
                sb.AppendLine("    ValorTarifa, ");
                sb.AppendLine("    DataVencimento, ");
                sb.AppendLine("    DataLiquidacao, ");
                sb.AppendLine("    Situacao, ");
                sb.AppendLine("    TituloId, ");
                sb.AppendLine("    RemessaId)");
                sb.AppendLine("VALUES (");
                sb.AppendLine("    @BoletoId, ");
                sb.AppendLine("    @CarteiraId, ");
                sb.AppendLine("    @NossoNumero, ");
                sb.AppendLine("    @NumeroDocumento, ");
                sb.AppendLine("    @SacadoTipo, ");
                sb.AppendLine("    @SacadoCpfCnpj, ");
                sb.AppendLine("    @SacadoNome, ");
                sb.AppendLine("    @SacadoEndereco, ");
                sb.AppendLine("    @SacadoBairro, ");
                sb.AppendLine("    @SacadoCidade, ");
                sb.AppendLine("    @SacadoUF, ");
                sb.AppendLine("    @SacadoCep, ");
                sb.AppendLine("    @Valor, ");
                sb.AppendLine("    @ValorLiquidacao, ");
                sb.AppendLine("    @ValorTarifa, ");
                sb.AppendLine("    @DataVencimento, ");
                sb.AppendLine("    @DataLiquidacao, ");
                sb.AppendLine("    @Situacao, ");
                sb.AppendLine("    @TituloId, ");
                sb.AppendLine("    @RemessaId)");
                return sb.ToString();
            } 
        }

        /// <summary>
        /// EF passes the {0} value as a command parameter. With no row, SingleOrDefault yields the
        /// int default 0, so true means a row with a positive TituloId was found; LIMIT 1 keeps
        /// SingleOrDefault from seeing more than one row.
        /// </summary>
        public bool VerificarSeJaExisteBoletoParaTitulo(int tituloId)
        {
            var sql = "SELECT TituloId FROM fin_boleto WHERE TituloId = {0} ORDER BY TituloId DESC LIMIT 1";
            var tituloIdEncontrado = _context.Database.SqlQuery<int>(sql, tituloId).SingleOrDefault().ToIntOrZero();
            return tituloIdEncontrado > 0;
        }

        /// <summary>
        /// Highest BoletoId across all carteiras plus one: an empty table gives 0 + 1 = 1, and a
        /// last id of 57 gives 58.
        /// </summary>
        public int ObterProximoNumeroDeBoleto()
        {
            var sql = "SELECT BoletoId FROM fin_boleto ORDER BY BoletoId DESC LIMIT 1";
            var boletoId = _context.Database.SqlQuery<int>(sql).SingleOrDefault();
            return boletoId+1;
        }

        /// <summary>
        /// Same scheme scoped to this carteira: its highest RemessaId plus one, or 1 when it has
        /// none.
        /// </summary>
        public int ObterProximoNumeroDeRemessa()
        {
            var sql = "SELECT RemessaId FROM fin_remessa WHERE CarteiraId = {0} ORDER BY RemessaId DESC LIMIT 1";
            var remessaId = _context.Database.SqlQuery<int>(sql, _carteira.CarteiraId).SingleOrDefault();
            return remessaId+1;
        }

        /// <summary>
        /// Same query without the increment, so 0 means the carteira has no remessa yet.
        /// </summary>
        public int ObterUltimaRemessaParaCarteira()
        {
            var sql = "SELECT RemessaId FROM fin_remessa WHERE CarteiraId = {0} ORDER BY RemessaId DESC LIMIT 1";
            return _context.Database.SqlQuery<int>(sql, _carteira.CarteiraId).SingleOrDefault();
        }
    }
}
