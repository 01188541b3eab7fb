/*
 * IEntidade record of a script kept as text in Codigo, tied to a FilialId, with Nome, Comentario,
 * Data and Usuario. Its audit name is "Script SQL".
 */
using ELLEVIO.Model.Interfaces;
using System;

namespace ELLEVIO.Model.Cadastros
{
    public class Script : IEntidade
    {
        public int ScriptId { get; set; }
        public int FilialId { get; set; }
        public string Nome { get; set; }
        public string Comentario { get; set; }
        public DateTime Data { get; set; }
        public string Usuario { get; set; }
        public string Codigo { get; set; }

        public string ObterNomeParaAuditoria()
        {
            return "Script SQL";
        }
    }

}
