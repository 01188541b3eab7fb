/*
 * Holds the details of a presentation certificate: the person, their parents, birth data and the
 * officiant. It also builds a DTO that carries only the name, the presentation date and the sex.
 */
using System;
using ELLEVIO.Model.Igrejas.Dto;
using ELLEVIO.Model.Igrejas.Tipos;

namespace ELLEVIO.Model.Igrejas
{
    public class Certificado
    {
        #region [ .. Propriedades .. ]
        public int CertificadoId { get; set; }
        public string Nome { get; set; }
        public Sexo Sexo { get; set; }
        public DateTime DataApresentacao { get; set; }
        public DateTime DataNascimento { get; set; }
        public string Naturalidade { get; set; }
        public string Mae { get; set; }
        public string Pai { get; set; }
        public string Oficiante { get; set; }

        /// <summary>
        /// Any value other than Sexo.Feminino reads "Masculino".
        /// </summary>
        public string SexoDescricao => Sexo == Sexo.Feminino ? "Feminino" : "Masculino";
        public string DataApresentacaoFormatada
        {
            get
            {
                // Formatted with no date check, unlike Carta, so the default DateTime also gets
                // formatted. The month name follows the current culture.
                return $"{DataApresentacao.Day} de {DataApresentacao.ToString("MMMM")} de {DataApresentacao.Year}";
            }
        }
        #endregion

        #region [ .. Metodos .. ]
        public CertificadoDto ConverterParaDto()
        {
            // Only Nome, Sexo and DataApresentacao (as Data) are copied. Every other field is left
            // out of the DTO.
            return new CertificadoDto
            {
                Nome = Nome,
                Data = DataApresentacao,
                Sexo = Sexo
            };
        }
        #endregion
    }
}
