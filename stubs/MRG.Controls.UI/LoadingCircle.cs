// Stand-in for MRG.Controls.UI (not served): LoadingCircle, a busy indicator that draws a circle of
// spokes with System.Drawing and, while Active, turns the bright spoke around on a Timer.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace MRG.Controls.UI
{
    public class LoadingCircle : Control
    {
        public enum StylePresets { MacOSX, Firefox, IE7, Custom }
        public enum CircleSize { Small, Medium, Large }

        private readonly Timer _timer = new Timer();
        private int _posicao;
        private int _numberSpoke = 12;
        private Color _color = Color.DarkGray;

        public LoadingCircle()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint
                     | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
            _timer.Interval = 80;
            _timer.Tick += (s, e) => { _posicao = (_posicao + 1) % NumberSpoke; Invalidate(); };
        }

        public bool Active
        {
            get => _timer.Enabled;
            set { _timer.Enabled = value; Invalidate(); }
        }

        public Color Color { get => _color; set { _color = value; Invalidate(); } }
        public int InnerCircleRadius { get; set; } = 5;
        public int OuterCircleRadius { get; set; } = 11;
        public int SpokeThickness { get; set; } = 2;
        public int NumberSpoke { get => _numberSpoke; set { _numberSpoke = Math.Max(1, value); _posicao %= _numberSpoke; Invalidate(); } }

        /// <summary>Intervalo entre um passo e outro da animação, em milissegundos.</summary>
        public int RotationSpeed { get => _timer.Interval; set => _timer.Interval = Math.Max(1, value); }

        private StylePresets _stylePreset = StylePresets.Custom;
        public StylePresets StylePreset
        {
            get => _stylePreset;
            set => SetStyle(value, CircleSize.Medium);
        }

        /// <summary>Aplica as medidas do estilo (raios, espessura e número de raios), reduzidas ou ampliadas conforme o tamanho.</summary>
        public void SetStyle(StylePresets estilo, CircleSize tamanho)
        {
            _stylePreset = estilo;
            int[] m; // raio interno, raio externo, espessura, raios
            switch (estilo)
            {
                case StylePresets.MacOSX: m = new[] { 5, 11, 2, 12 }; break;
                case StylePresets.Firefox: m = new[] { 6, 7, 4, 9 }; break;
                case StylePresets.IE7: m = new[] { 8, 9, 4, 24 }; break;
                default: Invalidate(); return;
            }
            var f = tamanho == CircleSize.Small ? 0.7 : tamanho == CircleSize.Large ? 1.5 : 1.0;
            InnerCircleRadius = (int) Math.Round(m[0] * f);
            OuterCircleRadius = Math.Max(InnerCircleRadius + 1, (int) Math.Round(m[1] * f));
            SpokeThickness = Math.Max(1, (int) Math.Round(m[2] * f));
            NumberSpoke = m[3];
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            var centro = new PointF(Width / 2f, Height / 2f);
            for (int i = 0; i < NumberSpoke; i++)
            {
                // o raio da posição atual é o mais forte; os que ficam para trás vão esmaecendo
                var atraso = (_posicao - i + NumberSpoke) % NumberSpoke;
                var alfa = Active ? 255 - atraso * 215 / NumberSpoke : 60;
                var angulo = Math.PI * 2 * i / NumberSpoke - Math.PI / 2;
                float cos = (float) Math.Cos(angulo), sin = (float) Math.Sin(angulo);
                using (var pen = new Pen(Color.FromArgb(alfa * Color.A / 255, Color), SpokeThickness) { StartCap = LineCap.Round, EndCap = LineCap.Round })
                    e.Graphics.DrawLine(pen, centro.X + cos * InnerCircleRadius, centro.Y + sin * InnerCircleRadius,
                                        centro.X + cos * OuterCircleRadius, centro.Y + sin * OuterCircleRadius);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) _timer.Dispose();
            base.Dispose(disposing);
        }
    }
}
