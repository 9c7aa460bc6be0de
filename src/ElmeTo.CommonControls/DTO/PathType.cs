namespace ElmeTo.CommonControls.DTO {
	/// <summary>
	/// Типы папок
	/// </summary>
	public enum PathType {
		/// <summary>
		/// Folder kinds an add-in can read or store files in.
		/// </summary>
		Personal,
		Company,
		Shared
	}
}
