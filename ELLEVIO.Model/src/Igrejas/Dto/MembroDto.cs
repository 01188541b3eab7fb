/*
 * Carries a member's contact, church and birth data, and derives birthday values that ignore the
 * birth year; each one is null or empty when no birth date is set.
 */
using System;
using System.Drawing;

namespace ELLEVIO.Model.Igrejas.Dto
{
    public class MembroDto
    {
        public int MembroId { get; set; }
        public string Nome { get; set; }
        public string Cargo { get; set; }
        public string SiglaCargo { get; set; }
        public string Endereco { get; set; }
        public string Bairro { get; set; }
        public string Cidade { get; set; }
        public string Estado { get; set; }
        public string Cep { get; set; }
        public int IgrejaId { get; set; }
        public string IgrejaRazaoSocial { get; set; }
        public string TelefoneResidencial { get; set; }
        public string TelefoneCelular { get; set; }
        public string Email { get; set; }
        public DateTime? DataNascimento { get; set; }
        public string Cpf { get; set; }
        public Image Foto { get; set; }
        public bool Ativo { get; set; }
        public DateTime? DataBaseAniversario
        {
            get
            {
                if (this.DataNascimento == null)
                    return null;

                var data = Convert.ToDateTime(this.DataNascimento);
                // Moving the birthday into the leap year 2016 keeps day 29 of month 2 valid and
                // lets birthdays compare by month and day alone.
                return new DateTime(2016, data.Month, data.Day);
            }
        }

        public string DiaMesAniversario
        {
            get
            {
                if (this.DataNascimento == null)
                    return string.Empty;

                var data = Convert.ToDateTime(this.DataNascimento);
                // Day comes before month, both as two digits, so day 5 of month 3 gives "0503"; as
                // text this orders by day first, not by month.
                return data.Day.ToString("00") + data.Month.ToString("00");
            }
        }

        public string DiaMesAniversarioFormatado
        {
            get
            {
                if (this.DataNascimento == null)
                    return string.Empty;

                var data = Convert.ToDateTime(this.DataNascimento);
                // Same order with a slash between the parts, giving "05/03" for day 5 of month 3.
                return data.Day.ToString("00") + "/" + data.Month.ToString("00");
            }
        }
    }
}
