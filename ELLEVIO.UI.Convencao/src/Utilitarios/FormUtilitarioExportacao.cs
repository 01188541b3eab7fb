/*
 * Exports active, non-released members of churches 41 and 86 to one JSON file each: the button
 * click queries them inside a unit of work, writes each through ExportarParaArquivo, then reports
 * the count.
 */
using ELLEVIO.Business;
using ELLEVIO.Business.Convencao;
using ELLEVIO.Model.Convencao;
using ELLEVIO.Shared.Services;
using Newtonsoft.Json;
using System;
using System.Linq;
using System.Windows.Forms;
using Tipos = ELLEVIO.Model.Convencao.Tipos;

namespace ELLEVIO.UI.Convencao.Utilitarios
{
	public partial class FormUtilitarioExportacao : DevExpress.XtraEditors.XtraForm
	{
		public FormUtilitarioExportacao()
		{
			InitializeComponent();
		}

		private void btnExportar_Click(object sender, EventArgs e)
		{

			using (var uow = new UnidadeDeTrabalho())
			{
				var controlador = new ControladorMembro(uow);

				// ToList runs the query while the unit of work is still open and fixes the count
				// reported afterwards.
				var membros = controlador.Consultar()
					.Where(x => x.Situacao == Tipos.Situacao.Ativo && !x.Liberado)
					.Where(x => x.Igreja.IgrejaId == 41 || x.Igreja.IgrejaId == 86)
					.ToList();

				foreach (var membro in membros)
					ExportarParaArquivo(membro);

				CustomMessageBox.Instance.ShowInformationMessage($"Exportação concluída!\n{membros.Count} arquivos gerados.");
			}
		}

		private void ExportarParaArquivo(Membro membro)
		{
			// Serializa o membro
			string textoJson = JsonConvert.SerializeObject(membro, new JsonSerializerSettings { ContractResolver = new JsonIgnoreAttributeIgnorerContractResolver() });

			// The id is padded to at least five digits, so id 7 gives 00007.json; WriteAllText
			// overwrites an existing file.
			string file = $@"D:\temp\{membro.MembroId:00000}.json";

			System.IO.File.WriteAllText(file, textoJson);
		}
	}
}
