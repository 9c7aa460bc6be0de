/*
 * Defines a DataGrid subclass that adds two boolean dependency properties, both false by default,
 * and points its default style lookup at its own type; the class itself never reads either value.
 */
using System.Windows;
using System.Windows.Controls;

namespace ElmeTo.Wpf.Styles.CustomTemplates.DataGrids
{
    public class BaseDataGrid : DataGrid
    {
        /// <summary>
        /// Being dependency properties, both values can be set from XAML, styles or bindings.
        /// </summary>
        public static readonly DependencyProperty NoScrollProperty =
            DependencyProperty.Register("NoScroll", typeof(bool), typeof(BaseDataGrid),
                new PropertyMetadata(false));

        public static readonly DependencyProperty RowHeadersVisibleProperty =
            DependencyProperty.Register("RowHeadersVisible", typeof(bool), typeof(BaseDataGrid),
                new PropertyMetadata(false));

        public bool NoScroll
        {
            get => (bool)GetValue(NoScrollProperty);
            set => SetValue(NoScrollProperty, value);
        }

        public bool RowHeadersVisible
        {
            get => (bool)GetValue(RowHeadersVisibleProperty);
            set => SetValue(RowHeadersVisibleProperty, value);
        }

        static BaseDataGrid()
        {
            // Without this override the control would keep DataGrid's default style; with it, WPF
            // looks for a theme style keyed by typeof(BaseDataGrid).
            DefaultStyleKeyProperty.OverrideMetadata(typeof(BaseDataGrid), new FrameworkPropertyMetadata(typeof(BaseDataGrid)));
        }
    }
}
