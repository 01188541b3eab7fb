/*
 * Condensed meeting view with host church and city, meeting dates, the online registration
 * deadline, the boleto due date and a closed flag.
 */
using System;
namespace ELLEVIO.Model.Convencao.Dto
{
    public class ReuniaoDto
    {
        public int ReuniaoId { get; set; }
        public string Igreja { get; set; }
        public string Cidade { get; set; }
        public DateTime DataInicial { get; set; }
        public DateTime DataFinal { get; set; }
        public DateTime DataFinalInscricaoWeb { get; set; }
        public DateTime DataVencimentoBoleto { get; set; }
        public bool Encerrada { get; set; }
    }
}
