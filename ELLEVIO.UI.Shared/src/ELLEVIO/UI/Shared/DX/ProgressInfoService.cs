namespace ELLEVIO.UI.Shared.DX
{
    /// <summary>
    /// The adapter that shows percentage progress for the whole program (the main window's bar).
    /// </summary>
    public sealed class ProgressInfoService
    {
        public static ProgressInfoService Instance { get; } = new ProgressInfoService();

        private ProgressInfoService() { }

        public IProgressInfoAdapter Adapter { get; set; }
    }

    /// <summary>
    /// The adapter that shows work of unknown length for the whole program (the main window's
    /// marquee).
    /// </summary>
    public sealed class InfiniteProgressInfoService
    {
        public static InfiniteProgressInfoService Instance { get; } = new InfiniteProgressInfoService();

        private InfiniteProgressInfoService() { }

        public IProgressInfoAdapter Adapter { get; set; }
    }
}
