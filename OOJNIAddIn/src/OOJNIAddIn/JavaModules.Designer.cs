using EnvDTE80;
namespace OOJNIAddIn {
    partial class JavaModules {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(JavaModules));
            this.panel1 = new System.Windows.Forms.Panel();
            this.removeBtn = new System.Windows.Forms.Button();
            this.addBtn = new System.Windows.Forms.Button();
            this.javamoduleList = new System.Windows.Forms.ListView();
            this.columnHeader1 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader2 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.moduleTypeImg = new System.Windows.Forms.ImageList(this.components);
            this.addJavaModuleDlg = new System.Windows.Forms.OpenFileDialog();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            this.panel1.Controls.Add(this.removeBtn);
            this.panel1.Controls.Add(this.addBtn);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel1.Location = new System.Drawing.Point(340, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(78, 383);
            this.panel1.TabIndex = 0;
            this.removeBtn.Location = new System.Drawing.Point(3, 29);
            this.removeBtn.Name = "removeBtn";
            this.removeBtn.Size = new System.Drawing.Size(75, 23);
            this.removeBtn.TabIndex = 1;
            this.removeBtn.Text = "Remove";
            this.removeBtn.UseVisualStyleBackColor = true;
            this.removeBtn.Click += new System.EventHandler(this.removeBtn_Click);
            this.addBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.addBtn.Location = new System.Drawing.Point(3, 3);
            this.addBtn.Name = "addBtn";
            this.addBtn.Size = new System.Drawing.Size(75, 23);
            this.addBtn.TabIndex = 0;
            this.addBtn.Text = "Add...";
            this.addBtn.UseVisualStyleBackColor = true;
            this.addBtn.Click += new System.EventHandler(this.addBtn_Click);
            this.javamoduleList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
            this.javamoduleList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.javamoduleList.FullRowSelect = true;
            this.javamoduleList.HideSelection = false;
            this.javamoduleList.Location = new System.Drawing.Point(0, 0);
            this.javamoduleList.Name = "javamoduleList";
            this.javamoduleList.Size = new System.Drawing.Size(340, 383);
            this.javamoduleList.SmallImageList = this.moduleTypeImg;
            this.javamoduleList.TabIndex = 1;
            this.javamoduleList.UseCompatibleStateImageBehavior = false;
            this.javamoduleList.View = System.Windows.Forms.View.Details;
            this.javamoduleList.SelectedIndexChanged += new System.EventHandler(this.javamoduleList_SelectedIndexChanged);
            this.columnHeader1.Text = "Java Modules";
            this.columnHeader1.Width = 204;
            this.columnHeader2.Text = "Path";
            this.columnHeader2.Width = 121;
            this.moduleTypeImg.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("moduleTypeImg.ImageStream")));
            this.moduleTypeImg.TransparentColor = System.Drawing.Color.Transparent;
            this.moduleTypeImg.Images.SetKeyName(0, "jarImg");
            this.moduleTypeImg.Images.SetKeyName(1, "classImg");
            this.moduleTypeImg.Images.SetKeyName(2, "interfaceImg");
            this.addJavaModuleDlg.Filter = "Java Files(*.jar *.zip *.class)|*.jar;*.zip;*.class|Class files|*class|Jar files|" +
                "*.jar|Zip files|*.zip";
            this.addJavaModuleDlg.Multiselect = true;
            this.addJavaModuleDlg.Title = "Select Java Module";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.javamoduleList);
            this.Controls.Add(this.panel1);
            this.Name = "JavaModules";
            this.Size = new System.Drawing.Size(418, 383);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ListView javamoduleList;
        public System.Windows.Forms.Button addBtn;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.OpenFileDialog addJavaModuleDlg;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        public System.Windows.Forms.Button removeBtn;
        private System.Windows.Forms.ImageList moduleTypeImg;
    }
}
