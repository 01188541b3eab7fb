/*
 * Small option sets for the Igrejas model; most count from zero in declaration order, but
 * FormatoImagem, Perfil and TipoCarta start at 1.
 */
namespace ELLEVIO.Model.Igrejas.Tipos
{
    public enum Curso
    {
        Nenhum,
        Ano1,
        Ano2,
        Ano3,
        Bacharel,
        Correspondencia
    }

    /// <summary>
    /// Bitmap = 1, Jpeg = 2, Png = 3; an unassigned value is 0, which matches no member.
    /// </summary>
    public enum FormatoImagem
    {
        Bitmap = 1,
        Jpeg,
        Png,
    }

    public enum Nacionalidade
    {
        Brasileira,
        Estrangeira,
    }

    public enum Ordem
    {
        Codigo,
        Alfabetica,
    }

    public enum OrdemRelatorioMembro
    {
        Codigo,
        Nome,
        Cargo,
        Igreja,
    }

    /// <summary>
    /// Padrao = 1 through DrameBex = 6; the default 0 is not a named member.
    /// </summary>
    public enum Perfil
    {
        Padrao = 1,
        LanraRa,
        ObvaVo,
        LanmeRix,
        ValsaLio,
        DrameBex,
    }

    public enum Sexo
    {
        Feminino,
        Masculino,
    }

    public enum Situacao
    {
        Ativo,
        Inativo,
    }

    public enum SituacaoCarta
    {
        Normal,
        Arquivada
    }

    public enum SituacaoReuniao
    {
        EmAndamento = 0,
        Encerrada = 1
    }

    /// <summary>
    /// Recomendacao = 1, Mudanca = 2, Transferencia = 3, so 0 names none of them.
    /// </summary>
    public enum TipoCarta
    {
        Recomendacao = 1,
        Mudanca,
        Transferencia
    }

    public enum TipoCompromisso
    {
        Nenhum,
        Culto,
        Visita,
        Outro
    }

    public enum TipoMovimentacao
    {
        Nenhum,
        Entrada,
        Saida
    }

    public enum TipoRegistro
    {
        Novo,
        Existente
    }
}
