/*
 * Declares an empty public class that holds no state and defines no behavior.
 */
namespace ElmeTo.Wpf.Extensions;

public class WpfStylesHack
{
}
