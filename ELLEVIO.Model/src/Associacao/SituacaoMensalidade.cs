namespace ELLEVIO.Model.Associacao
{
    /// <summary>
    /// Matricula stores one of these for each month.
    /// </summary>
    public enum SituacaoMensalidade
    {
        /// <summary>
        /// Mensalidade ainda não processada
        /// </summary>
        NaoProcessada = 0,

        /// <summary>
        /// Mensalidade gerada no Contas a receber
        /// </summary>
        Processada = 1,

        /// <summary>
        /// Mensalidade não gerada por que foi isenta (Cancelada na tela de gestão de mensalidades)
        /// </summary>
        Isenta = 2,

        NaoContratado = 3,

        Encerrado = 4
    }
}
