/*
 * Supplies Portuguese display text for the DevExpress document manager's menu and window commands
 * by overriding the localizer's string lookup. Known string ids map to fixed literals. Every other
 * id falls through to the base localizer. When LocalizerHelper.TraceActive is set, the class name,
 * the unhandled id and the base text are first written out through LocalizerHelper, so ids without
 * a translation here can be found.
 */
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraBars.Docking2010.Views.Tabbed;
using ELLEVIO.UI.Shared;
namespace ELLEVIO.UI.Shared
{
    /// <summary>
    /// Only GetLocalizedString is overridden, so all other behaviour comes from
    /// DocumentManagerLocalizer.
    /// </summary>
    public class XtraDocumentManagerLocalizer : DocumentManagerLocalizer
    {
        public override string GetLocalizedString(DocumentManagerStringId id)
        {

            // The returned literals depend on no culture or instance state, so the same id always
            // yields the same text.
            switch (id)
            {
                case DocumentManagerStringId.Close: return "Fechar";
                case DocumentManagerStringId.CloseAll: return "Fechar tudo";
                case DocumentManagerStringId.CloseAllButThis: return "Fechar todas, menos esta";
                case DocumentManagerStringId.Float: return "Flutuar";
                case DocumentManagerStringId.HorizontalGroup: return "Novo agrupamento";
                case DocumentManagerStringId.NewHorizontalGroup: return "Novo agrupamento horizontal";
                case DocumentManagerStringId.NewVerticalGroup: return "Novo agrupamento vertical";
                case DocumentManagerStringId.MoveToNextGroup: return "Mover para o próximo agrupamento";
                case DocumentManagerStringId.MoveToPreviousGroup: return "Mover para o agrupamento anterior";
                case DocumentManagerStringId.Vertical: return "Orientação vertical";
                case DocumentManagerStringId.Horizontal: return "Orientação horizontal";
                case DocumentManagerStringId.MdiLayoutCascade: return "Em cascata";
                case DocumentManagerStringId.MdiLayoutTileVertical: return "Arranjar verticalmente";
                case DocumentManagerStringId.MdiLayoutTileHorizontal: return "Arranjar horizontalmente";
                case DocumentManagerStringId.MdiLayoutMinimizeAll: return "Minimizar tudo";
                case DocumentManagerStringId.MdiLayoutArrangeIcons: return "Arranjar ícones";
                case DocumentManagerStringId.MdiLayoutRestoreAll: return "Restaurar tudo";
                case DocumentManagerStringId.Back: return "Voltar";
                case DocumentManagerStringId.Maximize: return "Maximizar";
                case DocumentManagerStringId.Minimize: return "Restaurar";
                case DocumentManagerStringId.ControlOptionsActivateWindow: return "Ativar janela";
                case DocumentManagerStringId.ControlOptionsCloseAllWindows: return "Fechar todas as janelas";
                case DocumentManagerStringId.ControlOptionsCloseWindow: return "Fechar janela";
                case DocumentManagerStringId.Windows: return "Janelas...";
                case DocumentManagerStringId.PropertiesWindowTitle: return "Janelas";
                case DocumentManagerStringId.ControlOptionsPath: return "Caminho";
                case DocumentManagerStringId.ControlOptionsContent: return "Nome";



                // Reached for any id without a case above; the trace call takes the base text as
                // its third argument, so when tracing is active the base lookup runs once for the
                // trace and again for the return.
                default:
                    // for testing
                    if(LocalizerHelper.TraceActive)
                       LocalizerHelper.WriteIdToTextFile(this.GetType().Name, id.ToString(), base.GetLocalizedString(id));

                    // Returning the base text keeps unlisted commands labelled with whatever the
                    // base localizer supplies instead of leaving them empty.
                    return base.GetLocalizedString(id);
            }
        }
    }
}
