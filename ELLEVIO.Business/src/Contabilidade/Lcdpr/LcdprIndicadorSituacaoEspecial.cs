namespace ELLEVIO.Business.Contabilidade.Lcdpr
{
    /// <summary>
    /// Indicador da situação especial do contribuinte
    /// </summary>
    public enum LcdprIndicadorSituacaoEspecial
    {
        /// <summary>
        /// Values are explicit, so reordering keeps stored numbers. Normal is the default.
        /// </summary>
        Normal = 0,
        Falecimento = 1,
        Espolio = 2,
        SaidaDefinitivaDoPais = 3
    }
}
