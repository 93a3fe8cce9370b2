/*
 * Opens the add-in's settings dialog on StandInDte and drives its pages as a user would, through
 * reflection on private controls and fields. The constructor makes a temporary app project and
 * registers a runtime under HKLM that points at the test JDK's jre. Dispose closes the dialog and
 * removes the registry keys and folders the test made. Modal boxes are answered by timers started
 * before the click that opens them. Work done on worker threads is awaited with Pump, which keeps
 * the message loop running.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using EnvDTE80;
using Microsoft.Win32;
using OOJNIAddIn;
using VisualStudio;
using Xunit;

namespace OOJNI.Tests
{
    // Behind the licence check in Connect.Exec: the dialog is opened directly on the stand-in.
    // The dialog sets up the tree builder's shared class path, as the parser tests do.
    [Collection("ByteCodeTreeBuilder")]
    public class DialogTests : IDisposable
    {
        /// <summary>
        /// Registry branch under HKLM from which the dialog lists runtimes; the test runtime is
        /// registered below it under Version.
        /// </summary>
        const string JreKey = @"SOFTWARE\JavaSoft\Java Runtime Environment";
        /// <summary>
        /// Version that marks the test's own runtime, so assertions can pick out its row.
        /// </summary>
        const string Version = "1.8.0_oojnitest";
        /// <summary>
        /// Folder holding the test JDK, the compiled classes and the archives; it is found once for
        /// the whole run.
        /// </summary>
        static readonly string Java = FindJava();
        readonly string root = Path.Combine(Path.GetTempPath(), "oojni-dlg-" + Guid.NewGuid().ToString("N"));
        readonly string app;
        /// <summary>
        /// Topmost registry keys this instance created; each is removed together with its subtree
        /// at the end.
        /// </summary>
        readonly List<string> created = new List<string>();
        readonly StandInDte vs;
        OOJNI_Add_InDlg dlg;

        public DialogTests()
        {
            app = Path.Combine(root, "App");
            Directory.CreateDirectory(app);
            // The app folder gets a minimal project file. StandInProject is built on this folder,
            // and generated files and stored settings land here.
            File.WriteAllText(Path.Combine(app, "App.csproj"), "<Project Sdk=\"Microsoft.NET.Sdk\" />");
            // Registered before the dialog exists, so the first Open already sees the runtime.
            Register(JreKey + @"\" + Version, Path.Combine(Java, "jre"));
            vs = new StandInDte(new StandInProject(app));
        }

        // The topmost key this adds is deleted with all below it at the end.
        void Register(string key, string javaHome)
        {
            string top = key;
            // Walks up the key's ancestors while each one is missing and keeps the highest missing
            // one. For SOFTWARE\A\B\C where only SOFTWARE exists, top becomes SOFTWARE\A. Where
            // the parent already exists, top stays the full key.
            for (int i = key.LastIndexOf('\\'); i > 0 && Registry.LocalMachine.OpenSubKey(key.Substring(0, i)) == null; i = key.LastIndexOf('\\', i - 1))
                top = key.Substring(0, i);
            created.Add(top);
            using (RegistryKey k = Registry.LocalMachine.CreateSubKey(key))
                k.SetValue("JavaHome", javaHome);
        }

        public void Dispose()
        {
            if (dlg != null)
                dlg.Dispose();
            // false keeps DeleteSubKeyTree from throwing on a key that is already gone, as happens
            // after the test that deletes the keys itself.
            foreach (string key in created)
                Registry.LocalMachine.DeleteSubKeyTree(key, false);
            Directory.Delete(root, true);
        }

        static string FindJava()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            // Climbs one directory at a time from the build output until it reaches a folder that
            // contains tests/java.
            while (!Directory.Exists(Path.Combine(dir, "tests", "java")))
                dir = Path.GetDirectoryName(dir.TrimEnd(Path.DirectorySeparatorChar));
            return Path.Combine(dir, "tests", "java");
        }

        static T Get<T>(object o, string name)
        {
            const BindingFlags all = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
            FieldInfo f = o.GetType().GetField(name, all);
            // Reads a field of that name, public or not, or failing that a property; the cast
            // throws if the member's value is not a T.
            return (T)(f != null ? f.GetValue(o) : o.GetType().GetProperty(name, all).GetValue(o, null));
        }

        static void Pump(Func<bool> done)
        {
            // Runs the message loop in 10 ms steps for up to 30 seconds, so results posted from
            // worker threads reach the dialog. One last DoEvents lets final posts through before
            // the check, which fails the test if the condition never came true.
            Stopwatch watch = Stopwatch.StartNew();
            while (!done() && watch.ElapsedMilliseconds < 30000)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            Application.DoEvents();
            Assert.True(done());
        }

        void Open(DTE2 dte = null)
        {
            // Disposing the old dialog lets a test open a new one and check what a fresh dialog
            // reads back.
            if (dlg != null)
                dlg.Dispose();
            dlg = new OOJNI_Add_InDlg(dte ?? vs.Dte);
            dlg.Show();
            // Show does not block, so pending messages from showing the form are processed here
            // before the test reads state.
            Application.DoEvents();
        }

        OOJNIProject Project { get { return dlg.JniProject; } }

        T Page<T>(string node, string field)
        {
            // Selecting the navigation node with this text brings up that page; the page object is
            // then read from the named private field.
            TreeView tree = Get<TreeView>(dlg, "treeMenu");
            tree.SelectedNode = All(tree.Nodes).First(n => n.Text == node);
            Application.DoEvents();
            return Get<T>(dlg, field);
        }

        static TreeNode[] All(TreeNodeCollection nodes)
        {
            // Flattens the tree depth first, putting each node before its children.
            return nodes.Cast<TreeNode>().SelectMany(n => new[] { n }.Concat(All(n.Nodes))).ToArray();
        }

        OOJNIProject.ClassInfoRow Selected(string name)
        {
            // A class counts only when its row is marked selected; the result is null when no row
            // matches.
            return Project.ClassInfo.Rows.Cast<OOJNIProject.ClassInfoRow>().FirstOrDefault(r => r.name == name && r.selected);
        }

        // Java Modules: the loader thread the Add button starts for .class files (its file dialog aside).
        void AddClassFile(string file)
        {
            JavaModules modules = Page<JavaModules>("Java Modules", "javaModules");
            Type loader = typeof(JavaModules).GetNestedType("ClassLoader", BindingFlags.NonPublic);
            // Builds the page's private nested ClassLoader with the add delegate, the project, the
            // page and the one file, as the Add button does once its file box is answered.
            object run = Activator.CreateInstance(loader, modules.addItem, Project, modules, new[] { file });
            // LoadClasses runs on its own thread, so Pump keeps the UI loop alive until the list
            // has an entry and Add is enabled.
            new Thread(() => loader.GetMethod("LoadClasses").Invoke(run, null)).Start();
            Pump(() => Get<ListView>(modules, "javamoduleList").Items.Count > 0 && modules.addBtn.Enabled);
        }

        // Answers the file box that the next Add click on Java Modules opens, with several files
        // (through the parts of Mono's file dialog).
        static void Choose(JavaModules modules, params string[] files)
        {
            OpenFileDialog box = Get<OpenFileDialog>(modules, "addJavaModuleDlg");
            // Reads the file dialog's private parts by field name from the FileDialog base class.
            Func<string, object> part = n => typeof(FileDialog).GetField(n, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(box);
            // The box is modal, so the click that opens it does not return until it closes. Every
            // 50 ms a tick checks whether the box's form is visible. Once it is, the tick stops
            // the timer, types every file quoted and space-separated, and presses Open.
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                if (!((Form)part("form")).Visible)
                    return;
                timer.Stop();
                ((ComboBox)part("fileNameComboBox")).Text = string.Join(" ", files.Select(f => "\"" + f + "\""));
                ((Button)part("openSaveButton")).PerformClick();
            };
            timer.Start();
        }

        void AddClassByName(string name)
        {
            SelectClasses select = Page<SelectClasses>("Select Class", "selectClasses");
            Get<ComboBox>(select, "classNameBox").Text = name;
            select.addBtn.PerformClick();
            // Waits until the class has a selected row in the project and Add is enabled.
            Pump(() => Selected(name) != null && select.addBtn.Enabled);
        }

        void Generate()
        {
            Get<Button>(dlg, "generateBtn").PerformClick();
            // Generation runs on the dialog's codeGenerator thread; it counts as done when that
            // thread has ended and Close is enabled.
            Pump(() => !Get<Thread>(dlg, "codeGenerator").IsAlive && Get<Button>(dlg, "closeBtn").Enabled);
        }

        [Fact]
        public void OpensOnRegisteredRuntimeWithItsArchivesAndClassPath()
        {
            Open();
            // Exactly one runtime row carries the test's version; it must be in use and point at
            // the registered jre folder.
            OOJNIProject.JVMRow jvm = Project.JVM.Rows.Cast<OOJNIProject.JVMRow>().Single(r => r.version == Version);
            Assert.True(jvm.use);
            Assert.Equal(Path.Combine(Java, "jre"), jvm.jrepath);
            // The runtime's rt.jar is listed as a system archive, with a path relative to the
            // runtime folder.
            Assert.Contains(Project.Jars.Rows.Cast<OOJNIProject.JarsRow>(), r => r.system && r.path == Path.Combine("lib", "rt.jar"));
            // A fresh tree builder finds java.lang.Object, which shows that the dialog put the
            // runtime on the builder's shared class path.
            Assert.NotNull(new JavaByteCode.ByteCodeTreeBuilder().loadClass("java.lang.Object"));
        }

        string Runtime(string name, string jar)
        {
            // Makes a runtime folder whose lib holds rt.jar copied under the given name, so the
            // system archive list shows which runtime is active.
            string dir = Path.Combine(root, name);
            Directory.CreateDirectory(Path.Combine(dir, "lib"));
            File.Copy(Path.Combine(Java, "jre", "lib", "rt.jar"), Path.Combine(dir, "lib", jar));
            return dir;
        }

        string[] SystemJars()
        {
            return Project.Jars.Rows.Cast<OOJNIProject.JarsRow>().Where(r => r.system).Select(r => r.path).ToArray();
        }

        // Answers the Add/Edit JVM box that the next click opens modally.
        static void Answer(string name, string jre)
        {
            // Must be started before the click, since the click blocks until the box closes. It
            // polls the open forms every 50 ms for the Add/Edit box, then stops, fills in the name
            // and the folder, and presses OK.
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                AddEditJvmDlg box = Application.OpenForms.OfType<AddEditJvmDlg>().FirstOrDefault();
                if (box == null)
                    return;
                timer.Stop();
                box.JvmName = name;
                box.JRE = jre;
                Get<Button>(box, "okBtn").PerformClick();
            };
            timer.Start();
        }

        [Fact]
        public void RuntimeAddedCheckedEditedAndRemovedOnInstalledJvms()
        {
            // Three runtimes with distinct archive names, so SystemJars tells them apart.
            string mine = Runtime("jre2", "classes.jar"), moved = Runtime("jre3", "moved.jar"), other = Runtime("jre4", "other.jar");
            Open();
            JVMInstalled page = Page<JVMInstalled>("Installed JVMs", "jvmInstalled");
            ListView jvms = Get<ListView>(page, "jvmList");
            Answer("Other", other);
            Get<Button>(page, "addBtn").PerformClick();
            Answer("Mine", mine);
            Get<Button>(page, "addBtn").PerformClick();
            ListViewItem item = jvms.Items.Cast<ListViewItem>().Single(i => i.Text == "Mine");
            Assert.False(item.Checked);

            // Checking and selecting the new runtime leaves one checked item and moves the
            // dialog's current index to it. Its classes.jar then becomes the only system archive.
            item.Checked = true;
            item.Selected = true;
            Application.DoEvents();
            Assert.Single(jvms.CheckedItems);
            Assert.Equal(item.Index, Get<int>(dlg, "curJVMIndex"));
            Assert.Equal(new[] { Path.Combine("lib", "classes.jar") }, SystemJars());

            Answer("Moved", moved);
            // Editing the current runtime renames its item and moves its path. The archive list
            // follows, and the shared class path still reaches java.lang.Object.
            Get<Button>(page, "editBtn").PerformClick();
            Assert.Equal("Moved", item.Text);
            Assert.Equal(moved, Project.JVM.Rows.Cast<OOJNIProject.JVMRow>().Single(r => r.use).jrepath);
            Assert.Equal(new[] { Path.Combine("lib", "moved.jar") }, SystemJars());
            Assert.NotNull(new JavaByteCode.ByteCodeTreeBuilder().loadClass("java.lang.Object"));

            // The checked runtime, last in the list, is removed: the one above it takes over.
            Get<Button>(page, "removeBtn").PerformClick();
            // After the removal, Other, the row above, is in use and its archive is on the tree
            // builder's class path.
            Assert.DoesNotContain(Project.JVM.Rows.Cast<OOJNIProject.JVMRow>(), r => r.jrepath == moved);
            Assert.Equal(other, Project.JVM.Rows.Cast<OOJNIProject.JVMRow>().Single(r => r.use).jrepath);
            Assert.Equal(new[] { Path.Combine("lib", "other.jar") }, SystemJars());
            Assert.Contains(Path.Combine(other, "lib", "other.jar"), ClassPath());

            // Checking the registered runtime moves the single check back to it and restores
            // rt.jar.
            jvms.Items.Cast<ListViewItem>().Single(i => i.Text == "SUN" + Version).Checked = true;
            Application.DoEvents();
            Assert.Single(jvms.CheckedItems);
            Assert.Equal(Version, Project.JVM.Rows.Cast<OOJNIProject.JVMRow>().Single(r => r.use).version);
            Assert.Equal(new[] { Path.Combine("lib", "rt.jar") }, SystemJars());
            Assert.Contains(Path.Combine(Java, "jre", "lib", "rt.jar"), ClassPath());
        }

        static string[] ClassPath()
        {
            // The tree builder's private static class-path list, which every builder instance
            // reads.
            FieldInfo set = typeof(JavaByteCode.ByteCodeTreeBuilder).GetField("m_oClassPathSet", BindingFlags.Static | BindingFlags.NonPublic);
            return ((System.Collections.ArrayList)set.GetValue(null)).Cast<string>().ToArray();
        }

        string[] Runtimes()
        {
            // Each row as provider plus version, with * marking the row in use.
            return Project.JVM.Rows.Cast<OOJNIProject.JVMRow>().Select(r => r.provider + r.version + (r.use ? "*" : "")).ToArray();
        }

        [Fact]
        public void RuntimesOfEachProviderListedOnceAndStoredChoiceComesBack()
        {
            // A second provider's runtime is registered; Register records its key for removal. The
            // runtime registered in the constructor comes first and is in use.
            Register(@"SOFTWARE\IBM\Java2 Runtime Environment\1.6.0_oojnitest", Runtime("ibm", "ibm.jar"));
            string mine = Runtime("jre2", "classes.jar");
            Open();
            Assert.Equal(new[] { "SUN" + Version + "*", "IBM1.6.0_oojnitest" }, Runtimes());
            Assert.Equal(new[] { Path.Combine("lib", "rt.jar") }, SystemJars());

            JVMInstalled page = Page<JVMInstalled>("Installed JVMs", "jvmInstalled");
            // Checks the second provider's runtime, adds one by hand, then saves; the next dialog
            // must bring back both the choice and the added row.
            Get<ListView>(page, "jvmList").Items[1].Checked = true;
            Answer("Mine", mine);
            Get<Button>(page, "addBtn").PerformClick();
            Get<Button>(dlg, "savesettingsBtn").PerformClick();

            Open();
            Assert.Equal(new[] { "SUN" + Version, "IBM1.6.0_oojnitest*", "Mine" }, Runtimes());
            Assert.Equal(new[] { Path.Combine("lib", "ibm.jar") }, SystemJars());
        }

        [Fact]
        public void ClassFileAndClassByNameLandInTheProjectAndLeaveIt()
        {
            Open();
            AddClassFile(Path.Combine(Java, "classes", "demo", "Circle.class"));
            Assert.NotNull(Selected("demo.Circle"));
            Assert.Contains(Project.ClassFile.Rows.Cast<OOJNIProject.ClassFileRow>(),
                r => r.name == Path.Combine("demo", "Circle.class") && r.path == Path.Combine(Java, "classes"));

            // An archive row is added straight to the project, not as a system archive, so the
            // class-name drop-down can list its classes.
            Project.Jars.AddJarsRow(false, Path.Combine(Java, "demo.jar"), Project.Modules[0]);
            SelectClasses select = Page<SelectClasses>("Select Class", "selectClasses");
            ComboBox names = Get<ComboBox>(select, "classNameBox");
            // The drop-down handler is invoked directly to fill the names, as opening the list
            // would.
            typeof(SelectClasses).GetMethod("classNameBox_DropDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(select, new object[] { names, EventArgs.Empty });
            Assert.Contains("demo.Named", names.Items.Cast<string>());
            AddClassByName("demo.Named");
            ListView list = Get<ListView>(select, "classList");
            Assert.Equal(new[] { "demo.Circle", "demo.Named" }, list.Items.Cast<ListViewItem>().Select(i => i.Text).OrderBy(s => s).ToArray());

            list.Items.Cast<ListViewItem>().Single(i => i.Text == "demo.Named").Selected = true;
            // Removing the selected entry leaves demo.Named with no selected row and only
            // demo.Circle listed.
            select.removeBtn.PerformClick();
            Assert.Null(Selected("demo.Named"));
            Assert.Equal(new[] { "demo.Circle" }, list.Items.Cast<ListViewItem>().Select(i => i.Text).ToArray());
        }

        // Java Modules' Add button with an archive and a class file chosen together adds both.
        [Fact]
        public void ArchiveAndClassFileChosenTogetherAreBothAdded()
        {
            Open();
            JavaModules modules = Page<JavaModules>("Java Modules", "javaModules");
            // The file box is answered first, because the Add click below blocks while the box is
            // open.
            Choose(modules, Path.Combine(Java, "demo.jar"), Path.Combine(Java, "classes", "demo", "Base.class"));
            modules.addBtn.PerformClick();
            ListView list = Get<ListView>(modules, "javamoduleList");
            // Two entries must appear: the archive and the class loaded from the class file.
            Pump(() => list.Items.Count == 2 && modules.addBtn.Enabled);
            Assert.Contains(Project.Jars.Rows.Cast<OOJNIProject.JarsRow>(), r => r.path == Path.Combine(Java, "demo.jar"));
            Assert.NotNull(Selected("demo.Base"));
        }

        [Fact]
        public void UntickedMemberStaysOutOfOverviewAndWrapper()
        {
            Open();
            AddClassFile(Path.Combine(Java, "classes", "demo", "Circle.class"));
            TreeView members = Get<TreeView>(Page<OOJNIAddIn.MemberFilter>("Class Member Filter", "memberFilter"), "treeMembers");
            TreeNode unit = All(members.Nodes).First(n => n.Text.Contains(" unit("));
            Assert.True(unit.Checked);
            // Unticking the node clears the selected flag of the project row that the node's tag
            // holds.
            unit.Checked = false;
            Assert.False(Get<OOJNIProject.ThisMethodRow>(unit.Tag, "ClassMember").selected);

            // The JNI Classes overview, and then the generated wrapper, must leave out unit but
            // keep area.
            TreeView overview = Get<TreeView>(Page<JNIClasses>("JNI Classes", "jniClasses"), "treeMembers");
            Assert.DoesNotContain(All(overview.Nodes), n => n.Text.Contains(" unit("));
            Assert.Contains(All(overview.Nodes), n => n.Text.Contains(" area("));

            Generate();
            string wrapper = File.ReadAllText(Path.Combine(app, "demo.Circle_jni.cs"));
            Assert.DoesNotContain("unit(", wrapper);
            Assert.Contains("area(", wrapper);
        }

        [Fact]
        public void SubstitutedNameIsTheOneTheWrapperUses()
        {
            Open();
            AddClassFile(Path.Combine(Java, "classes", "demo", "Circle.class"));
            SubstituteNames names = Page<SubstituteNames>("Substitute Names", "substituteNames");
            Get<TextBox>(names, "keyBox").Text = "draw";
            Get<TextBox>(names, "valueBox").Text = "Paint";
            Get<Button>(names, "setBtn").PerformClick();
            Get<TextBox>(names, "valueBox").Text = "Render";
            // Setting the same key twice keeps a single row that holds the last value.
            Get<Button>(names, "setBtn").PerformClick();
            Assert.Equal("Render", Project.NameSubstitute.Rows.Cast<OOJNIProject.NameSubstituteRow>().Single(r => r.key == "draw").value);

            Generate();
            string wrapper = File.ReadAllText(Path.Combine(app, "demo.Circle_jni.cs"));
            Assert.Contains("Render(", wrapper);
            // The leading space limits the check to a method named draw, not to longer names
            // ending in draw.
            Assert.DoesNotContain(" draw(", wrapper);
        }

        [Fact]
        public void GenerateAddsFilesAndReferenceAndTheNextRunRemovesThem()
        {
            Open();
            AddClassFile(Path.Combine(Java, "classes", "demo", "Circle.class"));
            Generate();
            // The project records added files in order, the wrapper and then the stubs file, plus
            // the oojni.net20 reference.
            Assert.Equal(new[] { "demo.Circle_jni.cs", "ClassReferenceStubs.cs" }, vs.Project.Added.ToArray());
            Assert.Equal(new[] { "oojni.net20" }, vs.Project.References.ToArray());
            Assert.True(File.Exists(Path.Combine(app, "ClassReferenceStubs.cs")));

            JavaModules modules = Page<JavaModules>("Java Modules", "javaModules");
            Get<ListView>(modules, "javamoduleList").Items[0].Selected = true;
            // Removing the only module and generating again removes both files from the project
            // and deletes the wrapper from disk.
            modules.removeBtn.PerformClick();
            Generate();
            Assert.Equal(new[] { "demo.Circle_jni.cs", "ClassReferenceStubs.cs" }, vs.Project.Removed.ToArray());
            Assert.False(File.Exists(Path.Combine(app, "demo.Circle_jni.cs")));
        }

        // No project is active any more when Generate runs: the dialog's own project gets the
        // files and the reference, and the next run removes them from it.
        [Fact]
        public void GenerateWithNoActiveProjectUsesTheDialogsProject()
        {
            bool active = true;
            // A DTE2 built by StandIn whose ActiveSolutionProjects getter returns the app project
            // while active is true and an empty array afterwards.
            Open(new StandIn(typeof(DTE2))
                .On("get_ActiveSolutionProjects", a => active ? new object[] { vs.Project.Project } : new object[0])
                .As<DTE2>());
            AddClassFile(Path.Combine(Java, "classes", "demo", "Circle.class"));
            // The class is loaded while the project is active; the project is switched off just
            // before generation.
            active = false;
            Generate();
            Assert.Equal(new[] { "demo.Circle_jni.cs", "ClassReferenceStubs.cs" }, vs.Project.Added.ToArray());
            Assert.Equal(new[] { "oojni.net20" }, vs.Project.References.ToArray());

            Generate();
            Assert.Equal(new[] { "demo.Circle_jni.cs", "ClassReferenceStubs.cs" }, vs.Project.Removed.ToArray());
        }

        // Own members that a filter hid come back in the class's own groups when it is unticked,
        // though the base classes under Derived Members have groups of the same names.
        [Fact]
        public void MembersHiddenByAFilterComeBackInTheirOwnGroups()
        {
            Open();
            AddClassFile(Path.Combine(Java, "classes", "demo", "Hidden.class"));
            OOJNIAddIn.MemberFilter filter = Page<OOJNIAddIn.MemberFilter>("Class Member Filter", "memberFilter");
            TreeView members = Get<TreeView>(filter, "treeMembers");
            // True when the top-level group node has a child with that key; for a method the key
            // is its name followed by its descriptor.
            Func<string, string, bool> own = (group, key) => members.Nodes.ContainsKey(group) && members.Nodes[group].Nodes.ContainsKey(key);
            Assert.True(own("Constants", "KI") && own("Fields", "secretI") && own("Methods", "hush()Ljava/lang/Object;"));

            // Ticks both private filters and then unticks them, so each hidden member must return
            // to its own group.
            foreach (bool hide in new[] { true, false })
                foreach (string box in new[] { "fldPrivateCB", "mthPrivateCB" })
                    Get<CheckBox>(filter, box).Checked = hide;

            Assert.True(own("Constants", "KI"));
            Assert.True(own("Fields", "secretI"));
            Assert.True(own("Methods", "hush()Ljava/lang/Object;"));
        }

        // Stored runtimes, none in use, and none in the registry: the one the user checks becomes
        // the active runtime, and checking another moves the check.
        [Fact]
        public void CheckedRuntimeBecomesActiveWhenNoneWasInUse()
        {
            // Deletes the constructor's keys so the dialog finds no runtime in the registry.
            foreach (string key in created)
                Registry.LocalMachine.DeleteSubKeyTree(key, false);
            Assert.Null(Registry.LocalMachine.OpenSubKey(JreKey));
            var stored = new OOJNIProject();
            // Starts from the project template in the add-in's resources and adds two runtimes,
            // neither in use. The result is written where the dialog reads the app project's
            // settings.
            stored.ReadXml(new StringReader(OOJNIAddIn.Properties.Resources.DefJNIProject));
            stored.JVM.AddJVMRow(false, "1.8", "Mine", "", Path.Combine(Java, "jre"), false);
            stored.JVM.AddJVMRow(false, "1.8", "Other", "", Runtime("jre4", "other.jar"), false);
            stored.WriteXml(Path.Combine(app, "App.jniprj"));
            Open();
            ListView jvms = Get<ListView>(Page<JVMInstalled>("Installed JVMs", "jvmInstalled"), "jvmList");
            Assert.Empty(jvms.CheckedItems);

            // Checking the second runtime and then the first must leave only the first checked and
            // in use. Its rt.jar must then be the system archive and appear on the shared class
            // path.
            jvms.Items[1].Checked = true;
            Application.DoEvents();
            jvms.Items[0].Checked = true;
            Application.DoEvents();
            Assert.Single(jvms.CheckedItems);
            Assert.Equal(new[] { "Mine1.8*", "Other1.8" }, Runtimes());
            Assert.Equal(new[] { Path.Combine("lib", "rt.jar") }, SystemJars());
            Assert.Contains(Path.Combine(Java, "jre", "lib", "rt.jar"), ClassPath());
        }

        [Fact]
        public void StoredSettingsAreReadBackByTheNextDialog()
        {
            Open();
            AddClassFile(Path.Combine(Java, "classes", "demo", "Circle.class"));
            // Save writes App.jniprj into the app folder; the next dialog reads the selected class
            // and its class-file row back from it.
            Get<Button>(dlg, "savesettingsBtn").PerformClick();
            Assert.True(File.Exists(Path.Combine(app, "App.jniprj")));

            Open();
            Assert.NotNull(Selected("demo.Circle"));
            Assert.Contains(Project.ClassFile.Rows.Cast<OOJNIProject.ClassFileRow>(), r => r.name == Path.Combine("demo", "Circle.class"));
        }
    }
}
