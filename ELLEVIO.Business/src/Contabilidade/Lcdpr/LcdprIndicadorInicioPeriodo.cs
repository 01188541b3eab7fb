namespace ELLEVIO.Business.Contabilidade.Lcdpr
{
    /// <summary>
    /// Indicador de início do periodo de apuração
    /// </summary>
    public enum LcdprIndicadorInicioPeriodo
    {
        /// <summary>
        /// Abertura is 1 and InicioObrigatoriedade is 2 by implicit numbering.
        /// </summary>
        Regular = 0,
        Abertura,
        InicioObrigatoriedade
    }
}
