/*
 * Shows the person form modally, either blank for insertion (keeping its Id and modified flag) or
 * loaded by id for editing.
 */
using System.Windows.Forms;
using ELLEVIO.Business;
using ELLEVIO.Model.Cadastros;
using ELLEVIO.UI.Shared;

namespace ELLEVIO.UI.Cadastros.Servicos {
	public sealed class TelaCadastroPessoa : ITelaCadastro {
		public object Id {
			get;
			private set;
		}

		public bool Mostrar() {
			bool retorno = false;

			using (var form = new FormPessoaNovo(null, ModoTela.Incluir, null)) {
				form.ShowDialog();
				retorno = form.DadosModificados;
				Id = form.Id;
			}

			return retorno;
		}

		/// <summary>
		/// The id must be a boxed int, or the cast throws InvalidCastException; no result is
		/// returned.
		/// </summary>
		public void Mostrar(object id) {
			using (var form = new FormPessoaNovo((int)id, ModoTela.Alterar, null)) {
				form.ShowDialog();
			}
		}
	}
}
