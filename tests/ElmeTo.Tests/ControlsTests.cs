/*
 * Tests string lookup by code through Localization and SmartBrowserMui, the renaming of a form's
 * controls from those strings, and the shared progress dialog from showing through to disposal.
 * Resources are read from the utilities assembly and from this test assembly itself.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Ac.Mui;
using ElmeTo.CommonControls.UI.Progress;
using ElmeTo.SmartBrowser.Mui;
using ElmeTo.Utilities.AppDomainUtils;
using Xunit;

namespace ElmeTo.Tests
{
    public class ControlsTests
    {
        private class TestForm : Form
        {
        }

        [Fact]
        public void Localization_ReadsTheAssemblysStringsOrTheDefault()
        {
            Assembly utilities = typeof(ApplicationData).Assembly;
            // A code found in the assembly's resources gives its string; an absent code gives the
            // supplied default.
            Assert.Equal("ElmeTo", Localization.GetString(utilities, "ApplicationData_ProductF57", "x"));
            Assert.Equal("x", Localization.GetString(utilities, "absentCode", "x"));
            // The object array fills the format placeholders of the string read from this test
            // assembly.
            Assert.Equal("Hello Ann", Localization.GetString(typeof(ControlsTests).Assembly, "greeting", new object[] { "Ann" }));
            // The test expects an empty string when SmartBrowserMui has no text for the code,
            // while the overload with a default returns that default.
            Assert.Equal("", SmartBrowserMui.GetString("greeting", new object[] { "Bob" }));
            // The single-argument overload finds testForm, the same code SetControlsText uses for
            // the form below.
            Assert.Equal("Settings", Localization.GetString("testForm"));
            Assert.Equal("fallback", SmartBrowserMui.GetString("greeting", "fallback"));
        }

        [Fact]
        public void SetControlsText_GivesNamedControlsTheirText()
        {
            using (var form = new TestForm { Name = "testForm", Text = "old" })
            {
                var panel = new Panel { Name = "panel", Text = "panel" };
                var ok = new Button { Name = "okButton", Text = "OK" };
                panel.Controls.Add(ok);
                form.Controls.Add(panel);

                // Control Names act as the codes: testForm gives Settings and the nested okButton
                // gives Apply, while panel has no string and keeps its own text.
                SmartBrowserMui.SetControlsText(form);

                Assert.Equal(new[] { "Settings", "panel", "Apply" }, new[] { form.Text, panel.Text, ok.Text });
            }
        }
    }

    /// <summary>
    /// xUnit never runs tests of one collection in parallel, and these tests share the Progress
    /// singleton and the global state.
    /// </summary>
    [Collection(GlobalState.Name)]
    public class ProgressDialogTests
    {
        [Fact]
        public void Progress_ShowsAdvancesCancelsAndHides()
        {
            // Progress hands out one dialog until it is disposed; the final assertion expects a
            // new one afterwards.
            IProgressDialogService progress = ElmeTo.Utilities.ProgressBar.Progress;
            var form = (Form)progress;
            var bar = form.Controls.OfType<System.Windows.Forms.ProgressBar>().Single();
            var cancel = form.Controls.OfType<Button>().Single();
            Label status = form.Controls.OfType<Label>().Last();
            Assert.Same(progress, ElmeTo.Utilities.ProgressBar.Progress);

            progress.Show("Export", true);
            Assert.True(progress.IsShown());
            Assert.True(progress.IsVisible());
            Assert.Equal("Export", form.Text);
            progress.ProgressInit(3);
            progress.ProgressNext();
            progress.SetStatus("step");
            Assert.Equal(1, bar.Value);
            // Init 3 and one step give 1; the value 10 is clamped to 3, and a further step stays
            // at 3.
            progress.ProgressValue(10);
            progress.ProgressNext();
            Assert.Equal(3, bar.Value);
            progress.ProgressMargue();
            Assert.Equal(ProgressBarStyle.Marquee, bar.Style);

            progress.ShowCancelButton();
            cancel.PerformClick();
            Assert.True(progress.WasTerminatedByUser());

            progress.Hide();
            Assert.False(progress.IsShown());
            Assert.False(progress.IsVisible());
            progress.Show(true);
            // Show with reset has cleared the bar to 0, the status text and the cancel flag.
            Assert.Equal(new object[] { 0, "", false }, new object[] { bar.Value, status.Text, progress.WasTerminatedByUser() });

            progress.Hide(true);
            Assert.True(form.IsDisposed);
            Assert.NotSame(progress, ElmeTo.Utilities.ProgressBar.Progress);
        }

        [Fact]
        public void ModalProgress_DisablesItsParentUntilHidden()
        {
            using (var parent = new Form())
            using (var dialog = new ProgressDialog())
            {
                // The titled Show disables the parent because it is a Control, and Hide enables it
                // again.
                parent.Show();
                dialog.Show("Working", false, parent);
                Assert.False(parent.Enabled);
                dialog.Hide();
                Assert.True(parent.Enabled);
            }
        }
    }
}
