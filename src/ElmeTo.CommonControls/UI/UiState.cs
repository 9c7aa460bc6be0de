namespace ElmeTo.CommonControls.UI {
	/// <summary>
	/// Busy and idle state of the application while it handles a request.
	/// </summary>
	public enum UiState {
		/// <summary>
		/// Приложение свободно
		/// </summary>
		None,
		/// <summary>
		/// Приложение зянято обработкой запроса
		/// </summary>
		Busy
	}
}
