/*
 * Provides one shared, lazily created instance that opens a modal period-selection dialog and
 * returns the chosen Periodo. Each method builds its form, blocks on ShowDialog, reads the form's
 * Periodo and then disposes the form through its using block. The class has no instance fields, so
 * calls share no state.
 */
using ELLEVIO.Business;
using ELLEVIO.Business.Igrejas;
using ELLEVIO.Model.Contabilidade;
using ELLEVIO.UI.Igrejas.Tesouraria.Forms;
using System;

namespace ELLEVIO.UI.Igrejas.Servicos
{
    public sealed class SelecionadorDePeriodoSingleton
    {
        // Campo estático (garante thread safety e inicialização preguiçosa)
        private static readonly Lazy<SelecionadorDePeriodoSingleton> _instancia =
            new Lazy<SelecionadorDePeriodoSingleton>(() => new SelecionadorDePeriodoSingleton());

        // Construtor privado (impede a criação de novas instâncias externas)
        private SelecionadorDePeriodoSingleton()
        {
        }

        // Propriedade estática pública (o ponto de acesso global)
        public static SelecionadorDePeriodoSingleton Instancia
        {
            get
            {
                return _instancia.Value;
            }
        }

        /// <summary>
        /// The DialogResult from ShowDialog is ignored, so the caller gets whatever Periodo the
        /// form holds once it closes.
        /// </summary>
        public Periodo SelecionarSemReferencia()
        {
            using (FormSelecionaIgrejaPeriodoSemReferencia frm = new FormSelecionaIgrejaPeriodoSemReferencia())
            {
                frm.ShowDialog();
                // Read inside the using block, before the form is disposed.
                var periodo = frm.Periodo;
                frm.Close();
                return periodo;
            }
        }

        /// <summary>
        /// Same flow as SelecionarSemReferencia, using FormSelecionaIgrejaPeriodo instead.
        /// </summary>
        public Periodo SelecionarComReferencia()
        {
            using (FormSelecionaIgrejaPeriodo frm = new FormSelecionaIgrejaPeriodo())
            {
                frm.ShowDialog();
                var periodo = frm.Periodo;
                frm.Close();
                return periodo;
            }
        }


    }
}
