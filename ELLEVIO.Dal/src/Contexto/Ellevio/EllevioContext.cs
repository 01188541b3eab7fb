/*
 * Entity Framework 6 context over MySQL; the DbConfigurationType attribute selects the MySQL
 * provider configuration. Default builds a new instance on each call, using the connection string
 * held by ConnectionStringSingleton, and the Producao controllers open one for each write and
 * attach the entity they are given. The model is built in OnModelCreating from the configuration
 * classes of this assembly, with no database initializer, so the schema must already exist. Every
 * SQL command the context runs is passed to DebugHelper.
 */
using System.Data.Entity;
using ELLEVIO.Model.Associacao;
using ELLEVIO.Model.Cadastros;
using ELLEVIO.Model.Compartilhado;
using ELLEVIO.Model.Contabilidade;
using ELLEVIO.Model.Contabilidade.Integracao.Elmeza;
using ELLEVIO.Model.Estoque;
using ELLEVIO.Model.Financeiro;
using ELLEVIO.Model.Financeiro.Radio;
using ELLEVIO.Model.Producao;
using ELLEVIO.Model.Sistema;
using ELLEVIO.Shared;

namespace ELLEVIO.Dal
{
    /// <summary>
    /// The program's EF6 context over MySQL, built like IgrejaContext.
    /// </summary>
    [DbConfigurationType(typeof(MySql.Data.Entity.MySqlEFConfiguration))]
    public class EllevioContext : DbContext
    {
        #region DbSet

        /// <summary>
        /// DbContext fills these properties when the context is built, and each one exposes an
        /// entity set for queries. Types used only through Set&lt;T&gt;(), such as Plantio or
        /// Venda, must be brought into the model by the configurations or relationships added in
        /// OnModelCreating.
        /// </summary>
        public DbSet<Agrupador> Agrupadores { get; set; }
        public DbSet<Alerta> Alertas { get; set; }
        public DbSet<Apolice> Apolices { get; set; }
        public DbSet<Area> Areas { get; set; }
        public DbSet<Atendimento> Atendimentos { get; set; }
        public DbSet<Atividade> Atividades { get; set; }
        public DbSet<RegistroAuditoria> Auditoria { get; set; }
        public DbSet<Baixa> Baixas { get; set; }
        public DbSet<BaixaDePatrimonio> BaixasPatrimoniais { get; set; }
        public DbSet<Banco> Bancos { get; set; }
        public DbSet<Patrimonio> BensPatrimoniais { get; set; }
        public DbSet<ClsBoleto> Boletos { get; set; }
        /// <summary>
        /// The Convencao types carry a Model.Convencao prefix because that namespace is not
        /// imported. Since the class lives in ELLEVIO.Dal, the prefix resolves to
        /// ELLEVIO.Model.Convencao.
        /// </summary>
        public DbSet<Model.Convencao.Campo> Campos { get; set; }
        public DbSet<Model.Convencao.Cargo> Cargos { get; set; }
        public DbSet<ClsCarteira> Carteiras { get; set; }
        public DbSet<Categoria> Categorias { get; set; }
        public DbSet<CategoriaProduto> CategoriasDeProdutos { get; set; }
        public DbSet<CentroCusto> CentrosDeCustos { get; set; }
        public DbSet<CentroResultado> CentrosDeResultado { get; set; }
        public DbSet<ClassificacaoContabil> ClassificacoesContabeis { get; set; }
        public DbSet<Clima> Climas { get; set; }
        public DbSet<NCM_IBPT> CodigosNCM_IBPT { get; set; }
        public DbSet<Colheita> Colheitas { get; set; }
        public DbSet<Configuracao> Configuracoes { get; set; }
        public DbSet<ConsumoEpi> ConsumoDeEPIs { get; set; }
        public DbSet<Conta> Contas { get; set; }
        public DbSet<ContaBancaria> ContasBancarias { get; set; }
        public DbSet<Contrato> Contratos { get; set; }
        public DbSet<ConversaoUnidadeMedida> ConversoesDeUnidadeMedida { get; set; }
        public DbSet<Cor> Cores { get; set; }
        public DbSet<Cultura> Culturas { get; set; }
        public DbSet<Curso> Cursos { get; set; }
        public DbSet<Custo> Custos { get; set; }
        public DbSet<Deposito> Depositos { get; set; }
        public DbSet<Depreciacao> Depreciacoes { get; set; }
        public DbSet<Documento> Documentos { get; set; }
        public DbSet<Model.Convencao.Escolaridade> Escolaridades { get; set; }
        public DbSet<Exercicio> Exercicios { get; set; }
        public DbSet<Filial> Filiais { get; set; }
        public DbSet<FonteReceita> FontesDeReceita { get; set; }
        public DbSet<Model.Convencao.Formacao> Formacoes { get; set; }
        public DbSet<Model.Convencao.Funcao> Funcoes { get; set; }
        public DbSet<GradeProduto> GradeDeProdutos { get; set; }
        public DbSet<GrupoContabil> GruposContabeis { get; set; }
        public DbSet<GrupoResultado> GruposDeResultado { get; set; }
        public DbSet<Historico> Historicos { get; set; }
        public DbSet<HistoricoContabil> HistoricosContabeis { get; set; }
        public DbSet<IndiceContabil> IndicesContabeis { get; set; }
        public DbSet<Instituicao> Instituicoes { get; set; }
        public DbSet<LancamentoBancario> LancamentoBancarios { get; set; }
        public DbSet<LancamentoContabil> LancamentosContabeis { get; set; }
        public DbSet<LancamentoIndice> LancamentosDeIndicesContabeis { get; set; }
        public DbSet<Demonstrativo> LcdprDemonstrativos { get; set; }
        public DbSet<Imovel> LcdprImoveis { get; set; }
        public DbSet<Terceiro> LcdprTerceiros { get; set; }
        public DbSet<LivroOcorrencia> LivroDeOcorrencias { get; set; }
        public DbSet<Marca> Marcas { get; set; }
        public DbSet<Matricula> Matriculas { get; set; }
        public DbSet<ChequeModelo> ModelosDeCheque { get; set; }
        public DbSet<Moeda> Moedas { get; set; }
        public DbSet<MovimentoEstoque> Movimentacao { get; set; }
        public DbSet<Municipio> Municipios { get; set; }
        public DbSet<OcorrenciaAssociacao> OcorrenciasAssociacao { get; set; }
        public DbSet<Model.Convencao.OcorrenciaConvencao> OcorrenciasConvencao { get; set; }
        public DbSet<Pais> Paises { get; set; }
        public DbSet<Partida> PartidasContabeis { get; set; }
        public DbSet<Pessoa> Pessoas { get; set; }
        public DbSet<ContaContabil> PlanoDeContasContabil { get; set; }
        public DbSet<Produto> Produtos { get; set; }
        public DbSet<PropriedadeRural> PropriedadesRurais { get; set; }
        public DbSet<Recibo> Recibos { get; set; }
        public DbSet<RelacaoContaBancariaXPlanoConta> RelacaoContasBancariasXPlanoContas { get; set; }
        public DbSet<RelacaoOrigemElmeza> RelacaoOrigemXPlanoElmeza { get; set; }
        public DbSet<RelacaoPessoaXParticipante> RelacaoPessoasXParticipantes { get; set; }
        public DbSet<Remessa> Remessas { get; set; }
        public DbSet<Script> Scripts { get; set; }
        public DbSet<Setor> Setores { get; set; }
        public DbSet<SituacaoCaixa> Situacoes { get; set; }
        public DbSet<Subnivel1> Subnivel1 { get; set; }
        public DbSet<Subnivel2> Subnivel2 { get; set; }
        public DbSet<Subnivel3> Subnivel3 { get; set; }
        public DbSet<Subnivel4> Subnivel4 { get; set; }
        public DbSet<Tamanho> Tamanhos { get; set; }
        public DbSet<TipoDocumento> TiposDeDocumentos { get; set; }
        public DbSet<Titulo> Titulos { get; set; }
        public DbSet<UnidadeMedida> UnidadesDeMedida { get; set; }
        public DbSet<Veiculo> Veiculos { get; set; }
        #endregion

