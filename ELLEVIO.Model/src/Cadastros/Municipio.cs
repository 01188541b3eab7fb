/*
 * Serializable IEntidade record holding MunicipioId, Nome, Estado, CodigoIBGE and CepPadrao. Its
 * ObterNomeParaAuditoria always returns the fixed label "Município".
 */
using ELLEVIO.Model.Interfaces;
using System;

namespace ELLEVIO.Model.Cadastros
{
    [Serializable]
    public class Municipio : IEntidade
    {
        public int MunicipioId { get; set; }
        public string Nome { get; set; }
        public string Estado { get; set; }
        public string CodigoIBGE { get; set; }
        public string CepPadrao { get; set; }
        
        public string ObterNomeParaAuditoria()
        {
            return "Município";
        }
    }
}
