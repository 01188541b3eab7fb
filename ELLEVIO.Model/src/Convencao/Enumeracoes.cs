/*
 * Enumerations for the convention area: ministerial role, payment and registration channel,
 * registration result, boleto and receipt kinds, operation, write-off, appointment and account
 * level.
 */
namespace ELLEVIO.Model.Convencao
{
    /// <summary>
    /// Starts at 1, so zero is unnamed; Nenhum is 7, not 0.
    /// </summary>
    public enum CondicaoMinisterial
    {
        Pastor = 1,
        Evangelista = 2,
        Presbitero = 3,
        Diacono = 4,
        Missionario = 5,
        Cooperador = 6,
        Nenhum = 7
    }

    public enum TipoPagamento
    {
        Local = 0,
        Internet = 1
    }

    public enum TipoInscricao
    {
        Local = 0,
        Internet = 1
    }

    public enum StatusIncricao
    {
        OK = 0,
        Erro = 1,
        JaExiste = 2
    }

    /// <summary>
    /// Has no explicit values, so members number 0 to 3 in declaration order. Inserting a member
    /// anywhere shifts the numbers of those after it.
    /// </summary>
    public enum TipoBoleto
    {
        /// <summary>
        /// anuidade da igreja
        /// </summary>
        Anuidade,
        /// <summary>
        /// inscrição de membros de igrejas
        /// </summary>
        Inscricao,
        /// <summary>
        /// mensalidade dos associados da jurisdição
        /// </summary>
        Mensalidade,
        InscricaoCampo
    }

    public enum TipoBoletoReuniao
    {
        Individual,
        Campo
    }

    public enum TipoComprovante
    {
        Inscricao,
        Anuidade,
        Mensalidade
    }

    public enum TipoOperacao
    {
        Credito,
        Debito
    }

    public enum TipoBaixa
    {
        Abono,
        Inscrição
    }

    public enum TipoApontamento
    {
        Compromisso,
        Evento
    }

    /// <summary>
    /// Explicit levels: Grupo 0, SubGrupo 1, Conta 2.
    /// </summary>
    public enum TipoConta
    {
        Grupo = 0,
        SubGrupo = 1,
        Conta = 2
    }
}
