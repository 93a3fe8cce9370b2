// Stand-in for Visual Studio's part in running an add-in: finds the .Addin manifest the installer
// wrote, loads the assembly it names, creates the class it names and drives it as Visual Studio does:
// OnConnection (UI setup, then after startup), OnStartupComplete, the command's QueryStatus and Exec
// on the C# project in the folder given, then OnBeginShutdown and OnDisconnection as a user's unload.
// It prints what each step did.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using EnvDTE;
using Extensibility;

namespace VisualStudio
{
    static class Program
    {
        static readonly XNamespace Ext = "http://schemas.microsoft.com/AutomationExtensibility";

        static int Main(string[] args)
        {
            if (args.Length != 1)
            {
                Console.WriteLine("usage: VSHost <folder of a C# project (.csproj)>");
                return 2;
            }
            // Only the first .Addin file found in these two shared folders is used, whereas Visual
            // Studio loads every manifest in all of its add-in search folders.
            string manifest = new[] { Environment.SpecialFolder.ApplicationData, Environment.SpecialFolder.CommonApplicationData }
                .Select(f => Path.Combine(Environment.GetFolderPath(f), "Microsoft", "MSEnvShared", "Addins"))
                .Where(Directory.Exists).SelectMany(d => Directory.GetFiles(d, "*.Addin")).FirstOrDefault();
            if (manifest == null)
            {
                Console.WriteLine("No add-in is installed (no .Addin manifest in the add-in folders).");
                return 1;
            }
            XElement addin = XDocument.Load(manifest).Root.Element(Ext + "Addin");
            string assemblyPath = (string)addin.Element(Ext + "Assembly");
            string className = (string)addin.Element(Ext + "FullClassName");
            string friendlyName = (string)addin.Element(Ext + "FriendlyName");
            Console.WriteLine("Manifest {0}: {1} in {2}", manifest, className, assemblyPath);

            StandInProject project = new StandInProject(args[0]);
            StandInDte vs = new StandInDte(project);
            Console.WriteLine("Project {0}: {1} items, references: {2}", project.FullName, project.Items.Count, string.Join(", ", project.References));

            object instance = Assembly.LoadFrom(assemblyPath).CreateInstance(className);
            if (!(instance is IDTExtensibility2))
            {
                Console.WriteLine("The Add-in '{0}' failed to load: {1} has no add-in class {2}.", friendlyName, assemblyPath, className);
                return 1;
            }
            IDTExtensibility2 connect = (IDTExtensibility2)instance;
            IDTCommandTarget target = (IDTCommandTarget)instance;
            Array custom = new object[0];
            // Both connect modes are given here in one run, whereas Visual Studio sends
            // ext_cm_UISetup in a separate pass, only on the first load after the add-in is
            // installed.
            connect.OnConnection(vs.Dte, ext_ConnectMode.ext_cm_UISetup, StandInDte.AddIn(className), ref custom);
            Console.WriteLine("OnConnection (UI setup): commands [{0}], Tools menu [{1}]", string.Join(", ", vs.Commands), string.Join(", ", vs.ToolsMenu));
            connect.OnConnection(vs.Dte, ext_ConnectMode.ext_cm_AfterStartup, StandInDte.AddIn(className), ref custom);
            connect.OnStartupComplete(ref custom);
            Console.WriteLine("OnConnection (after startup), OnStartupComplete: commands [{0}]", string.Join(", ", vs.Commands));

            foreach (string command in vs.ToolsMenu.ToArray())
            {
                vsCommandStatus status = vsCommandStatus.vsCommandStatusUnsupported;
                object text = null;
                target.QueryStatus(command, vsCommandStatusTextWanted.vsCommandStatusTextWantedNone, ref status, ref text);
                Console.WriteLine("QueryStatus {0}: {1}", command, string.Join(" | ", Enum.GetValues(typeof(vsCommandStatus))
                    .Cast<vsCommandStatus>().Where(f => f != 0 && (status & f) == f)));
                if ((status & vsCommandStatus.vsCommandStatusEnabled) == 0)
                    continue;
                Console.WriteLine("Tools > {0}: Exec", command);
                object varIn = null, varOut = null;
                bool handled = false;
                try
                {
                    target.Exec(command, vsCommandExecOption.vsCommandExecOptionDoDefault, ref varIn, ref varOut, ref handled);
                    Console.WriteLine("Exec returned, handled: {0}", handled);
                }
                catch (Exception e)
                {
                    // Visual Studio reports an add-in's exception and goes on.
                    Console.WriteLine("The Add-in '{0}' failed: {1}: {2}", friendlyName, e.GetType().Name, e.Message);
                }
                Console.WriteLine("Project items added [{0}], removed [{1}], references [{2}]",
                    string.Join(", ", project.Added), string.Join(", ", project.Removed), string.Join(", ", project.References));
            }

            // Visual Studio calls OnBeginShutdown only when the IDE itself closes, and then
            // disconnects with ext_dm_HostShutdown; a user's unload gives OnDisconnection with
            // ext_dm_UserClosed alone.
            connect.OnBeginShutdown(ref custom);
            connect.OnDisconnection(ext_DisconnectMode.ext_dm_UserClosed, ref custom);
            Console.WriteLine("OnBeginShutdown, OnDisconnection (user closed): commands [{0}], Tools menu [{1}]", string.Join(", ", vs.Commands), string.Join(", ", vs.ToolsMenu));
            return 0;
        }
    }
}
