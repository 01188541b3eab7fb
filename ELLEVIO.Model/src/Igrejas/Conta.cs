/*
 * Describes one account in the chart of accounts, which has three levels: group, subgroup and
 * account. The code's length grows with the level, and the formatting properties cut the code into
 * 2, 2 and 3 characters. Caixa uses the indented code, the Dizimo and Oferta flags and the Tipo to
 * build its totals.
 */
namespace ELLEVIO.Model.Igrejas
{
    public class Conta
    {
        #region [ Propriedades ]

        public string Codigo { get; set; }
        public string Descricao { get; set; }
        public string CodigoReduzido { get; set; }
        public TipoConta Tipo { get; set; }
        public string ContaPai { get; set; }
        public bool Dizimo { get; set; }
        public bool Oferta { get; set; }

        /// <summary>
        /// For example, a Conta with code 0102003 gives 01.02.003. A SubGrupo uses only the first
        /// four characters, 01.02. Any other Tipo gives an empty string.
        /// </summary>
        public string CodigoFormatado
        {
            get
            {
                switch (Tipo)
                {
                    case TipoConta.Grupo:
                        return Codigo;

                    case TipoConta.SubGrupo:
                        // Substring throws if the code has fewer than 4 characters. The Conta case
                        // needs at least 7.
                        return $"{Codigo.Substring(0, 2)}.{Codigo.Substring(2, 2)}";

                    case TipoConta.Conta:
                        return $"{Codigo.Substring(0, 2)}.{Codigo.Substring(2, 2)}.{Codigo.Substring(4, 3)}";

                    default:
                        return string.Empty;
                }
            }
        }
        /// <summary>
        /// Same result as CodigoFormatado, with 3 spaces added before subgroups and 6 before
        /// accounts, so a printed list shows the levels as indents.
        /// </summary>
        public string CodigoFormatadoComIndentacao
        {
            get
            {
                switch (Tipo)
                {
                    case TipoConta.Grupo:
                        return Codigo;

                    case TipoConta.SubGrupo:
                        return $"   {Codigo.Substring(0, 2)}.{Codigo.Substring(2, 2)}";

                    case TipoConta.Conta:
                        return $"      {Codigo.Substring(0, 2)}.{Codigo.Substring(2, 2)}.{Codigo.Substring(4, 3)}";

                    default:
                        return string.Empty;
                }
            }
        }
        public string CodigoReduzidoFormatado
        {
            get
            {
                // Only a 5-character short code is formatted. For example, 12345 gives 1234-5. Any
                // other length gives an empty string.
                if (CodigoReduzido.Length == 5)
                {
                    return $"{CodigoReduzido.Substring(0, 4)}-{CodigoReduzido.Substring(4)}";
                }

                return string.Empty;
            }
        }
        public string TipoDescricao
        {
            get
            {
                switch (Tipo)
                {
                    case TipoConta.Grupo:
                        return "GRUPO";
                    case TipoConta.SubGrupo:
                        return "SUBGRUPO";
                    case TipoConta.Conta:
                        return "CONTA";
                    default:
                        return string.Empty;
                }
            }
        }
        /// <summary>
        /// Maps Operacao to "C" or "D", the same letters that Caixa compares with an entry's Sinal.
        /// The default, Nenhuma, gives an empty string.
        /// </summary>
        public string OperacaoDescricao
        {
            get
            {
                if (Operacao == TipoOperacao.Credito)
                {
                    return "C";
                }
                else if (Operacao == TipoOperacao.Debito)
                {
                    return "D";
                }

                return string.Empty;
            }
        }
        #endregion

        #region [ .. Metodos .. ]

        /// <summary>
        /// Formats the parent code one level up: the first 2 characters for a subgroup, and "XX.YY"
        /// for an account. Groups and any other Tipo give an empty string.
        /// </summary>
        public string PegarCodigoDaContaPaiFormatado()
        {
            switch (Tipo)
            {
                case TipoConta.SubGrupo:
                    return $"{ContaPai.Substring(0, 2)}";

                case TipoConta.Conta:
                    return $"{ContaPai.Substring(0, 2)}.{ContaPai.Substring(2, 2)}";

                default:
                    return string.Empty;
            }
        }

        #endregion

        #region [ .. Operações geradoras da conta .. ]
        /// <summary>
        /// Grupo: 0 = Contas de Credito / 1 = Contas de Debito
        /// Subgrupo: 0 = Contas de Credito / 1 = Contas de Debito
        /// conta: 0 = Contas de Credito / 1 = Contas de Debito
        /// </summary>
        public TipoOperacao Operacao { get; set; } = TipoOperacao.Nenhuma;
        #endregion
    }
}
