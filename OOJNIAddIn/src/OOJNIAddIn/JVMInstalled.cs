/*
 * Shows the project's Java runtime rows in a check-box list and keeps one row checked as the
 * runtime in use. The checked row's index is held in checkedItem and mirrored into each row's use
 * flag, and its JRE path is held in jrepath. loadJavaModules uses that path to rebuild the
 * project's system jar rows from three folders under it. Initialize(project) must run first,
 * because every handler reads project. Adding and editing go through AddEditJvmDlg, and each
 * change of the in-use runtime is reported through the ItemChecked delegate with the row's index.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using ICSharpCode.SharpZipLib.Zip;

namespace OOJNIAddIn
{
    public class JVMInstalled : UserControl
    {
        private Panel panel2;
        private Panel panel6;
        private Panel panel5;
        private Button removeBtn;
        private Button editBtn;
        private Button addBtn;
        private ListView jvmList;
        private ColumnHeader columnName;
        private ColumnHeader columnJRE;
        private ColumnHeader columnJDK;

        /// <summary>
        /// Null until Initialize(project) stores it; the parameterless Initialize and the handlers
        /// dereference it.
        /// </summary>
        private OOJNIProject project = null;
        /// <summary>
        /// JRE path of the checked row; while it is empty, loadJavaModules does nothing.
        /// </summary>
        private string jrepath = "";
        /// <summary>
        /// Raised only inside removeBtn_Click so that checking the replacement row there does not
        /// run the ItemChecked handler's own logic.
        /// </summary>
        private bool blockEvent = false;
        /// <summary>
        /// Index of the checked row, shared by jvmList.Items and project.JVM, which are kept in the
        /// same order; -1 means none.
        /// </summary>
        private int checkedItem = -1;

        private IContainer components = null;

        public JVMInstalled()
        {
            InitializeComponent();
            this.Dock = DockStyle.Fill;
        }

        /// <summary>
        /// Rebuilds from the stored project, so it needs an earlier call to the overload that takes
        /// a project.
        /// </summary>
        internal void Initialize()
        {
            Initialize(project);
        }

        internal void Initialize(OOJNIProject project)
        {
            // The message is only informative; the list is still cleared and left empty.
            if (project.JVM.Count == 0)
                MessageBox.Show("Cannot find any Java Runtime Environment installed",
                            "Information",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Information);
            this.project = project;
            this.jvmList.Items.Clear();
            for (int i = 0; i < project.JVM.Count; ++i)
            {
                OOJNIProject.JVMRow row = project.JVM[i];
                string[] columns = { row.provider + row.version, 
                                row.jrepath, row.jdkpath };
                ListViewItem item = new ListViewItem(columns);
                item.Checked = row.use;
                if (row.use)
                {
                    // If several rows have use set, the last one wins.
                    checkedItem = i;
                    jrepath = row.jrepath;
                }
                this.jvmList.Items.Add(item);
            }
            
            if (this.jvmList.Items.Count > 0)
            {
                this.jvmList.Items[0].Selected = true;
                this.jvmList.Items[0].Focused = true;
            }
            // The buttons follow row 0 because it was just selected: edit needs an unregistered,
            // checked row, and remove needs an unregistered row.
            if (project.JVM.Count > 0 && !project.JVM[0].registered
                    && this.jvmList.Items[0].Checked)
                editBtn.Enabled = true;
            else
                editBtn.Enabled = false;
            if (project.JVM.Count > 0 && project.JVM[0].registered)
                removeBtn.Enabled = false;
            else
                removeBtn.Enabled = true;
            // Jar rows are loaded only when the project has none, so an existing jar list is kept.
            if (project.JVM.Count > 0 && project.Jars.Count == 0)
                loadJavaModules();
        }

        /// <summary>
        /// Vetoes unchecking the in-use row by forcing the new state back to Checked, so the check
        /// can only move by checking another row.
        /// </summary>
        private void jvmList_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            if (checkedItem != -1 && checkedItem == e.Index 
                    && e.NewValue != CheckState.Checked)
            {
            	e.NewValue = CheckState.Checked;
            }
        }

        /// <summary>
        /// Matched anywhere in an entry name, not only at its end.
        /// </summary>
        private static string extClass = string.Intern(".class");

        /// <summary>
        /// Returns true at the first entry whose name contains ".class", for example "a/B.class";
        /// an archive with no such entry gives false. Errors from opening the archive are not
        /// caught here.
        /// </summary>
        private bool HasClasses(string filePath)
        {
            bool hasClassFile = false;
            using (ZipFile zipInFile = new ZipFile(filePath))
            {
                for (int i = 0; i < zipInFile.Count; ++i)
                {
                    ZipEntry zipEntry = zipInFile[i];
                    if (zipEntry.Name.IndexOf(extClass) != -1)
                    {
                        hasClassFile = true;
                        break;
                    }
                }
            }
            return hasClassFile;
        }

        /// <summary>
        /// Replaces every jar row flagged as system with the jars and zips that hold classes in the
        /// lib, ext and javaws folders under jrepath. The folders are read in that order, with jars
        /// before zips in each. Each path is stored relative to jrepath, so a file at dir +
        /// "x\\y.jar" is stored as "x\\y.jar". Each added row is flagged as system and tied to
        /// Modules[0].
        /// </summary>
        internal void loadJavaModules()
        {
            if (project == null || jrepath.Length == 0)
                return;
            string dir = jrepath;
            // Indexing the last character is valid because the empty case has already returned;
            // the separator makes Substring(dir.Length) start at the relative part.
            if (dir[dir.Length - 1] != Path.DirectorySeparatorChar)
                dir += Path.DirectorySeparatorChar;
            string libpath = dir + OOJNI_Add_InDlg.libSubPath;
            string libextpath = dir + OOJNI_Add_InDlg.extSubPuth;
            string javawspath = dir + OOJNI_Add_InDlg.javawsSubPath;
            // Walks backwards so that removing a row does not shift the rows still to be visited.
            for (int i = project.Jars.Count - 1; i >= 0; --i)
            {
                OOJNIProject.JarsRow row = project.Jars[i];
                if (row.system)
                    project.Jars.RemoveJarsRow(row);
            }
            if (Directory.Exists(libpath))
            {
                string[] jars = Directory.GetFiles(libpath, "*.jar");
                string[] zips = Directory.GetFiles(libpath, "*.zip");
                for (int i = 0; i < jars.Length; ++i)
                {
                    if (!HasClasses(jars[i])) continue;
                    project.Jars.AddJarsRow(true, jars[i].Substring(dir.Length),
                                project.Modules[0]);
                }
                for (int i = 0; i < zips.Length; ++i)
                {
                    if (!HasClasses(zips[i])) continue;
                    project.Jars.AddJarsRow(true, zips[i].Substring(dir.Length),
                                project.Modules[0]);
                }
            }
            // Same scan for the ext folder.
            if (Directory.Exists(libextpath))
            {
                string[] jars = Directory.GetFiles(libextpath, "*.jar");
                string[] zips = Directory.GetFiles(libextpath, "*.zip");
                for (int i = 0; i < jars.Length; ++i)
                {
                    if (!HasClasses(jars[i])) continue;
                    project.Jars.AddJarsRow(true, jars[i].Substring(dir.Length),
                                project.Modules[0]);
                }
                for (int i = 0; i < zips.Length; ++i)
                {
                    if (!HasClasses(zips[i])) continue;
                    project.Jars.AddJarsRow(true, zips[i].Substring(dir.Length),
                                project.Modules[0]);
                }
            }
            // Same scan for the javaws folder.
            if (Directory.Exists(javawspath))
            {
                string[] jars = Directory.GetFiles(javawspath, "*.jar");
                string[] zips = Directory.GetFiles(javawspath, "*.zip");
                for (int i = 0; i < jars.Length; ++i)
                {
                    if (!HasClasses(jars[i])) continue;
                    project.Jars.AddJarsRow(true, jars[i].Substring(dir.Length),
                                project.Modules[0]);
                }
                for (int i = 0; i < zips.Length; ++i)
                {
                    if (!HasClasses(zips[i])) continue;
                    project.Jars.AddJarsRow(true, zips[i].Substring(dir.Length),
                                project.Modules[0]);
                }
            }
        }

        public delegate void ItemCheckedEventHandler(object sender, JVMSelectedEventArgs e);
        /// <summary>
        /// Public delegate field, not an event; callers test it for null before invoking it.
        /// </summary>
        public ItemCheckedEventHandler ItemChecked = null;

        /// <summary>
        /// When another row is checked, the new index is stored before the old row is unchecked and
        /// use flags are moved. The JRE path, the jar reload, the button refresh and the notice all
        /// happen only while a listener is attached to ItemChecked.
        /// </summary>
        private void jvmList_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            if (blockEvent)
                return;
            // Only reacts when a different row becomes checked, or any row while none is in use;
            // unchecking is handled by ItemCheck, and the programmatic uncheck of the previous row
            // below re-enters here but fails this test.
            if (checkedItem != e.Item.Index && e.Item.Checked)
            {
                int prevChecked = checkedItem;
                checkedItem = e.Item.Index;
                if (prevChecked != -1)
                    project.JVM[prevChecked].use = false;
                project.JVM[checkedItem].use = true;
                if (prevChecked != -1)
                    this.jvmList.Items[prevChecked].Checked = false;
                if (ItemChecked != null)
                {
                    // Column 1 holds the JRE location shown for the row.
                    jrepath = this.jvmList.Items[checkedItem].SubItems[1].Text;
                    loadJavaModules();
                    ListView.SelectedListViewItemCollection items
                            = this.jvmList.SelectedItems;
                    if (items.Count > 0)
                    {
                        if (!project.JVM[items[0].Index].registered
                                && items[0].Checked)
                            editBtn.Enabled = true;
                        else
                            editBtn.Enabled = false;
                        if (project.JVM[items[0].Index].registered)
                            removeBtn.Enabled = false;
                        else
                            removeBtn.Enabled = true;
                    }
                    ItemChecked(this, new JVMSelectedEventArgs(checkedItem));
                }
            }
        }

        /// <summary>
        /// After OK, the list is rebuilt from the project. first is taken before Initialize,
        /// because Initialize can set checkedItem.
        /// </summary>
        private void addBtn_Click(object sender, EventArgs e)
        {
            AddEditJvmDlg dlg = new AddEditJvmDlg();
            dlg.Text = "Add JVM";
            dlg.Project = project;
            dlg.IsEdit = false;
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                bool first = checkedItem == -1;
                Initialize();
                // The first runtime of an empty list becomes the active one.
                if (first && checkedItem != -1 && ItemChecked != null)
                    ItemChecked(this, new JVMSelectedEventArgs(checkedItem));
            }
        }

        /// <summary>
        /// The dialog is filled from the selected row but writes back to the checked row. The edit
        /// button is enabled only when the selected row is checked, so both are the same row. The
        /// JRE column falls back to the JDK path when the JRE entry is empty.
        /// </summary>
        private void editBtn_Click(object sender, EventArgs e)
        {
            AddEditJvmDlg dlg = new AddEditJvmDlg();
            dlg.Text = "Edit JVM Info";
            ListView.SelectedListViewItemCollection items
                = this.jvmList.SelectedItems;
            dlg.JvmName = items[0].SubItems[0].Text;
            dlg.JRE = items[0].SubItems[1].Text;
            dlg.JDK = items[0].SubItems[2].Text;
            dlg.Project = project;
            dlg.IsEdit = true;
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                this.jvmList.CheckedItems[0].SubItems[0].Text = dlg.JvmName;
                this.jvmList.CheckedItems[0].SubItems[1].Text = dlg.JRE.Length == 0 ? dlg.JDK : dlg.JRE;
                this.jvmList.CheckedItems[0].SubItems[2].Text = dlg.JDK;
                ItemChecked(this, new JVMSelectedEventArgs(this.jvmList.CheckedItems[0].Index));
            }
        }

        /// <summary>
        /// Applies the same enable rules as Initialize, for whichever row is now selected;
        /// MultiSelect is off, so there is at most one.
        /// </summary>
        private void jvmList_SelectedIndexChanged(object sender, EventArgs e)
        {
            ListView.SelectedListViewItemCollection items
                = this.jvmList.SelectedItems;
            if (items.Count > 0)
            {
                if (!project.JVM[items[0].Index].registered
                        && items[0].Checked)
                    editBtn.Enabled = true;
                else
                    editBtn.Enabled = false;
                if (project.JVM[items[0].Index].registered)
                    removeBtn.Enabled = false;
                else
                    removeBtn.Enabled = true;
            }
        }

        /// <summary>
        /// Removes the selected row from the project and the list at the same index. If that row
        /// was in use, the row that slides into its place, or the new last row, is checked, marked
        /// for use and used to reload the jars. Example: with three rows and row 2 checked,
        /// removing row 2 leaves count 2, so checkedItem drops to 1 and row 1 takes the check.
        /// </summary>
        private void removeBtn_Click(object sender, EventArgs e)
        {
            if (this.jvmList.SelectedItems.Count == 0)
                return;
            blockEvent = true;
            ListView.SelectedListViewItemCollection items 
                    = this.jvmList.SelectedItems;
            int itemIndex = items[0].Index;
            bool wasChecked = items[0].Checked;
            project.JVM.RemoveJVMRow(project.JVM[items[0].Index]);
            this.jvmList.Items.RemoveAt(items[0].Index);
            // checkedItem follows the checked row: up one when a row above it goes, or when the
            // checked row was the last one (to -1 when the list is now empty).
            if (itemIndex < checkedItem || (wasChecked && itemIndex == this.jvmList.Items.Count))
                checkedItem--;
            if (this.jvmList.Items.Count > 0 && wasChecked)
            {
                // The target index is itemIndex, or the new last row when the removed row was the
                // last one.
                this.jvmList.Items[itemIndex == this.jvmList.Items.Count
                    ? this.jvmList.Items.Count-1 : itemIndex].Checked = true;
                this.jvmList.Items[itemIndex == this.jvmList.Items.Count
                    ? this.jvmList.Items.Count-1 : itemIndex].Selected = true;
                this.jvmList.Items[itemIndex == this.jvmList.Items.Count
                    ? this.jvmList.Items.Count-1 : itemIndex].Focused = true;
                project.JVM[itemIndex == this.jvmList.Items.Count
                    ? this.jvmList.Items.Count - 1 : itemIndex].use = true;
                jrepath = this.jvmList.Items[itemIndex
                    == this.jvmList.Items.Count
                    ? this.jvmList.Items.Count - 1 : itemIndex].SubItems[1].Text;
                loadJavaModules();
            }
            blockEvent = false;
            // The dialog is told of the new active runtime as a check by the user tells it.
            if (wasChecked && checkedItem != -1 && ItemChecked != null)
                ItemChecked(this, new JVMSelectedEventArgs(checkedItem));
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
        /// Lays out the list filling the left side and a 78-pixel button column docked right. It
        /// turns on check boxes and single selection, and wires the three list events and three
        /// button clicks.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel2 = new Panel();
            this.panel6 = new Panel();
            this.jvmList = new ListView();
            this.columnName = new ColumnHeader();
            this.columnJRE = new ColumnHeader();
            this.columnJDK = new ColumnHeader();
            this.panel5 = new Panel();
            this.removeBtn = new Button();
            this.editBtn = new Button();
            this.addBtn = new Button();
            this.panel2.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel5.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.panel6);
            this.panel2.Controls.Add(this.panel5);
            this.panel2.Dock = DockStyle.Fill;
            this.panel2.Location = new Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(460, 391);
            this.panel2.TabIndex = 1;
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.jvmList);
            this.panel6.Dock = DockStyle.Fill;
            this.panel6.Location = new Point(0, 0);
            this.panel6.Name = "panel6";
            this.panel6.Size = new Size(382, 391);
            this.panel6.TabIndex = 1;
            // 
            // jvmList
            // 
            this.jvmList.CheckBoxes = true;
            this.jvmList.Columns.AddRange(new ColumnHeader[] {
                this.columnName,
                this.columnJRE,
                this.columnJDK});
            this.jvmList.Dock = DockStyle.Fill;
            this.jvmList.FullRowSelect = true;
            this.jvmList.GridLines = true;
            this.jvmList.HideSelection = false;
            this.jvmList.Location = new Point(0, 0);
            this.jvmList.MultiSelect = false;
            this.jvmList.Name = "jvmList";
            this.jvmList.Size = new Size(382, 391);
            this.jvmList.TabIndex = 0;
            this.jvmList.UseCompatibleStateImageBehavior = false;
            this.jvmList.View = View.Details;
            this.jvmList.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.jvmList_ItemChecked);
            this.jvmList.SelectedIndexChanged += new EventHandler(this.jvmList_SelectedIndexChanged);
            this.jvmList.ItemCheck += new ItemCheckEventHandler(this.jvmList_ItemCheck);
            // 
            // columnName
            // 
            this.columnName.Text = "Name";
            this.columnName.Width = 70;
            // 
            // columnJRE
            // 
            this.columnJRE.Text = "JRE Location";
            this.columnJRE.Width = 115;
            // 
            // columnJDK
            // 
            this.columnJDK.Text = "JDK Location";
            this.columnJDK.Width = 146;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.removeBtn);
            this.panel5.Controls.Add(this.editBtn);
            this.panel5.Controls.Add(this.addBtn);
            this.panel5.Dock = DockStyle.Right;
            this.panel5.Location = new Point(382, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new Size(78, 391);
            this.panel5.TabIndex = 0;
            // 
            // removeBtn
            // 
            this.removeBtn.Location = new Point(3, 58);
            this.removeBtn.Name = "removeBtn";
            this.removeBtn.Size = new Size(75, 23);
            this.removeBtn.TabIndex = 2;
            this.removeBtn.Text = "Remove";
            this.removeBtn.UseVisualStyleBackColor = true;
            this.removeBtn.Click += new EventHandler(this.removeBtn_Click);
            // 
            // editBtn
            // 
            this.editBtn.Location = new Point(3, 29);
            this.editBtn.Name = "editBtn";
            this.editBtn.Size = new Size(75, 23);
            this.editBtn.TabIndex = 1;
            this.editBtn.Text = "Edit...";
            this.editBtn.UseVisualStyleBackColor = true;
            this.editBtn.Click += new EventHandler(this.editBtn_Click);
            // 
            // addBtn
            // 
            this.addBtn.Location = new Point(3, 0);
            this.addBtn.Name = "addBtn";
            this.addBtn.Size = new Size(75, 23);
            this.addBtn.TabIndex = 0;
            this.addBtn.Text = "Add...";
            this.addBtn.UseVisualStyleBackColor = true;
            this.addBtn.Click += new EventHandler(this.addBtn_Click);
            // 
            // JVMInstalled
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.panel2);
            this.Name = "JVMInstalled";
            this.Size = new Size(460, 391);
            this.panel2.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }

    /// <summary>
    /// Carries the index of the runtime row that became active, valid for both jvmList and
    /// project.JVM.
    /// </summary>
    public sealed class JVMSelectedEventArgs: EventArgs    
    {
        public JVMSelectedEventArgs(int jvmIndex)
        {
            this.jvmIndex = jvmIndex;
        }
        public int Index
        {
            get { return jvmIndex; }
        }

        private int jvmIndex;
    }
}
