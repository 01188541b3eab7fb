namespace ELLEVIO.Business.Contabilidade.Lcdpr
{
    /// <summary>
    /// Forma de apuração da base de cálculo do imposto
    /// </summary>
    public enum LcdprFormaApuracao
    {
        /// <summary>
        /// Numbering starts at 1, so the default value 0 matches no member.
        /// </summary>
        LivroCaixa = 1,
        PercentualReceitaBruta = 2                   
    }
}
