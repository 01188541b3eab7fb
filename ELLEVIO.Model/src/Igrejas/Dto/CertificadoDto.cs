/*
 * Plain carrier for a certificate's name, date and sex, with no behaviour.
 */
using System;
using ELLEVIO.Model.Igrejas.Tipos;

namespace ELLEVIO.Model.Igrejas.Dto
{
    public class CertificadoDto
    {
        public string Nome { get; set; }
        public DateTime Data { get; set; }
        public Sexo Sexo { get; set; }
    }
}
