/*
 * A remittance for a carteira. GerarArquivo writes the stored ConteudoArquivo text to disk as a
 * .REM file named after RemessaId. MostrarArquivo opens Windows Explorer with that file selected.
 * SituacaoString maps the one-letter status codes to SituacaoRemessa.
 */
namespace ELLEVIO.Model.Financeiro {

	using System;
	using System.Diagnostics;
	using System.IO;
	using System.Reflection;

	public class Remessa {

		#region Propriedades

		public int RemessaId { get; set; }

		public int CarteiraId { get; set; }

		public string ConteudoArquivo { get; set; }

		public SituacaoRemessa Situacao { get; set; }

		#endregion

		#region Propriedades auxiliares

		internal string SituacaoString {
			get => Situacao.ConverterParaString();
			set {
				// Only "E" and "V" are accepted. Null and every other code fall to default and
				// throw.
				switch (value) {
					case "E":
						Situacao = SituacaoRemessa.Emitida;
						break;
					case "V":
						Situacao = SituacaoRemessa.Enviada;
						break;
					default:
						throw new ArgumentOutOfRangeException(nameof(value));
				}
			}
		}

		#endregion

		#region Ações

		public string GerarArquivo() {
			// A RemessaId of 42 gives "000042.REM" in the executing assembly's folder. An existing
			// file with that name is overwritten.
			var arquivo = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), RemessaId.ToString("000000") + ".REM");

			File.WriteAllText(arquivo, ConteudoArquivo);

			return arquivo;
		}

		public string GerarArquivo(string diretorio) {
			// If the folder is missing, the file goes to the assembly folder instead; the folder
			// is not created.
			if (Directory.Exists(diretorio)) {
				var arquivo = Path.Combine(diretorio, RemessaId.ToString("000000") + ".REM");

				File.WriteAllText(arquivo, ConteudoArquivo);

				return arquivo;
			} else {
				return this.GerarArquivo();
			}
		}

		public void MostrarArquivo(string arquivo) {
			Process.Start("explorer.exe", "/select, \"" + arquivo + "\"");
		}

		#endregion

	}

}
