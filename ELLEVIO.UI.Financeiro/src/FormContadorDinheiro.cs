/*
 * Counts cash by denomination row. When a quantity editor changes, the handler reads the row index
 * from the control's name suffix and stores the quantity in the list entry at that index. It then
 * rewrites that row's value box and the grand total from the entries' Total values. Zerar sets
 * every editor tagged "Quantidade" to 0, which recalculates the totals through the same handler.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace ELLEVIO.UI.Financeiro
{
    public partial class FormContadorDinheiro : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// The suffix of each control name is used directly as an index here, so the list must have
        /// one entry per suffix, from 0 to 11, in the same order.
        /// </summary>
        private readonly IList<Model.Financeiro.DinheiroDto> _cedulas;

        public FormContadorDinheiro()
        {
            InitializeComponent();
            _cedulas = Model.Financeiro.DinheiroDto.CedulasDoBrasil();
        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnZerar_Click(object sender, EventArgs e)
        {
            foreach (var c in groupControl1.Controls)
            {
                var txt = c as DevExpress.XtraEditors.TextEdit;
                // Assigning EditValue raises EditValueChanged on each editor, so the totals are
                // recalculated without an explicit call.
                if (txt != null && txt.Tag != null && txt.Tag.ToString().Equals("Quantidade"))
                    txt.EditValue = 0;
            }

            FormExtensions.ChangeFocus(this, txtQuantidade_0);
        }

        private void QuantidadeModificada_EditValueChanged(object sender, EventArgs e)
        {
            var txt = sender as DevExpress.XtraEditors.TextEdit;
            if (txt == null) return;

            int i = PegarIndiceDaCedula(txt.Name);
            
            // The quantity is stored before summing so that the grand total includes this edit.
            _cedulas[i].Quantidade = ObjectExtensions.ToInt(txt.EditValue);
            txtTotalGeral.Text = _cedulas.Sum(x => x.Total).ToString("n2");
            
            var txtResult = ProcurarControlePorNome(string.Format("txtValorTotal_{0}", i));
            if (txtResult != null)
                txtResult.EditValue = _cedulas[i].Total.ToString("n2");
        }

        /// <summary>
        /// For example, "txtQuantidade_3" gives 3. A name without '_' throws, and a suffix that is
        /// not a number makes int.Parse throw.
        /// </summary>
        private int PegarIndiceDaCedula(string nomeControle)
        {
            var indiceSeparador = nomeControle.IndexOf('_');
            if (indiceSeparador < 0) throw new ArgumentOutOfRangeException();

            return int.Parse(nomeControle.Substring(indiceSeparador + 1));
        }

        private DevExpress.XtraEditors.TextEdit ProcurarControlePorNome(string nomeControle)
        {
            foreach (var c in groupControl1.Controls)
            {
                var txt = c as DevExpress.XtraEditors.TextEdit;
                if (txt != null && txt.Name.Equals(nomeControle))
                    return txt;
            }
            return null;
        }

        private void FormContadorDinheiro_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                // Passing null is fine because the handler never reads its arguments.
                btnZerar_Click(btnZerar, null);
                return;
            }

            if (e.KeyCode == Keys.Escape)
                Close();
        }
    }
}
