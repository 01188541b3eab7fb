/*
 * Implements the FormEdicao hooks for one annual-fee year. Popular and PopularEntidade move the
 * year, the fee and the regularity flag between the entity and the fields. Salvar passes the
 * entity to the controller with this form as the progress notifier, whose callbacks rewrite the
 * title.
 */
using DevExpress.XtraEditors;
using ELLEVIO.Business.Convencao;
using ELLEVIO.Model.Convencao;
using ELLEVIO.Model.Interfaces;
using ELLEVIO.UI.Cadastros;
using ELLEVIO.UI.Shared;
using System;
using System.Windows.Forms;

namespace ELLEVIO.UI.Convencao
{
    /// <summary>
    /// Annual fee of a year (the year is the key, typed only when including). Saving also
    /// generates the dues of every active member for the year; the title shows the progress.
    /// </summary>
    public class FormAnuidadeNovo : FormEdicao, INotificadorDeProgresso
    {
        private readonly TextEdit txtAno, txtValor;
        private readonly CheckEdit chkRegularidade;

        public FormAnuidadeNovo(object id, ModoTela modo, ITelaGrid telaGrid) : base(id, modo, telaGrid, "Exercício", 360, 160)
        {
            txtAno = Campo("Ano", Texto(4), 12, 16, 80);
            // Once a year exists it is the key, so outside inclusion the field is read-only and
            // skipped by Tab, and focus starts on the value instead.
            txtAno.Properties.ReadOnly = Modo != ModoTela.Incluir;
            txtAno.TabStop = Modo == ModoTela.Incluir;
            txtValor = Campo("Valor da anuidade", Texto(12), 100, 16, 120);
            chkRegularidade = Campo(null, new CheckEdit { Text = "Conta para a regularidade do membro" }, 12, 60, 300);
        }

        protected override Control PrimeiroCampo => Modo == ModoTela.Incluir ? txtAno : txtValor;

        protected override object NovaEntidade() => new Anuidade();

        protected override object ConsultarEntidade(int id) => new ControladorAnuidade().ConsultarPorId(id);

        protected override void Salvar(object entidade) => new ControladorAnuidade().Salvar((Anuidade)entidade, this);

        public override void Popular()
        {
            var e = (Anuidade)Entidade;
            txtAno.EditValue = e.Ano;
            // The fee is shown with two decimals in the current culture; for example, 150 becomes
            // 150,00 under a comma-decimal culture.
            txtValor.EditValue = e.Valor.ToString("0.00");
            chkRegularidade.Checked = e.Regularidade;
        }

        public override void PopularEntidade()
        {
            var e = (Anuidade)Entidade;
            e.Ano = txtAno.Text.ToIntOrZero();
            e.Valor = txtValor.Text.ToDecimalOrZero();
            e.Regularidade = chkRegularidade.Checked;
        }

        public override void LimparCampos()
        {
            txtAno.EditValue = string.Empty;
            txtValor.EditValue = string.Empty;
            // A new year counts for regularity unless the user unticks the box.
            chkRegularidade.Checked = true;
        }

        public override bool Validar()
        {
            // Text that converts to zero, such as an empty field, fails both checks. The second
            // check runs only when the year passes.
            return Exigir(txtAno.Text.ToIntOrZero() >= 1900 && txtAno.Text.ToIntOrZero() <= 9999, "Informe o ano.", txtAno)
                && Exigir(txtValor.Text.ToDecimalOrZero() > 0, "Informe o valor da anuidade.", txtValor);
        }

        #region INotificadorDeProgresso

        public string Resultado { get; set; }

        public void Notificar(int percentual) => Notificar(null, percentual);

        public void Notificar(string mensagem, int percentual)
        {
            // BeginInvoke queues the title change on the form's UI thread, so this can be called
            // from any thread. Only the percentage is shown: 40 gives "...: 40%".
            BeginInvoke((Action)(() => Text = "Exercício - gerando anuidades dos membros: " + percentual + "%"));
        }

        #endregion
    }
}
