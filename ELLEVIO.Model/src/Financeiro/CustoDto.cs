/*
 * Cost entry linking an amount to an account, result center, harvest and the title it came from.
 */
using ELLEVIO.Model.Producao;
using System;

namespace ELLEVIO.Model.Financeiro
{
    [Serializable]
    public class CustoDto
    {
        public int Id { get; set; }
        public Conta Conta { get; set; }
        public CentroResultado CentroResultado { get; set; }
        public Safra Safra { get; set; }
        public TituloDto Titulo { get; set; }
        public decimal Valor { get; set; }
    }
}
