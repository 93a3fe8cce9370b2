/*
 * Edits the project's NameSubstitute table through a two-column list. Each list item keeps its
 * table row in Tag, so Set and Remove change the very row shown. Initialize must run before Set or
 * Remove, since both read the stored project. Choosing a row copies its pair into the boxes, where
 * Set can change its value.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace OOJNIAddIn
{
    /// <summary>
    /// Settings page editing the project's name substitutions: each row maps a name (key) to the
    /// name the generated code uses instead (value). Set adds the pair typed above the list, or
    /// changes the value of a key already there; Remove deletes the selected pairs.
    /// </summary>
    public class SubstituteNames : UserControl
    {
        private Panel panel1;
        private Panel panel2;
        private Label keyLabel;
        private Label valueLabel;
        private TextBox keyBox;
        private TextBox valueBox;
        private ListView namesList;
        private ColumnHeader columnKey;
        private ColumnHeader columnValue;
        private Button setBtn;
        private Button removeBtn;

        private OOJNIProject project = null;

        private IContainer components = null;

        public SubstituteNames()
        {
            InitializeComponent();
            this.Dock = DockStyle.Fill;
        }

        internal void Initialize(OOJNIProject project)
        {
            this.project = project;
            this.namesList.Items.Clear();
            for (int i = 0; i < project.NameSubstitute.Count; ++i)
            {
                ListViewItem item = new ListViewItem(new string[] { project.NameSubstitute[i].key, project.NameSubstitute[i].value });
                // The row itself is kept in Tag, so later edits and removals need no search of the
                // table.
                item.Tag = project.NameSubstitute[i];
                this.namesList.Items.Add(item);
            }
            removeBtn.Enabled = false;
        }

        private void setBtn_Click(object sender, EventArgs e)
        {
            // An empty name is ignored; an empty substitute is allowed.
            if (keyBox.Text.Length == 0)
                return;
            foreach (ListViewItem item in this.namesList.Items)
            {
                // Exact, case-sensitive match on the name column; the first match is updated, so
                // pairs added through Set keep their names unique.
                if (item.Text == keyBox.Text)
                {
                    ((OOJNIProject.NameSubstituteRow)item.Tag).value = valueBox.Text;
                    // Row and list item are both changed, keeping the grid and the table equal.
                    item.SubItems[1].Text = valueBox.Text;
                    return;
                }
            }
            // A typed row is created from the table and filled in before it is added.
            OOJNIProject.NameSubstituteRow row = (OOJNIProject.NameSubstituteRow)project.NameSubstitute.NewRow();
            row.key = keyBox.Text;
            row.value = valueBox.Text;
            project.NameSubstitute.Rows.Add(row);
            ListViewItem newItem = new ListViewItem(new string[] { row.key, row.value });
            newItem.Tag = row;
            // The list sorts ascending, so the new pair is placed by its name.
            this.namesList.Items.Add(newItem);
        }

        private void removeBtn_Click(object sender, EventArgs e)
        {
            ListView.SelectedListViewItemCollection selItem = this.namesList.SelectedItems;
            // Backwards, because each removal shrinks the live selection collection.
            for (int i = selItem.Count - 1; i >= 0; --i)
            {
                // The row is taken from Tag, so the pair removed is exactly the one shown.
                project.NameSubstitute.Rows.Remove((OOJNIProject.NameSubstituteRow)selItem[i].Tag);
                this.namesList.Items.Remove(selItem[i]);
            }
            // Nothing remains selected after the removal.
            removeBtn.Enabled = false;
        }

        private void namesList_SelectedIndexChanged(object sender, EventArgs e)
        {
            ListView.SelectedListViewItemCollection selItem = this.namesList.SelectedItems;
            removeBtn.Enabled = selItem.Count > 0;
            // The chosen pair is put into the boxes to be changed with Set.
            if (selItem.Count > 0)
            {
                // Only the first selected pair is copied when several are selected.
                keyBox.Text = selItem[0].SubItems[0].Text;
                valueBox.Text = selItem[0].SubItems[1].Text;
            }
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
        /// The name and substitute boxes sit in a strip docked on top of the grid-lined list, with
        /// Set and Remove docked to the right.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new Panel();
            this.panel2 = new Panel();
            this.keyLabel = new Label();
            this.valueLabel = new Label();
            this.keyBox = new TextBox();
            this.valueBox = new TextBox();
            this.namesList = new ListView();
            this.columnKey = new ColumnHeader();
            this.columnValue = new ColumnHeader();
            this.setBtn = new Button();
            this.removeBtn = new Button();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.keyLabel);
            this.panel2.Controls.Add(this.keyBox);
            this.panel2.Controls.Add(this.valueLabel);
            this.panel2.Controls.Add(this.valueBox);
            this.panel2.Dock = DockStyle.Top;
            this.panel2.Location = new Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(382, 29);
            this.panel2.TabIndex = 0;
            // 
            // keyLabel
            // 
            this.keyLabel.Location = new Point(0, 6);
            this.keyLabel.Name = "keyLabel";
            this.keyLabel.Size = new Size(40, 13);
            this.keyLabel.Text = "Name:";
            // 
            // keyBox
            // 
            this.keyBox.Location = new Point(42, 3);
            this.keyBox.Name = "keyBox";
            this.keyBox.Size = new Size(140, 20);
            this.keyBox.TabIndex = 0;
            // 
            // valueLabel
            // 
            this.valueLabel.Location = new Point(188, 6);
            this.valueLabel.Name = "valueLabel";
            this.valueLabel.Size = new Size(50, 13);
            this.valueLabel.Text = "Use:";
            // 
            // valueBox
            // 
            this.valueBox.Location = new Point(240, 3);
            this.valueBox.Name = "valueBox";
            this.valueBox.Size = new Size(140, 20);
            this.valueBox.TabIndex = 1;
            // 
            // namesList
            // 
            this.namesList.Columns.AddRange(new ColumnHeader[] {
                this.columnKey,
                this.columnValue});
            this.namesList.Dock = DockStyle.Fill;
            this.namesList.FullRowSelect = true;
            this.namesList.GridLines = true;
            this.namesList.HideSelection = false;
            this.namesList.Location = new Point(0, 29);
            this.namesList.Name = "namesList";
            this.namesList.Size = new Size(382, 362);
            this.namesList.Sorting = SortOrder.Ascending;
            this.namesList.TabIndex = 1;
            this.namesList.UseCompatibleStateImageBehavior = false;
            this.namesList.View = View.Details;
            this.namesList.SelectedIndexChanged += new EventHandler(this.namesList_SelectedIndexChanged);
            // 
            // columnKey
            // 
            this.columnKey.Text = "Name";
            this.columnKey.Width = 180;
            // 
            // columnValue
            // 
            this.columnValue.Text = "Substitute";
            this.columnValue.Width = 180;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.removeBtn);
            this.panel1.Controls.Add(this.setBtn);
            this.panel1.Dock = DockStyle.Right;
            this.panel1.Location = new Point(382, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(78, 391);
            this.panel1.TabIndex = 2;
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
            // setBtn
            // 
            this.setBtn.Location = new Point(3, 0);
            this.setBtn.Name = "setBtn";
            this.setBtn.Size = new Size(75, 23);
            this.setBtn.TabIndex = 0;
            this.setBtn.Text = "Set";
            this.setBtn.UseVisualStyleBackColor = true;
            this.setBtn.Click += new EventHandler(this.setBtn_Click);
            // 
            // SubstituteNames
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.namesList);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Name = "SubstituteNames";
            this.Size = new Size(460, 391);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
