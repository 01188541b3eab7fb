/*
 * Asks for a month and a year and builds a Periodo from them in Validar.
 */
using DevExpress.XtraEditors;
using ELLEVIO.Model.Contabilidade;
using ELLEVIO.UI.Cadastros;
using System;
using System.Linq;
using System.Windows.Forms;

namespace ELLEVIO.UI.Contabilidade.Forms
{
    /// <summary>Asks for a month and a year, offering the current ones.</summary>
    public class FormSelecionarPeriodo : FormDialogo
    {
        private readonly ComboBoxEdit cboMes;
        private readonly TextEdit txtAno;

        public FormSelecionarPeriodo() : base("Selecionar período", "&OK", 300, 130)
        {
            // Months 1 to 12 are turned into Periodo objects only to read NomeDoMes; the current
            // month is preselected at index month minus 1.
            cboMes = Campo("Mês", Opcoes(DateTime.Now.Month - 1, Enumerable.Range(1, 12).Select(x => (object)new Periodo(x, 2000).NomeDoMes).ToArray()), 12, 16, 160);
            txtAno = Campo("Ano", Numero(DateTime.Now.Year, 4), 184, 16, 80);
        }

        public Periodo Periodo { get; private set; }

        protected override Control PrimeiroCampo => cboMes;

        protected override bool Validar()
        {
            if (!Exigir(cboMes.SelectedIndex >= 0, "Informe o mês.", cboMes)) return false;
            // A year below 1900, or one read as zero, is refused.
            if (!Exigir(txtAno.EditValue.ToIntOrZero() >= 1900, "Informe o ano.", txtAno)) return false;
            // Periodo stays unset until both checks pass; index 0 becomes month 1.
            Periodo = new Periodo(cboMes.SelectedIndex + 1, txtAno.EditValue.ToInt());
            return true;
        }
    }
}
