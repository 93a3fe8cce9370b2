/*
 * Shows the project's user-added class files and jar/zip modules in a list and keeps the project
 * tables in step with it; rows marked system are hidden. Initialize(project) must run before the
 * buttons are used, since both read the stored project. Add registers jars at once, but hands
 * class files to a ClassLoader on a worker thread. That thread parses each file, adds ClassFile
 * rows and posts list and progress updates back through BeginInvoke, then posts a null item so the
 * Remove button state is refreshed. Both buttons ignore clicks while that thread is alive.
 */
using System;
using System.Windows.Forms;
using System.Collections;
using System.Data;
using System.Threading;
using System.IO;
using JavaByteCode;
using OOJNIAddIn;
using antlr;
using antlr.collections;
using EnvDTE80;

namespace OOJNIAddIn {
    public partial class JavaModules : UserControl {
        /// <summary>
        /// Always called through BeginInvoke so that it runs on the UI thread. A null item adds
        /// nothing and only sets the Remove button from the list count.
        /// </summary>
        public AddListItem addItem;
        private OOJNIProject project = null;
        private Thread classLoader = null;

        public delegate void AddListItem(Object item, bool isInterface);

        public JavaModules() {
            InitializeComponent();
            Dock = DockStyle.Fill;
            addItem += new AddListItem(AddItem);            
        }

        private static string EscapeFilterValue(string value) {
            // Doubles single quotes so the value stays one literal in a DataTable.Select filter,
            // e.g. a'b.jar becomes a''b.jar; null passes through.
            return value == null ? value : value.Replace("'", "''");
        }

        internal void Initialize() {
            Initialize(project);
        }

        internal void Initialize(OOJNIProject project) {
            this.project = project;
            javamoduleList.Items.Clear();
            for (int i = 0; i < project.ClassFile.Count; i ++) {
                if (!project.ClassFile[i].system) {
                    ListViewItem item = new ListViewItem(project.ClassFile[i].name);
                    item.SubItems.Add(project.ClassFile[i].path);
                    // Image indices follow the designer's keys: 0 jar, 1 class, 2 interface.
                    item.ImageIndex = project.ClassFile[i]._interface?2:1;
                    javamoduleList.Items.Add(item);
                }
            }
            for (int i = 0; i < project.Jars.Count; i ++) {
                if (!project.Jars[i].system) {
                    // Splits at the last separator: C:\lib\a.jar gives the name "a.jar" and the
                    // path "C:\lib". The path must contain a separator, or Substring(0, -1)
                    // throws.
                    ListViewItem item = new ListViewItem(project.Jars[i].path.Substring(project.Jars[i].path.LastIndexOf(Path.DirectorySeparatorChar)+1));
                    item.SubItems.Add(project.Jars[i].path.Substring(0, project.Jars[i].path.LastIndexOf(Path.DirectorySeparatorChar)));
                    item.ImageIndex = 0;
                    javamoduleList.Items.Add(item);
                }
            }
            // This only disables the button; selecting an item enables it.
            if (javamoduleList.Items.Count == 0)
                removeBtn.Enabled = false;
        }

        private void AddItem(Object item, bool isInterface) {
            if (item != null) {
                ListViewItem itm = javamoduleList.Items.Add((ListViewItem) item);
                itm.ImageIndex = isInterface ? 2 : 1;
            }
            else {
                if (javamoduleList.Items.Count == 0)
                    removeBtn.Enabled = false;
                else
                    removeBtn.Enabled = true;
            }
        }

