using ElmeTo.CommonControls.UI.Progress;

namespace ElmeTo.Utilities
{
    public static class ProgressBar
    {
        private static ProgressDialog _progress;

        /// <summary>
        /// The process's one progress dialog, made on first use and again after it was destroyed.
        /// </summary>
        public static IProgressDialogService Progress
        {
            get
            {
                if (_progress == null || _progress.IsDisposed)
                    _progress = new ProgressDialog();
                return _progress;
            }
        }
    }
}
