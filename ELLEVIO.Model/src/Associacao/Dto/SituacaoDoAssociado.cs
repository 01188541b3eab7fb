/*
 * Per-month member status; Aberto, being zero, is the default.
 */
using ELLEVIO.Model.Cadastros.Dto;

namespace ELLEVIO.Model.Associacao.Dto
{
    public enum SituacaoDoAssociado
    {
        Aberto = 0,

        Pago = 1,

        Isento = 2,

        Encerrado = 3
    }
}