        private void addBtn_Click(object sender, EventArgs e) {
            // The project tables belong to a loader thread still parsing until it ends.
            if (classLoader != null && classLoader.IsAlive)
                return;
            if (addJavaModuleDlg.ShowDialog() == DialogResult.OK) {
                ArrayList classFiles = new ArrayList();
                foreach (string s in addJavaModuleDlg.FileNames) {
                    string ext = Path.GetExtension(s);
                    // Extensions are compared case-insensitively.
                    if (ext.ToLower() == ".class") {
                        // Drops repeated names, compared case-sensitively.
                        if (!classFiles.Contains(s))
                            classFiles.Add(s);
                    }
                    else if (ext.ToLower() == ".jar" || ext.ToLower() == ".zip") {
                        // A jar whose exact path is already in Jars is skipped. New rows attach to
                        // Modules[0], so at least one module row must exist.
                        DataRow[] jars = project.Jars.Select("path='" + EscapeFilterValue(s) + "'");
                        if (jars.Length == 0) {
                            project.Jars.AddJarsRow(false, s, project.Modules[0]);
                            ListViewItem item = new ListViewItem(s.Substring(s.LastIndexOf(Path.DirectorySeparatorChar)+1));
                            item.SubItems.Add(s.Substring(0, s.LastIndexOf(Path.DirectorySeparatorChar)));
                            item.ImageIndex = 0;
                            javamoduleList.Items.Add(item);
                        }
                        continue;
                    }
                }
                string[] fileNames = new string[classFiles.Count];
                int len = 0;
                foreach (string s in classFiles) {
                    fileNames[len ++] = s;
                }
                // The ClassLoader is built on the UI thread, because its constructor walks the
                // control's Parent chain.
                classLoader = new Thread(new ThreadStart(new ClassLoader(addItem, project, this, fileNames).LoadClasses));
                classLoader.Start();
                // Only the jars are in the list at this point; class items arrive later from the
                // worker.
                if (javamoduleList.Items.Count == 0)
                    removeBtn.Enabled = false;
                else
                    removeBtn.Enabled = true;
            }
        }

        private class ClassLoader {
            private OOJNIProject project;
            private AddListItem addItem;
            private JavaModules dlg;
            private OOJNI_Add_InDlg.SetProgressBar progressValue;
            private OOJNI_Add_InDlg mainDlg;
            private String[] classes;
            
            public ClassLoader(AddListItem addItem, OOJNIProject project, JavaModules dlg, String[] classes) {
                this.addItem = addItem;
                this.project = project;
                this.dlg = dlg;
                this.classes = classes;
                Control parent = dlg.Parent;
                // The control must be hosted inside an OOJNI_Add_InDlg, or parent becomes null and
                // the loop throws.
                while (!(parent is OOJNI_Add_InDlg)) 
                    parent = parent.Parent;
                mainDlg = (OOJNI_Add_InDlg) parent;
                progressValue = mainDlg.setProgressBar;
            }

            public void LoadClasses() {
                int value = 0;
                // The counter is followed by two flags: the first is true only on this opening
                // call and the second only on the closing call.
                mainDlg.BeginInvoke(progressValue, new Object[]{" parsed of ", classes.Length, value, true, false});
                foreach (String file in classes) {
                    String ext = Path.GetExtension(file);
                    antlr.collections.AST tree = null;
                    ByteCodeTreeBuilder builder = new ByteCodeTreeBuilder();
                    try {
                        tree = builder.loadClassFile(file);
                        JClass2XMLCoverter parser = new JClass2XMLCoverter(project);
                        parser.classfile(tree, null);
                        // Strips the class's package path to find the root directory.
                        // C:\out\com\x\A.class with ThisClass com/x/A searches for \com\x\A.class
                        // and yields C:\out. A file not under matching folders makes Substring
                        // throw, and the catch below reports it.
                        String dir = file.Substring(0, file.LastIndexOf(Path.DirectorySeparatorChar + builder.ThisClass.Replace('/', Path.DirectorySeparatorChar) + Path.GetExtension(file)));
                        if (project.ClassFile.Select("name='" + builder.ThisClass.Replace('/', Path.DirectorySeparatorChar) + ext + "' AND path='" + EscapeFilterValue(dir) + "'").Length == 0) {
                            project.ClassFile.AddClassFileRow(false, builder.IsInterface, builder.ThisClass.Replace('/', Path.DirectorySeparatorChar) + ext, dir, project.Modules[0]);
                            ListViewItem item = new ListViewItem(builder.ThisClass.Replace('/', Path.DirectorySeparatorChar) + ext);
                            item.SubItems.Add(dir);
                            // The list item is posted to the UI thread, because this code runs on
                            // the worker.
                            dlg.BeginInvoke(addItem, new Object[]{item, builder.IsInterface});
                        }
                    }
                    catch (Exception ex) {
                        String name = builder.ThisClass;
                        // If parsing failed before the class name was read, "?" is shown in its
                        // place.
                        MessageBox.Show(ex.Message + "\r\n" + "Java Class '" + (name != null && name.Length > 0 ? name.Replace('/', '.') : "?")+ "' did not processed", "Class Parser Error" ,MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        if (name != null && name.Length > 0) {
                            // When ClassInfo already has the class, RemoveClass is called so a
                            // class that failed is not left in the project.
                            OOJNIProject.ClassInfoRow[] classInfos = (OOJNIProject.ClassInfoRow[]) project.ClassInfo.Select("name = '" + builder.ThisClass.Replace('/', '.') + "'");
                            if (classInfos.Length > 0)
                                JClass2XMLCoverter.RemoveClass(project, builder.ThisClass.Replace('/', '.'), true);
                        }
                    }
                    // The counter advances on failures too, so the progress still reaches
                    // classes.Length.
                    value ++;
                    mainDlg.BeginInvoke(progressValue, new Object[]{" parsed of ", classes.Length, value, false, false});
                }
                mainDlg.BeginInvoke(progressValue, new Object[]{" parsed of ", classes.Length, 0, false, true});
                // A null item marks the end of loading.
                dlg.BeginInvoke(addItem, new Object[]{null, false});
            }
        }

