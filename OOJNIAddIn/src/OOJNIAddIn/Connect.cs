namespace OOJNIAddIn
{
    using System;
    using Extensibility;
    using EnvDTE;
    using EnvDTE80;
    using Microsoft.Win32;
    using System.Windows.Forms;
    using Java.XmlDSigLic;
    using System.IO;

    /// <summary>The object for implementing an Add-in.</summary>
    /// <seealso class='IDTExtensibility2' />
    public partial class Connect : Object, Extensibility.IDTExtensibility2, IDTCommandTarget
    {
		private DTE2                                      _applicationObject;
		private AddIn                                     _addInInstance;
		/// <summary>
		/// Interned key container name, used both to sign the trial licence and to verify it, so
		/// signing and checking must use the same string.
		/// </summary>
		private static string cn = string.Intern("Rennoren OOJNI Trial");
		public  static string licf = string.Intern("OOJNILicense.xml");
		public  static string licrf = string.Intern("LicRequest.xml");
		/// <summary>
		/// Trial length passed into the licence request. The values in this file only pass it
		/// through and never read it as days.
		/// </summary>
		private static int dn = 30;
        /// <summary>Called when the connection mode changes, including on startup and shut down.</summary>
        /// <param term='disconnectMode'>Describes how the Add-in is being unloaded.</param>
        /// <param term='custom'>Array of parameters that are host application specific.</param>
        /// <seealso class='IDTExtensibility2' />
        public void OnDisconnection(Extensibility.ext_DisconnectMode disconnectMode, ref System.Array custom)
        {
            // The command is deleted only when the user unloads the add-in. On host shutdown it
            // stays registered.
            if (disconnectMode == Extensibility.ext_DisconnectMode.ext_dm_UserClosed)
            {
                //Remove the command when the Add-in is unloaded
                Commands commands = _applicationObject.Commands;
                if (commands != null)
                {
                    // The full command name must match the one tested in QueryStatus and Exec.
                    Command command = commands.Item("OOJNIAddIn.Connect.OOJNIAddIn", -1);
                    if (command != null)
                    {
                        command.Delete();
                        command = null;
                    }
                }
            }
        }

        /// <summary>Called after the Add-in collection has been updated.</summary>
        /// <param term='custom'>Array of parameters that are host application specific.</param>
        /// <seealso class='IDTExtensibility2' />
        public void OnAddInsUpdate(ref System.Array custom)
        {
        }

        /// <summary>Called after host application is initialized.</summary>
        /// <param term='custom'>Array of parameters that are host application specific.</param>
        /// <seealso class='IDTExtensibility2' />
        public void OnStartupComplete(ref System.Array custom)
        {
        }

        /// <summary>Called before host application unloads this Add-in.</summary>
        /// <param term='custom'>Array of parameters that are host application specific.</param>
        /// <seealso class='IDTExtensibility2' />
        public void OnBeginShutdown(ref System.Array custom)
        {
        }

        /// <param term='commandName'>The name of the command to determine state for.</param>
        /// <param term='neededText'>Text that is needed for the command.</param>
        /// <param term='status'>The state of the command in the user interface.</param>
        /// <param term='commandText'>Text requested by the neededText parameter.</param>
        /// <seealso class='Exec' />
        public void QueryStatus(string commandName, vsCommandStatusTextWanted neededText, ref vsCommandStatus status, ref object commandText)
        {
            // Enabled and supported are reported only when no status text is requested, and only
            // for this add-in's command. All other commands keep whatever status they came in
            // with.
            if(neededText == vsCommandStatusTextWanted.vsCommandStatusTextWantedNone)
            {
                if(commandName == "OOJNIAddIn.Connect.OOJNIAddIn")
                {
                    status = vsCommandStatus.vsCommandStatusEnabled | vsCommandStatus.vsCommandStatusSupported;
                }
                else
                {
                }
            }
        }

        /// <summary>Implements the functionality of the command.</summary>
        /// <param term='commandName'>The name of the command to execute.</param>
        /// <param term='executeOption'>Describes how the command should be run.</param>
        /// <param term='varIn'>Parameters passed from the caller to the command handler.</param>
        /// <param term='varOut'>Parameters passed from the command handler to the caller.</param>
        /// <param term='handled'>Informs the caller if the command was handled or not.</param>
        /// <seealso class='Exec' />
        public void Exec(string commandName, vsCommandExecOption executeOption, ref object varIn, ref object varOut, ref bool handled)
        {
            handled = false;
            if(executeOption == vsCommandExecOption.vsCommandExecOptionDoDefault)
            {
                //check needed component
                string path = "";
                try
                {
                    // A lookup failure counts the same as an empty path, so both lead to the
                    // install message below.
                    path = AssemblyCache.QueryAssemblyInfo("oojni.net20");
                }
                catch (Exception)
                {
                }
                // The file is checked as well as the path, because a cache entry could point to a
                // file that is no longer there.
                if (path.Length == 0 || !File.Exists(path))
                {
                    System.Windows.Forms.MessageBox.Show("Before using this tool install\n \"Object-Oriented JNI (low-level) for .NET 2.0\"",
                        "OOJNI Add-In Message", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    return;
                }
                //check activation
                string sroot = Environment.GetFolderPath(Environment.SpecialFolder.System);
                // This removes the last path segment from the system folder, so the licence file
                // is stored in the folder above it. For example, C:\Windows\System32 becomes
                // C:\Windows.
                sroot = sroot.Substring(0,sroot.LastIndexOf('\\'));
                // A trial licence is created only when there is neither a licence file nor a key
                // container. If either one exists, creation is skipped and the existing state goes
                // straight to verification.
                if (!File.Exists(Path.Combine(sroot, licf)) && !Signer.IsContainerExists(cn))
                {
                    string sign, request;
                    // The request is tied to this computer's ID, so a licence signed here will not
                    // match the details of another machine.
                    string cid = new GetInfo().ComputerID;
                    request = Signer.MakeRequest(cid, dn);
                    sign = Signer.MakeSign(request, cn);
                    // The writer is not wrapped in a using block. If Write throws, the file handle
                    // stays open until the writer is finalized.
                    StreamWriter sw = new StreamWriter(Path.Combine(sroot, licf));
                    sw.Write(sign);
                    sw.Flush();
                    sw.Close();
                }
                // A failed check returns without any message, and handled stays false.
                if (!Signer.Verify(Path.Combine(sroot, licf), cn))
                {
                    return;
                }
                //OOJNIAddIn code
                if(commandName == "OOJNIAddIn.Connect.OOJNIAddIn")
                {
                    // The command is marked handled before the project checks, so the early
                    // returns below still report it as handled.
                    handled = true;
                    object[] objProjectArray = (object[])_applicationObject.ActiveSolutionProjects;
                    // With no project selected, nothing happens. Only the first selected project
                    // is looked at.
                    if (objProjectArray.Length == 0) return;
                    Project objProject = (Project)objProjectArray[0];
                    //only C# project is valid
                    if (objProject.Kind != "{FAE04EC0-301F-11D3-BF4B-00C04F79EFBC}") return;
                    OOJNI_Add_InDlg dialog = new OOJNI_Add_InDlg(_applicationObject);
                    // The dialog is modal, so Exec does not return until the dialog is closed.
                    dialog.ShowDialog();
                    dialog = null;
                    return;
                }
            }
        }
    }
}
