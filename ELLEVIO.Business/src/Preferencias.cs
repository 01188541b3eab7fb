/*
 * Keeps the system settings as a lazily created singleton and caches the sis_configuracao rows in
 * a dictionary keyed by Chave. Carregar must run before the settings are read; until then every
 * getter returns its type's fallback. Each property passes its own name through CallerMemberName
 * to Texto, Logico or Definir, and that name is cut down to a key. Getters parse the stored text
 * and fall back when parsing fails. Setters only change the cached rows, and nothing reaches the
 * database until Salvar persists every cached row. Reads and writes of the dictionary take a lock
 * on it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using ELLEVIO.Business.Geral;
using ELLEVIO.Model.Compartilhado;
using ELLEVIO.Model.Igrejas.Tipos;

namespace ELLEVIO.Business
{
    /// <summary>
    /// Preferências do sistema, gravadas em sis_configuracao (uma linha por chave). A propriedade
    /// ParametroGeralX usa a chave "X" e as demais ParametroY a chave "Y"; chaves ausentes dão o
    /// valor padrão do tipo.
    /// </summary>
    public sealed class Preferencias : IPreferencias
    {
        private static readonly Lazy<Preferencias> _instancia = new Lazy<Preferencias>(() => new Preferencias());

        public static Preferencias Instancia { get { return _instancia.Value; } }

        /// <summary>
        /// Carregar replaces this dictionary as a whole. Keys are stored without the "Parametro" or
        /// "ParametroGeral" prefix.
        /// </summary>
        private Dictionary<string, Configuracao> _configuracoes = new Dictionary<string, Configuracao>();

        private Preferencias() { }

        public ControladorConfiguracao Controlador { get; set; }
        /// <summary>
        /// StateManager is not read by any code in this class.
        /// </summary>
        public IRibbonStateManager StateManager { get; set; }
        /// <summary>
        /// FilialId, UsuarioId and UsuarioNome are set only by Carregar, and Recarregar reuses
        /// them.
        /// </summary>
        public int FilialId { get; private set; }
        public string FilialRazaoSocial { get; set; }
        public int UsuarioId { get; private set; }
        public string UsuarioNome { get; private set; }

        #region Parâmetros
        public bool ParametroGeralPermitirCopiaSeguranca => Logico();
        public string ParametroGeralTema { get => Texto(); set => Definir(value); }
        public string ParametroGeralTemaPaleta { get => Texto(); set => Definir(value); }
        public bool ParametroGeralModuloArmazem => Logico();
        public bool ParametroGeralModuloAssociacao => Logico();
        public bool ParametroGeralModuloContabilidade => Logico();
        public bool ParametroGeralModuloConvencao => Logico();
        public bool ParametroGeralModuloEstoque => Logico();
        public bool ParametroGeralModuloFaturamento => Logico();
        public bool ParametroGeralModuloFinanceiro => Logico();
        public bool ParametroGeralModuloIgreja => Logico();
        public bool ParametroGeralModuloProducao => Logico();
        public bool ParametroGeralModuloRadio => Logico();
        public Image ParametroGeralLogotipoImagem => Imagem();
        public string ParametroGeralVersaoBanco => Texto();
        public string ParametroGeralVersaoMinimaAplicacao { get => Texto(); set => Definir(value); }
        public bool ParametroGeralSistemaBloqueado => Logico();
        public string ParametroGeralCliente => Texto();
        /// <summary>
        /// Enum settings are stored as numbers, so Maximized is saved as "2" and read back as
        /// Maximized. A value that does not parse gives the default passed here.
        /// </summary>
        public FormWindowState ParametroGeralJanelaWindowState { get => Enumerado(default(FormWindowState)); set => Definir(value); }
        public FormStartPosition ParametroGeralJanelaStartPosition { get => Enumerado(default(FormStartPosition)); set => Definir(value); }
        /// <summary>
        /// Location and size are stored as "X;Y". Text without exactly two integer parts reads as
        /// 0,0.
        /// </summary>
        public Point ParametroGeralJanelaLocation { get => Ponto(); set => Definir(value); }
        public Size ParametroGeralJanelaSize { get => Tamanho(); set => Definir(value); }
        public bool ParametroGeralUsarSistemaLicenciamento => Logico();
        public DateTime? ParametroGeralDataVencimentoLicenca => Data();
        public bool ParametroGeralEfetuarCopiaSeguranca { get => Logico(); set => Definir(value); }
        public string ParametroGeralHorarioCopiaSeguranca { get => Texto(); set => Definir(value); }
        public DateTime? ParametroGeralDataHoraUltimaCopiaSegurancaDoUsuario { get => Data(); set => Definir(value); }
        public bool ParametroGeralConsiderarAcentuacaoNasPesquisas { get => Logico(); set => Definir(value); }
        public string ParametroGeralUrlAtualizacao => Texto();
        public bool ParametroGeralExibirAnotacoesPessoasNoGrid { get => Logico(); set => Definir(value); }
        public string ParametroGeralTipoDePesquisaNoGrid { get => Texto(); set => Definir(value); }
        public bool ParametroGeralMostrarLogotipoRibbon { get => Logico(); set => Definir(value); }
        public bool ParametroGeralValidarCpfCnpjCadastroPessoa { get => Logico(); set => Definir(value); }
        public bool ParametroGeralValidarCpfCnpjParaNovosCadastrosDePessoa { get => Logico(); set => Definir(value); }
        public bool ParametroEstoquePermitirSaidaDeMultiplosDepositos { get => Logico(); set => Definir(value); }
        public string ParametroEstoqueDiretorioXmlNfe { get => Texto(); set => Definir(value); }
        public string ParametroEstoqueUltimoXmlNfeAberto { get => Texto(); set => Definir(value); }
        public bool ParametroEstoqueFiltrarPessoasPorAtributo { get => Logico(); set => Definir(value); }
        public bool ParametroFinanceiroUsarNumeracaoNoRecibo { get => Logico(); set => Definir(value); }
        public string ParametroFinanceiroCaminhoArquivoRemessa { get => Texto(); set => Definir(value); }
        public string ParametroFinanceiroCaminhoArquivoRetorno { get => Texto(); set => Definir(value); }
        public int ParametroFinanceiroHistoricoBoleto { get => Inteiro(); set => Definir(value); }
        public int ParametroFinanceiroHistoricoPadraoCheque { get => Inteiro(); set => Definir(value); }
        public int ParametroFinanceiroDocumentoBoleto { get => Inteiro(); set => Definir(value); }
        public bool ParametroFinanceiroNaoLimparCamposAposGravacaoCtPagarReceber { get => Logico(); set => Definir(value); }
        public bool ParametroFinanceiroMenuEspecialRelatoriosDeIgreja => Logico();
        public string ParametroFinanceiroFiltroContasAPagar { get => Texto(); set => Definir(value); }
        public string ParametroFinanceiroFiltroContasAReceber { get => Texto(); set => Definir(value); }
        public bool ParametroFinanceiroLembrarContaDeCustoAoEfetuarLancamentos { get => Logico(); set => Definir(value); }
        public bool ParametroFinanceiroObrigatorioInformarSafra { get => Logico(); set => Definir(value); }
        public ConfiguracaoNomenclaturaContaDoPlano ParametroFinanceiroNomenclaturaContaDoPlano { get => Enumerado(ConfiguracaoNomenclaturaContaDoPlano.Nenhum); set => Definir(value); }
        public string ParametroFinanceiroTipoSeparadorNomeConta { get => Texto(); set => Definir(value); }
        public int ParametroFinanceiroHistoricoPadraoTransferenciaDebito { get => Inteiro(); set => Definir(value); }
        public int ParametroFinanceiroHistoricoPadraoTransferenciaCredito { get => Inteiro(); set => Definir(value); }
        public int ParametroFinanceiroImportacaoLiquidosColunaNome { get => Inteiro(); set => Definir(value); }
        public int ParametroFinanceiroImportacaoLiquidosColunaCodigoPessoa { get => Inteiro(); set => Definir(value); }
        public int ParametroFinanceiroImportacaoLiquidosColunaCPF { get => Inteiro(); set => Definir(value); }
        public int ParametroFinanceiroImportacaoLiquidosColunaValor { get => Inteiro(); set => Definir(value); }
        public int ParametroFinanceiroImportacaoLiquidosChaveImportacao { get => Inteiro(); set => Definir(value); }
        public string ParametroFinanceiroImportacaoLiquidosPrefixoNumeroTitulo { get => Texto(); set => Definir(value); }
        public int ParametroFinanceiroAlertaVencimentoTitulosIntervalo { get => Inteiro(); set => Definir(value); }
        public decimal ParametroFinanceiroAlertaVencimentoTitulosValorMinimo { get => Numero(); set => Definir(value); }
        public bool ParametroFinanceiroMostrarSaldoConciliadoPainel { get => Logico(); set => Definir(value); }
        public Perfil ParametroIgrejaPerfilAtivo => Enumerado(Perfil.Padrao);
        public bool ParametroIgrejaCelulas => Logico();
        public Aspecto ParametroIgrejaAspectoFoto { get => Enumerado(Aspecto.Quadrado); set => Definir(value); }
        public string ParametroIgrejaPortaImpressoraNaoFiscal { get => Texto(); set => Definir(value); }
        public int ParametroIgrejaCodigoOcorrenciaMudanca { get => Inteiro(); set => Definir(value); }
        public bool ParametroIgrejaListarInativosNaTelaDeLancamentoFinanceiro { get => Logico(); set => Definir(value); }
        /// <summary>
        /// These two images live in ValorBlob and not in ValorTexto.
        /// </summary>
        public byte[] ParametroIgrejaPvcFrente { get => Blob(); set => Definir(value); }
        public byte[] ParametroIgrejaPvcVerso { get => Blob(); set => Definir(value); }
        public bool ParametroIgrejaExigePermissaoPorCongregacao { get => Logico(); set => Definir(value); }
        public bool ParametroIgrejaMascararCPF { get => Logico(); set => Definir(value); }
        public bool ParametroConvencaoSiteEmManutencao => Logico();
        public int ParametroConvencaoContaDeCustoInscricao { get => Inteiro(); set => Definir(value); }
        public int ParametroConvencaoContaDeCustoAnuidade { get => Inteiro(); set => Definir(value); }
        public int ParametroConvencaoContaDeCustoMensalidade { get => Inteiro(); set => Definir(value); }
        public int ParametroConvencaoContaBancariaBoleto { get => Inteiro(); set => Definir(value); }
        public int ParametroConvencaoContaBancariaDinheiro { get => Inteiro(); set => Definir(value); }
        public int ParametroConvencaoContaBancariaCartao { get => Inteiro(); set => Definir(value); }
        public ConfiguracaoImpressoraEtiqueta ParametroConvencaoConfiguracaoImpressoraEtiqueta { get => Enumerado(default(ConfiguracaoImpressoraEtiqueta)); set => Definir(value); }
        public string ParametroConvencaoImpressoraEtiqueta { get => Texto(); set => Definir(value); }
        public string ParametroConvencaoImpressoraRecibo { get => Texto(); set => Definir(value); }
        public string ParametroConvencaoSenhaLiberacaoMaterial { get => Texto(); set => Definir(value); }
        public int ParametroConvencaoPresidenteConvencao { get => Inteiro(); set => Definir(value); }
        public string ParametroConvencao1Tesoureiro { get => Texto(); set => Definir(value); }
        public string ParametroConvencao2Tesoureiro { get => Texto(); set => Definir(value); }
        public string ParametroConvencao3Tesoureiro { get => Texto(); set => Definir(value); }
        public string ParametroConvencao1Fiscal { get => Texto(); set => Definir(value); }
        public string ParametroConvencao2Fiscal { get => Texto(); set => Definir(value); }
        public string ParametroConvencao3Fiscal { get => Texto(); set => Definir(value); }
        public string ParametroConvencaoStripeApiKey => Texto();
        public DateTime? ParametroConvencaoStripeUltimaVerificacao { get => Data(); set => Definir(value); }
        public DateTime? ParametroConvencaoAsaasUltimaVerificacao { get => Data(); set => Definir(value); }
        public int ParametroContabilidadeContaOperacoesSociais { get => Inteiro(); set => Definir(value); }
        public int ParametroContabilidadeDRE_GrupoContasReceitas { get => Inteiro(); set => Definir(value); }
        public int ParametroContabilidadeDRE_GrupoContasDespesas { get => Inteiro(); set => Definir(value); }
        public int ParametroRadioContaReceita { get => Inteiro(); set => Definir(value); }
        public int ParametroRadioDocumentoPadrao { get => Inteiro(); set => Definir(value); }
        #endregion

        /// <summary>
        /// Com o licenciamento ativo, a licença está vencida depois da data de vencimento, ou
        /// quando não há data.
        /// </summary>
        public bool VerificarLicencaEstaVencida()
        {
            // With licensing off, the license never counts as expired, whatever date is stored.
            if (!ParametroGeralUsarSistemaLicenciamento)
                return false;

            DateTime? vencimento = ParametroGeralDataVencimentoLicenca;
            // The comparison is by date only, so the due day itself still counts as valid and the
            // license expires from the next day. A missing or unparseable due date counts as
            // expired.
            return vencimento == null || DateTime.Today > vencimento.Value.Date;
        }

        public void Carregar(int filialId, int usuarioId, string usuarioNome)
        {
            FilialId = filialId;
            UsuarioId = usuarioId;
            UsuarioNome = usuarioNome;

            // A controller set from outside, for example a test double, is kept. One is created
            // only when none was given.
            if (Controlador == null)
                Controlador = new ControladorConfiguracao();

            // Rows with a null key are dropped. When a key appears more than once, the first row
            // returned wins, which keeps ToDictionary from throwing on duplicate keys.
            _configuracoes = Controlador.Consultar()
                .Where(c => c.Chave != null)
                .GroupBy(c => c.Chave)
                .ToDictionary(g => g.Key, g => g.First());
        }

        public void Recarregar()
        {
            // Before any call to Carregar, this reloads with branch 0, user 0 and a null name.
            Carregar(FilialId, UsuarioId, UsuarioNome);
        }

        public void Salvar()
        {
            if (Controlador == null)
                Controlador = new ControladorConfiguracao();

            List<Configuracao> configuracoes;
            // The rows are copied under the lock and persisted outside it, so setters called
            // during the database write do not change the list being saved.
            lock (_configuracoes)
                configuracoes = _configuracoes.Values.ToList();

            // Every cached row is passed to Persistir, not only the rows changed since the last
            // save. LimparEstado runs only after Persistir returns without throwing.
            Controlador.Persistir(configuracoes);

            foreach (Configuracao c in configuracoes)
                c.LimparEstado();
        }

        #region Leitura e gravação das chaves

        private static string Chave(string propriedade)
        {
            // "ParametroGeralTema" gives "Tema" and "ParametroEstoqueDiretorioXmlNfe" gives
            // "EstoqueDiretorioXmlNfe". Any name that does not start with "Parametro" is still cut
            // at that length.
            return propriedade.StartsWith("ParametroGeral") ? propriedade.Substring("ParametroGeral".Length) : propriedade.Substring("Parametro".Length);
        }

        private Configuracao Obter(string propriedade)
        {
            Configuracao c;
            lock (_configuracoes)
                _configuracoes.TryGetValue(Chave(propriedade), out c);
            return c;
        }

        /// <summary>
        /// Helpers that call Texto pass the property name along explicitly, because otherwise
        /// CallerMemberName would give the helper's own name.
        /// </summary>
        private string Texto([CallerMemberName] string propriedade = null)
        {
            // A missing key and a null text both give an empty string, and that empty string is
            // what makes the other readers fall back.
            return Obter(propriedade)?.ValorTexto ?? string.Empty;
        }

        private bool Logico([CallerMemberName] string propriedade = null)
        {
            // The match ignores case and surrounding spaces, so " sim " gives true. "N", an empty
            // value and any unknown word give false.
            switch (Texto(propriedade).Trim().ToUpperInvariant())
            {
                case "S": case "SIM": case "1": case "TRUE": case "T": case "Y": case "YES": return true;
                default: return false;
            }
        }

        private int Inteiro([CallerMemberName] string propriedade = null)
        {
            int valor;
            // Invariant culture with NumberStyles.Integer: " 12 " gives 12, while "1,000", "abc"
            // or a missing key give 0.
            return int.TryParse(Texto(propriedade).Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out valor) ? valor : 0;
        }

        private decimal Numero([CallerMemberName] string propriedade = null)
        {
            decimal valor;
            // NumberStyles.Number with invariant culture reads a dot as the decimal point, so
            // "1,234.50" gives 1234.50. Definir writes decimals this way.
            return decimal.TryParse(Texto(propriedade).Trim(), NumberStyles.Number, CultureInfo.InvariantCulture, out valor) ? valor : 0m;
        }

        private DateTime? Data([CallerMemberName] string propriedade = null)
        {
            string texto = Texto(propriedade).Trim();
            DateTime valor;
            // The invariant formats match what Definir writes, so stored values come back as they
            // were saved. Day/month/year text is then tried with pt-BR. If both fail, the result
            // is null.
            if (DateTime.TryParseExact(texto, new[] { "yyyy-MM-dd HH:mm:ss", "yyyy-MM-dd" }, CultureInfo.InvariantCulture, DateTimeStyles.None, out valor)
                || DateTime.TryParse(texto, new CultureInfo("pt-BR"), DateTimeStyles.None, out valor))
                return valor;
            return null;
        }

        private T Enumerado<T>(T padrao, [CallerMemberName] string propriedade = null) where T : struct
        {
            T valor;
            // The parse ignores case and accepts either a name or a number.
            return Enum.TryParse(Texto(propriedade).Trim(), true, out valor) ? valor : padrao;
        }

        private int[] Par(string propriedade)
        {
            string[] partes = Texto(propriedade).Split(';');
            int a, b;
            // The pair reads as 0,0 unless there are exactly two parts that both parse, so "10;20"
            // gives 10 and 20, while "10" or "10;20;30" give 0,0.
            return partes.Length == 2 && int.TryParse(partes[0], out a) && int.TryParse(partes[1], out b) ? new[] { a, b } : new[] { 0, 0 };
        }

        private Point Ponto([CallerMemberName] string propriedade = null)
        {
            int[] par = Par(propriedade);
            return new Point(par[0], par[1]);
        }

        private Size Tamanho([CallerMemberName] string propriedade = null)
        {
            int[] par = Par(propriedade);
            return new Size(par[0], par[1]);
        }

        private byte[] Blob([CallerMemberName] string propriedade = null)
        {
            return Obter(propriedade)?.ValorBlob;
        }

        /// <summary>
        /// Each read builds a new Image from the stored bytes.
        /// </summary>
        private Image Imagem([CallerMemberName] string propriedade = null)
        {
            byte[] bytes = Blob(propriedade);
            if (bytes == null || bytes.Length == 0)
                return null;
            try
            {
                // Image.FromStream throws ArgumentException for bytes that are not an image. That
                // case gives null, as no bytes do.
                return Image.FromStream(new MemoryStream(bytes));
            }
            catch (ArgumentException)
            {
                return null;
            }
        }

        /// <summary>
        /// Grava o valor na chave da propriedade, criando a linha quando ela não existe. Lógicos
        /// ficam como "S"/"N", datas como "yyyy-MM-dd HH:mm:ss", enumerados pelo número e pares
        /// como "X;Y"; byte[] vai para ValorBlob.
        /// </summary>
        private void Definir(object valor, [CallerMemberName] string propriedade = null)
        {
            string chave = Chave(propriedade);
            Configuracao c;
            lock (_configuracoes)
            {
                // A setter for a key that was never loaded adds a new row, and Salvar will persist
                // it.
                if (!_configuracoes.TryGetValue(chave, out c))
                    _configuracoes[chave] = c = new Configuracao { Chave = chave };
            }

            // Byte arrays are handled before the switch and set only ValorBlob, so the row's text
            // is left as it was.
            if (valor is byte[] bytes)
            {
                c.ValorBlob = bytes;
                return;
            }

            switch (valor)
            {
                // A null text reads back as empty, and therefore as the getter's fallback. A
                // DateTime? setter arrives here as null or as a boxed DateTime.
                case null: c.ValorTexto = null; break;
                case bool b: c.ValorTexto = b ? "S" : "N"; break;
                case DateTime d: c.ValorTexto = d.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture); break;
                case Point p: c.ValorTexto = p.X + ";" + p.Y; break;
                case Size s: c.ValorTexto = s.Width + ";" + s.Height; break;
                // This case must stay ahead of IFormattable. Enums implement IFormattable, so
                // moving it down would store names instead of numbers. Convert.ToInt32 throws for
                // an enum value outside the Int32 range.
                case Enum e: c.ValorTexto = Convert.ToInt32(e).ToString(CultureInfo.InvariantCulture); break;
                // Numbers are written with invariant culture, so 1.5m is stored as "1.5" and
                // Numero reads it back unchanged.
                case IFormattable f: c.ValorTexto = f.ToString(null, CultureInfo.InvariantCulture); break;
                default: c.ValorTexto = valor.ToString(); break;
            }
        }

        #endregion
    }
}
