/*
 * Asks for a date range and exposes both ends as nullable properties that Validar fills.
 */
using DevExpress.XtraEditors;
using ELLEVIO.UI.Cadastros;
using System;
using System.Windows.Forms;

namespace ELLEVIO.UI.Contabilidade.Forms
{
    /// <summary>Asks for a first and a last date, offering the current month.</summary>
    public class FormSelecionarIntervalo : FormDialogo
    {
        private readonly TextEdit txtDataInicial, txtDataFinal;

        public FormSelecionarIntervalo() : base("Selecionar intervalo", "&OK", 300, 130)
        {
            var hoje = DateTime.Today;
            txtDataInicial = Campo("Data inicial", Data(new DateTime(hoje.Year, hoje.Month, 1)), 12, 16, 120);
            // The last day of the month is the first day, plus one month, minus one day; in
            // February of a leap year that gives the 29th.
            txtDataFinal = Campo("Data final", Data(new DateTime(hoje.Year, hoje.Month, 1).AddMonths(1).AddDays(-1)), 144, 16, 120);
        }

        public DateTime? DataInicial { get; private set; }

        public DateTime? DataFinal { get; private set; }

        protected override Control PrimeiroCampo => txtDataInicial;

        protected override bool Validar()
        {
            // Both ends are stored before checking, so a failed check leaves whatever was read.
            // The tests then run in order: initial, final, and final not earlier than initial;
            // equal dates pass.
            DataInicial = txtDataInicial.EditValue.ToDateTimeOrNull();
            DataFinal = txtDataFinal.EditValue.ToDateTimeOrNull();
            if (!Exigir(DataInicial != null, "Informe a data inicial.", txtDataInicial)) return false;
            if (!Exigir(DataFinal != null, "Informe a data final.", txtDataFinal)) return false;
            return Exigir(DataInicial <= DataFinal, "A data final deve ser igual ou posterior à data inicial.", txtDataFinal);
        }
    }
}
