/*
 * Keeps one lazily created, process-wide holder whose settable StateManager lets code share an
 * IRibbonStateManager, an interface FormSistema declares.
 */
using ELLEVIO.Business;
using ELLEVIO.Interfaces;
using System;


namespace ELLEVIO.UI.Sistema
{
    public partial class FormSistema : DevExpress.XtraBars.Ribbon.RibbonForm, IRibbonStateManager, ISegurancaOperacoes
    {
    }

    public class StateManagerSingleton
    {
        /// <summary>
        /// Default Lazy mode is thread-safe, so concurrent first reads still build one instance.
        /// </summary>
        private static readonly Lazy<StateManagerSingleton> _instance =
    new(() => new StateManagerSingleton());

        private StateManagerSingleton()
        {
        }

        public static StateManagerSingleton Instance => _instance.Value;
        /// <summary>
        /// Stays null until assigned; any caller can replace it.
        /// </summary>
        public IRibbonStateManager StateManager { get; set; }
    }
}