        private void removeBtn_Click(object sender, EventArgs e) {
            if (classLoader != null && classLoader.IsAlive)
                return;
            ListView.SelectedListViewItemCollection selItem = javamoduleList.SelectedItems;
            int index = -1;
            // Works backwards, so that removing an item from this live selection leaves the lower
            // indices still to visit unchanged.
            for (int i = selItem.Count-1; i >= 0; i --) {
                index = selItem[i].Index;
                String name = selItem[i].Text;
                String ext = Path.GetExtension(name);
                if (ext.ToLower() == ".class") {
                    String selFile = selItem[i].Text;
                    // Drops the extension for the ClassInfo lookup: com\x\A.class becomes com\x\A,
                    // then com.x.A.
                    selFile = selFile.Substring(0, selFile.LastIndexOf('.'));
                    DataRow[] classFiles = project.ClassFile.Select("name = '" + selItem[i].Text + "' AND path = '" + EscapeFilterValue(selItem[i].SubItems[1].Text) + "'");
                    if (classFiles.Length > 0)
                        project.ClassFile.RemoveClassFileRow((OOJNIProject.ClassFileRow) classFiles[0]); 
                    OOJNIProject.ClassInfoRow[] classInfos = (OOJNIProject.ClassInfoRow[]) project.ClassInfo.Select("name = '" + selFile.Replace(Path.DirectorySeparatorChar, '.') + "'");
                    if (classInfos.Length > 0)
                        JClass2XMLCoverter.RemoveClass(project, selFile.Replace(Path.DirectorySeparatorChar, '.'), true);
                    javamoduleList.Items.RemoveAt(selItem[i].Index);
                }
                else if (ext.ToLower() == ".jar" || ext.ToLower() == ".zip") {
                    ListViewItem item = selItem[i];
                    // Joins the directory and name back together as Add split them, so the Jars
                    // path filter matches.
                    String path = item.SubItems[1].Text + Path.DirectorySeparatorChar + item.Text;
                    OOJNIProject.JarsRow[] jars = (OOJNIProject.JarsRow[]) project.Jars.Select("path = '" + EscapeFilterValue(path) + "'");
                    if (jars.Length > 0) {
                        project.Jars.RemoveJarsRow(jars[0]);
                        javamoduleList.Items.RemoveAt(selItem[i].Index);
                    }
                }
            }
            // Reselects at the last removed position. With 5 items, removing index 4 leaves Count
            // 4; index equals Count, so item 3 is selected.
            if (javamoduleList.Items.Count > 0 && index != -1) {
                javamoduleList.Items[index == javamoduleList.Items.Count ? javamoduleList.Items.Count-1 : index].Selected = true;
                javamoduleList.Items[index == javamoduleList.Items.Count ? javamoduleList.Items.Count-1 : index].Focused = true;
                javamoduleList.Focus();
            }
            selItem = javamoduleList.SelectedItems;
            if (selItem == null || selItem.Count == 0)
                removeBtn.Enabled = false;
        }

        private void javamoduleList_SelectedIndexChanged(object sender, EventArgs e) {
            // This also runs when the selection is cleared; removeBtn_Click then loops zero times
            // and disables the button again.
            removeBtn.Enabled = true;
        }
    }
}
