using ELLEVIO.Business;
using ELLEVIO.Business.Igrejas;
using ELLEVIO.Model.Contabilidade;
using ELLEVIO.UI.Igrejas.Tesouraria.Forms;
using System;

namespace ELLEVIO.UI.Igrejas.Servicos
{
    /// <summary>
    /// One shared instance, created on first use of Instancia; Lazy makes that creation
    /// thread-safe, though each dialog still needs the UI thread.
    /// </summary>
    public sealed class SelecionadorDePeriodoSingleton
    {
        // 2. ⚡ Campo estático (Garante Thread Safety e Inicialização Preguiçosa)
        private static readonly Lazy<SelecionadorDePeriodoSingleton> _instancia =
            new Lazy<SelecionadorDePeriodoSingleton>(() => new SelecionadorDePeriodoSingleton());

        // 3. 🔒 Construtor Privado (Impede a criação de novas instâncias externas)
        private SelecionadorDePeriodoSingleton()
        {
        }

        // 4. 🌐 Propriedade Estática Pública (O Ponto de Acesso Global)
        public static SelecionadorDePeriodoSingleton Instancia
        {
            get
            {
                return _instancia.Value;
            }
        }

        public Periodo SelecionarSemReferencia()
        {
            using (FormSelecionaIgrejaPeriodoSemReferencia frm = new FormSelecionaIgrejaPeriodoSemReferencia())
            {
                // ShowDialog blocks until the form closes; its result is ignored, so a cancelled
                // dialog returns whatever Periodo holds then.
                frm.ShowDialog();
                var periodo = frm.Periodo;
                // Periodo is read before disposal, while the form still exists.
                frm.Close();
                return periodo;
            }
        }

        /// <summary>
        /// Same flow as SelecionarSemReferencia, but uses the form that also asks for a reference.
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
