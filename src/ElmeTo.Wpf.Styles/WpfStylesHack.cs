/*
 * Static Load constructs a WpfStylesHack instance without keeping it; the constructor body is
 * empty.
 */
using System.Windows;
using System.Windows.Controls;

namespace ElmeTo.Wpf.Styles
{
    public class WpfStylesHack
    {
        public WpfStylesHack()
        {

        }

        public static void Load()
        {
            new WpfStylesHack();
        }
    }
}
