using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace OOJNIAddIn
{
    /// <summary>
    /// Settings page editing the project's name substitutions: each row maps a name (key) to the
    /// name the generated code uses instead (value). The grid edits the table itself.
    /// </summary>
    public class SubstituteNames : UserControl
    {
        private DataGridView namesGrid;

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
            this.namesGrid.DataSource = project.NameSubstitute;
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
            this.namesGrid = new DataGridView();
            ((ISupportInitialize)(this.namesGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // namesGrid
            // 
            this.namesGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.namesGrid.Dock = DockStyle.Fill;
            this.namesGrid.Location = new Point(0, 0);
            this.namesGrid.Name = "namesGrid";
            this.namesGrid.Size = new Size(460, 391);
            this.namesGrid.TabIndex = 0;
            // 
            // SubstituteNames
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.namesGrid);
            this.Name = "SubstituteNames";
            this.Size = new Size(460, 391);
            ((ISupportInitialize)(this.namesGrid)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
