using DevExpress.XtraEditors;
using ELLEVIO.UI.Cadastros;
using System;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ELLEVIO.UI.Igrejas.Secretaria.Forms
{
    /// <summary>List screen of the church module with extra buttons under the grid that act on the focused row.</summary>
    public abstract class FormListaIgreja<T> : FormCadastroGrid<T> where T : class
    {
        private PanelControl pnlAcoes;

        protected FormListaIgreja(string titulo, bool permiteExcluir = true) : base(titulo, permiteExcluir)
        {
        }

        /// <summary>Adds a button that runs acao on the focused row; the grid is reloaded when it returns true.</summary>
        protected void Acao(string texto, Func<T, Task<bool>> acao)
        {
            if (pnlAcoes == null)
            {
                pnlAcoes = new PanelControl { Dock = DockStyle.Bottom, Height = 40 };
                Controls.Add(pnlAcoes);
            }
            var botao = new SimpleButton { Text = texto, Size = new Size(160, 26), Location = new Point(8 + pnlAcoes.Controls.Count * 166, 7) };
            botao.Click += async (s, e) =>
            {
                var item = gridView1.GetFocusedRow() as T;
                if (item == null)
                {
                    ELLEVIO.Shared.Services.CustomMessageBox.Instance.ShowWarningMessage("Selecione um registro.");
                    return;
                }
                try
                {
                    if (await acao(item)) await AtualizarAsync();
                }
                catch (Exception ex)
                {
                    TratadorDeErro.Instancia.Tratar(ex);
                }
            };
            pnlAcoes.Controls.Add(botao);
        }
    }
}
