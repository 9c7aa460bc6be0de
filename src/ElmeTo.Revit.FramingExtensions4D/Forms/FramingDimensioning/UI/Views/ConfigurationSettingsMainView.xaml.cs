/*
 * Modal settings window that is closed either by its view model's Close event or by the user. The
 * view-model path removes the Closing handler before calling Close, so its result survives as
 * DialogResult. The user path detaches and calls the view model's CloseView(false). It then forces
 * DialogResult to false and clears DataContext.
 */
using System.ComponentModel;
using System.Windows;
using ElmeTo.Common.UI.ViewInitialization.ViewInitiliazers;
using ElmeTo.Common.UI.ViewInitialization;
using ElmeTo.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels;

namespace ElmeTo.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    /// <summary>
    ///     Interaction logic for ConfigurationSettingsMainView.xaml
    /// </summary>
    public partial class ConfigurationSettingsMainView
    {
        public ConfigurationSettingsMainView(ConfigurationSettingsMainViewModel viewModel)
            : this(viewModel, new EmptyViewInitializer())
        {
        }

        public ConfigurationSettingsMainView(ConfigurationSettingsMainViewModel viewModel,
            IViewInitializer viewInitializer)
        {
            InitializeComponent();

            viewInitializer.InitializeView(this);

            DataContext = viewModel;

            viewModel.Close += CloseView;

            Closing += ViewClosing;
        }

        private void ViewClosing(object sender, CancelEventArgs e)
        {
            // Close is detached before CloseView(false) is called, so a Close raised by it does
            // not come back into this view.
            Closing -= ViewClosing;
            (DataContext as ConfigurationSettingsMainViewModel).Close -= CloseView;
            (DataContext as ConfigurationSettingsMainViewModel).CloseView(false);

            DialogResult = false;
            DataContext = null;
        }

        private void CloseView(bool result)
        {
            // Without this, Close would run ViewClosing and overwrite the result with false.
            Closing -= ViewClosing;
            (DataContext as ConfigurationSettingsMainViewModel).Close -= CloseView;
            DialogResult = result;
            Close();
        }
    }
}
