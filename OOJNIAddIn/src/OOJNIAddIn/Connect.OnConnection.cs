namespace OOJNIAddIn
{
    using System;
    using Extensibility;
    using EnvDTE;
    using EnvDTE80;
    using Microsoft.VisualStudio.CommandBars;

    public partial class Connect
    {
        /// <summary>Receives notification that the Add-in is being loaded.</summary>
        /// <param term='application'>Root object of the host application.</param>
        /// <param term='connectMode'>Describes how the Add-in is being loaded.</param>
        /// <param term='addInInst'>Object representing this Add-in.</param>
        /// <seealso class='IDTExtensibility2' />
        public void OnConnection(object application, ext_ConnectMode connectMode, object addInInst, ref Array custom)
        {
            _applicationObject = (DTE2)application;
            _addInInstance = (AddIn)addInInst;
            // The command is registered when the host sets the add-in's UI up; its full name is
            // the add-in's ProgID and "OOJNIAddIn", the name QueryStatus, Exec and OnDisconnection test.
            if (connectMode == ext_ConnectMode.ext_cm_UISetup)
            {
                object[] contextGUIDS = new object[] { };
                Commands2 commands = (Commands2)_applicationObject.Commands;
                CommandBar menuBarCommandBar = ((CommandBars)_applicationObject.CommandBars)["MenuBar"];
                CommandBarPopup toolsPopup = (CommandBarPopup)menuBarCommandBar.Controls["Tools"];
                try
                {
                    Command command = commands.AddNamedCommand2(_addInInstance, "OOJNIAddIn", "OOJNI Add-In",
                        "Generates C# JNI wrapper classes for Java classes", true, 59, ref contextGUIDS,
                        (int)vsCommandStatus.vsCommandStatusSupported + (int)vsCommandStatus.vsCommandStatusEnabled,
                        (int)vsCommandStyle.vsCommandStylePictAndText, vsCommandControlType.vsCommandControlTypeButton);
                    if ((command != null) && (toolsPopup != null))
                    {
                        command.AddControl(toolsPopup.CommandBar, 1);
                    }
                }
                catch (ArgumentException)
                {
                    // A command of that name exists already (registered at an earlier UI setup): it
                    // is left as it is.
                }
            }
        }
    }
}
