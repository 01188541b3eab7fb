/*
 * Checks and formats chart-of-accounts codes for the branch that is logged in. The branch sets the
 * digit count of each of up to five levels (PlanoGrau1..PlanoGrau5) and how many levels it uses
 * (PlanoGraus). A code's level is found by matching its length against the running totals of those
 * counts. Formatting and validation then walk the segments in order, advancing an offset by each
 * level's length. Existence checks load every account through ControladorContaContabil and filter
 * by the branch id. Reduced codes are four characters followed by the digit that ToMod11 gives for
 * them.
 */
using ELLEVIO.Model.Cadastros;
using ELLEVIO.Model.Contabilidade;
using System;
using System.Linq;
using System.Text;

namespace ELLEVIO.Business.Contabilidade.Configuracao
{
    public sealed class ValidadorContaContabil : IFormatadorContaContabil
    {
        /// <summary>
        /// Read once in the constructor, so this instance keeps the Filial it was created with even
        /// if another branch is logged in later.
        /// </summary>
        private readonly Filial _filial;

        public ValidadorContaContabil()
        {
            _filial = FilialSingleton.Instancia.FilialLogada;
        }

        /// <summary>
        /// With level lengths 1,2,2 and grau 3, this builds "0.00.00": one run of zeros per level,
        /// with dots between levels.
        /// </summary>
        public string ObterMascara(int grau)
        {
            var mascara = new StringBuilder(16);

            for (var i = 1; i <= grau; i++)
            {
                if (i > 1)
                    mascara.Append(".");
                mascara.Append(StringRepeat('0', CalcularTamanhoDoGrau(i)));
            }
            return mascara.ToString();
        }

        public bool JaExiste(string codigoConta)
        {
            return new ControladorContaContabil().Consultar().Where(x => x.FilialId == _filial.FilialId && x.CodigoConta.Equals(codigoConta)).FirstOrDefault() != null;
        }

        public bool ExisteContaFilha(string codigoConta)
        {
            // Count > 1 relies on the account itself being among the prefix matches; when it is,
            // any other code that starts with it makes this true.
            return new ControladorContaContabil().Consultar().Where(x => x.FilialId == _filial.FilialId).ToList().Where(x => x.CodigoConta.StartsWith(codigoConta)).ToList().Count > 1; 
        }

        public string FormatarCodigoConta(string codigoConta)
        {
            var mascara = new StringBuilder(16);
            // The level comes from the code's length alone, so a length that matches no level
            // total gives 0 and an empty result.
            var grau = QualGrau(codigoConta);
            if (grau == 0)
                return "";
            var posicao = 0;
            for (var i = 1; i <= grau; i++)
            {
                switch (i)
                {
                    case 1:
                        mascara.Append(codigoConta.Substring(posicao, _filial.PlanoGrau1));
                        // Plain assignment rather than += is fine here because the offset starts
                        // at 0. Level 5 does not advance the offset because no segment follows it.
                        posicao = _filial.PlanoGrau1;
                        break;
                    case 2:
                        mascara.Append(".");
                        mascara.Append(codigoConta.Substring(posicao, _filial.PlanoGrau2));
                        posicao += _filial.PlanoGrau2;
                        break;
                    case 3:
                        mascara.Append(".");
                        mascara.Append(codigoConta.Substring(posicao, _filial.PlanoGrau3));
                        posicao += _filial.PlanoGrau3;
                        break;
                    case 4:
                        mascara.Append(".");
                        mascara.Append(codigoConta.Substring(posicao, _filial.PlanoGrau4));
                        posicao += _filial.PlanoGrau4;
                        break;
                    case 5:
                        mascara.Append(".");
                        mascara.Append(codigoConta.Substring(posicao, _filial.PlanoGrau5));
                        break;
                }
            }
            return mascara.ToString();
        }

