/*
 * Modal window for a dimension configuration that calls the view model's Load once the window
 * first loads. It closes when the view model raises Close and passes the result on as
 * DialogResult. If the user closes it directly, it detaches and calls CloseView(false) on the view
 * model. It then sets DialogResult to false and drops its DataContext.
 */
using System;
using System.ComponentModel;
using System.Windows;
using ElmeTo.Common.UI.ViewInitialization.ViewInitiliazers;
using ElmeTo.Common.UI.ViewInitialization;
using ElmeTo.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels;
using ElmeTo.Wpf.Preload;

namespace ElmeTo.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    /// <summary>
    ///     Interaction logic for DimensionConfigurationMainView.xaml
    /// </summary>
    public partial class DimensionConfigurationMainView
    {
        public DimensionConfigurationMainView(DimensionConfigurationMainViewModel viewModel) : this(viewModel,
            new EmptyViewInitializer())
        {
        }

        public DimensionConfigurationMainView(DimensionConfigurationMainViewModel viewModel,
            IViewInitializer viewInitializer)
        {
            Preloader.Load();
            InitializeComponent();

            viewInitializer.InitializeView(this);

            DataContext = viewModel;

            Loaded += Load;
            viewModel.Close += CloseView;

            Closing += ViewClosing;
        }

        private void ViewClosing(object sender, CancelEventArgs e)
        {
            Closing -= ViewClosing;
            (DataContext as DimensionConfigurationMainViewModel).Close -= CloseView;
            (DataContext as DimensionConfigurationMainViewModel).CloseView(false);

            DialogResult = false;
            DataContext = null;
        }

        private void CloseView(bool result)
        {
            // Removing the Closing handler keeps Close from running ViewClosing, which would reset
            // the result to false and clear DataContext.
            Closing -= ViewClosing;
            (DataContext as DimensionConfigurationMainViewModel).Close -= CloseView;
            DialogResult = result;
            Close();
        }

        private void Load(object sender, EventArgs args)
        {
            // Unsubscribes first so the view model's Load runs only on the first Loaded, even if
            // the window is loaded again.
            Loaded -= Load;

            (DataContext as DimensionConfigurationMainViewModel).Load();
        }
    }
}
