/*
 * Runs the add-in installer's Install, Uninstall and Rollback against real files, and checks where
 * the .Addin manifest lands and that the recorded paths are removed again. Each test points
 * XDG_CONFIG_HOME at its own temporary folder, so the per-user add-in folder falls inside it.
 * Dispose restores the old value and deletes that folder. The state Hashtable links the calls:
 * Install records InstallPath and AddinPath in it, and Uninstall and Rollback read those keys
 * back.
 */
using System;
using System.Collections;
using System.Configuration.Install;
using System.IO;
using System.Xml;
using AddinCustomAction;
using Xunit;

namespace OOJNI.Tests
{
    public class InstallerTests : IDisposable
    {
        readonly string home = Path.Combine(Path.GetTempPath(), "oojni-install-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// The value before the test runs is kept so Dispose can put it back.
        /// </summary>
        readonly string oldConfig = Environment.GetEnvironmentVariable("XDG_CONFIG_HOME");

        public InstallerTests()
        {
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", home);
        }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", oldConfig);
            if (Directory.Exists(home)) Directory.Delete(home, true);
        }

        /// <summary>
        /// An empty HIVE installs per user under the redirected config home; "1" installs for all
        /// users under CommonApplicationData.
        /// </summary>
        static AddinInstaller Installer(string hive)
        {
            var installer = new AddinInstaller { Context = new InstallContext() };
            installer.Context.Parameters["ProductName"] = "OOJNI";
            installer.Context.Parameters["AssemblyName"] = "OOJNIAddIn";
            installer.Context.Parameters["HIVE"] = hive;
            return installer;
        }

        [Fact]
        public void InstallWritesManifestBesideAssemblyAndInUserAddinFolder()
        {
            var state = new Hashtable();
            Installer("").Install(state);

            // The manifest beside the assembly is named after the AssemblyName parameter with the
            // .Addin extension.
            string beside = Path.Combine(Path.GetDirectoryName(typeof(AddinInstaller).Assembly.Location), "OOJNIAddIn.Addin");
            string addin = (string)state["AddinPath"];
            Assert.Equal(beside, state["InstallPath"]);
            Assert.StartsWith(home, addin);
            Assert.True(File.Exists(beside));
            Assert.True(File.Exists(addin));

            var doc = new XmlDocument();
            doc.Load(addin);
            var nm = new XmlNamespaceManager(doc.NameTable);
            nm.AddNamespace("def", "http://schemas.microsoft.com/AutomationExtensibility");
            // The manifest's Assembly element holds the DLL path with the same base name as the
            // manifest beside it.
            Assert.Equal(Path.ChangeExtension(beside, ".dll"), doc.SelectSingleNode("/def:Extensibility/def:Addin/def:Assembly", nm).InnerText);
            Assert.Equal("OOJNIAddIn.Connect", doc.SelectSingleNode("/def:Extensibility/def:Addin/def:FullClassName", nm).InnerText);

            // Uninstall with the same state removes both files that Install recorded.
            Installer("").Uninstall(state);
            Assert.False(File.Exists(beside));
            Assert.False(File.Exists(addin));
        }

        [Fact]
        public void AllUsersHiveUsesCommonFolderAndRollbackDeletesIt()
        {
            var state = new Hashtable();
            Installer("1").Install(state);
            string addin = (string)state["AddinPath"];
            string common = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
            Assert.StartsWith(common, addin);
            Assert.True(File.Exists(addin));

            // Rollback removes both the user-folder manifest and the one beside the assembly.
            Installer("1").Rollback(state);
            Assert.False(File.Exists(addin));
            Assert.False(File.Exists((string)state["InstallPath"]));
        }

        [Fact]
        public void UninstallIgnoresWhatTheStateLacks()
        {
            string stray = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".Addin");
            File.WriteAllText(stray, "x");
            var state = new Hashtable { { "AddinPath", stray } };
            // The state lacks InstallPath; Uninstall still deletes the AddinPath file without
            // failing.
            Installer("").Uninstall(state);
            Assert.False(File.Exists(stray));
            // Rollback with an empty state must not throw.
            Installer("").Rollback(new Hashtable());
        }
    }
}
