using DevExpress.XtraEditors;
using ELLEVIO.Business.Associacao;
using ELLEVIO.Model.Associacao;
using ELLEVIO.UI.Cadastros;
using ELLEVIO.UI.Shared;
using System;
using System.Linq;
using System.Windows.Forms;

namespace ELLEVIO.UI.Associacao
{
    /// <summary>
    /// Exercise editor: the year is typed only when including (it is the key); each month has the
    /// due day of its fee slips.
    /// </summary>
    public class FormExercicioNovo : FormEdicao
    {
        internal static readonly string[] Meses = { "Janeiro", "Fevereiro", "Março", "Abril", "Maio", "Junho", "Julho", "Agosto", "Setembro", "Outubro", "Novembro", "Dezembro" };
        private readonly TextEdit txtExercicioId;
        private readonly TextEdit[] txtDia = new TextEdit[12];
        private readonly CheckEdit chkAberto;

        public FormExercicioNovo(object id, ModoTela modo, ITelaGrid telaGrid) : base(id, modo, telaGrid, "Exercício", 500, 270)
        {
            txtExercicioId = Campo("Exercício (ano)", Texto(4), 12, 16, 100);
            txtExercicioId.Properties.ReadOnly = Modo != ModoTela.Incluir;
            txtExercicioId.TabStop = Modo == ModoTela.Incluir;
            Controls.Add(new LabelControl { Text = "Dia de vencimento de cada mês", Location = new System.Drawing.Point(12, 62) });
            for (int i = 0; i < 12; i++) txtDia[i] = Campo(Meses[i], Texto(2), 12 + i % 6 * 80, 80 + i / 6 * 44, 74);
            chkAberto = Campo(null, new CheckEdit { Text = "Exercício aberto" }, 12, 168, 200);
        }

        protected override Control PrimeiroCampo => Modo == ModoTela.Incluir ? txtExercicioId : txtDia[0];

        protected override object NovaEntidade() => new Exercicio { Aberto = true };

        protected override object ConsultarEntidade(int id) => new ControladorExercicio().Consultar().FirstOrDefault(x => x.ExercicioId == id);

        protected override void Salvar(object entidade) => new ControladorExercicio().Salvar((Exercicio)entidade);

        private static System.Reflection.PropertyInfo Dia(int i) => typeof(Exercicio).GetProperty("DiaVencimentoMes" + (i + 1).ToString("00"));

        public override void Popular()
        {
            var e = (Exercicio)Entidade;
            txtExercicioId.EditValue = e.ExercicioId;
            for (int i = 0; i < 12; i++) txtDia[i].EditValue = Dia(i).GetValue(e);
            chkAberto.Checked = e.Aberto;
        }

        public override void PopularEntidade()
        {
            var e = (Exercicio)Entidade;
            e.ExercicioId = txtExercicioId.Text.ToIntOrZero();
            for (int i = 0; i < 12; i++) Dia(i).SetValue(e, txtDia[i].Text.ToIntOrZero());
            e.Aberto = chkAberto.Checked;
        }

        public override void LimparCampos()
        {
            txtExercicioId.EditValue = string.Empty;
            foreach (var dia in txtDia) dia.EditValue = string.Empty;
            chkAberto.Checked = true;
        }

        public override bool Validar()
        {
            int ano = txtExercicioId.Text.ToIntOrZero();
            if (!Exigir(ano >= 1000 && ano <= 9999, "Informe o ano do exercício.", txtExercicioId)) return false;

            for (int i = 0; i < 12; i++)
            {
                int dia = txtDia[i].Text.ToIntOrZero();
                if (!Exigir(dia >= 1 && dia <= DateTime.DaysInMonth(ano, i + 1), "Informe um dia de vencimento válido para " + Meses[i].ToLower() + ".", txtDia[i])) return false;
            }

            return true;
        }
    }
}