        #region Construtor

        /// <summary>
        /// The string goes to DbContext, which takes it either as a connection string or as the
        /// name of one in the application configuration file.
        /// </summary>
        public EllevioContext(string connectionString)
            : base(connectionString)
        {
            // Every SQL command, with its parameters and timing, is handed to
            // DebugHelper.WriteLine, so it shows up in the debug output.
            base.Database.Log = delegate(string s) { DebugHelper.WriteLine(s); };
        }

        /// <summary>
        /// Each call returns a new context with its own change tracker. Entities loaded by one
        /// context are not tracked by another, which is why the controllers attach the entity by
        /// setting its state. Ownership of the instance passes to the caller.
        /// </summary>
        public static EllevioContext Default()
        {
            return new EllevioContext(ConnectionStringSingleton.Instance.ConnectionString);
        }

        #endregion

        #region Sobrescrita

        /// <summary>
        /// EF6 calls this when it first builds the model for this context type and reuses that
        /// model for later instances.
        /// </summary>
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // With no initializer, EF neither creates nor checks the schema, so the tables must
            // already match the mapping or queries fail at run time.
            Database.SetInitializer<EllevioContext>(null);

            // Navigation properties are then filled only by an explicit Include, as the
            // controllers' Consultar methods do.
            base.Configuration.LazyLoadingEnabled = false;
            // Entities come back as plain instances of the model classes rather than generated
            // subclasses.
            base.Configuration.ProxyCreationEnabled = false;

            // Every EntityTypeConfiguration of this assembly.
            modelBuilder.Configurations.AddFromAssembly(typeof(EllevioContext).Assembly);
        }

        #endregion
    }
}
