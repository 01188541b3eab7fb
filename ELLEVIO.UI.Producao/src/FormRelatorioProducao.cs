using DevExpress.XtraEditors;
using ELLEVIO.Business;
using ELLEVIO.UI.Cadastros;
using ELLEVIO.UI.Shared;
using System.Threading.Tasks;

namespace ELLEVIO.UI.Producao
{
    /// <summary>
    /// Options dialog of a production report, in the flow of the other report dialogs: the
    /// choices are validated, the data is read on a worker thread, then the report opens in the
    /// viewer and this dialog closes.
    /// </summary>
    public abstract class FormRelatorioProducao : FormDialogo, ITelaRelatorio
    {
        protected readonly IAcionadorDeMenus Menus;

        protected FormRelatorioProducao(IAcionadorDeMenus acionadorDeMenus, string titulo, int largura, int altura) : base(titulo, "&Visualizar", largura, altura)
        {
            Menus = acionadorDeMenus;
        }

        protected static TextEdit Data()
        {
            var texto = new TextEdit { EnterMoveNextControl = true };
            texto.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            texto.Properties.Mask.EditMask = "dd/MM/yyyy";
            return texto;
        }

        /// <summary>Runs on the UI thread; the reading it starts runs on a worker thread.</summary>
        public abstract Task ProcessarAsync();

        protected abstract void Visualizar();

        protected override async Task<bool> ConfirmarAsync()
        {
            await ProcessarAsync();
            FinalizarOperacao();
            Hide();
            Visualizar();
            return true;
        }
    }
}
