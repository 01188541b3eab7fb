/*
 * Lists one branch's scripts in the shared selection dialog and exposes the chosen one as a
 * Script.
 */
using ELLEVIO.Business.Cadastros;
using ELLEVIO.Model.Cadastros;
using System.Linq;

namespace ELLEVIO.UI.Cadastros.Servicos
{
    /// <summary>
    /// Saved SQL scripts of one branch, newest first.
    /// </summary>
    public class FormScriptSelecionar : FormSelecionar<Script>
    {
        /// <summary>
        /// The query goes to the base as a function, so the branch filter and the newest-first
        /// ordering by Data run only when it is invoked.
        /// </summary>
        public FormScriptSelecionar(int filialId)
            : base("Selecionar script", () => new ControladorScript().Consultar().Where(x => x.FilialId == filialId).OrderByDescending(x => x.Data))
        {
            Coluna("Nome", "Nome", 200);
            Coluna("Comentario", "Comentário", 220);
            Coluna("Data", "Data", 80);
            Coluna("Usuario", "Usuário", 90);
        }

        public Script ScriptSelecionado => Selecionado;
    }
}
