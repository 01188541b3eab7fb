/*
 * Keeps one Membro in _membro. The Membro button swaps it through Mostrar, which also refreshes
 * the label and the picture. The load and delete handlers work on that member, store or remove the
 * photo through ControladorFoto off the UI thread, then call Mostrar again. Both handlers do
 * nothing when no member is selected, and their errors go to TratadorDeErro.
 */
using DevExpress.XtraEditors;
using ELLEVIO.Business;
using ELLEVIO.Business.Convencao;
using ELLEVIO.Model;
using ELLEVIO.Model.Convencao;
using ELLEVIO.Shared.Services;
using System;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ELLEVIO.UI.Convencao.Utilitarios
{
    /// <summary>
    /// Photo of one member: "Membro..." picks him and shows his photo, "Carregar foto..." stores a
    /// JPG/PNG/BMP file as his photo, "Excluir foto" removes it.
    /// </summary>
    public class FormManutencaoFoto : XtraForm
    {
        private readonly LabelControl lblMembro = new LabelControl { Location = new Point(12, 48), AutoSizeMode = LabelAutoSizeMode.None, Size = new Size(400, 18) };
        private readonly PictureEdit picFoto = new PictureEdit { Location = new Point(12, 72), Size = new Size(240, 320), SizeMode = PictureBoxSizeMode.Zoom, BorderStyle = BorderStyle.FixedSingle };
        /// <summary>
        /// Current member, null until one is picked; the Membro, Carregar and Excluir buttons all
        /// read it.
        /// </summary>
        private Membro _membro;

        public FormManutencaoFoto()
        {
            Text = "Manutenção de fotos";
            ClientSize = new Size(424, 404);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = MinimizeBox = false;
            // If the selector returns null, ?? _membro keeps the current member rather than
            // clearing the form.
            var btnMembro = Botao("&Membro...", 12, 12, (s, e) => Mostrar(new SelecionadorMembroDialog().Mostrar(TipoSituacao.Todos) ?? _membro));
            var btnCarregar = Botao("&Carregar foto...", 264, 72, btnCarregar_Click);
            var btnExcluir = Botao("&Excluir foto", 264, 104, btnExcluir_Click);
            var btnFechar = Botao("&Fechar", 264, 366, (s, e) => Close());
            // CancelButton lets Esc close the form through btnFechar.
            CancelButton = btnFechar;
            Controls.AddRange(new Control[] { lblMembro, picFoto });
        }

        /// <summary>
        /// Every button is 148 by 26 and is added to Controls here, with its handler attached.
        /// </summary>
        private SimpleButton Botao(string texto, int x, int y, EventHandler acao)
        {
            var botao = new SimpleButton { Text = texto, Location = new Point(x, y), Size = new Size(148, 26) };
            botao.Click += acao;
            Controls.Add(botao);
            return botao;
        }

        private void Mostrar(Membro membro)
        {
            _membro = membro;
            // e.g. member 42 shows as 00042, followed by a dash and the name.
            lblMembro.Text = membro == null ? "" : membro.MembroId.ToString("00000") + " - " + membro.Nome;
            // A member without a Foto, or a Foto without an Imagem, leaves the picture empty.
            picFoto.Image = membro?.Foto?.Imagem;
        }

        private async void btnCarregar_Click(object sender, EventArgs e)
        {
            if (_membro == null) return;
            using (var dialogo = new OpenFileDialog { Filter = "Imagens (*.jpg;*.png;*.bmp)|*.jpg;*.png;*.bmp" })
            {
                if (dialogo.ShowDialog(this) != DialogResult.OK) return;
                try
                {
                    // A new Foto keyed by the member id is built from the file and saved before
                    // the member's Foto is replaced, so a failed load or save leaves the member's
                    // current photo in place.
                    var foto = new Foto { MembroId = _membro.MembroId };
                    foto.CarregarArquivoDeImagem(dialogo.FileName);
                    await Task.Run(() => new ControladorFoto().Salvar(foto));
                    _membro.Foto = foto;
                    Mostrar(_membro);
                }
                catch (Exception ex)
                {
                    TratadorDeErro.Instancia.Tratar(ex);
                }
            }
        }

        private async void btnExcluir_Click(object sender, EventArgs e)
        {
            // The question is only asked when a member is selected; any answer but Yes cancels.
            if (_membro == null || CustomMessageBox.Instance.ShowQuestionMessage("Excluir a foto de " + _membro.Nome + "?", "Excluir foto") != DialogResult.Yes) return;
            try
            {
                await Task.Run(() => new ControladorFoto().Excluir(_membro.MembroId));
                // The member keeps an empty Foto object rather than null.
                _membro.Foto = new Foto();
                Mostrar(_membro);
            }
            catch (Exception ex)
            {
                TratadorDeErro.Instancia.Tratar(ex);
            }
        }
    }
}
