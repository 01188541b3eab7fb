/*
 * Dated record of a decimal Nivel for an Area, with an observation. Its audit label is the
 * constant "Pluviometria".
 */
using ELLEVIO.Model.Interfaces;
using System;

namespace ELLEVIO.Model.Producao
{
    public class Clima : IEntidade
    {
        public int ClimaId { get; set; }
        public Area Area { get; set; }
        public DateTime Data { get; set; }
        public decimal Nivel { get; set; }
        public string Observacao { get; set; }

        public int AreaId { get; set; }

        public string ObterNomeParaAuditoria()
        {
            return "Pluviometria";
        }
    }
}
