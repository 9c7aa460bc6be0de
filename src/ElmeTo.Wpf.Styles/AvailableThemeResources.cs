using System.Collections.Generic;

namespace ElmeTo.Wpf.Styles;

// Класс предназначен для хранения единовременно всех доступных ресурсов стилей и тем

/// <summary>
/// AvailableThemeResources
/// </summary>
internal class AvailableThemeResources
{
    public IThemeResources CommonResources { get; set; }

    public Dictionary<ThemeType, IThemeResources> ThemesResources { get; set; } = [];

    /// <summary>
    /// Each instance builds its own theme objects, so instances never share resources; both theme
    /// keys are always present after construction.
    /// </summary>
    public AvailableThemeResources()
    {
        CommonResources = new CommonTheme();
        // Dictionary.Add throws on a duplicate key, so each theme type may be registered only
        // once.
        ThemesResources.Add(ThemeType.Light, new LightTheme());
        ThemesResources.Add(ThemeType.Dark, new DarkTheme());
    }
}
