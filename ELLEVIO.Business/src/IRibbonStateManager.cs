/*
 * Drives the ribbon's state, progress text and backstage view. RibbonState has four modes, with
 * Disabled as the default value 0.
 */
namespace ELLEVIO.Business
{
    public interface IRibbonStateManager
    {
        void ChangeState(RibbonState state);
        void ChangeState(RibbonState state, string informationText);
        /// <summary>
        /// The percentage is a plain int, and no range is enforced here.
        /// </summary>
        void UpdateProgress(string informationText, int percentage);
        void HideBackstage();
        void ShowBackstage();
        void ShowBackstage(int tabIndex);
    }

    public enum RibbonState
    {
        Disabled,
        Normal,
        Progress,
        InfiniteProgress
    }
}
