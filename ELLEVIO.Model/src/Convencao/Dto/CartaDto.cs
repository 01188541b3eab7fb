/*
 * Holds the data for producing a letter about a member: issue details, the member's church and
 * role, the destination, two signatories and an archived flag. Most dates are kept as preformatted
 * strings, while DataValidade stays a nullable DateTime.
 */
using System;
namespace ELLEVIO.Model.Convencao.Dto
{
    public class CartaDto
    {
        public int Numero { get; set; }
        public int MembroId { get; set; }
        public string MembroNome { get; set; }
        public Cargo MembroCargo { get; set; }
        public string Tipo { get; set; }
        public string DataEmissao { get; set; }
        public DateTime? DataValidade { get; set; }
        public string Igreja { get; set; }
        public int IgrejaCodigo { get; set; }
        public string Destino { get; set; }
        public string Observacao { get; set; }
        public string NomeSecretario { get; set; }
        public string NomePastor { get; set; }
        public string DataMembroDesde { get; set; }
        public string DataBatismoAguas { get; set; }
        /// <summary>
        /// Starts as "o irmão", so callers must overwrite it whenever another form is needed.
        /// </summary>
        public string Genero { get; set; } = "o irmão";
        public string Assinatura1Cargo { get; set; }
        public string Assinatura1Nome { get; set; }
        public string Assinatura2Cargo { get; set; }
        public string Assinatura2Nome { get; set; }
        public bool Arquivada { get; set; }
    }
}
