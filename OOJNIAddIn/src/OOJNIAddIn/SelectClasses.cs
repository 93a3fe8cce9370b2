/*
 * Keeps the project's list of selected Java classes in step with the class path. Initialize must
 * run first, because every other member reads the project it stores. Add starts a worker thread
 * running ClassLoader.LoadClasses, which widens the class path, parses each name and posts results
 * back through BeginInvoke: new names to addItem on this control, progress to the enclosing
 * OOJNI_Add_InDlg. Remove drops one reference per class through RemoveClass and erases the cached
 * class. The drop-down list is built lazily from the project's archives and class files and kept
 * until Initialize clears it.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using JavaByteCode;

namespace OOJNIAddIn
{
    /// <summary>
    /// Settings page listing the classes selected for wrapping. Add loads the named class from the
    /// class path on a worker thread and puts it into the project; Remove takes it out again.
    /// </summary>
    public class SelectClasses : UserControl
    {
        private Panel panel1;
        private Panel panel2;
        private ComboBox classNameBox;
        private ListView classList;
        private ColumnHeader columnClass;
        public Button addBtn;
        public Button removeBtn;

        private OOJNIProject project = null;
        private System.Threading.Thread classLoader = null;
        /// <summary>
        /// Bound to AddItem in the constructor and handed to each ClassLoader, so the worker thread
        /// reaches the list only through dlg.BeginInvoke.
        /// </summary>
        private AddListItem addItem;

        private IContainer components = null;

        /// <summary>
        /// Callback the loader thread marshals back through BeginInvoke; a null name means loading
        /// finished and only the Remove button state is refreshed.
        /// </summary>
        public delegate void AddListItem(string name);

        public SelectClasses()
        {
            InitializeComponent();
            this.Dock = DockStyle.Fill;
            addItem += new AddListItem(AddItem);
        }

        /// <summary>
        /// Rebuilds both lists from the given project and must be called before the drop-down, Add
        /// or Remove are used, since project stays null until then.
        /// </summary>
        internal void Initialize(OOJNIProject project)
        {
            this.project = project;
            this.classList.Items.Clear();
            // Refilled from the current class path the next time the list drops down.
            this.classNameBox.Items.Clear();
            OOJNIProject.ClassInfoRow[] rows = JClass2XMLCoverter.GetClasses(project);
            foreach (OOJNIProject.ClassInfoRow row in rows)
            {
                // Base classes pulled in by the parser stay unselected and are not listed.
                if (row.selected)
                    this.classList.Items.Add(row.name);
            }
            removeBtn.Enabled = false;
        }

        /// <summary>
        /// Runs on the UI thread, posted by LoadClasses once per parsed class and once more with
        /// null when the batch ends.
        /// </summary>
        private void AddItem(string name)
        {
            if (name != null)
                this.classList.Items.Add(name);
            else
                removeBtn.Enabled = this.classList.SelectedItems.Count > 0;
        }

        /// <summary>
        /// Offers the classes of the runtime's and the user's archives and the user's class files.
        /// System archives are stored relative to the active runtime's folder.
        /// </summary>
        private void classNameBox_DropDown(object sender, EventArgs e)
        {
            // The list is filled once and reused; Initialize empties it to force a rescan. If no
            // names are found it stays empty and is scanned again on the next drop-down.
            if (this.classNameBox.Items.Count > 0)
                return;
            // Stays empty when no JVM row has use = true; Path.Combine then returns the stored
            // relative path unchanged.
            string jrepath = "";
            OOJNIProject.JVMRow[] jvmRows = (OOJNIProject.JVMRow[])project.JVM.Select("use = true");
            if (jvmRows.Length > 0)
                jrepath = jvmRows[0].jrepath;
            ArrayList names = new ArrayList();
            for (int i = 0; i < project.Jars.Count; ++i)
            {
                // For example, jrepath "jre" and a system path "lib\rt.jar" give "jre\lib\rt.jar";
                // user archives keep their stored path as it is.
                string path = project.Jars[i].system ? Path.Combine(jrepath, project.Jars[i].path) : project.Jars[i].path;
                // Archives missing on disk are skipped without a message.
                if (!File.Exists(path))
                    continue;
                // Entries come as "a/b/C.class" and are offered as "a.b.C".
                foreach (string entry in ByteCodeTreeBuilder.getNamesFromZip(path))
                    names.Add(entry.Substring(0, entry.Length - 6).Replace('/', '.'));
            }
            for (int i = 0; i < project.ClassFile.Count; ++i)
            {
                string name = project.ClassFile[i].name;
                // "a\b\C.class" becomes "a.b.C" by cutting at the last dot; each name needs a dot,
                // or Substring gets a length of -1 and throws.
                names.Add(name.Substring(0, name.LastIndexOf('.')).Replace(Path.DirectorySeparatorChar, '.'));
            }
            // Sorted here once, because the box itself has Sorted set to false.
            names.Sort();
            this.classNameBox.Items.AddRange(names.ToArray());
        }

        private void addBtn_Click(object sender, EventArgs e)
        {
            // Only one name is loaded per click, passed as a one-element array.
            string name = this.classNameBox.Text.Trim();
            if (name.Length == 0)
                return;
            // Parsing runs on a separate thread, as on the Java Modules page; the list is filled
            // through addItem when a class is in the project.
            classLoader = new System.Threading.Thread(new ThreadStart(new ClassLoader(addItem, project, this, new string[] { name }).LoadClasses));
            classLoader.Start();
        }

        /// <summary>
        /// Holds what the worker needs; it is constructed on the UI thread, so the parent walk in
        /// its constructor touches controls only there.
        /// </summary>
        private class ClassLoader
        {
            private OOJNIProject project;
            private AddListItem addItem;
            private SelectClasses dlg;
            private OOJNI_Add_InDlg.SetProgressBar progressValue;
            private OOJNI_Add_InDlg mainDlg;
            private string[] classes;

            public ClassLoader(AddListItem addItem, OOJNIProject project, SelectClasses dlg, string[] classes)
            {
                this.addItem = addItem;
                this.project = project;
                this.dlg = dlg;
                this.classes = classes;
                Control parent = dlg.Parent;
                // Climbs the parents until the main dialog is found; the page must sit inside an
                // OOJNI_Add_InDlg, or the walk reaches a null parent and throws.
                while (!(parent is OOJNI_Add_InDlg))
                    parent = parent.Parent;
                mainDlg = (OOJNI_Add_InDlg)parent;
                progressValue = mainDlg.setProgressBar;
            }

            public void LoadClasses()
            {
                int value = 0;
                // Progress calls pass a label, the total, the current count and two flags; the
                // first flag is set only on this opening call and the second only on the closing
                // one.
                mainDlg.BeginInvoke(progressValue, new Object[] { " parsed of ", classes.Length, value, true, false });
                // Archives and class folders added on the Java Modules page since the class path
                // was set up join it here.
                for (int i = 0; i < project.Jars.Count; ++i)
                    if (!project.Jars[i].system)
                        ByteCodeTreeBuilder.addClassPath(project.Jars[i].path);
                for (int i = 0; i < project.ClassFile.Count; ++i)
                    if (!project.ClassFile[i].system)
                        ByteCodeTreeBuilder.addClassPath(project.ClassFile[i].path);
                foreach (string name in classes)
                {
                    // "java/lang/String" is looked up as "java.lang.String".
                    string className = name.Replace('/', '.');
                    // A class already selected is not parsed again, so its reference count stays.
                    if (project.ClassInfo.Select("selected = true AND name = '" + className.Replace("'", "''") + "'").Length == 0)
                    {
                        // A new builder for each class, so ThisClass afterwards names the class
                        // just loaded.
                        ByteCodeTreeBuilder builder = new ByteCodeTreeBuilder();
                        try
                        {
                            antlr.collections.AST tree = builder.loadClass(className);
                            if (tree == null)
                                MessageBox.Show("Cannot find Java Class '" + className + "' in the class path", "Class Loader Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            else
                            {
                                JClass2XMLCoverter parser = new JClass2XMLCoverter(project);
                                // Writes the parsed class into the project's rows; the list entry
                                // is posted only after this succeeds.
                                parser.classfile(tree, null);
                                // The listed name comes from the class as parsed, with slashes
                                // turned into dots.
                                dlg.BeginInvoke(addItem, new Object[] { builder.ThisClass.Replace('/', '.') });
                            }
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.Message + "\r\n" + "Java Class '" + className + "' did not processed", "Class Parser Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            // Rows of a class that failed partway through parsing are removed.
                            if (project.ClassInfo.Select("name = '" + className.Replace("'", "''") + "'").Length > 0)
                                JClass2XMLCoverter.RemoveClass(project, className, true);
                        }
                    }
                    // Counted for every name, also skipped and failed ones, so the count ends at
                    // classes.Length.
                    value++;
                    mainDlg.BeginInvoke(progressValue, new Object[] { " parsed of ", classes.Length, value, false, false });
                }
                // Closing call: the count goes back to 0 with the second flag set.
                mainDlg.BeginInvoke(progressValue, new Object[] { " parsed of ", classes.Length, 0, false, true });
                // A null name tells AddItem the batch is done and only the Remove button state is
                // refreshed.
                dlg.BeginInvoke(addItem, new Object[] { null });
            }
        }

        private void removeBtn_Click(object sender, EventArgs e)
        {
            ListView.SelectedListViewItemCollection selItem = this.classList.SelectedItems;
            // Stays -1 when nothing is selected, which skips the reselection below.
            int index = -1;
            // Backwards, because removing an item shifts the indices of those after it.
            for (int i = selItem.Count - 1; i >= 0; --i)
            {
                // Going backwards, the last index kept is the lowest selected one.
                index = selItem[i].Index;
                // One reference less; the row stays, unselected, while it is the base of another
                // class.
                JClass2XMLCoverter.RemoveClass(project, selItem[i].Text, true);
                // Adding the class again parses it anew.
                ByteCodeTreeBuilder.eraseClass(selItem[i].Text);
                this.classList.Items.RemoveAt(index);
            }
            if (this.classList.Items.Count > 0 && index != -1)
            {
                // Selects the item that moved into the freed slot, or the new last item when the
                // end was removed: with A, B, C and C removed, index 2 equals the count 2, so B is
                // selected; with B removed, C is selected.
                this.classList.Items[index == this.classList.Items.Count ? this.classList.Items.Count - 1 : index].Selected = true;
                this.classList.Items[index == this.classList.Items.Count ? this.classList.Items.Count - 1 : index].Focused = true;
                this.classList.Focus();
            }
            removeBtn.Enabled = this.classList.SelectedItems.Count > 0;
        }

        private void classList_SelectedIndexChanged(object sender, EventArgs e)
        {
            removeBtn.Enabled = this.classList.SelectedItems.Count > 0;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The combo box sits docked on top of the class list, and the Add and Remove buttons in a
        /// panel docked to the right.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new Panel();
            this.panel2 = new Panel();
            this.classNameBox = new ComboBox();
            this.classList = new ListView();
            this.columnClass = new ColumnHeader();
            this.removeBtn = new Button();
            this.addBtn = new Button();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.classList);
            this.panel2.Controls.Add(this.classNameBox);
            this.panel2.Dock = DockStyle.Fill;
            this.panel2.Location = new Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(382, 391);
            this.panel2.TabIndex = 1;
            // 
            // classNameBox
            // 
            this.classNameBox.Dock = DockStyle.Top;
            this.classNameBox.Location = new Point(0, 0);
            this.classNameBox.Name = "classNameBox";
            this.classNameBox.Size = new Size(382, 21);
            this.classNameBox.Sorted = false;
            this.classNameBox.TabIndex = 0;
            this.classNameBox.DropDown += new EventHandler(this.classNameBox_DropDown);
            // 
            // classList
            // 
            this.classList.Columns.AddRange(new ColumnHeader[] {
                this.columnClass});
            this.classList.Dock = DockStyle.Fill;
            this.classList.FullRowSelect = true;
            this.classList.HideSelection = false;
            this.classList.Location = new Point(0, 21);
            this.classList.Name = "classList";
            this.classList.Size = new Size(382, 370);
            this.classList.TabIndex = 1;
            this.classList.UseCompatibleStateImageBehavior = false;
            this.classList.View = View.Details;
            this.classList.SelectedIndexChanged += new EventHandler(this.classList_SelectedIndexChanged);
            // 
            // columnClass
            // 
            this.columnClass.Text = "Java Classes";
            this.columnClass.Width = 340;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.removeBtn);
            this.panel1.Controls.Add(this.addBtn);
            this.panel1.Dock = DockStyle.Right;
            this.panel1.Location = new Point(382, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(78, 391);
            this.panel1.TabIndex = 0;
            // 
            // removeBtn
            // 
            this.removeBtn.Location = new Point(3, 29);
            this.removeBtn.Name = "removeBtn";
            this.removeBtn.Size = new Size(75, 23);
            this.removeBtn.TabIndex = 1;
            this.removeBtn.Text = "Remove";
            this.removeBtn.UseVisualStyleBackColor = true;
            this.removeBtn.Click += new EventHandler(this.removeBtn_Click);
            // 
            // addBtn
            // 
            this.addBtn.Location = new Point(3, 0);
            this.addBtn.Name = "addBtn";
            this.addBtn.Size = new Size(75, 23);
            this.addBtn.TabIndex = 0;
            this.addBtn.Text = "Add";
            this.addBtn.UseVisualStyleBackColor = true;
            this.addBtn.Click += new EventHandler(this.addBtn_Click);
            // 
            // SelectClasses
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Name = "SelectClasses";
            this.Size = new Size(460, 391);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
