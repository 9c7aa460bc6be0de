/*
 * Implements IProgressDialogService as a WinForms form whose Cancel button only raises a flag, so
 * the running work must poll WasTerminatedByUser to stop. Show with reset restores a 0 to 100
 * block bar, empty status and comment texts and a cleared flag. Hide(true) disposes the form, so
 * that instance cannot be shown again.
 */
using System.Windows.Forms;

namespace ElmeTo.CommonControls.UI.Progress {
	/// <summary>
	/// Progress window: title, status and comment lines, a progress bar and a Cancel button.
	/// </summary>
	public class ProgressDialog : Form, IProgressDialogService {
		private readonly Label _status = new Label { Dock = DockStyle.Top, Height = 24 };
		private readonly Label _comment = new Label { Dock = DockStyle.Top, Height = 24 };
		private readonly System.Windows.Forms.ProgressBar _progressBar = new System.Windows.Forms.ProgressBar { Dock = DockStyle.Top, Height = 24 };
		private readonly Button _cancel = new Button { Text = "Cancel", Dock = DockStyle.Bottom };
		private bool _isShown;
		private bool _terminatedByUser;
		/// <summary>
		/// Holds the parent that the titled Show disabled, so that Hide re-enables it once and then
		/// drops it.
		/// </summary>
		private Control _disabledOwner;

		public ProgressDialog() {
			FormBorderStyle = FormBorderStyle.FixedDialog;
			StartPosition = FormStartPosition.CenterScreen;
			ShowInTaskbar = false;
			MinimizeBox = false;
			MaximizeBox = false;
			ClientSize = new System.Drawing.Size(400, 110);
			// The collection order is bar, comment, status, button, and the tests find the status
			// as the last Label.
			Controls.AddRange(new Control[] { _progressBar, _comment, _status, _cancel });
			_cancel.Click += (sender, e) => _terminatedByUser = true;
		}

		public bool IsVisible() => Visible;

		public bool WasTerminatedByUser() => _terminatedByUser;

		public bool IsShown() => _isShown;

		public new void Hide() {
			_isShown = false;
			if (_disabledOwner != null) {
				_disabledOwner.Enabled = true;
				_disabledOwner = null;
			}
			base.Hide();
		}

		public void Hide(bool destroy) {
			Hide();
			if (destroy)
				Dispose();
		}

		public void HideCancelButton() => _cancel.Visible = false;

		public void ShowCancelButton() => _cancel.Visible = true;

		public void ProgressInit(int maximum) {
			_progressBar.Style = ProgressBarStyle.Blocks;
			_progressBar.Minimum = 0;
			_progressBar.Maximum = maximum;
			_progressBar.Value = 0;
		}

		public void ProgressMargue() => _progressBar.Style = ProgressBarStyle.Marquee;

		public void ProgressNext() {
			if (_progressBar.Value < _progressBar.Maximum)
				_progressBar.Value++;
		}

		/// <summary>
		/// Clamps the value into range, so with Maximum 3 a value of 10 sets 3 instead of letting
		/// ProgressBar throw.
		/// </summary>
		public void ProgressValue(int value) =>
			_progressBar.Value = System.Math.Max(_progressBar.Minimum, System.Math.Min(_progressBar.Maximum, value));

		public void SetComment(string text) => _comment.Text = text;

		public void SetStatus(string text) => _status.Text = text;

		public void SetTitle(string title) => Text = title;

		public void Show(bool reset, IWin32Window parentWindowHandl) {
			if (reset)
				Reset();
			_isShown = true;
			// Form.Show runs only while the dialog is hidden; an already visible dialog is just
			// brought to the front.
			if (!Visible)
				Show(parentWindowHandl);
			BringToFront();
		}

		public void Show(bool reset) => Show(reset, null);

		/// <summary>
		/// Modal: the parent window is disabled until the dialog is hidden.
		/// </summary>
		public void Show(string Title, bool reset, IWin32Window parentWindowHandl) {
			SetTitle(Title);
			Show(reset, parentWindowHandl);
			// Only a Control parent is disabled; any other IWin32Window still becomes the owner
			// but stays enabled.
			_disabledOwner = parentWindowHandl as Control;
			if (_disabledOwner != null)
				_disabledOwner.Enabled = false;
		}

		public void Show(string Title, bool reset) => Show(Title, reset, null);

		private void Reset() {
			ProgressInit(100);
			SetStatus("");
			SetComment("");
			_terminatedByUser = false;
		}
	}
}
