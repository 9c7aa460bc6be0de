/*
 * Gives tests that change process-wide settings a serial xUnit collection and a base class that
 * isolates them. TemporaryAppData saves the listed AppDomain values and both XDG folder variables,
 * points those variables into a new temporary folder, and in Dispose restores everything and
 * deletes that folder.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Xunit;

namespace ElmeTo.Tests
{
    /// <summary>
    /// Tests sharing AppDomain data and environment variables must not overlap, so members of this
    /// collection run one at a time.
    /// </summary>
    [CollectionDefinition(Name, DisableParallelization = true)]
    public class GlobalState
    {
        public const string Name = "GLOBAL_STATE";
    }

    /// <summary>
    /// Points the user's application data folders at a fresh temporary folder and puts back the
    /// AppDomain values and folders afterwards.
    /// </summary>
    public abstract class TemporaryAppData : IDisposable
    {
        /// <summary>
        /// Only these AppDomain keys are saved and restored; any other key a test sets stays set
        /// for later tests.
        /// </summary>
        private static readonly string[] Keys =
        {
            "ApplicationData_ProductF57", "ApplicationData_SubProductF57", "ApplicationData_SubProductF57CLT",
            "ApplicationData_SubProductF57StaticFolder", "ApplicationData_SubProductF57_HACK",
            "PelreLiaRevitBidExtentionsF57.LocalizationLanguage", "PelreLiaRevitBidExtentionsF57.HelpURL",
            "PelreLiaRevitBidExtentionsF57.ActiveFunction", "PelreLiaRevitBidExtentionsF57.ComponentDisplayName",
            "SmartDockDesiredLanguage", "app-guidHelpUrl",
        };
        private readonly Dictionary<string, object> _saved = new Dictionary<string, object>();
        /// <summary>
        /// Field initializers run before the constructor body, so these hold the caller's values
        /// rather than the redirected ones.
        /// </summary>
        private readonly string _config = Environment.GetEnvironmentVariable("XDG_CONFIG_HOME");
        private readonly string _data = Environment.GetEnvironmentVariable("XDG_DATA_HOME");
        protected readonly string Root = Path.Combine(Path.GetTempPath(), "ElmeTo.Tests." + Guid.NewGuid().ToString("N"));

        protected TemporaryAppData()
        {
            foreach (string key in Keys)
                _saved[key] = AppDomain.CurrentDomain.GetData(key);
            Directory.CreateDirectory(Root);
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(Root, "roaming"));
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", Path.Combine(Root, "local"));
        }

        /// <summary>
        /// Writes back every saved key, including ones that were null before, then deletes Root
        /// with all the test wrote there.
        /// </summary>
        public void Dispose()
        {
            foreach (var pair in _saved)
                AppDomain.CurrentDomain.SetData(pair.Key, pair.Value);
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", _config);
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", _data);
            Directory.Delete(Root, true);
        }
    }
}
