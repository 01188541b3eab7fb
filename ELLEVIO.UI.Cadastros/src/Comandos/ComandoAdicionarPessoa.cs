/*
 * Opens a modal person form in insert mode and reports whether that form flagged its data as
 * modified once closed.
 */
using ELLEVIO.Business.Cadastros.Comandos;
using ELLEVIO.UI.Shared;

namespace ELLEVIO.UI.Cadastros.Comandos {
	public class ComandoAdicionarPessoa : IComandoAdicionarPessoa {
		public bool Adicionar() {
			using(var form = new FormPessoaNovo(null, ModoTela.Incluir, null)) {
				form.ShowDialog();
				// Read here, before the using block disposes the form.
				bool dadosModificados = form.DadosModificados;
				form.Close();

				return dadosModificados;
			}
		}

		public bool Permitido {
			get; set;
		}
	}
}
