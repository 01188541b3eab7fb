using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon;

namespace ELLEVIO.UI.Shared.DX.Services
{
    /// <summary>
    /// Shows notices in a bar under the ribbon of a window: icon, title, text and one button.
    /// </summary>
    public class DXRibbonMessageHelper
    {
        private readonly RibbonControl _ribbonControl;

        public DXRibbonMessageHelper(RibbonControl ribbonControl)
        {
            _ribbonControl = ribbonControl;
        }

        /// <summary>
        /// The button runs the action, when there is one, and closes the bar; so does the close
        /// box. With seconds above zero the bar also closes by itself after that time. The result
        /// is the answer the button stands for.
        /// </summary>
        public void ShowMessage(string caption, string text, MessageBoxIcon icon, DialogResult result, string buttonText, Action action, int seconds)
        {
            var host = _ribbonControl?.Parent;
            if (host == null) return;

            var barra = new Panel { Dock = DockStyle.Top, Height = 34, BackColor = Color.FromArgb(255, 249, 196), Padding = new Padding(6, 4, 6, 4) };
            var imagem = new PictureBox { Dock = DockStyle.Left, Width = 26, SizeMode = PictureBoxSizeMode.CenterImage, Image = Icone(icon).ToBitmap() };
            var texto = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleLeft, AutoEllipsis = true, Text = text };
            var titulo = new Label { Dock = DockStyle.Left, AutoSize = true, TextAlign = ContentAlignment.MiddleLeft, Text = caption, Padding = new Padding(0, 6, 8, 0) };
            titulo.Font = new Font(texto.Font, FontStyle.Bold);
            var botao = new Button { Dock = DockStyle.Right, AutoSize = true, Text = buttonText, Tag = result };
            var fechar = new Button { Dock = DockStyle.Right, Width = 26, Text = "×", FlatStyle = FlatStyle.Flat };
            fechar.FlatAppearance.BorderSize = 0;

            barra.Controls.Add(texto);
            barra.Controls.Add(titulo);
            barra.Controls.Add(imagem);
            barra.Controls.Add(botao);
            barra.Controls.Add(fechar);

            Timer relogio = null;
            Action fecharBarra = () => { relogio?.Dispose(); if (!barra.IsDisposed) barra.Dispose(); };
            botao.Click += (s, e) => { fecharBarra(); action?.Invoke(); };
            fechar.Click += (s, e) => fecharBarra();
            if (seconds > 0)
            {
                relogio = new Timer { Interval = seconds * 1000 };
                relogio.Tick += (s, e) => fecharBarra();
                relogio.Start();
            }

            // Docking goes from the back of the z-order forward, so the bar put just in front of
            // the ribbon is docked right under it.
            host.Controls.Add(barra);
            host.Controls.SetChildIndex(barra, host.Controls.GetChildIndex(_ribbonControl));
        }

        private static Icon Icone(MessageBoxIcon icon)
        {
            switch (icon)
            {
                case MessageBoxIcon.Hand: return SystemIcons.Error;
                case MessageBoxIcon.Exclamation: return SystemIcons.Warning;
                case MessageBoxIcon.Question: return SystemIcons.Question;
                default: return SystemIcons.Information;
            }
        }
    }
}