        /// <summary>
        /// Checks run in a fixed order and the first failure is returned. Because the existence
        /// lookup runs before the digit check, a code that is already registered reports
        /// ContaJaCadastrada.
        /// </summary>
        public VerificacaoContaEnum Verificar(string codigoConta, int grau, string codigoReduzido)
        {
            if (codigoConta == string.Empty)
                return VerificacaoContaEnum.NumeroInvalido;
            // For a grau outside 1..5 the required length is 0, so any non-empty code is rejected
            // here.
            if (codigoConta.Length != CalcularTamanhoDoGrauAcumulado(grau))
                return VerificacaoContaEnum.NumeroInvalido;
            if (JaExiste(codigoConta))
                return VerificacaoContaEnum.ContaJaCadastrada;
            if (!codigoConta.All(c => c >= '0' && c <= '9'))
                return VerificacaoContaEnum.NumeroInvalido;
            var posicao = 0;
            for (var i = 1; i <= grau; i++)
                switch (i)
                {
                    case 1:
                        // Each segment must be a positive integer, so an all-zero segment such as
                        // "00" is rejected. A code with non-digit characters is rejected
                        // before this loop.
                        if (Convert.ToInt32(codigoConta.Substring(posicao, _filial.PlanoGrau1)) <= 0)
                            return VerificacaoContaEnum.NumeroInvalido;
                        posicao = _filial.PlanoGrau1;
                        break;
                    case 2:
                        if (Convert.ToInt32(codigoConta.Substring(posicao, _filial.PlanoGrau2)) <= 0)
                            return VerificacaoContaEnum.NumeroInvalido;
                        posicao += _filial.PlanoGrau2;
                        break;
                    case 3:
                        if (Convert.ToInt32(codigoConta.Substring(posicao, _filial.PlanoGrau3)) <= 0)
                            return VerificacaoContaEnum.NumeroInvalido;
                        posicao += _filial.PlanoGrau3;
                        break;
                    case 4:
                        if (Convert.ToInt32(codigoConta.Substring(posicao, _filial.PlanoGrau4)) <= 0)
                            return VerificacaoContaEnum.NumeroInvalido;
                        posicao += _filial.PlanoGrau4;
                        break;
                    case 5:
                        if (Convert.ToInt32(codigoConta.Substring(posicao, _filial.PlanoGrau5)) <= 0)
                            return VerificacaoContaEnum.NumeroInvalido;
                        break;
                }

            // The parent is the code cut to the running total of the level above; with lengths
            // 1,2,2, the level-3 code "10102" needs "101" to exist.
            if (grau > 1 && !JaExiste(ObterCodigoContaPai(codigoConta, grau)))
                return VerificacaoContaEnum.ContaPaiNaoExiste;
            // The reduced code is only checked for accounts at the branch's last (analytic) level;
            // for other levels the codigoReduzido argument is ignored.
            if (grau == _filial.PlanoGraus)
            {
                var verificacaoCodigoReduzido = VerificarCodigoReduzido(codigoReduzido);
                if (verificacaoCodigoReduzido == VerificacaoCodigoReduzidoEnum.Invalido)
                    return VerificacaoContaEnum.CodigoReduzidoInvalido;
                if (verificacaoCodigoReduzido == VerificacaoCodigoReduzidoEnum.JaCadastrado)
                    return VerificacaoContaEnum.CodigoReduzidoJaCadastrado;
            }
            
            return VerificacaoContaEnum.Valida;
        }

        /// <summary>
        /// Only the first four characters are used. For "12345" the result is "1234" plus the
        /// recomputed digit, so a supplied fifth character never changes the output.
        /// </summary>
        public string CalcularDigitoVerificador(string codigoReduzido)
        {
            if (codigoReduzido.Length < 4 || codigoReduzido.Length > 5)
                return string.Empty;
            var digitoVerificador = codigoReduzido.Substring(0, 4).ToMod11();
            return codigoReduzido.Substring(0, 4) + digitoVerificador;
        }

        private VerificacaoCodigoReduzidoEnum VerificarCodigoReduzido(string codigoReduzido)
        {
            // An empty result here only means the length was not 4 or 5.
            if (CalcularDigitoVerificador(codigoReduzido) == string.Empty)
                return VerificacaoCodigoReduzidoEnum.Invalido;
            // The stored reduced code is compared with the input exactly as given, so a
            // four-character input is compared without any check digit.
            if ( new ControladorContaContabil().Consultar().Where(x => x.FilialId == _filial.FilialId && x.CodigoReduzido.Equals(codigoReduzido)).FirstOrDefault() != null)
                return VerificacaoCodigoReduzidoEnum.JaCadastrado;
            return VerificacaoCodigoReduzidoEnum.Valido;
        }

        public int ObterGrauDeContaAnalitica()
        {
            return _filial.PlanoGraus;
        }

        /// <summary>
        /// "12345" becomes "1234-5"; any other length is returned unchanged.
        /// </summary>
        public string FormatarCodigoReduzido(string codigoReduzido)
        {
            if (codigoReduzido.Length != 5)
                return codigoReduzido;
            return codigoReduzido.Substring(0, 4) + "-" + codigoReduzido.Substring(4, 1);
        }

        private string StringRepeat(char character, int size)
        {
            var sb = new StringBuilder(size);
            for (var i = 1; i <= size; ++i)
                sb.Append(character);
            return sb.ToString();
        }

        /// <summary>
        /// Returns 0 for any level outside 1..5, which ObterMascara appends as an empty run of
        /// zeros.
        /// </summary>
        public int CalcularTamanhoDoGrau(int grau)
        {
            switch (grau)
            {
                case 1:
                    return _filial.PlanoGrau1;
                case 2:
                    return _filial.PlanoGrau2;
                case 3:
                    return _filial.PlanoGrau3;
                case 4:
                    return _filial.PlanoGrau4;
                case 5:
                    return _filial.PlanoGrau5;
            }
            return 0;
        }

