/*
 * Shows the project's rows that are both selected and interfaces as a sorted, checkable list, and
 * copies each checkbox change back into the row's implementInterface flag. Initialize must run
 * first, because it stores the project and attaches each row to its list item. A flag stops check
 * events raised while the list is being filled from writing to the rows.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;

namespace OOJNIAddIn
{
	public class ImplementInterfaces : System.Windows.Forms.UserControl
	{
		private System.Windows.Forms.ListView interfaceList;
		private System.Windows.Forms.ImageList classTypeImg;
		private System.Windows.Forms.ColumnHeader interfacesColumn;
		private System.ComponentModel.IContainer components;
		private OOJNIProject project = null;
		private bool skipCheckProcessing = false;

		public ImplementInterfaces()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
			Dock = DockStyle.Fill;
		}

		/// <summary>
		/// Rebuilds the list from the ClassInfo table. Each row is kept in its item's Tag so the
		/// check handler can update that row directly.
		/// </summary>
		internal void Initialize(OOJNIProject project)
		{
			this.project = project;
			interfaceList.Items.Clear();
			OOJNIProject.ClassInfoRow[] interfaces = (OOJNIProject.ClassInfoRow[])project.ClassInfo.Select("selected=1 AND isInterface=1");
			
			// Setting item.Checked can raise ItemChecked, so the flag stays set until every item
			// has been added.
			skipCheckProcessing = true;
			foreach(OOJNIProject.ClassInfoRow interf in interfaces)
			{
				ListViewItem item = interfaceList.Items.Add(interf.name);
				// Index 0 is the interface image in classTypeImg.
				item.ImageIndex = 0;
				item.Tag = interf;
				if ( interf.implementInterface ) item.Checked = true;
			}
			skipCheckProcessing = false;
		}

		private void interfaceList_SizeChanged(object sender, System.EventArgs e)
		{
			// Keeps the single header-less column about as wide as the list as it resizes.
			interfacesColumn.Width = interfaceList.Width - 6;
		}

		private void interfaceList_ItemChecked(object sender, System.Windows.Forms.ItemCheckedEventArgs e)
		{
			if ( !skipCheckProcessing ) ((OOJNIProject.ClassInfoRow)e.Item.Tag).implementInterface = e.Item.Checked;
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ImplementInterfaces));
      this.interfaceList = new System.Windows.Forms.ListView();
      this.classTypeImg = new System.Windows.Forms.ImageList(this.components);
      this.interfacesColumn = new System.Windows.Forms.ColumnHeader();
      this.SuspendLayout();
      // 
      // interfaceList
      // 
      this.interfaceList.CheckBoxes = true;
      this.interfaceList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
                                                                                     this.interfacesColumn});
      this.interfaceList.Dock = System.Windows.Forms.DockStyle.Fill;
      this.interfaceList.FullRowSelect = true;
      this.interfaceList.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
      this.interfaceList.HideSelection = false;
      this.interfaceList.Location = new System.Drawing.Point(0, 0);
      this.interfaceList.Name = "interfaceList";
      this.interfaceList.Size = new System.Drawing.Size(396, 374);
      this.interfaceList.SmallImageList = this.classTypeImg;
      this.interfaceList.Sorting = System.Windows.Forms.SortOrder.Ascending;
      this.interfaceList.TabIndex = 0;
      this.interfaceList.UseCompatibleStateImageBehavior = false;
      this.interfaceList.View = System.Windows.Forms.View.Details;
      this.interfaceList.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.interfaceList_ItemChecked);
      this.interfaceList.SizeChanged += new System.EventHandler(this.interfaceList_SizeChanged);
      // 
      // classTypeImg
      // 
      this.classTypeImg.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("classTypeImg.ImageStream")));
      this.classTypeImg.TransparentColor = System.Drawing.Color.Transparent;
      this.classTypeImg.Images.SetKeyName(0, "int_obj.gif");
      // 
      // ImplementInterfaces
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.interfaceList);
      this.Name = "ImplementInterfaces";
      this.Size = new System.Drawing.Size(396, 374);
      this.ResumeLayout(false);

    }
		#endregion
	}
}
