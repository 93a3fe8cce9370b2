using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration.Install;
using System.IO;
using System.Reflection;
using System.Xml;
using AddinCustomAction.Properties;

namespace AddinCustomAction
{
    /// <summary>
    /// Class to install/uninstall Visual Studio Addns.
    /// </summary>
    [RunInstaller(true)]
    public partial class AddinInstaller : Installer
    {
        /// <summary>
        /// Namespace for the AddIn files.
        /// </summary>
        private const string ExtNameSpace = "http://schemas.microsoft.com/AutomationExtensibility";

        /// <summary>
        /// Initialized the AddinInstaller class.
        /// </summary>
        public AddinInstaller()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Install Visual Studio Addin.
        /// </summary>
        /// <param name="savedState">An IDictionary used to save information needed to perform a commit, rollback, or uninstall operation.</param>
        public override void Install(System.Collections.IDictionary savedState)
        {
            // The base class runs any nested installers before the manifest is written.
            base.Install(savedState);

            // Get the installer parameters values.
            string name = Context.Parameters["ProductName"];
            string assemblyName = Context.Parameters["AssemblyName"];
            string hive = Context.Parameters["HIVE"];

            //
            // Determine the location for the addin file.
			// Process for determining installation folder for addins
			// 
			// SET BASEFOLDER=%APPDATA%\Microsoft\MSEnvShared\Addins, If for current User Only
			// SET BASEFOLDER=%ALLUSERSPROFILE%\Microsoft\MSEnvShared\Addins, If For All Users
            string addinPath;
            // An empty HIVE value selects the current user's add-in folder; any other value
            // selects the all-users folder.
            if (hive.Length == 0) // Use for current user only configuration
            {
			    addinPath = Path.Combine( Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData),@"Microsoft\MSEnvShared\Addins");
            }
            else // Use for all user configuration
            {
                addinPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), @"Microsoft\MSEnvShared\Addins");
            }

            // The manifest is written beside this assembly, and its Assembly entries point at
            // assemblyName.dll in that same folder, so the add-in must be installed alongside the
            // custom action.
            string path = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            string addinFile = assemblyName + ".Addin";
            string assemblyFile = assemblyName + ".dll";

            // Any exception below fails the install, so the installer rolls it back; keys not yet
            // added to savedState are then absent for Rollback.
            try
            {
                // Make sure the AddIn path exists
                var addinDir = new DirectoryInfo(addinPath);
                if (addinDir.Exists == false)
                {
                    addinDir.Create();
                }

                string addinFullPath = Path.Combine(path, addinFile);

                // Read the contents of the AddIn manifest XML file and update the assembly path
                var xmlDoc = new XmlDocument();
                // The manifest template comes from an embedded resource string, not from a file on
                // disk.
                xmlDoc.LoadXml(Resources.AddinCustomAction);

                // Get the 'Assembly' node paths, we need to update each one. 
                // First, one is under the 'AddIn' node.
                // The second one is under 'ToolsOptionsPage/Category/SubCategory' node. 
                var nm = new XmlNamespaceManager(xmlDoc.NameTable);
                // XPath 1.0 cannot match elements in a default namespace by bare name, so the
                // manifest namespace is bound to the prefix def for the queries below.
                nm.AddNamespace("def", ExtNameSpace);
                XmlNode assemblyNode = xmlDoc.SelectSingleNode("/def:Extensibility/def:Addin/def:Assembly", nm);
                if (assemblyNode != null)
                {
                    assemblyNode.InnerText = Path.Combine(path, assemblyFile);
                }

                // The options-page Assembly node is optional; when it is absent, only the AddIn
                // entry is updated.
                assemblyNode = xmlDoc.SelectSingleNode("/def:Extensibility/def:ToolsOptionsPage/def:Category/def:SubCategory/def:Assembly", nm);
                if (assemblyNode != null)
                {
                    assemblyNode.InnerText = Path.Combine(path, assemblyFile);
                }

                // Save the settings to the target path.
                xmlDoc.Save(addinFullPath);

                // Now, copy the AddIn file to the target path.
                string addinCopyPath = Path.Combine(addinPath, addinFile);
                // Overwrite is allowed so a reinstall replaces an earlier manifest in the add-in
                // folder.
                File.Copy(addinFullPath, addinCopyPath, true);

                // We will need this path when we uninstall.
                savedState.Add("AddinPath", addinCopyPath);

                // Both copies are recorded so Rollback and Uninstall can delete the one beside the
                // assembly and the one in the add-in folder. Add throws on a key already present.
                savedState.Add("InstallPath", addinFullPath);
            }
            catch (Exception ex)
            {
                throw new InstallException(ex.Message, ex);
            }
        }

        /// <summary>
        /// Undo both the install and the commit phases of the installation transaction.
        /// </summary>
        /// <param name="savedState">An IDictionary used to save information needed to perform a commit, rollback, or uninstall operation.</param>
        public override void Rollback(System.Collections.IDictionary savedState)
        {
            // Nested installers are rolled back before the manifest files are removed.
            base.Rollback(savedState);

            try
            {
                // File.Exists returns false for a null path, so a file that was never recorded is
                // skipped.
                var path = (string)savedState["InstallPath"];
                if (File.Exists(path))
                {
                    File.Delete(path);
                }

                path = (string)savedState["AddinPath"];
                if (File.Exists(path))
                {
                    File.Delete(path);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// uninstalls software; called upon Windows Installer or Add/Remove Programs uninstall.
        /// </summary>
        /// <param name="savedState">An IDictionary used to save information needed to perform a commit, rollback, or uninstall operation.</param>
        public override void Uninstall(System.Collections.IDictionary savedState)
        {
            base.Uninstall(savedState);

            try
            {
                // Same cleanup as Rollback: the manifest beside the assembly and the copy in the
                // add-in folder are both removed.
                var path = (string)savedState["InstallPath"];
                if (File.Exists(path))
                {
                    File.Delete(path);
                }

                path = (string)savedState["AddinPath"];
                if (File.Exists(path))
                {
                    File.Delete(path);
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
