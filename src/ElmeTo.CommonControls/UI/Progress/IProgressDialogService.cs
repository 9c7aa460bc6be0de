using System.Windows.Forms;

namespace ElmeTo.CommonControls.UI.Progress {
	/// <summary>
	/// Contract for a progress window; IsShown reports the span from Show until Hide, while
	/// IsVisible reports only whether the window can be seen.
	/// </summary>
	public interface IProgressDialogService {
		/// <summary>
		///     Visibility control
		/// </summary>
		bool IsVisible();

		/// <summary>
		///     If pressed cancel button
		/// </summary>
		bool WasTerminatedByUser();

		/// <summary>
		///     If dialog shown ( From show method until hide method called )
		/// </summary>
		bool IsShown();

		/// <summary>
		///     Show on top of other windows
		/// </summary>
		void BringToFront();

		/// <summary>
		///     Hide dialog
		/// </summary>
		void Hide();

		/// <summary>
		///     Destroy dialog used mostly to properly clean unmanaged resources e.g Taskbar status.
		/// </summary>
		void Hide(bool destroy);

		void HideCancelButton();
		/// <summary>
		/// Sets the upper bound that ProgressNext and ProgressValue move toward.
		/// </summary>
		void ProgressInit(int maximum);

		/// <summary>
		///     Turn ON indeterminate, or Marquee type, progressbar
		/// </summary>
		void ProgressMargue();
		/// <summary>
		/// Advances one step toward the maximum given to ProgressInit.
		/// </summary>
		void ProgressNext();

		/// <summary>
		///     Set progress bar position indirectly provided set minimum and maximum values
		/// </summary>
		void ProgressValue(int value);
		void SetComment(string text);
		void SetStatus(string text);
		void SetTitle(string title);

		/// <summary>
		///     Show modeless progress
		/// </summary>	
		void Show(bool reset, IWin32Window parentWindowHandl);
		/// <summary>
		/// Overloads without a parent window leave the owner choice to the implementation.
		/// </summary>
		void Show(bool reset);

		/// <summary>
		///     Show modal progress
		/// </summary>
		void Show(string Title, bool reset, IWin32Window parentWindowHandl);
		void Show(string Title, bool reset);
		void ShowCancelButton();
	}
}
