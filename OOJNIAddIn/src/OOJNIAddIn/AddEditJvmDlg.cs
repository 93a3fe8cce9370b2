/*
 * The caller sets Project and IsEdit, and may fill JvmName, JRE and JDK, before showing the form
 * modally. Each keystroke in any box checks the input again, and only OK writes to the project's
 * JVM table, looking up the rows with use = true at that moment. Cancel closes through its
 * button's DialogResult and leaves the table as it was.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace OOJNIAddIn
{
    /// <summary>
    /// Asks for a Java runtime's name and folders. OK adds a new runtime row to the project, or,
    /// when editing, changes the row of the checked runtime. An empty JRE folder stands for the JDK
    /// folder, as the Installed JVMs page shows it.
    /// </summary>
    public class AddEditJvmDlg : Form
    {
        private Label nameLabel;
        private Label jreLabel;
        private Label jdkLabel;
        private TextBox nameBox;
        private TextBox jreBox;
        private TextBox jdkBox;
        private Button jreBrowseBtn;
        private Button jdkBrowseBtn;
        private Button okBtn;
        private Button cancelBtn;
        private FolderBrowserDialog folderDlg;

        /// <summary>
        /// Must be set before OK is pressed; okBtn_Click reads its JVM table without a null check.
        /// </summary>
        private OOJNIProject project = null;
        /// <summary>
        /// False by default, so OK adds a new row unless the caller asks for an edit.
        /// </summary>
        private bool isEdit = false;

        private IContainer components = null;

        public AddEditJvmDlg()
        {
            InitializeComponent();
            // Starts disabled; setting a box to a new text fires field_TextChanged, which enables
            // OK once the input passes.
            okBtn.Enabled = false;
        }

        internal OOJNIProject Project
        {
            set { project = value; }
        }

        internal bool IsEdit
        {
            set { isEdit = value; }
        }

        internal string JvmName
        {
            get { return nameBox.Text; }
            set { nameBox.Text = value; }
        }

        internal string JRE
        {
            get { return jreBox.Text; }
            set { jreBox.Text = value; }
        }

        internal string JDK
        {
            get { return jdkBox.Text; }
            set { jdkBox.Text = value; }
        }

        /// <summary>
        /// OK needs a name and an existing runtime folder: a runtime whose folder is missing is
        /// dropped when the project is loaded.
        /// </summary>
        private void field_TextChanged(object sender, EventArgs e)
        {
            // For example, with the JRE box empty and the JDK box naming an existing folder, the
            // JDK folder is checked and OK is enabled.
            okBtn.Enabled = JvmName.Length > 0 && Directory.Exists(JRE.Length == 0 ? JDK : JRE);
        }

        private void browseBtn_Click(object sender, EventArgs e)
        {
            // Both browse buttons share this handler; the sender picks the box to fill.
            TextBox box = sender == jreBrowseBtn ? jreBox : jdkBox;
            folderDlg.SelectedPath = box.Text;
            if (folderDlg.ShowDialog() == DialogResult.OK)
                box.Text = folderDlg.SelectedPath;
        }

        private void okBtn_Click(object sender, EventArgs e)
        {
            // Same fallback as field_TextChanged, so the folder saved is the one that was checked.
            string jrepath = JRE.Length == 0 ? JDK : JRE;
            OOJNIProject.JVMRow[] jvmRows = (OOJNIProject.JVMRow[])project.JVM.Select("use = true");
            if (isEdit)
            {
                // Edit is offered only on the checked runtime.
                jvmRows[0].version = JvmName;
                // Stores the folder actually used, so an empty JRE box is saved as the JDK folder.
                jvmRows[0].jrepath = jrepath;
                jvmRows[0].jdkpath = JDK;
            }
            else
            {
                // The name stands in the version column with no provider, so the list shows it as
                // typed. The first runtime of a project becomes the active one.
                project.JVM.AddJVMRow(jvmRows.Length == 0, JvmName, "", JDK, jrepath, false);
            }
            // Setting DialogResult lets the caller of ShowDialog see OK.
            DialogResult = DialogResult.OK;
            Close();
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
            this.nameLabel = new Label();
            this.jreLabel = new Label();
            this.jdkLabel = new Label();
            this.nameBox = new TextBox();
            this.jreBox = new TextBox();
            this.jdkBox = new TextBox();
            this.jreBrowseBtn = new Button();
            this.jdkBrowseBtn = new Button();
            this.okBtn = new Button();
            this.cancelBtn = new Button();
            this.folderDlg = new FolderBrowserDialog();
            this.SuspendLayout();
            // 
            // nameLabel
            // 
            this.nameLabel.Location = new Point(8, 15);
            this.nameLabel.Name = "nameLabel";
            this.nameLabel.Size = new Size(80, 13);
            this.nameLabel.Text = "Name:";
            // 
            // jreLabel
            // 
            this.jreLabel.Location = new Point(8, 44);
            this.jreLabel.Name = "jreLabel";
            this.jreLabel.Size = new Size(80, 13);
            this.jreLabel.Text = "JRE Location:";
            // 
            // jdkLabel
            // 
            this.jdkLabel.Location = new Point(8, 73);
            this.jdkLabel.Name = "jdkLabel";
            this.jdkLabel.Size = new Size(80, 13);
            this.jdkLabel.Text = "JDK Location:";
            // 
            // nameBox
            // 
            this.nameBox.Location = new Point(92, 12);
            this.nameBox.Name = "nameBox";
            this.nameBox.Size = new Size(260, 20);
            this.nameBox.TabIndex = 0;
            this.nameBox.TextChanged += new EventHandler(this.field_TextChanged);
            // 
            // jreBox
            // 
            this.jreBox.Location = new Point(92, 41);
            this.jreBox.Name = "jreBox";
            this.jreBox.Size = new Size(260, 20);
            this.jreBox.TabIndex = 1;
            this.jreBox.TextChanged += new EventHandler(this.field_TextChanged);
            // 
            // jreBrowseBtn
            // 
            this.jreBrowseBtn.Location = new Point(358, 40);
            this.jreBrowseBtn.Name = "jreBrowseBtn";
            this.jreBrowseBtn.Size = new Size(26, 22);
            this.jreBrowseBtn.TabIndex = 2;
            this.jreBrowseBtn.Text = "...";
            this.jreBrowseBtn.UseVisualStyleBackColor = true;
            this.jreBrowseBtn.Click += new EventHandler(this.browseBtn_Click);
            // 
            // jdkBox
            // 
            this.jdkBox.Location = new Point(92, 70);
            this.jdkBox.Name = "jdkBox";
            this.jdkBox.Size = new Size(260, 20);
            this.jdkBox.TabIndex = 3;
            this.jdkBox.TextChanged += new EventHandler(this.field_TextChanged);
            // 
            // jdkBrowseBtn
            // 
            this.jdkBrowseBtn.Location = new Point(358, 69);
            this.jdkBrowseBtn.Name = "jdkBrowseBtn";
            this.jdkBrowseBtn.Size = new Size(26, 22);
            this.jdkBrowseBtn.TabIndex = 4;
            this.jdkBrowseBtn.Text = "...";
            this.jdkBrowseBtn.UseVisualStyleBackColor = true;
            this.jdkBrowseBtn.Click += new EventHandler(this.browseBtn_Click);
            // 
            // okBtn
            // 
            this.okBtn.Location = new Point(228, 104);
            this.okBtn.Name = "okBtn";
            this.okBtn.Size = new Size(75, 23);
            this.okBtn.TabIndex = 5;
            this.okBtn.Text = "OK";
            this.okBtn.UseVisualStyleBackColor = true;
            this.okBtn.Click += new EventHandler(this.okBtn_Click);
            // 
            // cancelBtn
            // 
            this.cancelBtn.DialogResult = DialogResult.Cancel;
            this.cancelBtn.Location = new Point(309, 104);
            this.cancelBtn.Name = "cancelBtn";
            this.cancelBtn.Size = new Size(75, 23);
            this.cancelBtn.TabIndex = 6;
            this.cancelBtn.Text = "Cancel";
            this.cancelBtn.UseVisualStyleBackColor = true;
            // 
            // AddEditJvmDlg
            // 
            this.AcceptButton = this.okBtn;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.cancelBtn;
            this.ClientSize = new Size(394, 136);
            this.Controls.Add(this.nameLabel);
            this.Controls.Add(this.jreLabel);
            this.Controls.Add(this.jdkLabel);
            this.Controls.Add(this.nameBox);
            this.Controls.Add(this.jreBox);
            this.Controls.Add(this.jreBrowseBtn);
            this.Controls.Add(this.jdkBox);
            this.Controls.Add(this.jdkBrowseBtn);
            this.Controls.Add(this.okBtn);
            this.Controls.Add(this.cancelBtn);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AddEditJvmDlg";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