        /// <summary>
        /// With lengths 1,2,2,2,4, grau 3 gives 5 and grau 5 gives 11. Out-of-range levels give 0,
        /// which ObterCodigoContaPai relies on for level 1.
        /// </summary>
        public int CalcularTamanhoDoGrauAcumulado(int grau)
        {
            switch (grau)
            {
                case 1:
                    return _filial.PlanoGrau1;
                case 2:
                    return _filial.PlanoGrau1 + _filial.PlanoGrau2;
                case 3:
                    return _filial.PlanoGrau1 + _filial.PlanoGrau2 + _filial.PlanoGrau3;
                case 4:
                    return _filial.PlanoGrau1 + _filial.PlanoGrau2 + _filial.PlanoGrau3 + _filial.PlanoGrau4;
                case 5:
                    return _filial.PlanoGrau1 + _filial.PlanoGrau2 + _filial.PlanoGrau3 + _filial.PlanoGrau4 + _filial.PlanoGrau5;
            }
            return 0;
        }

	    /// <summary>
	    /// Levels 4 and 5 are fixed here and do not follow PlanoGraus.
	    /// </summary>
	    public int TamanhoTotalGrauSintetico => CalcularTamanhoDoGrauAcumulado(4);

	    public int TamanhoTotalGrauAnalitico => CalcularTamanhoDoGrauAcumulado(5);

	    /// <summary>
	    /// Returns the first level whose running length equals the code's length. With lengths
	    /// 1,2,2,2,4, a 7-character code is level 4. If a level length is 0, two levels share a
	    /// total and the lower one wins.
	    /// </summary>
	    internal int QualGrau(string codigoConta)
        {
            if (codigoConta == string.Empty)
                return 0;
            var tamanho = 0;
            for (var grau = 1; grau <= 5; grau++)
            {
                switch (grau)
                {
                    case 1:
                        tamanho = _filial.PlanoGrau1;
                        break;
                    case 2:
                        tamanho = _filial.PlanoGrau1 + _filial.PlanoGrau2;
                        break;
                    case 3:
                        tamanho = _filial.PlanoGrau1 + _filial.PlanoGrau2 + _filial.PlanoGrau3;
                        break;
                    case 4:
                        tamanho = _filial.PlanoGrau1 + _filial.PlanoGrau2 + _filial.PlanoGrau3 + _filial.PlanoGrau4;
                        break;
                    case 5:
                        tamanho = _filial.PlanoGrau1 + _filial.PlanoGrau2 + _filial.PlanoGrau3 + _filial.PlanoGrau4 + _filial.PlanoGrau5;
                        break;
                }
                if (codigoConta.Length == tamanho)
                    return grau;
            }
            return 0;
        }

        public string ObterCodigoContaPai(string codigoConta, int grau)
        {
            if (codigoConta == string.Empty)
                return string.Empty;
            var tamanho = 0;
            // For grau 1 this length is 0, so a top-level account has no parent and the result is
            // empty. A code shorter than this length makes Substring throw.
            tamanho = CalcularTamanhoDoGrauAcumulado(grau - 1);
            if (tamanho > 0)
                return codigoConta.Substring(0, tamanho);
            return string.Empty;
        }

        /// <summary>
        /// Returns the ancestor prefix at grauRequerido only when the code is deeper than that
        /// level. For "1010203" (level 4), level 2 gives "101". The result is empty for the same or
        /// a shallower level, for an unrecognised length, or for a request of 5 or more.
        /// </summary>
        public string ObterCodigoPorGrau(string conta, int grauRequerido)
        {
            if (conta == string.Empty)
                return string.Empty;
            var grauDaConta = QualGrau(conta);
            if (grauDaConta <= grauRequerido || grauDaConta == 0)
                return string.Empty;
            if (grauRequerido >= 5)
                return string.Empty;
            // A grauRequerido of 0 or below gives a length of 0 here, so the result is an empty
            // string.
            return conta.Substring(0, CalcularTamanhoDoGrauAcumulado(grauRequerido));
        }

        /// <summary>
        /// This is true for any descendant, not only a direct child, because the child's immediate
        /// parent only has to start with contaPai. For example, "1" and "1010203" match through the
        /// parent "10102".
        /// </summary>
        public bool ÉContaFilha(string contaPai, string contaFilha)
        {
            if (contaPai == string.Empty || contaFilha == string.Empty)
                return false;
            var grauDaContaPai = QualGrau(contaPai);
            var grauDaContaFilha = QualGrau(contaFilha);
            if (grauDaContaFilha <= grauDaContaPai)
                return false;
            return ObterCodigoContaPai(contaFilha, grauDaContaFilha).StartsWith(contaPai);
        }

        /// <summary>
        /// Valida and any value not listed map to an empty message.
        /// </summary>
        public string ObterMensagemDeErro(VerificacaoContaEnum resultado)
        {
            switch (resultado)
            {
                case VerificacaoContaEnum.NumeroInvalido:
                    return "Número da conta inválido";
                case VerificacaoContaEnum.ContaPaiNaoExiste:
                    return "Não existe conta de nível superior";
                case VerificacaoContaEnum.ContaJaCadastrada:
                    return "Conta já cadastrada";
                case VerificacaoContaEnum.CodigoReduzidoInvalido:
                    return "Código reduzido inválido";
                case VerificacaoContaEnum.CodigoReduzidoJaCadastrado:
                    return "Código reduzido já cadastrado";
            }
            return string.Empty;
        }

    }
}
