/*
 * Drives the add-in's Connect class the way the IDE host does, through StandInDte. The tests check
 * that its command is registered and put on the Tools menu once, and that it reports status only
 * for itself. They also check that the command is deleted only when the user unloads the add-in,
 * and that AssemblyCache resolves an installed assembly to its file.
 */
using System;
using System.IO;
using EnvDTE;
using Extensibility;
using OOJNIAddIn;
using VisualStudio;
using Xunit;

namespace OOJNI.Tests
{
    /// <summary>Connect as Visual Studio drives it, on the Visual Studio stand-in.</summary>
    public class ConnectTests
    {
        /// <summary>
        /// The name the host sees for the command: the add-in's Connect name followed by the
        /// command's short name.
        /// </summary>
        const string CommandName = "OOJNIAddIn.Connect.OOJNIAddIn";

        /// <summary>
        /// Returns a Connect after uiSetups calls in UI-setup mode. With zero calls the Connect is
        /// never connected to the host.
        /// </summary>
        static Connect Connected(StandInDte vs, int uiSetups)
        {
            Connect connect = new Connect();
            Array custom = new object[0];
            for (int i = 0; i < uiSetups; i++)
                connect.OnConnection(vs.Dte, ext_ConnectMode.ext_cm_UISetup, StandInDte.AddIn("OOJNIAddIn.Connect"), ref custom);
            return connect;
        }

        [Fact]
        public void OnConnectionPutsTheCommandOnceOnTheToolsMenu()
        {
            StandInDte vs = new StandInDte(null);
            // Two setup passes must still leave exactly one command and one menu entry.
            Connected(vs, 2);
            Assert.Equal(new[] { CommandName }, vs.Commands);
            Assert.Equal(new[] { CommandName }, vs.ToolsMenu);
        }

        [Fact]
        public void QueryStatusEnablesOnlyThisCommandAndOnlyWithoutStatusText()
        {
            Connect connect = new Connect();
            Func<string, vsCommandStatusTextWanted, vsCommandStatus> status = (command, wanted) =>
            {
                // Status starts as unsupported, so a call that leaves it untouched reads back as
                // unsupported.
                vsCommandStatus s = vsCommandStatus.vsCommandStatusUnsupported;
                object text = null;
                connect.QueryStatus(command, wanted, ref s, ref text);
                return s;
            };
            Assert.Equal(vsCommandStatus.vsCommandStatusEnabled | vsCommandStatus.vsCommandStatusSupported,
                status(CommandName, vsCommandStatusTextWanted.vsCommandStatusTextWantedNone));
            Assert.Equal(vsCommandStatus.vsCommandStatusUnsupported, status("File.OpenFile", vsCommandStatusTextWanted.vsCommandStatusTextWantedNone));
            // Even this add-in's own command stays unsupported when the caller wants status text.
            Assert.Equal(vsCommandStatus.vsCommandStatusUnsupported, status(CommandName, vsCommandStatusTextWanted.vsCommandStatusTextWantedName));
        }

        [Fact]
        public void OnDisconnectionDeletesTheCommandOnlyWhenTheUserUnloads()
        {
            StandInDte vs = new StandInDte(null);
            Connect connect = Connected(vs, 1);
            Array custom = new object[0];
            // Host shutdown leaves the command registered. Only a user close removes the command
            // and its menu entry.
            connect.OnDisconnection(ext_DisconnectMode.ext_dm_HostShutdown, ref custom);
            Assert.Equal(new[] { CommandName }, vs.Commands);
            connect.OnDisconnection(ext_DisconnectMode.ext_dm_UserClosed, ref custom);
            Assert.Empty(vs.Commands);
            Assert.Empty(vs.ToolsMenu);
        }

        [Fact]
        public void AssemblyCacheGivesTheCachedFileOrNothing()
        {
            string path = AssemblyCache.QueryAssemblyInfo("System.Windows.Forms");
            Assert.True(File.Exists(path), path);
            Assert.Equal("System.Windows.Forms.dll", Path.GetFileName(path));
            // An unknown assembly gives an empty string, not null.
            Assert.Equal("", AssemblyCache.QueryAssemblyInfo("oojni.no.such.assembly"));
        }
    }
}
