// Stand-in for Visual Studio's application object (EnvDTE80.DTE2) as an add-in sees it: the active
// solution project (a StandInProject or none), the named commands (EnvDTE80.Commands2) and the
// menu bar's Tools menu (Microsoft.VisualStudio.CommandBars) on which commands place their buttons.
using System;
using System.Collections.Generic;
using EnvDTE;
using EnvDTE80;
using Microsoft.VisualStudio.CommandBars;

namespace VisualStudio
{
    public class StandInDte
    {
        public readonly StandInProject Project;
        /// <summary>Full names of the named commands, in the order they were added.</summary>
        public readonly List<string> Commands = new List<string>();
        /// <summary>Full names of the commands with a button on the Tools menu.</summary>
        public readonly List<string> ToolsMenu = new List<string>();
        public readonly DTE2 Dte;

        public StandInDte(StandInProject project)
        {
            Project = project;
            CommandBar tools = new StandIn(typeof(CommandBar)).As<CommandBar>();
            CommandBarPopup toolsPopup = new StandIn(typeof(CommandBarPopup))
                .On("get_CommandBar", a => tools)
                .As<CommandBarPopup>();
            CommandBarControls menuBarControls = new StandIn(typeof(CommandBarControls))
                .On("get_Item", a => "Tools".Equals(a[0]) ? toolsPopup : throw new ArgumentException("No menu " + a[0]))
                .As<CommandBarControls>();
            CommandBar menuBar = new StandIn(typeof(CommandBar))
                .On("get_Controls", a => menuBarControls)
                .As<CommandBar>();
            CommandBars commandBars = new StandIn(typeof(CommandBars))
                .On("get_Item", a => "MenuBar".Equals(a[0]) ? menuBar : throw new ArgumentException("No command bar " + a[0]))
                .As<CommandBars>();
            Commands2 commands = new StandIn(typeof(Commands2))
                .On("get_Count", a => Commands.Count)
                .On("Item", a => Commands.Contains((string)a[0]) ? Command((string)a[0], tools)
                    : throw new ArgumentException("Value does not fall within the expected range."))
                .On("AddNamedCommand2", a =>
                {
                    string name = ((AddIn)a[0]).ProgID + "." + (string)a[1];
                    if (Commands.Contains(name))
                        throw new ArgumentException("Value does not fall within the expected range.");
                    Commands.Add(name);
                    return Command(name, tools);
                })
                .As<Commands2>();
            Dte = new StandIn(typeof(DTE2))
                .On("get_ActiveSolutionProjects", a => project == null ? new object[0] : new object[] { project.Project })
                .On("get_Commands", a => commands)
                .On("get_CommandBars", a => commandBars)
                .As<DTE2>();
        }

        Command Command(string name, CommandBar tools)
        {
            return new StandIn(typeof(Command))
                .On("AddControl", a =>
                {
                    if (a[0] != tools)
                        throw new ArgumentException("The stand-in places buttons on the Tools menu only");
                    ToolsMenu.Add(name);
                    return null;
                })
                .On("Delete", a => { Commands.Remove(name); ToolsMenu.Remove(name); return null; })
                .As<Command>();
        }

        /// <summary>The add-in object Visual Studio hands to OnConnection, for the class a manifest names.</summary>
        public static AddIn AddIn(string progId)
        {
            return new StandIn(typeof(AddIn))
                .On("get_ProgID", a => progId)
                .As<AddIn>();
        }
    }
}
