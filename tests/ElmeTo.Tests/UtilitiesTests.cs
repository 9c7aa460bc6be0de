/*
 * Tests the ApplicationData file helpers and the ConfigAppDomain settings store against a
 * temporary application data folder. Both read product names and overrides from AppDomain data,
 * and the paths depend on the XDG variables. So the class inherits TemporaryAppData and joins the
 * serial collection, and each test starts from the default product values. The tests cover folder
 * and file name building, handling of files that already exist, XML save and load, library path
 * entries, the write check, and product and help lookups.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Autodesk.Revit.ApplicationServices;
using Autodesk.Revit.UI;
using ElmeTo.Utilities.AppDomainUtils;
using Xunit;

namespace ElmeTo.Tests
{
    /// <summary>
    /// XmlSerializer needs a public type with a settable property, which is what the XML round-trip
    /// tests write and read.
    /// </summary>
    public class Sample
    {
        public string Name { get; set; }
    }

    [Collection(GlobalState.Name)]
    public class UtilitiesTests : TemporaryAppData
    {
        /// <summary>
        /// Read on each access, so it follows the XDG_CONFIG_HOME redirect that the base
        /// constructor makes before any test runs.
        /// </summary>
        private static string AppData => Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);

        [Fact]
        public void ApplicationDataPaths_FollowProductValues()
        {
            // With no product values set, the folder is ElmeTo/Tools; GetFileName joins the file
            // name with a literal backslash, not Path.Combine, and building the name creates the
            // folder.
            Assert.Equal(Path.Combine(AppData, "ElmeTo", "Tools"), ApplicationData.GetApplicationDataAndToolFolder());
            Assert.Equal(Path.Combine(AppData, "ElmeTo", "Tools") + "\\cfg.xml", ApplicationData.GetFileName("cfg.xml", false));
            Assert.True(Directory.Exists(Path.Combine(AppData, "ElmeTo", "Tools")));

            // Setting the product to Prod moves every path below Prod; the name's surrounding
            // spaces are trimmed.
            ConfigAppDomain.InitAppDomain("en", "Prod", "CLT", "");
            Assert.Equal(Path.Combine(AppData, "Prod", "Tools") + "\\a.xml", ApplicationData.GetFileName(" a.xml ", false));
            // The static-folder value replaces Tools, and the _HACK value below takes precedence
            // over both, for file names and for the tool folder alike.
            ConfigAppDomain.SetValue("ApplicationData_SubProductF57StaticFolder", "Static");
            Assert.Equal(Path.Combine(AppData, "Prod", "Static") + "\\a.xml", ApplicationData.GetFileName("a.xml", false));
            ConfigAppDomain.SetValue("ApplicationData_SubProductF57_HACK", "Hack");
            Assert.Equal(Path.Combine(AppData, "Prod", "Hack") + "\\a.xml", ApplicationData.GetFileName("a.xml", false));
            Assert.Equal(Path.Combine(AppData, "Prod", "Hack"), ApplicationData.GetApplicationDataAndToolFolder());
            // GetApplicationData stops at the product folder and ignores the sub-folder overrides.
            Assert.Equal(Path.Combine(AppData, "Prod"), ApplicationData.GetApplicationData());
        }

        [Fact]
        public void FileExistsActions_KeepDeleteOrIndexTheExistingFile()
        {
            // None returns the plain path and leaves an existing file in place.
            string path = ApplicationData.GetFileName("a.xml", ApplicationData.FileExistsAction.None);
            File.WriteAllText(path, "old");

            Assert.Equal(path, ApplicationData.GetFileName("a.xml", ApplicationData.FileExistsAction.None));
            Assert.True(File.Exists(path));

            // AddIndex keeps the original and counts up from 1 until the name is free: a1.xml
            // exists, so the next call gives a2.xml.
            string first = ApplicationData.GetFileName("a.xml", ApplicationData.FileExistsAction.AddIndex);
            Assert.Equal("a1.xml", Path.GetFileName(first));
            File.WriteAllText(first, "");
            Assert.Equal("a2.xml", Path.GetFileName(ApplicationData.GetFileName("a.xml", ApplicationData.FileExistsAction.AddIndex)));
            Assert.True(File.Exists(path));

            // DeleteOrAddIndex deletes the existing file and reuses its name, as Delete does
            // below.
            Assert.Equal(path, ApplicationData.GetFileName("a.xml", ApplicationData.FileExistsAction.DeleteOrAddIndex));
            Assert.False(File.Exists(path));

            File.WriteAllText(path, "old");
            Assert.Equal(path, ApplicationData.GetFileName("a.xml", ApplicationData.FileExistsAction.Delete));
            Assert.False(File.Exists(path));
        }

        [Fact]
        public void Xml_SavesLoadsRenamesCopiesAndDeletes()
        {
            // The short name is resolved inside the tool folder; a missing file loads as null
            // rather than throwing.
            ApplicationData.SerializeXml(new Sample { Name = "one" }, "s.xml");
            Assert.Equal("one", ((Sample)ApplicationData.DeserializeXml(typeof(Sample), "s.xml")).Name);
            Assert.Null(ApplicationData.DeserializeXml(typeof(Sample), "missing.xml"));

            // After the rename, only the new name exists, and it still loads by full path.
            ApplicationData.RenameFile("s.xml", "r.xml");
            Assert.False(File.Exists(ApplicationData.GetFilePath("s.xml")));
            string renamed = ApplicationData.GetFilePath("r.xml");
            Assert.Equal("one", ((Sample)ApplicationData.DeserializeXmlFromPath(typeof(Sample), renamed)).Name);

            // The copy returns its new path, or an empty string when the source does not exist.
            string copy = ApplicationData.CopyFile2IsolatedStorage(renamed, "c.xml");
            Assert.Equal(File.ReadAllText(renamed), File.ReadAllText(copy));
            Assert.Equal(string.Empty, ApplicationData.CopyFile2IsolatedStorage(Path.Combine(Root, "none.xml"), "d.xml"));

            ApplicationData.DeleteFile("r.xml");
            Assert.False(File.Exists(renamed));
        }

        [Fact]
        public void Xml_UnreadableFiles_GiveNullOnlyWhereAsked()
        {
            string bad = ApplicationData.GetFilePath("bad.xml");
            File.WriteAllText(bad, "not xml");
            // Text that is not XML loads as null only when the third argument is true; otherwise
            // the serializer's InvalidOperationException reaches the caller.
            Assert.Null(ApplicationData.DeserializeXml(typeof(Sample), "bad.xml", true));
            Assert.Throws<InvalidOperationException>(() => ApplicationData.DeserializeXml(typeof(Sample), "bad.xml"));
            Assert.Null(ApplicationData.DeserializeXmlFromPath(typeof(Sample), bad, true));

            string other = ApplicationData.GetFilePath("other.xml");
            File.WriteAllText(other, "<Other />");
            // A well-formed file with a different root element is also refused: null when
            // useCanDeserializeToCheck is set, an exception otherwise.
            Assert.Null(ApplicationData.DeserializeXmlFromPath(typeof(Sample), other, useCanDeserializeToCheck: true));
            Assert.Throws<InvalidOperationException>(() => ApplicationData.DeserializeXmlFromPath(typeof(Sample), other));
        }

        [Fact]
        public void SerializeXmlWithPreservedDates_KeepsTheLastWriteTime()
        {
            string path = Path.Combine(Root, "dated.xml");
            ApplicationData.SerializeXmlWithPath(new Sample { Name = "old" }, path);
            var written = new DateTime(2020, 5, 6, 7, 8, 9);
            // The write time is set by hand so that a kept timestamp can be told apart from the
            // time of the second save.
            File.SetLastWriteTime(path, written);

            ApplicationData.SerializeXmlWithPreservedDates(new Sample { Name = "new" }, path);

            Assert.Equal("new", ((Sample)ApplicationData.DeserializeXmlFromPath(typeof(Sample), path)).Name);
            Assert.Equal(written, File.GetLastWriteTime(path));
            // Root holding one file shows the save left no temporary or backup file beside the
            // target.
            Assert.Single(Directory.GetFiles(Root));
        }

        [Fact]
        public void LibraryPaths_AreSetUnderThePrefixAndReplaced()
        {
            var controlled = new ControlledApplication();
            // The preset entries cover an exact match, a differently prefixed one and an unrelated
            // one that must survive.
            controlled.SetLibraryPaths(new Dictionary<string, string> { ["Lib"] = "x", ["T4R Lib"] = "y", ["Keep"] = "z" });
            var application = new UIControlledApplication(controlled);

            ApplicationData.SetLibraryPaths(application, "Lib", "/one");
            ApplicationData.SetLibraryPaths(application, "Lib", "/two");

            // Both the plain Lib entry and the T4R Lib entry are gone, and the second call
            // replaced the first path under the T4B prefix.
            Assert.Equal(new Dictionary<string, string> { ["Keep"] = "z", ["T4B Lib"] = "/two" }, controlled.GetLibraryPaths());
            // Removal takes away the prefixed entry and leaves unrelated entries alone.
            ApplicationData.RemoveFromLibraryPath(application, "Lib");
            Assert.Equal(new Dictionary<string, string> { ["Keep"] = "z" }, controlled.GetLibraryPaths());
        }

        [Fact]
        public void WritePermissionCheck_WritesAndRemovesAProbeFile()
        {
            // The check passes both before and after the tool folder exists.
            Assert.True(ApplicationData.CheckWritePermissionsInApplicationDataFolder());
            Directory.CreateDirectory(ApplicationData.GetApplicationDataAndToolFolder());
            Assert.True(ApplicationData.CheckWritePermissionsInApplicationDataFolder());
            Assert.True(ApplicationData.CheckWritePermissionsInApplicationDataFolder(Root));
            // The probe file is removed afterwards, so no file matching test_Permissions is left
            // anywhere under Root.
            Assert.Empty(Directory.GetFiles(Root, "*test_Permissions*", SearchOption.AllDirectories));
            // A folder that does not exist yet still passes, while /proc/self, where files can't
            // be created, fails.
            Assert.True(ApplicationData.CheckWritePermissionsInApplicationDataFolder(Path.Combine(Root, "absent")));
            Assert.False(ApplicationData.CheckWritePermissionsInApplicationDataFolder("/proc/self"));
        }

        [Fact]
        public void ConfigAppDomain_ValuesProductKindsAndHelp()
        {
            // A key that was never set returns the given fallback.
            Assert.Equal("fallback", ConfigAppDomain.GetValue("ElmeTo.Tests.Absent", "fallback"));
            ConfigAppDomain.SetActiveFunction("Framing");
            // InitAppDomain clears the active function set just before, which is why it reads back
            // as empty.
            ConfigAppDomain.InitAppDomain("de", "Prod", "DOCUMENTATION", "help-url", "Display");
            Assert.Equal("", ConfigAppDomain.GetActiveFunction());
            Assert.Equal("help-url", ConfigAppDomain.GetHelpUrl());
            Assert.Equal("Display", ConfigAppDomain.GetComponentDisplayName());
            // The DOCUMENTATION kind counts as smart documentation but not as wood framing CLT;
            // the combined check is true if either is.
            Assert.True(ConfigAppDomain.IsSmartDocumentation());
            Assert.False(ConfigAppDomain.IsWoodFramingClt());
            Assert.True(ConfigAppDomain.IsWoodFramingCltOrSmartDocumentation());

            // A sub-product of OAK also makes the CLT check true.
            ConfigAppDomain.SetValue("ApplicationData_SubProductF57", "OAK");
            Assert.True(ConfigAppDomain.IsWoodFramingClt());
            ConfigAppDomain.SetValue("ApplicationData_SubProductF57", "Tools");
            // DOCUMENTATION under the CLT key counts as well, and clearing that key while the
            // sub-product is Tools makes both checks false.
            ConfigAppDomain.SetValue("ApplicationData_SubProductF57CLT", "DOCUMENTATION");
            Assert.True(ConfigAppDomain.IsSmartDocumentation());
            ConfigAppDomain.SetValue("ApplicationData_SubProductF57CLT", "");
            Assert.False(ConfigAppDomain.IsWoodFramingCltOrSmartDocumentation());

            ConfigAppDomain.SetDesiredLanguage(" ");
            // A blank language gives en, not the fallback passed in.
            Assert.Equal("en", ConfigAppDomain.GetDesiredLanguage("xx"));

            var component = new Ac.Products.Component();
            // A component's help address is empty until it has an AppGuid parameter and a value is
            // stored under that guid followed by HelpUrl; that key is also in the saved list, so
            // it is restored afterwards.
            Assert.Equal("", ConfigAppDomain.GetHelpAdress(component));
            component.Parameters.Add(new Ac.Products.ComponentParameter { Key = "AppGuid", Value = "app-guid" });
            Assert.Equal("", ConfigAppDomain.GetHelpAdress(component));
            ConfigAppDomain.SetValue("app-guidHelpUrl", "component-help");
            Assert.Equal("component-help", ConfigAppDomain.GetHelpAdress(component));

            // With an empty help URL, ShowHelp must return without throwing; nothing else is
            // checked.
            ConfigAppDomain.SetValue("PelreLiaRevitBidExtentionsF57.HelpURL", "");
            ConfigAppDomain.ShowHelp();
        }
    }
}
