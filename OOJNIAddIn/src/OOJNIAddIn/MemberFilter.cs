/*
 * Lets the user pick, class by class, which constants, fields, constructors and methods of the
 * project's listed Java classes are kept, and writes those choices back to the OOJNIProject
 * dataset. Initialize loads the saved hide filters and the class list. Selecting a class clears
 * the tree, and ReloadMembers builds top-level groups for the class's own members plus a Derived
 * Members branch, which LoadDerivedClasses and LoadDerivedMembers fill for each inherited class.
 * Ticking a node either sets the row's selected flag or, for inherited members, calls the
 * JClass2XMLCoverter add and remove helpers. The shared skipCheckProcessing flag stops check
 * changes made in code from re-entering the AfterCheck handler. The six hide checkboxes store
 * their state in Filters[0] and re-run ReloadMembers, which updates the existing tree in place.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Collections;
using Microsoft.Win32;
using System.Resources;
using System.Reflection;
using System.Xml.XPath;
using System.Xml.Serialization;
using System.Drawing;
using System.Data.Odbc;

namespace OOJNIAddIn
{
    /// <summary>
    /// Hosts the class list on the left, the checkable member tree on the right, and two groups of
    /// hide-by-access checkboxes in a bottom panel. Initialize must be called with a project before
    /// any handler runs, because every handler reads project.
    /// </summary>
    public class MemberFilter : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Not docked; MemberFilter_SizeChanged sizes it by hand to the area above bottomPanel.
        /// </summary>
        private System.Windows.Forms.SplitContainer splitContainer;
        /// <summary>
        /// Each item's text is the class name, which is used as the key for every dataset query on
        /// this control.
        /// </summary>
        private System.Windows.Forms.ListView listClasses;
        private System.Windows.Forms.ColumnHeader columnClasses;
        /// <summary>
        /// Each leaf's Name is its name plus signature, or &lt;init&gt; plus signature for
        /// constructors, and Nodes.Find locates existing nodes by it. Each leaf's Tag is a NodeData
        /// carrying its dataset row.
        /// </summary>
        private System.Windows.Forms.TreeView treeMembers;
        /// <summary>
        /// Docked to the bottom; its height is subtracted when the split container is resized.
        /// </summary>
        private System.Windows.Forms.Panel bottomPanel;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.CheckBox fldInternalCB;
        private System.Windows.Forms.CheckBox fldProtectedCB;
        private System.Windows.Forms.CheckBox fldPrivateCB;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.CheckBox mthInternalCB;
        private System.Windows.Forms.CheckBox mthProtectedCB;
        private System.Windows.Forms.CheckBox mthPrivateCB;
        private System.Windows.Forms.ImageList classTypeImg;
        /// <summary>
        /// Member icons are picked by position. Leaves use 5 to 8 for constants and fields and 1 to
        /// 4 for constructors and methods, chosen by the row's access bits; class groups use 9 or
        /// 10.
        /// </summary>
        private System.Windows.Forms.ImageList classMemberImg;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components holds the two image lists, which are created with it as their container.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary> 
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MemberFilter));
            this.splitContainer = new System.Windows.Forms.SplitContainer();
            this.listClasses = new System.Windows.Forms.ListView();
            this.columnClasses = new System.Windows.Forms.ColumnHeader();
            this.classTypeImg = new System.Windows.Forms.ImageList(this.components);
            this.treeMembers = new System.Windows.Forms.TreeView();
            this.classMemberImg = new System.Windows.Forms.ImageList(this.components);
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.fldInternalCB = new System.Windows.Forms.CheckBox();
            this.fldProtectedCB = new System.Windows.Forms.CheckBox();
            this.fldPrivateCB = new System.Windows.Forms.CheckBox();
            this.bottomPanel = new System.Windows.Forms.Panel();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.mthInternalCB = new System.Windows.Forms.CheckBox();
            this.mthProtectedCB = new System.Windows.Forms.CheckBox();
            this.mthPrivateCB = new System.Windows.Forms.CheckBox();
            this.splitContainer.Panel1.SuspendLayout();
            this.splitContainer.Panel2.SuspendLayout();
            this.splitContainer.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.bottomPanel.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer
            // 
            this.splitContainer.Location = new System.Drawing.Point(3, 3);
            this.splitContainer.Name = "splitContainer";
            // 
            // splitContainer.Panel1
            // 
            this.splitContainer.Panel1.Controls.Add(this.listClasses);
            // 
            // splitContainer.Panel2
            // 
            this.splitContainer.Panel2.Controls.Add(this.treeMembers);
            this.splitContainer.Size = new System.Drawing.Size(482, 308);
            this.splitContainer.SplitterDistance = 222;
            this.splitContainer.TabIndex = 2;
            // 
            // listClasses
            // 
            this.listClasses.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnClasses});
            this.listClasses.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listClasses.FullRowSelect = true;
            this.listClasses.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.listClasses.HideSelection = false;
            this.listClasses.Location = new System.Drawing.Point(0, 0);
            this.listClasses.Name = "listClasses";
            this.listClasses.Size = new System.Drawing.Size(222, 308);
            this.listClasses.SmallImageList = this.classTypeImg;
            this.listClasses.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.listClasses.TabIndex = 0;
            this.listClasses.UseCompatibleStateImageBehavior = false;
            this.listClasses.View = System.Windows.Forms.View.Details;
            this.listClasses.SelectedIndexChanged += new System.EventHandler(this.listClasses_SelectedIndexChanged);
            this.listClasses.SizeChanged += new System.EventHandler(this.listClasses_SizeChanged);
            // 
            // columnClasses
            // 
            this.columnClasses.Text = "Classes";
            this.columnClasses.Width = 204;
            // 
            // classTypeImg
            // 
            this.classTypeImg.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("classTypeImg.ImageStream")));
            this.classTypeImg.TransparentColor = System.Drawing.Color.Transparent;
            this.classTypeImg.Images.SetKeyName(0, "classImg");
            this.classTypeImg.Images.SetKeyName(1, "interfaceImg");
            // 
            // treeMembers
            // 
            this.treeMembers.CheckBoxes = true;
            this.treeMembers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeMembers.ImageIndex = 0;
            this.treeMembers.ImageList = this.classMemberImg;
            this.treeMembers.Indent = 15;
            this.treeMembers.ItemHeight = 16;
            this.treeMembers.Location = new System.Drawing.Point(0, 0);
            this.treeMembers.Name = "treeMembers";
            this.treeMembers.SelectedImageIndex = 11;
            this.treeMembers.Size = new System.Drawing.Size(256, 308);
            this.treeMembers.TabIndex = 0;
            this.treeMembers.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.treeMembers_AfterCheck);
            this.treeMembers.BeforeSelect += new System.Windows.Forms.TreeViewCancelEventHandler(this.treeMembers_BeforeSelect);
            // 
            // classMemberImg
            // 
            this.classMemberImg.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("classMemberImg.ImageStream")));
            this.classMemberImg.TransparentColor = System.Drawing.Color.Transparent;
            this.classMemberImg.Images.SetKeyName(0, "");
            this.classMemberImg.Images.SetKeyName(1, "");
            this.classMemberImg.Images.SetKeyName(2, "");
            this.classMemberImg.Images.SetKeyName(3, "");
            this.classMemberImg.Images.SetKeyName(4, "");
            this.classMemberImg.Images.SetKeyName(5, "");
            this.classMemberImg.Images.SetKeyName(6, "");
            this.classMemberImg.Images.SetKeyName(7, "");
            this.classMemberImg.Images.SetKeyName(8, "");
            this.classMemberImg.Images.SetKeyName(9, "");
            this.classMemberImg.Images.SetKeyName(10, "");
            this.classMemberImg.Images.SetKeyName(11, "empty.GIF");
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.fldInternalCB);
            this.groupBox7.Controls.Add(this.fldProtectedCB);
            this.groupBox7.Controls.Add(this.fldPrivateCB);
            this.groupBox7.Location = new System.Drawing.Point(0, 0);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(129, 78);
            this.groupBox7.TabIndex = 1;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Hide Fields";
            // 
            // fldInternalCB
            // 
            this.fldInternalCB.AutoSize = true;
            this.fldInternalCB.Location = new System.Drawing.Point(6, 58);
            this.fldInternalCB.Name = "fldInternalCB";
            this.fldInternalCB.Size = new System.Drawing.Size(60, 17);
            this.fldInternalCB.TabIndex = 2;
            this.fldInternalCB.Text = "internal";
            this.fldInternalCB.UseVisualStyleBackColor = true;
            this.fldInternalCB.CheckedChanged += new System.EventHandler(this.fldInternalCB_CheckedChanged);
            // 
            // fldProtectedCB
            // 
            this.fldProtectedCB.AutoSize = true;
            this.fldProtectedCB.Location = new System.Drawing.Point(6, 37);
            this.fldProtectedCB.Name = "fldProtectedCB";
            this.fldProtectedCB.Size = new System.Drawing.Size(71, 17);
            this.fldProtectedCB.TabIndex = 1;
            this.fldProtectedCB.Text = "protected";
            this.fldProtectedCB.UseVisualStyleBackColor = true;
            this.fldProtectedCB.CheckedChanged += new System.EventHandler(this.fldProtectedCB_CheckedChanged);
            // 
            // fldPrivateCB
            // 
            this.fldPrivateCB.AutoSize = true;
            this.fldPrivateCB.Location = new System.Drawing.Point(6, 16);
            this.fldPrivateCB.Name = "fldPrivateCB";
            this.fldPrivateCB.Size = new System.Drawing.Size(58, 17);
            this.fldPrivateCB.TabIndex = 0;
            this.fldPrivateCB.Text = "private";
            this.fldPrivateCB.UseVisualStyleBackColor = true;
            this.fldPrivateCB.CheckedChanged += new System.EventHandler(this.fldPrivateCB_CheckedChanged);
            // 
            // bottomPanel
            // 
            this.bottomPanel.Controls.Add(this.groupBox8);
            this.bottomPanel.Controls.Add(this.groupBox7);
            this.bottomPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.bottomPanel.Location = new System.Drawing.Point(0, 354);
            this.bottomPanel.Name = "bottomPanel";
            this.bottomPanel.Size = new System.Drawing.Size(488, 84);
            this.bottomPanel.TabIndex = 3;
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.mthInternalCB);
            this.groupBox8.Controls.Add(this.mthProtectedCB);
            this.groupBox8.Controls.Add(this.mthPrivateCB);
            this.groupBox8.Location = new System.Drawing.Point(135, 0);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(129, 78);
            this.groupBox8.TabIndex = 2;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "Hide Methods";
            // 
            // mthInternalCB
            // 
            this.mthInternalCB.AutoSize = true;
            this.mthInternalCB.Location = new System.Drawing.Point(6, 58);
            this.mthInternalCB.Name = "mthInternalCB";
            this.mthInternalCB.Size = new System.Drawing.Size(60, 17);
            this.mthInternalCB.TabIndex = 2;
            this.mthInternalCB.Text = "internal";
            this.mthInternalCB.UseVisualStyleBackColor = true;
            this.mthInternalCB.CheckedChanged += new System.EventHandler(this.mthInternalCB_CheckedChanged);
            // 
            // mthProtectedCB
            // 
            this.mthProtectedCB.AutoSize = true;
            this.mthProtectedCB.Location = new System.Drawing.Point(6, 37);
            this.mthProtectedCB.Name = "mthProtectedCB";
            this.mthProtectedCB.Size = new System.Drawing.Size(71, 17);
            this.mthProtectedCB.TabIndex = 1;
            this.mthProtectedCB.Text = "protected";
            this.mthProtectedCB.UseVisualStyleBackColor = true;
            this.mthProtectedCB.CheckedChanged += new System.EventHandler(this.mthProtectedCB_CheckedChanged);
            // 
            // mthPrivateCB
            // 
            this.mthPrivateCB.AutoSize = true;
            this.mthPrivateCB.Location = new System.Drawing.Point(6, 16);
            this.mthPrivateCB.Name = "mthPrivateCB";
            this.mthPrivateCB.Size = new System.Drawing.Size(58, 17);
            this.mthPrivateCB.TabIndex = 0;
            this.mthPrivateCB.Text = "private";
            this.mthPrivateCB.UseVisualStyleBackColor = true;
            this.mthPrivateCB.CheckedChanged += new System.EventHandler(this.mthPrivateCB_CheckedChanged);
            // 
            // MemberFilter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.bottomPanel);
            this.Controls.Add(this.splitContainer);
            this.Name = "MemberFilter";
            this.Size = new System.Drawing.Size(488, 438);
            this.SizeChanged += new System.EventHandler(this.MemberFilter_SizeChanged);
            this.splitContainer.Panel1.ResumeLayout(false);
            this.splitContainer.Panel2.ResumeLayout(false);
            this.splitContainer.ResumeLayout(false);
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.bottomPanel.ResumeLayout(false);
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Container handed to the image lists so that Dispose releases them.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Group captions serve as both the Text and the Name of group nodes so Nodes.Find can
        /// locate them. The switch statements in CheckDerivedNode and treeMembers_AfterCheck repeat
        /// the same words as literals, so a change here must be made there too.
        /// </summary>
        private string strDerivedMemebers = string.Intern("Derived Members");
        private string strConstants = string.Intern("Constants");
        private string strFields = string.Intern("Fields");
        private string strConstructors = string.Intern("Constructors");
        private string strMethods = string.Intern("Methods");
        /// <summary>
        /// Name of the class whose members the tree shows; empty means nothing is loaded, which
        /// makes ReloadMembers return at once. LoadDerivedMembers passes it to the derived-member
        /// lookups as the main class.
        /// </summary>
        private string currClass = "";
        /// <summary>
        /// Set by Initialize; every filter and check handler dereferences it.
        /// </summary>
        private OOJNIProject project = null;
        /// <summary>
        /// Sorts typed rows by their name property, read through reflection, ignoring case. A row
        /// type without a public name property makes GetProperty return null and Compare throw, so
        /// constructor rows are never sorted with it.
        /// </summary>
        class ItemComparer : System.Collections.IComparer
        {
            #region IComparer Members

            int IComparer.Compare(Object x, Object y)
            {
                String nameX = "";
                String nameY = "";
                nameX = (string)x.GetType().GetProperty("name").GetValue(x, null);
                nameY = (string)y.GetType().GetProperty("name").GetValue(y, null);

                // Names that differ only in case compare equal, so their relative order after
                // Array.Sort is not fixed.
                return new System.Collections.CaseInsensitiveComparer().Compare(nameX, nameY);
            }
            #endregion
        }
        /// <summary>
        /// Guard set to true around changes to a node's Checked state made in code.
        /// treeMembers_AfterCheck returns at once while it is set, so updating a group's box does
        /// not cascade back into its children or into the project rows.
        /// </summary>
        private bool skipCheckProcessing = false;

        public MemberFilter()
        {
            InitializeComponent();
            // Fills its host; the split container inside is then sized by
            // MemberFilter_SizeChanged.
            this.Dock = DockStyle.Fill;
        }

        /// <summary>
        /// Binds the control to a project and rebuilds the class list and tree from it.
        /// </summary>
        internal void Initialize(OOJNIProject project)
        {
            this.project = project;

            // Assigning a different Checked value raises that box's CheckedChanged handler. The
            // handler writes the same value back to Filters[0] and calls ReloadMembers with
            // whatever currClass holds at that moment; on the first call it is empty, so nothing
            // is reloaded.
            fldPrivateCB.Checked = project.Filters[0].field_private;
            fldProtectedCB.Checked = project.Filters[0].field_protected;
            fldInternalCB.Checked = project.Filters[0].field_internal;

            mthPrivateCB.Checked = project.Filters[0].method_private;
            mthProtectedCB.Checked = project.Filters[0].method_protected;
            mthInternalCB.Checked = project.Filters[0].method_internal;

            listClasses.Items.Clear();
            // Only classes that are selected and do not implement an interface are listed; the
            // ListView keeps them sorted by name in ascending order.
            OOJNIProject.ClassInfoRow[] rows = JavaByteCode.JClass2XMLCoverter.GetClasses(project);
            foreach (OOJNIProject.ClassInfoRow row in rows)
            {
                if (row.selected && !row.implementInterface)
                {
                    ListViewItem item = listClasses.Items.Add(row.name);
                    // Image 1 of classTypeImg is keyed interfaceImg and image 0 is keyed classImg.
                    item.ImageIndex = (row.isInterface ? 1 : 0);
                }
            }
            treeMembers.Nodes.Clear();
            // Resetting currClass makes the selection handler see a new name and reload, even when
            // the first item names the class shown before.
            currClass = "";
            // With no listed class, the tree and currClass both stay empty.
            if (listClasses.Items.Count > 0)
                listClasses.Items[0].Selected = true;
        }

        /// <summary>
        /// Brings the tree in line with the current filters for one class. It runs after a full
        /// clear when the class changes, and without a clear when a hide box changes, so each group
        /// is looked up and reused. Nodes are added only when missing and removed only when
        /// filtered out; the Derived Members branch is always rebuilt.
        /// </summary>
        private void ReloadMembers(string clazz)
        {
            // An empty name means no class is loaded, for example when a hide box is toggled
            // before any class was selected.
            if (clazz.Length == 0)
                return;

            MemberFilter.ItemComparer comparer = new MemberFilter.ItemComparer();

            // clazz must name a ClassInfo row, because an empty Select result makes the [0] index
            // throw. The row is read only for its implementNatives flag in the methods pass.
            OOJNIProject.ClassInfoRow clazzRow = (OOJNIProject.ClassInfoRow)(project.ClassInfo.Select("name='" + clazz + "'")[0]);
            // Shared by the four passes and cleared before each one, so nodes are removed only
            // from the group they were found in.
            ArrayList removeNodes = new ArrayList();
            // build nodes of constants
            OOJNIProject.ThisConstantRow[] cntRows = (OOJNIProject.ThisConstantRow[])(project.ThisConstant.Select("className='" + clazz + "'"));
            // When the class has no rows of a kind, that pass is skipped entirely and any existing
            // group for it is left untouched; the same holds for the other three passes.
            if (cntRows.Length > 0)
            {
                // Only the top level is searched: the groups of each base class inside Derived
                // Members have the same names.
                TreeNode[] parentNodes = treeMembers.Nodes.Find(strConstants, false);
                TreeNode nodeConstants;
                if (parentNodes.Length > 0)
                    nodeConstants = parentNodes[0];
                else
                {
                    nodeConstants = treeMembers.Nodes.Add(strConstants);
                    nodeConstants.ImageIndex = 0;
                    nodeConstants.Name = strConstants;
                }
                int checkCount = 0;
                // Sorting by name keeps a freshly built group alphabetical. Nodes re-added after a
                // hide box is cleared are appended to the end of the existing group instead.
                Array.Sort(cntRows, comparer);
                foreach (OOJNIProject.ThisConstantRow row in cntRows)
                {
                    // The row is looked up by name plus signature before filtering, so a row that
                    // now fails the filter can have its existing node queued for removal.
                    TreeNode[] nodes = nodeConstants.Nodes.Find(row.name + row.signature, true);
                    if (Filter(row, fldPrivateCB.Checked, fldProtectedCB.Checked, fldInternalCB.Checked))
                    {
                        if (nodes.Length == 0)
                        {
                            TreeNode node = nodeConstants.Nodes.Add(JavaByteCode.JClass2XMLCoverter.Decompile(row));
                            // The first match wins: the private bit gives icon 6, protected 7,
                            // public 8, and none of these 5.
                            node.ImageIndex = ((row.modifiers & JavaByteCode.BytecodeParser.ACC_PRIVATE) != 0 ? 6 : ((row.modifiers & JavaByteCode.BytecodeParser.ACC_PROTECTED) != 0 ? 7 : ((row.modifiers & JavaByteCode.BytecodeParser.ACC_PUBLIC) != 0 ? 8 : 5)));
                            node.Name = row.name + row.signature;
                            // A new node starts from the row's stored selected flag.
                            node.Checked = row.selected;
                            // The Tag keeps the dataset row so the check handlers can write the
                            // selected flag back to it.
                            node.Tag = new NodeData(project, clazz, row);
                        }
                        // Counts selected rows among those that pass the filter, whether their
                        // node was just added or was already present.
                        if (row.selected)
                            checkCount++;
                    }
                    else if (nodes.Length > 0)
                        removeNodes.Add(nodes[0]);
                }

                // Filtered-out nodes are removed before the group state is worked out, so
                // Nodes.Count below equals the number of rows that passed.
                foreach (Object item in removeNodes)
                {
                    TreeNode node = (TreeNode)item;
                    nodeConstants.Nodes.Remove(node);
                }
                skipCheckProcessing = true;
                // The group box is ticked only when every visible member is selected; for example,
                // 4 visible rows with 3 selected leave it clear. The guard stops AfterCheck from
                // pushing this state down into the children.
                nodeConstants.Checked = (nodeConstants.Nodes.Count == checkCount);
                skipCheckProcessing = false;
                // A group whose members are all hidden is dropped, so the top level shows only
                // non-empty groups.
                if (nodeConstants.Nodes.Count == 0)
                    treeMembers.Nodes.Remove(nodeConstants);
            }

            // build nodes of fields
            OOJNIProject.ThisFieldRow[] fldRows = (OOJNIProject.ThisFieldRow[])(project.ThisField.Select("className='" + clazz + "'"));
            removeNodes.Clear();
            if (fldRows.Length > 0)
            {
                TreeNode[] parentNodes = treeMembers.Nodes.Find(strFields, false);
                TreeNode nodeFields;
                if (parentNodes.Length > 0)
                    nodeFields = parentNodes[0];
                else
                {
                    nodeFields = treeMembers.Nodes.Add(strFields);
                    nodeFields.ImageIndex = 0;
                    nodeFields.Name = strFields;
                }
                int checkCount = 0;
                Array.Sort(fldRows, comparer);
                foreach (OOJNIProject.ThisFieldRow row in fldRows)
                {
                    TreeNode[] nodes = nodeFields.Nodes.Find(row.name + row.signature, true);
                    // Fields use the same field hide boxes as constants.
                    if (Filter(row, fldPrivateCB.Checked, fldProtectedCB.Checked, fldInternalCB.Checked))
                    {
                        if (nodes.Length == 0)
                        {
                            TreeNode node = nodeFields.Nodes.Add(JavaByteCode.JClass2XMLCoverter.Decompile(row));
                            node.ImageIndex = ((row.modifiers & JavaByteCode.BytecodeParser.ACC_PRIVATE) != 0 ? 6 : ((row.modifiers & JavaByteCode.BytecodeParser.ACC_PROTECTED) != 0 ? 7 : ((row.modifiers & JavaByteCode.BytecodeParser.ACC_PUBLIC) != 0 ? 8 : 5)));
                            node.Name = row.name + row.signature;
                            node.Checked = row.selected;
                            node.Tag = new NodeData(project, clazz, row);
                        }
                        if (row.selected)
                            checkCount++;
                    }
                    else if (nodes.Length > 0)
                        removeNodes.Add(nodes[0]);
                }
                foreach (Object item in removeNodes)
                {
                    TreeNode node = (TreeNode)item;
                    nodeFields.Nodes.Remove(node);
                }
                skipCheckProcessing = true;
                nodeFields.Checked = (nodeFields.Nodes.Count == checkCount);
                skipCheckProcessing = false;
                if (nodeFields.Nodes.Count == 0)
                    treeMembers.Nodes.Remove(nodeFields);
            }

            // build nodes of constructors
            OOJNIProject.ThisConstructorRow[] ctrRows = (OOJNIProject.ThisConstructorRow[])(project.ThisConstructor.Select("className='" + clazz + "'"));
            removeNodes.Clear();
            if (ctrRows.Length > 0)
            {
                // Unlike the other passes, this lookup searches every level. The Derived Members
                // branch never holds a Constructors group, so it still finds only the top-level
                // node.
                TreeNode[] parentNodes = treeMembers.Nodes.Find(strConstructors, true);
                TreeNode nodeConstructors;
                if (parentNodes.Length > 0)
                    nodeConstructors = parentNodes[0];
                else
                {
                    nodeConstructors = treeMembers.Nodes.Add(strConstructors);
                    nodeConstructors.ImageIndex = 0;
                    nodeConstructors.Name = strConstructors;
                }
                int checkCount = 0;
                // Constructor rows are not sorted, because ItemComparer needs a name property and
                // constructor rows have none.
                foreach (OOJNIProject.ThisConstructorRow row in ctrRows)
                {
                    // Only constructors with the public bit, or with no modifier bits at all, are
                    // considered. A skipped row is neither added nor queued for removal.
                    if ((row.modifiers & JavaByteCode.BytecodeParser.ACC_PUBLIC) != 0 || row.modifiers == 0)
                    {
                        // Constructor keys use the literal <init> plus signature, since the row
                        // exposes no name.
                        TreeNode[] nodes = nodeConstructors.Nodes.Find("<init>" + row.signature, true);
                        // Constructors are filtered with the method hide boxes, not the field
                        // ones.
                        if (Filter(row, mthPrivateCB.Checked, mthProtectedCB.Checked, mthInternalCB.Checked))
                        {
                            if (nodes.Length == 0)
                            {
                                TreeNode node = nodeConstructors.Nodes.Add(JavaByteCode.JClass2XMLCoverter.Decompile(row));
                                // Icons 2, 3 and 4 stand for private, protected and public,
                                // otherwise 1, the same scheme as methods.
                                node.ImageIndex = ((row.modifiers & JavaByteCode.BytecodeParser.ACC_PRIVATE) != 0 ? 2 : ((row.modifiers & JavaByteCode.BytecodeParser.ACC_PROTECTED) != 0 ? 3 : ((row.modifiers & JavaByteCode.BytecodeParser.ACC_PUBLIC) != 0 ? 4 : 1)));
                                node.Name = "<init>" + row.signature;
                                node.Checked = row.selected;
                                node.Tag = new NodeData(project, clazz, row);
                            }
                            if (row.selected)
                                checkCount++;
                        }
                        else if (nodes.Length > 0)
                            removeNodes.Add(nodes[0]);
                    }
                }
                foreach (Object item in removeNodes)
                {
                    TreeNode node = (TreeNode)item;
                    nodeConstructors.Nodes.Remove(node);
                }
                skipCheckProcessing = true;
                nodeConstructors.Checked = (nodeConstructors.Nodes.Count == checkCount);
                skipCheckProcessing = false;
                if (nodeConstructors.Nodes.Count == 0)
                    treeMembers.Nodes.Remove(nodeConstructors);
            }

            // build nodes of methods
            OOJNIProject.ThisMethodRow[] mthRows = (OOJNIProject.ThisMethodRow[])(project.ThisMethod.Select("className='" + clazz + "'"));
            removeNodes.Clear();
            if (mthRows.Length > 0)
            {
                TreeNode[] parentNodes = treeMembers.Nodes.Find(strMethods, false);
                TreeNode nodeMethods;
                if (parentNodes.Length > 0)
                    nodeMethods = parentNodes[0];
                else
                {
                    nodeMethods = treeMembers.Nodes.Add(strMethods);
                    nodeMethods.ImageIndex = 0;
                    nodeMethods.Name = strMethods;
                }
                int checkCount = 0;
                Array.Sort(mthRows, comparer);
                foreach (OOJNIProject.ThisMethodRow row in mthRows)
                {
                    // When the class's implementNatives flag is set, its native methods are left
                    // out of the tree entirely: no node is added and none is queued for removal.
                    if (clazzRow.implementNatives && (row.modifiers & JavaByteCode.BytecodeParser.ACC_NATIVE) != 0)
                        continue;

                    TreeNode[] nodes = nodeMethods.Nodes.Find(row.name + row.signature, true);
                    // Methods use the method hide boxes.
                    if (Filter(row, mthPrivateCB.Checked, mthProtectedCB.Checked, mthInternalCB.Checked))
                    {
                        if (nodes.Length == 0)
                        {
                            TreeNode node = nodeMethods.Nodes.Add(JavaByteCode.JClass2XMLCoverter.Decompile(row));
                            node.ImageIndex = ((row.modifiers & JavaByteCode.BytecodeParser.ACC_PRIVATE) != 0 ? 2 : ((row.modifiers & JavaByteCode.BytecodeParser.ACC_PROTECTED) != 0 ? 3 : ((row.modifiers & JavaByteCode.BytecodeParser.ACC_PUBLIC) != 0 ? 4 : 1)));
                            node.Name = row.name + row.signature;
                            node.Checked = row.selected;
                            node.Tag = new NodeData(project, clazz, row);
                        }
                        if (row.selected)
                            checkCount++;
                    }
                    else if (nodes.Length > 0)
                        removeNodes.Add(nodes[0]);
                }
                foreach (Object item in removeNodes)
                {
                    TreeNode node = (TreeNode)item;
                    nodeMethods.Nodes.Remove(node);
                }
                skipCheckProcessing = true;
                nodeMethods.Checked = (nodeMethods.Nodes.Count == checkCount);
                skipCheckProcessing = false;
                if (nodeMethods.Nodes.Count == 0)
                    treeMembers.Nodes.Remove(nodeMethods);
            }

            // build nodes of derived-class members
            TreeNode[] pnodes = treeMembers.Nodes.Find(strDerivedMemebers, true);
            TreeNode nodeDerived;
            if (pnodes.Length > 0)
                nodeDerived = pnodes[0];
            else
            {
                nodeDerived = treeMembers.Nodes.Insert(treeMembers.Nodes.Count, strDerivedMemebers);
                nodeDerived.ImageIndex = 0;
                nodeDerived.Name = strDerivedMemebers;
            }
            // Clearing first means LoadDerivedMembers always starts with new class-group nodes, so
            // its own lookups for existing nodes find nothing.
            nodeDerived.Nodes.Clear();
            LoadDerivedClasses(clazz, nodeDerived);
        }

        /// <summary>
        /// Adds one group per row that GetDerivedClasses returns for clazz, then ticks the Derived
        /// Members node only if every class group left under it is ticked.
        /// </summary>
        private void LoadDerivedClasses(string clazz, TreeNode nodeDerived)
        {
            int checkCount = 0;
            OOJNIProject.DerivedClassRow[] baseClasses = JavaByteCode.JClass2XMLCoverter.GetDerivedClasses(project, clazz);
            // Walks the array from its last element to its first. LoadDerivedMembers skips any
            // member whose key already appears in the tree, so a member found in several classes
            // is listed only under the class processed first, the one nearest the end of the
            // array.
            for(int i=baseClasses.Length-1; i>=0 ; i--)
                LoadDerivedMembers(baseClasses[i].name, baseClasses[i], nodeDerived);

            // Empty class groups were removed, so only the remaining ones are counted; with none
            // left, 0 equals 0 and the node is ticked.
            foreach (TreeNode node in nodeDerived.Nodes)
                if (node.Checked)
                    checkCount++;

            skipCheckProcessing = true;
            nodeDerived.Checked = (checkCount == nodeDerived.Nodes.Count);
            skipCheckProcessing = false;
        }

        /// <summary>
        /// Builds the subtree for one inherited class: a node named after that class holding
        /// Constants, Fields and Methods groups for its rows. A leaf is ticked when the matching
        /// GetDerived helper already returns that member for currClass. Its NodeData receives
        /// currClass, the row, its position and clazz.
        /// </summary>
        private void LoadDerivedMembers(string clazz, OOJNIProject.DerivedClassRow rowBaseClass, TreeNode nodeDerived)
        {
            MemberFilter.ItemComparer comparer = new MemberFilter.ItemComparer();
            ArrayList removeNodes = new ArrayList();
            // Keys, name plus signature, of the members that the GetDerived helper returns for
            // currClass and this base class; refilled for each of the three categories.
            SortedList traceDerived = new SortedList();
            // Position of each added node within its category; it restarts at 0 for each group and
            // is passed into that node's NodeData.
            uint orderByStamp;

            TreeNode nodeConstants = null, nodeFields = null, nodeMethods = null;
            // A null base-class row adds nothing.
            if (rowBaseClass != null)
            {
                // The base class must have a ClassInfo row; its isInterface flag picks icon 9 over
                // icon 10 for the group node.
                OOJNIProject.ClassInfoRow classRow = (OOJNIProject.ClassInfoRow)(project.ClassInfo.Select("name='" + rowBaseClass.name + "'")[0]);

                // The class group node gets no Name, so Find calls keyed on group captions never
                // match it.
                TreeNode nodeClassGroup = nodeDerived.Nodes.Add(rowBaseClass.name);
                nodeClassGroup.ImageIndex = (classRow.isInterface ? 9 : 10);

                // build nodes of inherited constants
                OOJNIProject.ThisConstantRow[] cntRows = (OOJNIProject.ThisConstantRow[])(project.ThisConstant.Select("className='" + rowBaseClass.name + "'"));
                if (cntRows.Length > 0)
                {
                    TreeNode[] parentNodes = nodeClassGroup.Nodes.Find(strConstants, true);
                    if (parentNodes.Length > 0)
                        nodeConstants = parentNodes[0];
                    else
                    {
                        nodeConstants = nodeClassGroup.Nodes.Add(strConstants);
                        nodeConstants.Name = strConstants;
                    }
                    int checkCount = 0;
                    OOJNIProject.ThisConstantRow[] drvCnstRows = JavaByteCode.JClass2XMLCoverter.GetDerivedConstants(project, currClass, rowBaseClass.name);
                    traceDerived.Clear();
                    foreach (OOJNIProject.ThisConstantRow row in drvCnstRows)
                        traceDerived.Add(row.name + row.signature, true);
                    orderByStamp = 0;
                    Array.Sort(cntRows, comparer);
                    foreach (OOJNIProject.ThisConstantRow row in cntRows)
                    {
                        // Skips a member whose key already exists anywhere in the tree, such as
                        // one the current class declares itself or one listed under a class
                        // handled earlier.
                        if (treeMembers.Nodes.Find(row.name + row.signature, true).Length != 0)
                            continue;

                        TreeNode[] nodes = nodeConstants.Nodes.Find(row.name + row.signature, true);
                        if (Filter(row, fldPrivateCB.Checked, fldProtectedCB.Checked, fldInternalCB.Checked))
                        {
                            if (nodes.Length == 0)
                            {
                                TreeNode node = nodeConstants.Nodes.Add(JavaByteCode.JClass2XMLCoverter.Decompile(row));
                                node.ImageIndex = ((row.modifiers & JavaByteCode.BytecodeParser.ACC_PRIVATE) != 0 ? 6 : ((row.modifiers & JavaByteCode.BytecodeParser.ACC_PROTECTED) != 0 ? 7 : ((row.modifiers & JavaByteCode.BytecodeParser.ACC_PUBLIC) != 0 ? 8 : 5)));
                                node.Name = row.name + row.signature;
                                // The ticked state comes from the members returned by the
                                // GetDerived helper, not from the row's own selected flag.
                                node.Checked = traceDerived.ContainsKey(row.name + row.signature);
                                // The tick count only grows here, but since the group is new every
                                // passing row reaches this branch.
                                node.Tag = new NodeData(project, currClass, row, orderByStamp++, clazz);
                                if (node.Checked)
                                    checkCount++;
                            }
                        }
                        else if (nodes.Length > 0)
                            removeNodes.Add(nodes[0]);
                    }

                    foreach (Object item in removeNodes)
                    {
                        TreeNode node = (TreeNode)item;
                        nodeConstants.Nodes.Remove(node);
                    }
                    skipCheckProcessing = true;
                    nodeConstants.Checked = (nodeConstants.Nodes.Count == checkCount);
                    skipCheckProcessing = false;
                    if (nodeConstants.Nodes.Count == 0)
                        nodeDerived.Nodes.Remove(nodeConstants);
                }

                // build nodes of inherited fields
                OOJNIProject.ThisFieldRow[] fldRows = (OOJNIProject.ThisFieldRow[])(project.ThisField.Select("className='" + rowBaseClass.name + "'"));
                removeNodes.Clear();
                if (fldRows.Length > 0)
                {
                    TreeNode[] parentNodes = nodeClassGroup.Nodes.Find(strFields, true);
                    if (parentNodes.Length > 0)
                        nodeFields = parentNodes[0];
                    else
                    {
                        nodeFields = nodeClassGroup.Nodes.Add(strFields);
                        nodeFields.Name = strFields;
                    }
                    int checkCount = 0;
                    // Same steps as the constants pass, using the field rows and the field hide
                    // boxes.
                    OOJNIProject.ThisFieldRow[] drvFldRows = JavaByteCode.JClass2XMLCoverter.GetDerivedFields(project, currClass, rowBaseClass.name);
                    traceDerived.Clear();
                    foreach (OOJNIProject.ThisFieldRow row in drvFldRows)
                        traceDerived.Add(row.name + row.signature, true);
                    orderByStamp = 0;
                    Array.Sort(fldRows, comparer);
                    foreach (OOJNIProject.ThisFieldRow row in fldRows)
                    {
                        if (treeMembers.Nodes.Find(row.name + row.signature, true).Length != 0)
                            continue;

                        TreeNode[] nodes = nodeFields.Nodes.Find(row.name + row.signature, true);
                        if (Filter(row, fldPrivateCB.Checked, fldProtectedCB.Checked, fldInternalCB.Checked))
                        {
                            if (nodes.Length == 0)
                            {
                                TreeNode node = nodeFields.Nodes.Add(JavaByteCode.JClass2XMLCoverter.Decompile(row));
                                node.ImageIndex = ((row.modifiers & JavaByteCode.BytecodeParser.ACC_PRIVATE) != 0 ? 6 : ((row.modifiers & JavaByteCode.BytecodeParser.ACC_PROTECTED) != 0 ? 7 : ((row.modifiers & JavaByteCode.BytecodeParser.ACC_PUBLIC) != 0 ? 8 : 5)));
                                node.Name = row.name + row.signature;
                                node.Checked = traceDerived.ContainsKey(row.name + row.signature);
                                node.Tag = new NodeData(project, currClass, row, orderByStamp++, clazz);
                                if (node.Checked)
                                    checkCount++;
                            }
                        }
                        else if (nodes.Length > 0)
                            removeNodes.Add(nodes[0]);
                    }
                    foreach (Object item in removeNodes)
                    {
                        TreeNode node = (TreeNode)item;
                        nodeFields.Nodes.Remove(node);
                    }
                    skipCheckProcessing = true;
                    nodeFields.Checked = (nodeFields.Nodes.Count == checkCount);
                    skipCheckProcessing = false;
                    if (nodeFields.Nodes.Count == 0)
                        nodeDerived.Nodes.Remove(nodeFields);
                }

                // build nodes of derived-class methods
                OOJNIProject.ThisMethodRow[] mthRows = (OOJNIProject.ThisMethodRow[])(project.ThisMethod.Select("className='" + rowBaseClass.name + "'"));
                removeNodes.Clear();
                if (mthRows.Length > 0)
                {
                    TreeNode[] parentNodes = nodeClassGroup.Nodes.Find(strMethods, true);
                    if (parentNodes.Length > 0)
                        nodeMethods = parentNodes[0];
                    else
                    {
                        nodeMethods = nodeClassGroup.Nodes.Add(strMethods);
                        nodeMethods.Name = strMethods;
                    }
                    int checkCount = 0;
                    // Same steps again for methods, using the method hide boxes; native methods
                    // are not skipped here.
                    OOJNIProject.ThisMethodRow[] drvMthRows = JavaByteCode.JClass2XMLCoverter.GetDerivedMethods(project, currClass, rowBaseClass.name);
                    traceDerived.Clear();
                    foreach (OOJNIProject.ThisMethodRow row in drvMthRows)
                        traceDerived.Add(row.name + row.signature, true);
                    orderByStamp = 0;
                    Array.Sort(mthRows, comparer);
                    foreach (OOJNIProject.ThisMethodRow row in mthRows)
                    {
                        if (treeMembers.Nodes.Find(row.name + row.signature, true).Length != 0)
                            continue;

                        TreeNode[] nodes = nodeMethods.Nodes.Find(row.name + row.signature, true);
                        if (Filter(row, mthPrivateCB.Checked, mthProtectedCB.Checked, mthInternalCB.Checked))
                        {
                            if (nodes.Length == 0)
                            {
                                TreeNode node = nodeMethods.Nodes.Add(JavaByteCode.JClass2XMLCoverter.Decompile(row));
                                node.ImageIndex = ((row.modifiers & JavaByteCode.BytecodeParser.ACC_PRIVATE) != 0 ? 2 : ((row.modifiers & JavaByteCode.BytecodeParser.ACC_PROTECTED) != 0 ? 3 : ((row.modifiers & JavaByteCode.BytecodeParser.ACC_PUBLIC) != 0 ? 4 : 1)));
                                node.Name = row.name + row.signature;
                                node.Checked = traceDerived.ContainsKey(row.name + row.signature);
                                node.Tag = new NodeData(project, currClass, row, orderByStamp++, clazz);
                                if (node.Checked)
                                    checkCount++;
                            }
                        }
                        else if (nodes.Length > 0)
                            removeNodes.Add(nodes[0]);
                    }
                    foreach (Object item in removeNodes)
                    {
                        TreeNode node = (TreeNode)item;
                        nodeMethods.Nodes.Remove(node);
                    }
                    skipCheckProcessing = true;
                    nodeMethods.Checked = (nodeMethods.Nodes.Count == checkCount);
                    skipCheckProcessing = false;
                    if (nodeMethods.Nodes.Count == 0)
                        nodeDerived.Nodes.Remove(nodeMethods);
                }
                // The class group is ticked when all its category groups are ticked. It is never
                // unticked here, since the node is new and starts clear.
                int checkedCount = 0;
                if (nodeClassGroup.Nodes.Count == 0)
                    nodeDerived.Nodes.Remove(nodeClassGroup);
                foreach (TreeNode node in nodeClassGroup.Nodes)
                    checkedCount += (node.Checked ? 1 : 0);
                if (checkedCount == nodeClassGroup.Nodes.Count)
                {
                    skipCheckProcessing = true;
                    nodeClassGroup.Checked = true;
                    skipCheckProcessing = false;
                }
            }
        }

        /// <summary>
        /// Reloads only when the selection names a different class. Clicking the class already
        /// shown, or losing the selection (a count of 0), leaves the tree as it is.
        /// </summary>
        private void listClasses_SelectedIndexChanged(object sender, EventArgs e)
        {
            ListView.SelectedListViewItemCollection items = listClasses.SelectedItems;
            if (items.Count > 0 && items[0].SubItems[0].Text != currClass)
            {
                currClass = items[0].SubItems[0].Text;
                // A full clear is needed because ReloadMembers only adds or removes nodes for the
                // class it is given, and would otherwise keep the previous class's nodes.
                treeMembers.Nodes.Clear();
                ReloadMembers(currClass);
            }
        }

        /// <summary>
        /// Returns false, meaning hide, when any ticked box matches the row: the private box with
        /// the private bit, the protected box with the protected bit, or the internal box with none
        /// of the bits in 0x07 set. For example, with only the private box ticked, a row with the
        /// protected bit stays visible.
        /// </summary>
        private bool Filter(OOJNIProject.ThisConstantRow cnt, bool cntPrivate, bool cntProtected, bool cntInternal)
        {
            if (((cntPrivate && (cnt.modifiers & JavaByteCode.BytecodeParser.ACC_PRIVATE) != 0) ||
                 (cntProtected && (cnt.modifiers & JavaByteCode.BytecodeParser.ACC_PROTECTED) != 0) ||
                 (cntInternal && (cnt.modifiers & 0x07) == 0)))
                return false;
            return true;
        }

        /// <summary>
        /// Same rule as the constant overload; fields and constants share the field boxes.
        /// </summary>
        private bool Filter(OOJNIProject.ThisFieldRow fld, bool fldPrivate, bool fldProtected, bool fldInternal)
        {
            if (((fldPrivate && (fld.modifiers & JavaByteCode.BytecodeParser.ACC_PRIVATE) != 0) ||
                 (fldProtected && (fld.modifiers & JavaByteCode.BytecodeParser.ACC_PROTECTED) != 0) ||
                 (fldInternal && (fld.modifiers & 0x07) == 0)))
                return false;
            return true;
        }

        /// <summary>
        /// Same rule; constructors are tested against the method boxes.
        /// </summary>
        private bool Filter(OOJNIProject.ThisConstructorRow ctr, bool ctrPrivate, bool ctrProtected, bool ctrInternal)
        {
            if (((ctrPrivate && (ctr.modifiers & JavaByteCode.BytecodeParser.ACC_PRIVATE) != 0) ||
                 (ctrProtected && (ctr.modifiers & JavaByteCode.BytecodeParser.ACC_PROTECTED) != 0) ||
                 (ctrInternal && (ctr.modifiers & 0x07) == 0)))
                return false;
            return true;
        }

        /// <summary>
        /// Same rule for method rows, which also use the method boxes.
        /// </summary>
        private bool Filter(OOJNIProject.ThisMethodRow mth, bool mthPrivate, bool mthProtected, bool mthInternal)
        {
            if (((mthPrivate && (mth.modifiers & JavaByteCode.BytecodeParser.ACC_PRIVATE) != 0) ||
                 (mthProtected && (mth.modifiers & JavaByteCode.BytecodeParser.ACC_PROTECTED) != 0) ||
                 (mthInternal && (mth.modifiers & 0x07) == 0)))
                return false;
            return true;
        }

        /// <summary>
        /// Sets the direct children to check and copies the value into each child's row selected
        /// flag, choosing by the row type in its NodeData. Grandchildren are untouched, and
        /// children without a Tag only have their box changed.
        /// </summary>
        private void CheckChildren(TreeNode node, bool check)
        {
            TreeNodeCollection collection = node.Nodes;
            foreach (TreeNode item in collection)
            {
                // Set for each child so the AfterCheck event raised by the assignment returns
                // early; it is false again once the loop ends.
                skipCheckProcessing = true;
                item.Checked = check;
                if (item.Tag != null && typeof(OOJNIProject.ThisConstantRow).IsInstanceOfType(((NodeData)item.Tag).ClassMember))
                    ((OOJNIProject.ThisConstantRow)((NodeData)item.Tag).ClassMember).selected = check;
                if (item.Tag != null && typeof(OOJNIProject.ThisFieldRow).IsInstanceOfType(((NodeData)item.Tag).ClassMember))
                    ((OOJNIProject.ThisFieldRow)((NodeData)item.Tag).ClassMember).selected = check;
                if (item.Tag != null && typeof(OOJNIProject.ThisConstructorRow).IsInstanceOfType(((NodeData)item.Tag).ClassMember))
                    ((OOJNIProject.ThisConstructorRow)((NodeData)item.Tag).ClassMember).selected = check;
                if (item.Tag != null && typeof(OOJNIProject.ThisMethodRow).IsInstanceOfType(((NodeData)item.Tag).ClassMember))
                    ((OOJNIProject.ThisMethodRow)((NodeData)item.Tag).ClassMember).selected = check;
                skipCheckProcessing = false;
            }
        }

        /// <summary>
        /// True for Derived Members itself and for nodes up to three levels below it: class group,
        /// category group and member leaf, the deepest nodes LoadDerivedMembers creates. Matching
        /// is by Text.
        /// </summary>
        private bool IsDerivedMemberNode(TreeNode node)
        {
            if (node.Text == strDerivedMemebers ||
                (node.Parent != null && (node.Parent.Text == strDerivedMemebers ||
                (node.Parent.Parent != null && (node.Parent.Parent.Text == strDerivedMemebers || 
                (node.Parent.Parent.Parent != null && node.Parent.Parent.Parent.Text == strDerivedMemebers))))))
                return true;
            return false;
        }

        /// <summary>
        /// Applies a check change inside the Derived Members branch. Category groups, Derived
        /// Members and class groups recurse into their children and then set their own box. Leaves
        /// add or remove the member for the current class through JClass2XMLCoverter.
        /// </summary>
        private void CheckDerivedNode(TreeNode node, bool check)
        {
            // The literal captions must match the str fields; Constructors is absent because
            // derived branches have no constructor group.
            switch(node.Text)
            {
                case "Constants":
                case "Fields":
                case "Methods":
                case "Derived Members":
                    CheckDerivedChildren(node, check);
                    skipCheckProcessing = true;
                    node.Checked = check;
                    skipCheckProcessing = false;
                    return;
            }
            // A class group, recognised by its parent being Derived Members.
            if (node.Parent != null && node.Parent.Text == strDerivedMemebers)
            {
                CheckDerivedChildren(node, check);
                skipCheckProcessing = true;
                node.Checked = check;
                skipCheckProcessing = false;
                return;
            }

            // Leaf case: the guard stays set through the dataset update so that the final Checked
            // assignment does not re-enter.
            skipCheckProcessing = true;
            NodeData data = (NodeData)node.Tag;
            if (data != null)
            {
                // Unticking removes and ticking adds, keyed by name and signature. Constructor
                // rows have no case here, since no derived constructor leaves are built.
                if (!check)
                {
                    if (typeof(OOJNIProject.ThisConstantRow).IsInstanceOfType(data.ClassMember))
                    {
                        OOJNIProject.ThisConstantRow cnt = (OOJNIProject.ThisConstantRow)data.ClassMember;
                        JavaByteCode.JClass2XMLCoverter.RemoveDerivedConstant(project, data.MainClass, data.DerivedClass, cnt.name, cnt.signature);
                    }
                    else if (typeof(OOJNIProject.ThisFieldRow).IsInstanceOfType(data.ClassMember))
                    {
                        OOJNIProject.ThisFieldRow fld = (OOJNIProject.ThisFieldRow)data.ClassMember;
                        JavaByteCode.JClass2XMLCoverter.RemoveDerivedField(project, data.MainClass, data.DerivedClass, fld.name, fld.signature);
                    }
                    else if (typeof(OOJNIProject.ThisMethodRow).IsInstanceOfType(data.ClassMember))
                    {
                        OOJNIProject.ThisMethodRow mth = (OOJNIProject.ThisMethodRow)data.ClassMember;
                        JavaByteCode.JClass2XMLCoverter.RemoveDerivedMethod(project, data.MainClass, data.DerivedClass, mth.name, mth.signature);
                    }
                }
                else
                {
                    if (typeof(OOJNIProject.ThisConstantRow).IsInstanceOfType(data.ClassMember))
                    {
                        OOJNIProject.ThisConstantRow cnt = (OOJNIProject.ThisConstantRow)data.ClassMember;
                        JavaByteCode.JClass2XMLCoverter.AddDerivedConstant(project, data.MainClass, data.DerivedClass, cnt.name, cnt.signature);
                    }
                    else if (typeof(OOJNIProject.ThisFieldRow).IsInstanceOfType(data.ClassMember))
                    {
                        OOJNIProject.ThisFieldRow fld = (OOJNIProject.ThisFieldRow)data.ClassMember;
                        JavaByteCode.JClass2XMLCoverter.AddDerivedField(project, data.MainClass, data.DerivedClass, fld.name, fld.signature);
                    }
                    else if (typeof(OOJNIProject.ThisMethodRow).IsInstanceOfType(data.ClassMember))
                    {
                        OOJNIProject.ThisMethodRow mth = (OOJNIProject.ThisMethodRow)data.ClassMember;
                        JavaByteCode.JClass2XMLCoverter.AddDerivedMethod(project, data.MainClass, data.DerivedClass, mth.name, mth.signature);
                    }
                }
            }
            node.Checked = check;
            skipCheckProcessing = false;
        }

        /// <summary>
        /// Recurses through CheckDerivedNode, so a change at Derived Members reaches every leaf
        /// three levels below.
        /// </summary>
        private void CheckDerivedChildren(TreeNode node, bool check)
        {
            TreeNodeCollection collection = node.Nodes;
            foreach (TreeNode item in collection)
                CheckDerivedNode(item, check);            
        }

        /// <summary>
        /// Handles every box change in the tree. Changes made under skipCheckProcessing are
        /// ignored. Changes inside Derived Members go to CheckDerivedNode; others either push a
        /// top-level group's state to its members, or write a member's state to its row and refresh
        /// its group's box.
        /// </summary>
        private void treeMembers_AfterCheck(object sender, TreeViewEventArgs e)
        {
            if (skipCheckProcessing)
                return;

            if (!IsDerivedMemberNode(e.Node))
            {
                // A top-level group was ticked or unticked: push the state to every member and its
                // row, then stop.
                switch (e.Node.Text)
                {
                    case "Constants":
                    case "Fields":
                    case "Constructors":
                    case "Methods":                    
                        CheckChildren(e.Node, e.Node.Checked);
                        return;
                }

                // Locates the four top-level groups by caption so the leaf's own group can be
                // recounted.
                TreeNode modConstant, modField, modConstructor, modMethod;
                modConstant = modField = modConstructor = modMethod = null;
                TreeNodeCollection collection = treeMembers.Nodes;
                // Set before the group box is updated below, so that assignment does not re-run
                // this handler and push the group's state down; it is cleared at the end of the
                // method.
                skipCheckProcessing = true;
                foreach (TreeNode item in collection)
                {
                    switch (item.Text)
                    {
                        case "Constants":
                            modConstant = item;
                            break;
                        case "Fields":
                            modField = item;
                            break;
                        case "Constructors":
                            modConstructor = item;
                            break;
                        case "Methods":
                            modMethod = item;
                            break;
                        default:
                            break;
                    }
                }
                // Writes the leaf's state to its row, then ticks the group only if every member in
                // it is ticked; for example, unticking one of five leaves clears the group box.
                if (e.Node.Tag != null && typeof(OOJNIProject.ThisConstantRow).IsInstanceOfType(((NodeData)e.Node.Tag).ClassMember))
                {
                    OOJNIProject.ThisConstantRow row = (OOJNIProject.ThisConstantRow)((NodeData)e.Node.Tag).ClassMember;
                    row.selected = e.Node.Checked;
                    int checkCount = 0;
                    foreach (object item in modConstant.Nodes)
                    {
                        TreeNode node = (TreeNode)item;
                        if (node.Checked)
                            checkCount++;
                    }
                    modConstant.Checked = (modConstant.Nodes.Count == checkCount);
                }
                else if (e.Node.Tag != null && typeof(OOJNIProject.ThisFieldRow).IsInstanceOfType(((NodeData)e.Node.Tag).ClassMember))
                {
                    OOJNIProject.ThisFieldRow row = (OOJNIProject.ThisFieldRow)((NodeData)e.Node.Tag).ClassMember;
                    row.selected = e.Node.Checked;
                    int checkCount = 0;
                    foreach (object item in modField.Nodes)
                    {
                        TreeNode node = (TreeNode)item;
                        if (node.Checked)
                            checkCount++;
                    }
                    modField.Checked = (modField.Nodes.Count == checkCount);
                }
                else if (e.Node.Tag != null && typeof(OOJNIProject.ThisConstructorRow).IsInstanceOfType(((NodeData)e.Node.Tag).ClassMember))
                {
                    OOJNIProject.ThisConstructorRow row = (OOJNIProject.ThisConstructorRow)((NodeData)e.Node.Tag).ClassMember;
                    row.selected = e.Node.Checked;
                    int checkCount = 0;
                    foreach (object item in modConstructor.Nodes)
                    {
                        TreeNode node = (TreeNode)item;
                        if (node.Checked)
                            checkCount++;
                    }
                    modConstructor.Checked = (modConstructor.Nodes.Count == checkCount);
                }
                else if (e.Node.Tag != null && typeof(OOJNIProject.ThisMethodRow).IsInstanceOfType(((NodeData)e.Node.Tag).ClassMember))
                {
                    OOJNIProject.ThisMethodRow row = (OOJNIProject.ThisMethodRow)((NodeData)e.Node.Tag).ClassMember;
                    row.selected = e.Node.Checked;
                    int checkCount = 0;
                    foreach (object item in modMethod.Nodes)
                    {
                        TreeNode node = (TreeNode)item;
                        if (node.Checked)
                            checkCount++;
                    }
                    modMethod.Checked = (modMethod.Nodes.Count == checkCount);
                }
            }
            else
            {
                CheckDerivedNode(e.Node, e.Node.Checked);
            }
            skipCheckProcessing = false;
        }

        private void listClasses_SizeChanged(object sender, EventArgs e)
        {
            // Keeps the single column 4 pixels narrower than the list so it spans the list width.
            columnClasses.Width = listClasses.Width - 4;
        }

        private void MemberFilter_SizeChanged(object sender, EventArgs e)
        {
            // Gives the split container the full width and the height left above the bottom panel;
            // with the designer sizes, 438 minus 84 leaves 354.
            this.splitContainer.Bounds = new System.Drawing.Rectangle(0, 0,
                this.Bounds.Width, this.Bounds.Height - this.bottomPanel.Height);
        }

        /// <summary>
        /// Each hide box stores its state in the first Filters row and reapplies the filters to the
        /// shown class without clearing the tree; the other five handlers follow the same pattern.
        /// </summary>
        private void fldPrivateCB_CheckedChanged(object sender, EventArgs e)
        {
            project.Filters[0].field_private = fldPrivateCB.Checked;
            ReloadMembers(currClass);
        }

        private void fldProtectedCB_CheckedChanged(object sender, EventArgs e)
        {
            project.Filters[0].field_protected = fldProtectedCB.Checked;
            ReloadMembers(currClass);
        }

        private void fldInternalCB_CheckedChanged(object sender, EventArgs e)
        {
            project.Filters[0].field_internal = fldInternalCB.Checked;
            ReloadMembers(currClass);
        }

        /// <summary>
        /// The method boxes also govern which constructors are shown, through ReloadMembers.
        /// </summary>
        private void mthPrivateCB_CheckedChanged(object sender, EventArgs e)
        {
            project.Filters[0].method_private = mthPrivateCB.Checked;
            ReloadMembers(currClass);
        }

        private void mthProtectedCB_CheckedChanged(object sender, EventArgs e)
        {
            project.Filters[0].method_protected = mthProtectedCB.Checked;
            ReloadMembers(currClass);
        }

        private void mthInternalCB_CheckedChanged(object sender, EventArgs e)
        {
            project.Filters[0].method_internal = mthInternalCB.Checked;
            ReloadMembers(currClass);
        }

        /// <summary>
        /// Selection is always cancelled, so nodes are never shown as selected and the tree works
        /// only through its check boxes.
        /// </summary>
        private void treeMembers_BeforeSelect(object sender, TreeViewCancelEventArgs e)
        {
            e.Cancel = true;
        }
    }
}
