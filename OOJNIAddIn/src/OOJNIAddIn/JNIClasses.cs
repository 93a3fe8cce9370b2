/*
 * A WinForms page that lists the classes a project marks as selected and, for the class picked,
 * shows a tree of its selected constants, fields, constructors and methods, plus the inherited
 * members of each base class. Initialize stores the project and fills the list. Selecting a list
 * item runs the handler, which rebuilds the tree from that same stored project, so Initialize must
 * be given a project before the tree can show anything.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using JavaByteCode;

namespace OOJNIAddIn
{
    /// <summary>
    /// Overview page: the classes selected for wrapping on the left and, for the one chosen, the own
    /// and inherited members that will be wrapped on the right. It changes nothing.
    /// </summary>
    public class JNIClasses : UserControl
    {
        private SplitContainer splitContainer;
        private ListView listClasses;
        private ColumnHeader columnClasses;
        private TreeView treeMembers;

        /// <summary>
        /// Shared by Initialize and the selection handler; it stays null until Initialize receives
        /// a loaded project.
        /// </summary>
        private OOJNIProject project = null;

        private IContainer components = null;

        public JNIClasses()
        {
            InitializeComponent();
            // Set after InitializeComponent, so the page fills its host instead of keeping the
            // designer's fixed 488 by 438 size.
            this.Dock = DockStyle.Fill;
        }

        internal void Initialize(OOJNIProject project)
        {
            this.project = project;
            // Both views are cleared first, so re-initializing with another project, or with null,
            // leaves no stale entries behind.
            this.listClasses.Items.Clear();
            this.treeMembers.Nodes.Clear();
            // The dialog opens on this page before its project is loaded.
            if (project == null)
                return;
            OOJNIProject.ClassInfoRow[] rows = JClass2XMLCoverter.GetClasses(project);
            foreach (OOJNIProject.ClassInfoRow row in rows)
            {
                // Only rows ticked as selected are listed. Because the list sorts ascending,
                // Items[0] below is the alphabetically first name, not the first row returned.
                if (row.selected)
                    this.listClasses.Items.Add(row.name);
            }
            if (this.listClasses.Items.Count > 0)
                this.listClasses.Items[0].Selected = true;
        }

        private void listClasses_SelectedIndexChanged(object sender, EventArgs e)
        {
            // With MultiSelect off, a change of selection can also arrive while nothing is
            // selected. Returning here leaves the previous tree in place until the new item is
            // selected.
            if (this.listClasses.SelectedItems.Count == 0)
                return;
            string clazz = this.listClasses.SelectedItems[0].Text;
            // Drawing is suspended while every node is rebuilt; the matching EndUpdate comes after
            // ExpandAll.
            this.treeMembers.BeginUpdate();
            this.treeMembers.Nodes.Clear();
            TreeNode group = this.treeMembers.Nodes.Add("Constants");
            foreach (OOJNIProject.ThisConstantRow row in JClass2XMLCoverter.GetConstants(project, clazz))
                if (row.selected)
                    group.Nodes.Add(JClass2XMLCoverter.Decompile(row));
            group = this.treeMembers.Nodes.Add("Fields");
            foreach (OOJNIProject.ThisFieldRow row in JClass2XMLCoverter.GetFields(project, clazz))
                if (row.selected)
                    group.Nodes.Add(JClass2XMLCoverter.Decompile(row));
            group = this.treeMembers.Nodes.Add("Constructors");
            foreach (OOJNIProject.ThisConstructorRow row in JClass2XMLCoverter.GetConstructors(project, clazz))
                if (row.selected)
                    group.Nodes.Add(JClass2XMLCoverter.Decompile(row));
            group = this.treeMembers.Nodes.Add("Methods");
            foreach (OOJNIProject.ThisMethodRow row in JClass2XMLCoverter.GetMethods(project, clazz))
                if (row.selected)
                    group.Nodes.Add(JClass2XMLCoverter.Decompile(row));
            // Inherited members are those ticked for this class on the Class Member Filter page.
            group = this.treeMembers.Nodes.Add("Derived Members");
            foreach (OOJNIProject.DerivedClassRow baseRow in JClass2XMLCoverter.GetDerivedClasses(project, clazz))
            {
                TreeNode classNode = group.Nodes.Add(baseRow.name);
                // Unlike the own-member groups above, no selected check is made here, so every row
                // returned is listed.
                foreach (OOJNIProject.ThisConstantRow row in JClass2XMLCoverter.GetDerivedConstants(project, clazz, baseRow.name))
                    classNode.Nodes.Add(JClass2XMLCoverter.Decompile(row));
                foreach (OOJNIProject.ThisFieldRow row in JClass2XMLCoverter.GetDerivedFields(project, clazz, baseRow.name))
                    classNode.Nodes.Add(JClass2XMLCoverter.Decompile(row));
                foreach (OOJNIProject.ThisMethodRow row in JClass2XMLCoverter.GetDerivedMethods(project, clazz, baseRow.name))
                    classNode.Nodes.Add(JClass2XMLCoverter.Decompile(row));
                // A base class that contributes nothing is removed; for example, one with no
                // constants, fields or methods.
                if (classNode.Nodes.Count == 0)
                    group.Nodes.Remove(classNode);
            }
            // Groups with nothing to wrap are left out.
            for (int i = this.treeMembers.Nodes.Count - 1; i >= 0; --i)
                if (this.treeMembers.Nodes[i].Nodes.Count == 0)
                    this.treeMembers.Nodes.RemoveAt(i);
            // Every remaining group and base-class node starts expanded.
            this.treeMembers.ExpandAll();
            this.treeMembers.EndUpdate();
        }

        private void listClasses_SizeChanged(object sender, EventArgs e)
        {
            // Keeps the single, header-less column 4 pixels narrower than the list, matching the
            // designer's 196 for a 200-wide list.
            columnClasses.Width = listClasses.Width - 4;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.splitContainer = new SplitContainer();
            this.listClasses = new ListView();
            this.columnClasses = new ColumnHeader();
            this.treeMembers = new TreeView();
            this.splitContainer.Panel1.SuspendLayout();
            this.splitContainer.Panel2.SuspendLayout();
            this.splitContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer
            // 
            this.splitContainer.Dock = DockStyle.Fill;
            this.splitContainer.Location = new Point(0, 0);
            this.splitContainer.Name = "splitContainer";
            // 
            // splitContainer.Panel1
            // 
            this.splitContainer.Panel1.Controls.Add(this.listClasses);
            // 
            // splitContainer.Panel2
            // 
            this.splitContainer.Panel2.Controls.Add(this.treeMembers);
            this.splitContainer.Size = new Size(488, 438);
            this.splitContainer.SplitterDistance = 200;
            this.splitContainer.TabIndex = 0;
            // 
            // listClasses
            // 
            this.listClasses.Columns.AddRange(new ColumnHeader[] {
                this.columnClasses});
            this.listClasses.Dock = DockStyle.Fill;
            this.listClasses.FullRowSelect = true;
            this.listClasses.HeaderStyle = ColumnHeaderStyle.None;
            this.listClasses.HideSelection = false;
            this.listClasses.Location = new Point(0, 0);
            this.listClasses.MultiSelect = false;
            this.listClasses.Name = "listClasses";
            this.listClasses.Size = new Size(200, 438);
            this.listClasses.Sorting = SortOrder.Ascending;
            this.listClasses.TabIndex = 0;
            this.listClasses.UseCompatibleStateImageBehavior = false;
            this.listClasses.View = View.Details;
            this.listClasses.SelectedIndexChanged += new EventHandler(this.listClasses_SelectedIndexChanged);
            this.listClasses.SizeChanged += new EventHandler(this.listClasses_SizeChanged);
            // 
            // columnClasses
            // 
            this.columnClasses.Text = "Classes";
            this.columnClasses.Width = 196;
            // 
            // treeMembers
            // 
            this.treeMembers.Dock = DockStyle.Fill;
            this.treeMembers.Indent = 15;
            this.treeMembers.Location = new Point(0, 0);
            this.treeMembers.Name = "treeMembers";
            this.treeMembers.Size = new Size(284, 438);
            this.treeMembers.TabIndex = 0;
            // 
            // JNIClasses
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.splitContainer);
            this.Name = "JNIClasses";
            this.Size = new Size(488, 438);
            this.splitContainer.Panel1.ResumeLayout(false);
            this.splitContainer.Panel2.ResumeLayout(false);
            this.splitContainer.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
