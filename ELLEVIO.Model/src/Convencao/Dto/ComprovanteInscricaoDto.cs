/*
 * Bundles a BoletoVeltavex with the InscricaoPrincipal and InscricaoConjuge records for one
 * receipt.
 */
namespace ELLEVIO.Model.Convencao.Dto
{
    public class ComprovanteInscricaoDto
    {
        public BoletoVeltavex Boleto { get; set; }
        public Inscricao InscricaoPrincipal { get; set; }
        public Inscricao InscricaoConjuge { get; set; }
    }
}
