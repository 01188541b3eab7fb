/*
 * Holds a name, a date and a Sexo value for producing a certificate.
 */
using System;
using ELLEVIO.Model.Convencao.Tipos;
namespace ELLEVIO.Model.Convencao.Dto
{
    public class CertificadoDto
    {
        public string Nome { get; set; }
        public DateTime Data { get; set; }
        public Sexo Sexo { get; set; }
    }
}
