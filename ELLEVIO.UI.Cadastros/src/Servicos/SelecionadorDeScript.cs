/*
 * Shows a modal script picker filtered by filial.FilialId and returns the form's selected script
 * once the dialog closes.
 */
using System.Windows.Forms;
using ELLEVIO.Model.Cadastros;
using ELLEVIO.UI.Shared;

namespace ELLEVIO.UI.Cadastros.Servicos {
	public class SelecionadorDeScript {
		public Script Selecionar(Filial filial) {
			Script script;

			using (var form = new FormScriptSelecionar(filial.FilialId)) {
				form.ShowDialog();
				script = form.ScriptSelecionado;
				form.Close();
			}

			return script;
		}
	}
}
