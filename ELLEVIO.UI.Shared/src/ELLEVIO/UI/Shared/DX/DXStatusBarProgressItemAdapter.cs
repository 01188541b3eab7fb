using System;
using System.Threading;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Repository;

namespace ELLEVIO.UI.Shared.DX
{
    /// <summary>
    /// Shows progress on a status bar progress item, its text on a status bar label. Calls from a
    /// worker thread are passed to the thread that made the adapter.
    /// </summary>
    public class DXStatusBarProgressItemAdapter : IProgressInfoAdapter
    {
        protected readonly BarEditItem _progressItem;
        protected readonly BarStaticItem _labelItem;
        private readonly SynchronizationContext _contexto = SynchronizationContext.Current;
        private int _percentage;
        private bool _visible;

        public DXStatusBarProgressItemAdapter(BarEditItem progressItem, BarStaticItem labelItem)
        {
            _progressItem = progressItem;
            _labelItem = labelItem;
            _visible = progressItem != null && progressItem.Visibility == BarItemVisibility.Always;
        }

        protected void NaTela(Action acao)
        {
            if (_contexto == null || SynchronizationContext.Current == _contexto) acao();
            else _contexto.Post(_ => acao(), null);
        }

        public string Text
        {
            set { NaTela(() => { if (_labelItem != null) _labelItem.Caption = value ?? string.Empty; }); }
        }

        public bool Visible
        {
            get { return _visible; }
            set
            {
                // The state is kept at once so a read right after sees it; the item follows on its
                // thread.
                if (_progressItem == null) return;
                _visible = value;
                NaTela(() => { _progressItem.Visibility = value ? BarItemVisibility.Always : BarItemVisibility.Never; OnVisibleChanged(value); });
            }
        }

        protected virtual void OnVisibleChanged(bool visible) { }

        public int Percentage
        {
            get { return _percentage; }
            set { _percentage = Math.Max(0, Math.Min(100, value)); var p = _percentage; NaTela(() => { if (_progressItem != null) _progressItem.EditValue = p; }); }
        }
    }

    /// <summary>
    /// Shows work of unknown length on a status bar marquee item; the marquee only runs while it
    /// is shown.
    /// </summary>
    public class DXStatusBarMarqueeProgressItemAdapter : DXStatusBarProgressItemAdapter
    {
        public DXStatusBarMarqueeProgressItemAdapter(BarEditItem progressItem, BarStaticItem labelItem)
            : base(progressItem, labelItem)
        {
        }

        protected override void OnVisibleChanged(bool visible)
        {
            if (_progressItem.Edit is RepositoryItemMarqueeProgressBar marquee) marquee.Stopped = !visible;
        }
    }
}
