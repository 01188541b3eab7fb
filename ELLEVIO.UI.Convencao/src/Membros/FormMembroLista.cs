/*
 * Sets up the grid columns shared by the member lists, opens the member editor for a row and lets
 * subclasses add buttons that run on the focused row. An action returns true when it changed data,
 * and only then is the grid reloaded. Any exception it throws goes to the central error handler.
 */
using DevExpress.XtraEditors;
using ELLEVIO.Business;
using ELLEVIO.Model.Convencao.Dto;
using ELLEVIO.UI.Cadastros;
using ELLEVIO.UI.Shared;
using System;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ELLEVIO.UI.Convencao
{
    /// <summary>
    /// Columns and editor shared by the member lists (active, awaiting approval, inactive). A
    /// member is never deleted: he is taken out with an occurrence (see FormMembroOcorrencia).
    /// </summary>
    public abstract class FormMembroLista : FormCadastroGrid<MembroDto>
    {
        private PanelControl pnlAcoes;

        protected FormMembroLista(string titulo) : base(titulo, false)
        {
            // The code column is padded to five digits, so member 42 shows as 00042.
            Coluna("MembroId", "Código", 60, "{0:00000}");
            Coluna("Nome", "Nome", 280);
            Coluna("SiglaCargo", "Cargo", 60);
            Coluna("IgrejaRazaoSocial", "Igreja", 240);
            Coluna("NomeCampo", "Campo", 160);
            Coluna("Cidade", "Cidade", 150);
            Coluna("Cpf", "CPF", 110);
            Coluna("TelefoneCelular", "Celular", 110);
        }

        protected override Form CriarEditor(object id, ModoTela modo) => new FormMembroNovo2(id, modo, this, Aspecto.UmPara1Ponto33);

        protected override object ObterId(MembroDto item) => item.MembroId;

        /// <summary>Adds a button under the grid that acts on the focused member.</summary>
        protected void Acao(string texto, Func<MembroDto, Task<bool>> acao)
        {
            // The panel is created on the first call only, so every later button shares it.
            if (pnlAcoes == null)
            {
                pnlAcoes = new PanelControl { Dock = DockStyle.Bottom, Height = 40 };
                Controls.Add(pnlAcoes);
            }
            // Buttons sit 146 pixels apart: the first at x 8, the second at 154 and the third at
            // 300.
            var botao = new SimpleButton { Text = texto, Size = new Size(140, 26), Location = new Point(8 + pnlAcoes.Controls.Count * 146, 7) };
            botao.Click += async (s, e) =>
            {
                // The focused row is read at click time, so the action acts on the row selected at
                // that moment, not when the button was added.
                var membro = gridView1.GetFocusedRow() as MembroDto;
                if (membro == null)
                {
                    ELLEVIO.Shared.Services.CustomMessageBox.Instance.ShowWarningMessage("Selecione um registro.");
                    return;
                }
                try
                {
                    if (await acao(membro)) await AtualizarAsync();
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
