/*
 * Lists letters in the shared grid form: the overrides supply the query, the editor, the id and
 * the delete, and the extra bottom panel adds archiving. A letter is identified by its Numero
 * throughout, for editing, deleting and archiving alike.
 */
using DevExpress.XtraEditors;
using ELLEVIO.Business;
using ELLEVIO.Business.Convencao;
using ELLEVIO.Model.Convencao;
using ELLEVIO.Model.Convencao.Dto;
using ELLEVIO.Model.Convencao.Tipos;
using ELLEVIO.Shared.Services;
using ELLEVIO.UI.Cadastros;
using ELLEVIO.UI.Shared;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ELLEVIO.UI.Convencao
{
    /// <summary>
    /// Letters issued to members. "Arquivar" archives the focused letter and applies it: a
    /// transfer moves the member to the destination church, a change (mudança) takes him out with
    /// the exit occurrence chosen.
    /// </summary>
    public class FormCarta : FormCadastroGrid<CartaDto>
    {
        public FormCarta() : base("Emissão de cartas")
        {
            // The format pads the number to five digits, so 42 shows as 00042.
            Coluna("Numero", "Número", 70, "{0:00000}");
            Coluna("DataEmissao", "Emissão", 80);
            Coluna("Tipo", "Tipo", 110);
            Coluna("MembroId", "Membro", 60, "{0:00000}");
            Coluna("MembroNome", "Nome", 260);
            Coluna("Igreja", "Igreja", 220);
            Coluna("Destino", "Destino", 220);
            Coluna("Arquivada", "Arquivada", 70);
            var pnlAcoes = new PanelControl { Dock = DockStyle.Bottom, Height = 40 };
            var btnArquivar = new SimpleButton { Text = "A&rquivar carta", Size = new Size(140, 26), Location = new Point(8, 7) };
            btnArquivar.Click += btnArquivar_Click;
            pnlAcoes.Controls.Add(btnArquivar);
            Controls.Add(pnlAcoes);
        }

        protected override IEnumerable<CartaDto> Consultar() => new ControladorCartaDto().ListarTodosComPermissao();

        protected override Form CriarEditor(object id, ModoTela modo) => new FormCartaNovo(id, modo, this);

        protected override object ObterId(CartaDto item) => item.Numero;

        protected override void Excluir(CartaDto item) => new ControladorCarta().Excluir(item.Numero);

        private async void btnArquivar_Click(object sender, EventArgs e)
        {
            // Archived or empty selections are refused before anything is loaded.
            var dto = gridView1.GetFocusedRow() as CartaDto;
            if (dto == null || dto.Arquivada)
            {
                CustomMessageBox.Instance.ShowWarningMessage("Selecione uma carta não arquivada.");
                return;
            }
            try
            {
                // The full Carta is loaded off the UI thread by its number, and its Tipo decides
                // the next step.
                var carta = await Task.Run(() => new ControladorCarta().ConsultarPorId(dto.Numero));
                OcorrenciaConvencao ocorrencia = null;
                if (carta.Tipo == TipoCarta.Mudanca)
                {
                    // Only occurrences whose movement is an exit are offered, filtered in memory;
                    // closing the picker without OK cancels the archiving, and picking one takes
                    // the place of the yes/no question.
                    using (var form = new FormSelecionar<OcorrenciaConvencao>("Ocorrência de saída", () => new ControladorOcorrencia().Consultar().AsEnumerable().Where(x => x.Movimentacao == TipoMovimentacao.Saida).ToList()))
                    {
                        form.Coluna("Descricao", "Ocorrência", 400);
                        if (form.ShowDialog(this) != DialogResult.OK) return;
                        ocorrencia = form.Selecionado;
                    }
                }
                else if (CustomMessageBox.Instance.ShowQuestionMessage("Arquivar a carta " + dto.Numero.ToString("00000") + "?", "Arquivar") != DialogResult.Yes) return;

                // ocorrencia stays null for letters other than a change; afterwards the grid is
                // reloaded to show the new state.
                await Task.Run(() => new ComandoArquivarCarta().Executar(carta, ocorrencia));
                await AtualizarAsync();
            }
            catch (Exception ex)
            {
                TratadorDeErro.Instancia.Tratar(ex);
            }
        }
    }
}
