using ELLEVIO.Business;
using ELLEVIO.Business.Convencao;
using ELLEVIO.Model;
using ELLEVIO.Model.Convencao;
using ELLEVIO.Model.Convencao.Dto;
using ELLEVIO.Model.Convencao.Tipos;
using ELLEVIO.UI.Cadastros;
using System;
using System.Windows.Forms;

namespace ELLEVIO.UI.Convencao
{
    /// <summary>
    /// Member picker limited to one situation. Simples: the chosen member (read whole) is kept in
    /// MembroSelecionado and the dialog closes. Multipla: each chosen member goes to the callback
    /// and the dialog stays open until Cancelar.
    /// </summary>
    public class FormSelecionarMembro : FormSelecionar<MembroDto>
    {
        private readonly Func<Membro, bool> _callback;

        public FormSelecionarMembro(TipoSituacao situacao, ModoSelecao modo, Aspecto aspecto, Func<Membro, bool> callback)
            : base("Selecionar membro", () => new ControladorMembroDto().Listar(0, 0, 0, 0, situacao))
        {
            _callback = modo == ModoSelecao.Multipla ? callback : null;
            ClientSize = new System.Drawing.Size(820, 480);
            Coluna("MembroId", "Código", 60, "{0:00000}");
            Coluna("Nome", "Nome", 280);
            Coluna("SiglaCargo", "Cargo", 60);
            Coluna("IgrejaRazaoSocial", "Igreja", 240);
            Coluna("Cpf", "CPF", 110);
        }

        public Membro MembroSelecionado { get; private set; }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            if (DialogResult == DialogResult.OK && Selecionado != null)
            {
                MembroSelecionado = new ControladorMembro().ConsultarPorId(Selecionado.MembroId);
                if (_callback != null)
                {
                    _callback(MembroSelecionado);
                    e.Cancel = true;
                    DialogResult = DialogResult.None;
                }
            }
            base.OnFormClosing(e);
        }
    }
}
