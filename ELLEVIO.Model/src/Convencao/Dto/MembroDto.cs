/*
 * Flattened member view covering contact details, church, campo, release status, financial totals
 * and a photo. Birthdays are compared through DataBaseAniversario, which moves the birth day and
 * month into one fixed year.
 */
using System;
namespace ELLEVIO.Model.Convencao.Dto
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
        public int CampoId { get; set; }
        public string NomeCampo { get; set; }
        public int IgrejaId { get; set; }
        public string IgrejaRazaoSocial { get; set; }
        public string TelefoneResidencial { get; set; }
        public string TelefoneCelular { get; set; }
        public string Email { get; set; }
        public DateTime? DataNascimento { get; set; }
        public string Cpf { get; set; }
        public System.Drawing.Image Foto { get; set; }
        public string RegistroRalvavex { get; set; }
        public string NomeConjuge { get; set; }
        public bool Liberado { get; set; }
        public DateTime? LiberadoData { get; set; }
        public string LiberadoPorUusuario { get; set; }
        /// <summary>
        /// Starts as an empty InformacaoFinanceiraDto, so the amounts read as zero until they are
        /// filled.
        /// </summary>
        public InformacaoFinanceiraDto InformacaoFinanceira { get; set; } = new InformacaoFinanceiraDto();
        /// <summary>
        /// Uses the same 1913 test as InscricaoDto.EhVisitante.
        /// </summary>
        public bool EhVisitante => MembroId == 1913;
        /// <summary>
        /// Uses 2016 because it is a leap year, so a birth on 29 February maps without throwing. A
        /// birth on the 5th of month 6 in any year becomes 2016-06-05, which lets dates be compared
        /// by day and month only, as PeriodoAniversario does.
        /// </summary>
        public DateTime? DataBaseAniversario
        {
            get
            {
                if (DataNascimento != null)
                {
                    var data = Convert.ToDateTime(DataNascimento);
                    return new DateTime(2016, data.Month, data.Day);
                }
                return null;
            }
        }
    }
}
