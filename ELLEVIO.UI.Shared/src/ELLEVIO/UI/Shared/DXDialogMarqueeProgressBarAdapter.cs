/*
 * Wraps a DevExpress marquee progress bar as an IProgressInfoAdapter whose only real effect is
 * Visible, which shows or hides the bar and starts or stops its animation together; Text is
 * discarded and Percentage is only stored.
 */
using System;
using DevExpress.XtraEditors;

namespace ELLEVIO.UI.Shared
{
    public class DXDialogMarqueeProgressBarAdapter : IProgressInfoAdapter
    {
        readonly MarqueeProgressBarControl _progressBarControl;

        public DXDialogMarqueeProgressBarAdapter(MarqueeProgressBarControl progressBarControl)
        {
            _progressBarControl = progressBarControl;
            _progressBarControl.Properties.MarqueeAnimationSpeed = 30;
            // Goes through the Visible setter so the bar starts hidden, with its animation
            // stopped.
            Visible = false;
        }

        public String Text { set { } }

        public bool Visible
        {
            get { return _progressBarControl != null && _progressBarControl.Visible; }
            set
            {
                if (_progressBarControl != null) {
                    _progressBarControl.Visible = value;
                    _progressBarControl.Properties.Stopped = !value;
                }
            }
        }

        public int Percentage { get; set; }
    }
}
