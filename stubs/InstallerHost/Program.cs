// Stand-in for Windows Installer: the part of the setup that runs the add-in's custom action.
// Under Mono, installutil passes no parameters, so this host does what the installer does:
// creates AddinInstaller, gives it the CustomActionData (ProductName, AssemblyName, HIVE),
// calls Install and Commit, and keeps the saved state in a file beside the custom action
// (as InstallUtil keeps its .InstallState file) for a later Uninstall or Rollback.
using System;
using System.Collections;
using System.Configuration.Install;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using AddinCustomAction;

namespace InstallerHost
{
    static class Program
    {
        static int Main(string[] args)
        {
            if (args.Length == 0 || (args[0] == "install" && args.Length < 3))
            {
                Console.WriteLine("usage: InstallerHost install <ProductName> <AssemblyName> [<HIVE>]");
                Console.WriteLine("       InstallerHost uninstall | rollback");
                return 2;
            }
            string stateFile = Path.Combine(Path.GetDirectoryName(typeof(AddinInstaller).Assembly.Location), "AddinCustomAction.InstallState");
            var installer = new AddinInstaller();
            installer.Context = new InstallContext();
            IDictionary state;
            switch (args[0])
            {
                case "install":
                    installer.Context.Parameters["ProductName"] = args[1];
                    installer.Context.Parameters["AssemblyName"] = args[2];
                    installer.Context.Parameters["HIVE"] = args.Length > 3 ? args[3] : "";
                    state = new Hashtable();
                    installer.Install(state);
                    installer.Commit(state);
                    using (var f = File.Create(stateFile))
                        new BinaryFormatter().Serialize(f, state);
                    break;
                case "uninstall":
                case "rollback":
                    using (var f = File.OpenRead(stateFile))
                        state = (IDictionary)new BinaryFormatter().Deserialize(f);
                    if (args[0] == "uninstall") installer.Uninstall(state);
                    else installer.Rollback(state);
                    File.Delete(stateFile);
                    break;
                default:
                    Console.WriteLine("unknown step: " + args[0]);
                    return 2;
            }
            foreach (DictionaryEntry e in state)
                Console.WriteLine("{0}: {1} ({2})", e.Key, e.Value, File.Exists((string)e.Value) ? "present" : "absent");
            return 0;
        }
    }
}
