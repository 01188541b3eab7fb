/*
 * Account of the financial chart of accounts. It holds its classification chain (sector, revenue
 * source or cost center, up to four subnivels) both as objects and as nullable ids. The sign is
 * exposed as an enum and, internally, as a one-letter string. CodigoFormatado builds the dotted
 * code from the objects only, not from the *Id fields.
 */
using ELLEVIO.Model.Interfaces;
using System;
using System.Text;

namespace ELLEVIO.Model.Financeiro
{
    [Serializable]
    public class Conta : IEntidade
    {
        public int ContaId { get; set; }
        public string Nome { get; set; }
        public Sinal Sinal { get; set; }
        public Setor Setor { get; set; }
        public FonteReceita FonteReceita { get; set; }
        public CentroCusto CentroCusto { get; set; }
        public Subnivel1 Subnivel1 { get; set; }
        public Subnivel2 Subnivel2 { get; set; }
        public Subnivel3 Subnivel3 { get; set; }
        public Subnivel4 Subnivel4 { get; set; }
        public bool Ativo { get; set; }
        public bool IgnorarValoresAoAcumular { get; set; }
        public Agrupador Agrupador { get; set; }
        public string TituloConta { get; set; }
        public int PosicaoConta { get; set; }
        public int SetorId { get; set; }
        public int? FonteReceitaId { get; set; }
        public int? CentroCustoId { get; set; }
        public int? Subnivel1Id { get; set; }
        public int? Subnivel2Id { get; set; }
        public int? Subnivel3Id { get; set; }
        public int? Subnivel4Id { get; set; }
        public int? AgrupadorId { get; set; }

        /// <summary>
        /// The setter accepts exactly "C" for credit or "D" for debit, matched case-sensitively.
        /// Any other value, such as "c", throws ArgumentOutOfRangeException and leaves Sinal
        /// unchanged.
        /// </summary>
        internal string SinalString
        {
            get { return Sinal.ConverterParaString(); }
            set
            {
                if (value.Equals("C"))
                    Sinal = Sinal.Credito;
                else if (value.Equals("D"))
                    Sinal = Sinal.Debito;
                else
                    throw new ArgumentOutOfRangeException(nameof(value));
            }
        }

        public string CodigoFormatado
        {
            get
            {
                StringBuilder texto = new StringBuilder();
                if (Setor?.SetorId > 0)
                {
                    texto.Append(Setor.SetorId.ToString("000"));
                }
                // The sign picks the second part: credit accounts show the revenue source and
                // debit accounts show the cost center, never both.
                if (Sinal == Sinal.Credito)
                {
                    if (FonteReceita?.FonteReceitaId > 0)
                    {
                        texto.Append("." + FonteReceita.FonteReceitaId.ToString("000"));
                    }
                }

                if (Sinal == Sinal.Debito)
                {
                    if (CentroCusto?.CentroCustoId > 0)
                    {
                        texto.Append("." + CentroCusto.CentroCustoId.ToString("000"));
                    }
                }

                // Subnivel1 stands alone, but Subnivel3 is shown only under a positive Subnivel2
                // and Subnivel4 only under Subnivel3. So Subnivel2 0 with Subnivel3 5 adds nothing
                // after Subnivel1.
                if (Subnivel1?.NivelId > 0)
                {
                    texto.Append("." + Subnivel1.NivelId.ToString("000"));
                }
                if (Subnivel2?.NivelId > 0)
                {
                    texto.Append("." + Subnivel2.NivelId.ToString("000"));
                    if (Subnivel3?.NivelId > 0)
                    {
                        texto.Append("." + Subnivel3.NivelId.ToString("000"));
                        if (Subnivel4?.NivelId > 0)
                        {
                            texto.Append("." + Subnivel4.NivelId.ToString("000"));
                        }
                    }
                }

                return texto.ToString();
            }
        }

        public string ObterNomeParaAuditoria()
        {
            return "Conta do plano de contas financeiro";
        }
    }
}
