/*
 * Modal window for choosing a configuration. It closes when its view model raises Close, and the
 * bool it passes becomes DialogResult. Both closing paths cast DataContext to
 * ConfigurationSelectionMainViewModel to detach that handler, so the view model given must be of
 * that type.
 */
using System.ComponentModel;
using System.Windows;
using ElmeTo.Common.UI.ViewInitialization.ViewInitiliazers;
using ElmeTo.Common.UI.ViewInitialization;
using ElmeTo.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Base;
using ElmeTo.Wpf.Preload;
using ElmeTo.Wpf.Styles.Controls;
using ElmeTo.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels;

namespace ElmeTo.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    /// <summary>
    ///     Interaction logic for ConfigurationSelectionMainView.xaml
    /// </summary>
    public partial class ConfigurationSelectionMainView
    {
        public ConfigurationSelectionMainView(ViewModelBaseForDetails viewModel) : this(viewModel,
            new EmptyViewInitializer())
        {
        }

        public ConfigurationSelectionMainView(ViewModelBaseForDetails viewModel,
            IViewInitializer viewInitializer)
        {
            Preloader.Load();
            InitializeComponent();

            // The initializer sees the view before DataContext is set; the one-argument
            // constructor passes an EmptyViewInitializer.
            viewInitializer.InitializeView(this);

            DataContext = viewModel;

            viewModel.Close += CloseView;

            Closing += ViewClosing;
        }

        private void ViewClosing(object sender, CancelEventArgs e)
        {
            (DataContext as ConfigurationSelectionMainViewModel).Close -= CloseView;
        }

        /// <summary>
        /// Detaching first keeps a later Close event from reaching this view. Close then raises
        /// Closing, whose handler detaches again, which has no further effect.
        /// </summary>
        private void CloseView(bool result)
        {
            (DataContext as ConfigurationSelectionMainViewModel).Close -= CloseView;
            // Setting DialogResult needs the window to have been opened with ShowDialog.
            DialogResult = result;
            Close();
        }
    }
}
