// Stand-in for a C# project open in Visual Studio (EnvDTE.Project with its ProjectItems and
// VSLangProj.VSProject references), over a folder that holds a .csproj. Its items are the files the
// .csproj lists (Compile Include), or else the folder's *.cs files as an SDK-style project has them.
// What the add-in adds and removes is kept in Added, Removed and References so a run can show it.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using EnvDTE;
using VSLangProj;

namespace VisualStudio
{
    public class StandInProject
    {
        public const string CSharpKind = "{FAE04EC0-301F-11D3-BF4B-00C04F79EFBC}";

        public readonly string FullName;
        public readonly List<string> Items = new List<string>();
        public readonly List<string> Added = new List<string>();
        public readonly List<string> Removed = new List<string>();
        public readonly List<string> References = new List<string>();
        public readonly Project Project;

        public StandInProject(string folder)
        {
            string[] projectFiles = Directory.GetFiles(folder, "*.csproj");
            if (projectFiles.Length == 0)
                throw new FileNotFoundException("No .csproj in " + folder);
            FullName = Path.GetFullPath(projectFiles[0]);
            XDocument csproj = XDocument.Load(FullName);
            // Only Compile items are listed, and the list is flat, whereas a real ProjectItems
            // also holds content files and folders, with nested items under each folder.
            Items.AddRange(csproj.Descendants().Where(e => e.Name.LocalName == "Compile")
                .Select(e => (string)e.Attribute("Include")).Where(i => i != null));
            if (Items.Count == 0)
                Items.AddRange(Directory.GetFiles(folder, "*.cs").Select(f => Path.GetFileName(f)).OrderBy(f => f));

            VSProject vsProject = new StandIn(typeof(VSProject))
                .On("get_References", a => new StandIn(typeof(References))
                    .On("Add", r => { References.Add((string)r[0]); return null; })
                    .As<References>())
                .As<VSProject>();
            ProjectItems projectItems = new StandIn(typeof(ProjectItems))
                .On("get_Count", a => Items.Count)
                .On("Item", a => Item(a[0] is string ? Items.IndexOf((string)a[0]) : Convert.ToInt32(a[0]) - 1))
                .On("AddFromFile", a => AddFromFile((string)a[0]))
                .As<ProjectItems>();
            Project = new StandIn(typeof(Project))
                .On("get_Kind", a => CSharpKind)
                .On("get_FullName", a => FullName)
                .On("get_FileName", a => FullName)
                .On("get_ProjectItems", a => projectItems)
                .On("get_Object", a => vsProject)
                .As<Project>();
        }

        ProjectItem Item(int index)
        {
            if (index < 0 || index >= Items.Count)
                throw new ArgumentException("Value does not fall within the expected range.");
            string name = Items[index];
            return new StandIn(typeof(ProjectItem))
                .On("get_Name", a => Path.GetFileName(name))
                .On("Remove", a => { Items.Remove(name); Removed.Add(name); return null; })
                .As<ProjectItem>();
        }

        ProjectItem AddFromFile(string file)
        {
            if (!File.Exists(file))
                throw new FileNotFoundException("Cannot add a file that does not exist", file);
            string folder = Path.GetDirectoryName(FullName) + Path.DirectorySeparatorChar;
            string name = Path.GetFullPath(file).StartsWith(folder) ? Path.GetFullPath(file).Substring(folder.Length) : Path.GetFullPath(file);
            if (!Items.Contains(name))
                Items.Add(name);
            Added.Add(name);
            return Item(Items.IndexOf(name));
        }
    }
}
