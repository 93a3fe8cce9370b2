/*
 * Holds the settings dialog for an add-in that generates JNI wrapper classes from Java archives.
 * On construction it takes the first active solution project and loads that project's settings
 * file into an OOJNIProject dataset, or a built-in default if the file is missing; the dataset is
 * validated against an embedded schema. It then merges in Java runtimes listed in the registry and
 * fills the archive list from the chosen runtime's folders. The tree on the left swaps one of six
 * settings pages into the right panel, and every page is handed the same dataset. Generate clears
 * the previous build's files and starts a background generator, and while a run is flagged as
 * started, the buttons and tree are disabled and the form cannot close.
 */
using System;
using System.Data;
using System.Threading;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using EnvDTE;
using EnvDTE80;
using Microsoft.Win32;
using oojni;

using ICSharpCode.SharpZipLib.Zip;
using System.Xml;
using System.Xml.Schema;

namespace OOJNIAddIn
{
	public class OOJNI_Add_InDlg : Form
	{
		/// <summary>
		/// Matched as a substring anywhere in an archive entry name, so the entry does not have to
		/// end with it.
		/// </summary>
		private static string extClass = string.Intern( ".class" );
		public static string libSubPath = string.Intern("lib");
		/// <summary>
		/// A relative path ("lib", then the separator, then "ext") that is appended to a runtime
		/// home folder.
		/// </summary>
		public static string extSubPuth = OOJNI_Add_InDlg.libSubPath + Path.DirectorySeparatorChar + string.Intern("ext");
		public static string javawsSubPath = string.Intern("javaws");
		public static string jniProjExt = string.Intern( ".jniprj" );
		/// <summary>
		/// Registry paths under HKEY_LOCAL_MACHINE that loadJVMs opens; each subkey below them is
		/// named by a runtime version and carries a JavaHome value.
		/// </summary>
		public static string regConstKeySUNJDK = string.Intern( @"SOFTWARE\JavaSoft\Java Development Kit" );
		public static string regConstKeyIBMJDK = string.Intern( @"SOFTWARE\IBM\Java Development Kit" );
		public static string regConstKeySUNJRE = string.Intern( @"SOFTWARE\JavaSoft\Java Runtime Environment" );
		public static string regConstKeyIBMJRE = string.Intern( @"SOFTWARE\IBM\Java2 Runtime Environment" );
			
		/// <summary>
		/// Progress callback signature: stop takes priority over start, start sets up the bar's
		/// range, and val is the current count out of length.
		/// </summary>
		public delegate void SetProgressBar(string text, int length, int val, bool start, bool stop); 
		
		/// <summary>
		/// The pages are created once and reused; each one is re-initialized with the dataset every
		/// time its tree node is selected.
		/// </summary>
		private JVMInstalled jvmInstalled = new JVMInstalled();
		private JavaModules javaModules = new JavaModules();
		private JNIClasses jniClasses = new JNIClasses();
		private SelectClasses selectClasses = new SelectClasses();
		private SubstituteNames substituteNames = new SubstituteNames();
		private MemberFilter memberFilter = new MemberFilter();
		
		private System.Threading.Thread codeGenerator = null;
		/// <summary>
		/// Index of the active runtime; -1 means none has been chosen yet. loadJVMs and
		/// jvmInstalled_ItemChecked set it.
		/// </summary>
		private int curJVMIndex = -1;
		private OOJNIProject jniProject = null;
		
		private Control currControl = null;
		
		private DTE2 dteApplication = null;
		/// <summary>
		/// Null when no project is active, in which case the Prj* properties return empty strings.
		/// </summary>
		Project m_vsProject = null;
		
		public OOJNI_Add_InDlg.SetProgressBar setProgressBar = null;
		
		private System.ComponentModel.IContainer components = null;
		private TreeView treeMenu;
		private SplitContainer splitBar;
		private StatusStrip statusBar;
		private FlowLayoutPanel bottomButtonPane;
		private Button closeBtn;
		private Button savesettingsBtn;
		private Button generateBtn;
		private Panel controlPanel;
		private Panel commentPanel;
		private Panel captionPanel;
		private PictureBox languageLabel;
		internal ToolStripProgressBar progressBar;
		internal ToolStripStatusLabel toolProgressText;
		private ToolStripStatusLabel m_oCurrentPrjName;
		private ToolStripStatusLabel toolStripStatusLabel1;
		private Label captionText;
		private Label commentText;

		public OOJNI_Add_InDlg(DTE2 dteApplication)
		{
			this.dteApplication = dteApplication;
			InitializeComponent();
			jvmInstalled.ItemChecked += new JVMInstalled.ItemCheckedEventHandler(jvmInstalled_ItemChecked);
			
			treeMenu.ExpandAll();
			// Nodes[1] is the "JNI Classes" top node; setting SelectedNode raises AfterSelect,
			// which shows that page.
			treeMenu.SelectedNode = treeMenu.Nodes[1];
			Object selectedProjects = dteApplication.ActiveSolutionProjects;
			if(selectedProjects!=null && ((Array)selectedProjects).Length>0) 
				m_vsProject = ((Array)selectedProjects).GetValue(0) as Project;
			
			// Must come after m_vsProject is set, because the settings file location is built from
			// PrjPath and PrjName.
			loadProject();
						
			this.setProgressBar += new SetProgressBar(SetProgressBarEvent);
			// With no active project, PrjName is empty, so the label shows only ".jniprj".
			m_oCurrentPrjName.Text = PrjName + OOJNI_Add_InDlg.jniProjExt;
			Text += " (Trial Version)";
		}
		
		internal string JniProjExt { get { return OOJNI_Add_InDlg.jniProjExt; } }
		internal OOJNIProject JniProject { get { return jniProject; } }
		internal DTE2 DTEApplication { get { return dteApplication; } }
		internal string PrjKind { get { if(m_vsProject==null) return ""; return m_vsProject.Kind; } }
		/// <summary>
		/// The directory of the project file, e.g. dir\App\App.csproj gives dir\App; PrjName gives
		/// App.
		/// </summary>
		internal string PrjPath { get { if(m_vsProject==null) return ""; return Path.GetDirectoryName(m_vsProject.FullName); } }
		internal string PrjName { get { if(m_vsProject==null) return ""; return Path.GetFileNameWithoutExtension(m_vsProject.FileName); }  }
		internal Project PrjObject { get { return m_vsProject; } }
		
		/// <summary>
		/// A stop call clears the text, zeroes the bar and re-enables the controls. A start call
		/// disables the buttons and tree and sets the range. Every call that is not a stop call
		/// writes the status text and the bar value.
		/// </summary>
		internal void SetProgressBarEvent(string text, int length, int val, bool start, bool stop)
		{
			if(stop)
			{
				toolProgressText.Text = "";
				progressBar.Value = 0;
				selectClasses.addBtn.Enabled = true;
				selectClasses.removeBtn.Enabled = true;
				javaModules.removeBtn.Enabled = true;
				javaModules.addBtn.Enabled = true;
				treeMenu.Enabled = true;
				generateBtn.Enabled = true;
				savesettingsBtn.Enabled = true;
				closeBtn.Enabled = true;
			}
			else
			{
				if(start)
				{
                    selectClasses.addBtn.Enabled = false;
					selectClasses.removeBtn.Enabled = false;
					javaModules.removeBtn.Enabled = false;
					javaModules.addBtn.Enabled = false;
					treeMenu.Enabled = false;
					generateBtn.Enabled = false;
					savesettingsBtn.Enabled = false;
					closeBtn.Enabled = false;
					// Maximum is set before Value is assigned, because ProgressBar throws
					// ArgumentOutOfRangeException when Value falls outside Minimum..Maximum.
					progressBar.Maximum = length;
					progressBar.Minimum = 0;
					progressBar.Step = 1;
				}
				// Builds the status text from the caller's pieces, e.g. val 3, text " of ", length
				// 10 gives "3 of 10 classes".
				this.toolProgressText.Text = "" + val + text + length + " classes";
				progressBar.Value = val;
			}
		}
		
		/// <summary>
		/// Opens the archive with SharpZipLib and stops at the first entry whose name contains
		/// ".class". An unreadable archive makes ZipFile throw, and that exception reaches the
		/// caller.
		/// </summary>
		private bool HasClasses(string filePath)
		{
			bool classesFlag = false;
			using( ZipFile zipFile = new ZipFile(filePath) )
			{
				for(int j=0; j<zipFile.Count; j++)
				{
					ICSharpCode.SharpZipLib.Zip.ZipEntry zipEntry = zipFile[j];
					if( zipEntry.Name.IndexOf(OOJNI_Add_InDlg.extClass)!= -1 )
					{
						classesFlag = true;
						break;
					}
				}
			}
			return classesFlag;
		}

		/// <summary>
		/// Does nothing until a project is loaded or when the path is empty. Otherwise it replaces
		/// the system archive rows with every .jar and .zip under lib, lib\ext and javaws that
		/// holds classes. Each path is stored relative to the runtime home and attached to
		/// Modules[0].
		/// </summary>
		internal void loadJavaModules(string jrepath)
		{
			if(jniProject!=null && jrepath.Length>0)
			{		
				string path_value = jrepath;
				// A trailing separator makes Substring cut exactly the home prefix: for "C:\jre",
				// the file C:\jre\lib\rt.jar is stored as "lib\rt.jar".
				if(path_value[path_value.Length-1] != Path.DirectorySeparatorChar)
					path_value += Path.DirectorySeparatorChar;
				
				string libpath = path_value+OOJNI_Add_InDlg.libSubPath;
				string extpath = path_value+OOJNI_Add_InDlg.extSubPuth;
				string javawspath = path_value+OOJNI_Add_InDlg.javawsSubPath;
				
				// Walks backwards so that removing a row does not shift rows that have not been
				// visited yet.
				for(int i=jniProject.Jars.Count-1; i>=0; i--)
				{
					OOJNIProject.JarsRow row = jniProject.Jars[i];
					// Only rows flagged as system are dropped, so archives the user added stay in
					// the list.
					if(row.system)
						jniProject.Jars.RemoveJarsRow(row);
				}
				
				if(Directory.Exists(libpath))
				{
					string [] jarns = Directory.GetFiles(libpath, "*.jar");
					string [] zipns = Directory.GetFiles(libpath, "*.zip");
					for(int i=0; i<jarns.Length; i++)
					{
						if(!HasClasses(jarns[i]))
							continue;
						// The true argument flags the row as system so the next reload replaces
						// it; Modules[0] must exist or indexing throws.
						jniProject.Jars.AddJarsRow(true, jarns[i].Substring(path_value.Length), jniProject.Modules[0]);
					}
					for(int i=0; i<zipns.Length; i++)
					{
						if(!HasClasses(zipns[i]))
							continue;
						jniProject.Jars.AddJarsRow(true, zipns[i].Substring(path_value.Length), jniProject.Modules[0]);
					}
				}
				
				if(Directory.Exists(extpath))
				{
					string [] jarns = Directory.GetFiles(extpath, "*.jar");
					string [] zipns = Directory.GetFiles(extpath, "*.zip");
					for(int i=0; i<jarns.Length; i++)
					{
						if(!HasClasses(jarns[i]))
							continue;
						jniProject.Jars.AddJarsRow(true, jarns[i].Substring(path_value.Length), jniProject.Modules[0]);
					}
					for(int i=0; i<zipns.Length; i++)
					{
						if(!HasClasses(zipns[i]))
							continue;
						jniProject.Jars.AddJarsRow(true, zipns[i].Substring(path_value.Length), jniProject.Modules[0]);
					}
				}

				if(Directory.Exists(javawspath))
				{
					string [] jarns = Directory.GetFiles(javawspath, "*.jar");
					string [] zipns = Directory.GetFiles(javawspath, "*.zip");
					for(int i=0; i<jarns.Length; i++)
					{
						if(!HasClasses(jarns[i]))
							continue;
						jniProject.Jars.AddJarsRow(true, jarns[i].Substring(path_value.Length), jniProject.Modules[0]);
					}
					for(int i=0; i<zipns.Length; i++)
					{
						if(!HasClasses(zipns[i]))
							continue;
						jniProject.Jars.AddJarsRow(true, zipns[i].Substring(path_value.Length), jniProject.Modules[0]);
					}
				}
			}
		}

		private void loadProject()
		{			
			curJVMIndex = -1;
			try
			{
				// A fresh dataset is created on every load; any failure below is shown in a
				// message box and leaves whatever was read so far.
				jniProject = new OOJNIProject();
				XmlReaderSettings xmlValidatorSettings = new XmlReaderSettings();
				xmlValidatorSettings.ValidationType = ValidationType.Schema;
				xmlValidatorSettings.Schemas = new XmlSchemaSet();
                // The schema comes from a resource string, encoded to UTF-8 bytes so XmlReader can
                // parse it from a stream.
                XmlReader xsdReader = XmlReader.Create(new MemoryStream(new UTF8Encoding().GetBytes(OOJNIAddIn.Properties.Resources.JNIProject)));
				xmlValidatorSettings.Schemas.Add("", xsdReader);
				XmlReader xmlReader = null;
				if(!File.Exists(Path.Combine(PrjPath, PrjName + OOJNI_Add_InDlg.jniProjExt)))
					xmlReader = XmlReader.Create(new MemoryStream(new UTF8Encoding().GetBytes(OOJNIAddIn.Properties.Resources.DefJNIProject)), xmlValidatorSettings);
				else
					xmlReader = XmlReader.Create(Path.Combine(PrjPath, PrjName + OOJNI_Add_InDlg.jniProjExt), xmlValidatorSettings);
				// The finally block closes both readers even when ReadXml throws a schema
				// validation error; the outer catch then reports that error.
				try
				{
					jniProject.ReadXml(xmlReader);
				}
				finally
				{
					xmlReader.Close();
					xsdReader.Close();
				}
											
				// The stored runtimes whose folders still exist keep their "use" choice; the
				// registry's runtimes are merged in, each provider's once.
				this.loadJVMs(jniProject, "SUN", regConstKeySUNJDK, regConstKeySUNJRE);
				this.loadJVMs(jniProject, "IBM", regConstKeyIBMJDK, regConstKeyIBMJRE);
				
				// Archives are filled automatically only when none are stored and exactly one
				// runtime is marked as used.
				if(jniProject.Jars.Count == 0)
				{
					OOJNIProject.JVMRow [] jvmRows = (OOJNIProject.JVMRow[])jniProject.JVM.Select("use = true");
					if(jvmRows.Length==1)
					{
						loadJavaModules(jvmRows[0].jrepath);
					}
				}
				
				// Runs after the runtimes and archives are settled, because it is handed the
				// finished dataset.
				JavaByteCode.ByteCodeTreeBuilder.initialize(jniProject);
			}
			catch(Exception ex)
			{
				MessageBox.Show(ex.Message, "Project Parser Exception", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Builds a temporary table from the stored runtimes whose folders still exist. It adds
		/// each registry JRE version whose JavaHome exists and is not already listed, taking the
		/// JDK path from the same-named JDK subkey or using "" when there is none. The result then
		/// replaces the project's runtime table. The second provider's call sees the first
		/// provider's additions as stored rows.
		/// </summary>
		internal void loadJVMs(OOJNIProject jniProject, string provider, string jdkKeyPath, string jreKeyPath)
		{
			RegistryKey jdkKey = Registry.LocalMachine.OpenSubKey(jdkKeyPath);
			RegistryKey jreKey = Registry.LocalMachine.OpenSubKey(jreKeyPath);
			OOJNIProject.JVMDataTable jvmTable = new OOJNIProject.JVMDataTable();
			jvmTable.InitVars();
			int i = 0;
			for(i = 0; i<jniProject.JVM.Count; i++)
			{
				OOJNIProject.JVMRow row = jvmTable.NewJVMRow();
				// Values are copied into a row of the temporary table, because a DataRow cannot
				// belong to two tables.
				row.ItemArray = jniProject.JVM.Rows[i].ItemArray;
				
				if(!Directory.Exists(jniProject.JVM[i].jrepath))
					continue;
				// current jvm is that selected as active in project
				if(row.use) curJVMIndex = i;	
				jvmTable.AddJVMRow(row);
			}
			
			if(jreKey!=null)
			{
				string [] subKeyNames = jreKey.GetSubKeyNames();
				string currVersion = "";
				currVersion = (string)jreKey.GetValue("CurrentVersion");
				
				if(subKeyNames != null) 
					for (i = 0; i < subKeyNames.Length; i++)
					{
						// The JDK entry is looked up under the same version name as the JRE
						// subkey.
						RegistryKey jdkSubKey = jdkKey!=null ? jdkKey.OpenSubKey(subKeyNames[i]) : null;
						RegistryKey jreSubKey = jreKey!=null ? jreKey.OpenSubKey(subKeyNames[i]) : null;
						if(jreSubKey != null)
						{
							string jdkpath = jdkSubKey!=null ? (string)jdkSubKey.GetValue("JavaHome"): "";
							string jrepath = (string)jreSubKey.GetValue("JavaHome");
							// Single quotes are doubled for the DataTable.Select filter literal,
							// e.g. a path O'x becomes 'O''x'.
							DataRow[] findRows = jvmTable.Select("jrepath = '"+(jrepath ?? "").Replace("'", "''")+"'");
							if(findRows.Length==0 && jrepath!=null && jrepath.Length>0 && Directory.Exists(jrepath))
							{
								bool use = false;
								// A registry runtime becomes active only if none has been chosen
								// yet and its version name equals the registry's CurrentVersion
								// value.
								if(curJVMIndex==-1 && currVersion!=null && currVersion.Length>0 && subKeyNames[i] == currVersion) 
								{
									curJVMIndex = i;
									use = true;
								}
								jvmTable.AddJVMRow(use, subKeyNames[i], provider, jdkpath, jrepath, true);
							}
							jreSubKey.Close();
						}
						if(jdkSubKey!=null) jdkSubKey.Close();
					}
				// The project table is replaced only when the JRE key exists; otherwise the
				// temporary table is discarded and the stored rows stay as they were.
				jniProject.JVM.Clear();
				for(i=0; i<jvmTable.Count; i++)
					jniProject.JVM.AddJVMRow((jvmTable.Rows[i] as OOJNIProject.JVMRow).use, 
					(jvmTable.Rows[i] as OOJNIProject.JVMRow).version,
					(jvmTable.Rows[i] as OOJNIProject.JVMRow).provider,
					(jvmTable.Rows[i] as OOJNIProject.JVMRow).jdkpath,
					(jvmTable.Rows[i] as OOJNIProject.JVMRow).jrepath,
					(jvmTable.Rows[i] as OOJNIProject.JVMRow).registered);
				
				DataRow[] drows = jniProject.JVM.Select("use = true");
				// We need do this because in new project there is no one selected JVM by default!
				if(drows.Length == 0 && jniProject.JVM.Count>0)
				{
					jniProject.JVM[0].use = true;
					curJVMIndex = 0;
				}
				jreKey.Close();
			}
			if(jdkKey!=null) jdkKey.Close();
		}
		
		/// <summary>
		/// Another runtime became active, or the active one was edited: its archives replace the
		/// system ones and the class path is set up for it.
		/// </summary>
		private void jvmInstalled_ItemChecked(object sender, JVMSelectedEventArgs e)
		{
			curJVMIndex = e.Index;
			loadJavaModules(jniProject.JVM[curJVMIndex].jrepath);
			JavaByteCode.ByteCodeTreeBuilder.initialize(jniProject);
		}

		private void closeBtn_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void savesettingsBtn_Click(object sender, EventArgs e)
		{
			try
			{
				jniProject.WriteXml(Path.Combine(PrjPath, PrjName + OOJNI_Add_InDlg.jniProjExt));
			}
			catch(Exception ex)
			{
				MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}		
		}
		
		public void RemovePrevBuild()
		{
			try
			{
				// Collects the file names of the last build's old classes plus the
				// ClassReferenceStubs file, removes the matching project items, deletes those
				// files from the project folder and clears the OldClass table. Any exception is
				// swallowed so that generation still starts.
				DTE2 applObj = DTEApplication;
				Array projs = applObj.ActiveSolutionProjects as Array;
				Project prj = null;
				if(projs.Length>0)
					prj = projs.GetValue(0) as Project;
				// With no active project, the files were added to the dialog's own project.
				if(prj == null)
					prj = PrjObject;
				ArrayList filesToRemove = new ArrayList();
				OOJNIProject.OldClassRow [] oldClassRows = JniProject.Last_Build[0].GetOldClassRows();
				foreach(OOJNIProject.OldClassRow ocRow in oldClassRows)
					filesToRemove.Add(ocRow.name);
				// Fetching project items to remove
				ProjectItem [] prjItems = new ProjectItem[prj.ProjectItems.Count];
				// DTE's ProjectItems.Item is 1-based, hence the i-1 slot. Matches are collected
				// first and removed afterwards so the indexes stay valid during the scan.
				for(int i=1; i<=prj.ProjectItems.Count; i++)
				{
					if(filesToRemove.Contains(prj.ProjectItems.Item(i).Name) ||
					   prj.ProjectItems.Item(i).Name == "ClassReferenceStubs."+JavaByteCode.CodeDOMBuiler.GetCodeDomProvider().FileExtension)
						prjItems[i-1] = prj.ProjectItems.Item(i);
				}
				// Removing project items
				foreach(ProjectItem prjItem in prjItems)
					if(prjItem!=null)
						prjItem.Remove();
				// Removing class files
				for(int i=0; i<JniProject.OldClass.Rows.Count; i++)
				{
					File.Delete(PrjPath+Path.DirectorySeparatorChar+oldClassRows[i].name);
				}
				JniProject.OldClass.Rows.Clear();
				File.Delete(PrjPath+Path.DirectorySeparatorChar+
				            "ClassReferenceStubs."+JavaByteCode.CodeDOMBuiler.GetCodeDomProvider().FileExtension);
			}
			catch(Exception)
			{
			}
		}

		private void generateBtn_Click(object sender, System.EventArgs e)
		{
			RemovePrevBuild();
			// Cleanup runs synchronously on the UI thread before the generator thread starts, so
			// the generator sees the OldClass table already cleared.
			codeGenerator = new System.Threading.Thread(new CodeGenerator(this, jniProject).Generate);
			codeGenerator.Start();
		}
		
		/// <summary>
		/// The node text selects the page, so these cases must match the texts set in
		/// InitializeComponent. For the two message-box nodes and the default case, currControl
		/// keeps the previous page, which is added back.
		/// </summary>
		private void treeMenu_AfterSelect(object sender, TreeViewEventArgs e)
		{
			Size bottomPaneSize = bottomButtonPane.Size;
			Size panel2Size = splitBar.Panel2.Bounds.Size;
			if(controlPanel.Controls.Count>0)
				controlPanel.Controls.RemoveAt(0);
			switch(e.Node.Text)
			{
				case "Installed JVMs":
					commentText.Text = "Add, remove or edit JVM definitions. Checked JVM will be used by default to build Java Class Proxies.";
					this.captionText.Text = e.Node.Text;
					currControl = jvmInstalled;
					jvmInstalled.Initialize(jniProject);
					break;
				case "Java Modules":
					commentText.Text = "Java modules like JARs, ZIPs and classes can be added to the list. They will be used in generation JNI wrappers.";
					this.captionText.Text = e.Node.Text;
					currControl = javaModules;
					javaModules.Initialize(jniProject);
					break;
				case "JNI Classes":
					commentText.Text = "Select Class in the left pane to see the list of class members to be wrapped.";
					this.captionText.Text = e.Node.Text;
					currControl = jniClasses;
					jniClasses.Initialize(jniProject);
					break;
				case "Select Class":
					commentText.Text = "Add or remove java classes to be used for building JNI proxies.";
					this.captionText.Text = e.Node.Text;
					currControl = selectClasses;
					selectClasses.Initialize(jniProject);
					break;
				case "Substitute Names":
					commentText.Text = "Substitute the names which are ambiguous in JNI Code.";
					this.captionText.Text = e.Node.Text;
       				currControl = substituteNames;
					substituteNames.Initialize(jniProject);
					break;
				case "Class Member Filter":
					commentText.Text = "Check Java class members to be wrapped in .NET class.";
					this.captionText.Text = e.Node.Text;
					currControl = memberFilter;
					memberFilter.Initialize(jniProject);
					break;
				case "Implement Native Methods":
				    MessageBox.Show("This feature is available only in Release Version!", "Object-Oriented JNI Add-In", MessageBoxButtons.OK, MessageBoxIcon.Information);
					break;
				case "Implement Interfaces":
				    MessageBox.Show("This feature is available only in Release Version!", "Object-Oriented JNI Add-In", MessageBoxButtons.OK, MessageBoxIcon.Information);
					break;
				default:
					break;
			}
			controlPanel.Controls.Add(currControl);
			controlPanel.Location = new Point(0, captionPanel.Size.Height+commentPanel.Size.Height);
			// The page gets the height left after the button bar, caption and comment; with the
			// designer sizes that is 449-(29+31+50)=339.
			controlPanel.Size = new Size(splitBar.Panel2.Bounds.Size.Width, panel2Size.Height-(bottomPaneSize.Height+captionPanel.Size.Height+commentPanel.Size.Height));
		}

		private void splitBar_Panel2_SizeChanged(object sender, EventArgs e)
		{
			Size bottomPaneSize = bottomButtonPane.Size;
			Size panel2Size = splitBar.Panel2.Bounds.Size;
			if(controlPanel.Size.Width != splitBar.Panel2.Bounds.Size.Width || controlPanel.Size.Height != panel2Size.Height-bottomPaneSize.Height)
			{
				// Same placement rule as AfterSelect, so the page follows the splitter's right
				// panel when the form or splitter is resized.
				controlPanel.Location = new Point(0, captionPanel.Size.Height+commentPanel.Size.Height);
				controlPanel.Size = new Size(splitBar.Panel2.Bounds.Size.Width, panel2Size.Height-(bottomPaneSize.Height+captionPanel.Size.Height+commentPanel.Size.Height));
			}
		}
		
		private void OOJNI_Add_InDlg_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Closing is blocked while closeBtn is disabled, which is the span between a start
			// call and a stop call of the progress callback.
			if(!closeBtn.Enabled)
				e.Cancel = true;
			else e.Cancel = false;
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
		/// Builds "Installed JVMs" with the child "Java Modules", and "JNI Classes" with five
		/// children. These node texts are the keys that treeMenu_AfterSelect switches on.
		/// </summary>
		private void InitializeComponent()
		{
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("Java Modules");
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("Installed JVMs", new System.Windows.Forms.TreeNode[] {
            treeNode1});
            System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("Select Class");
            System.Windows.Forms.TreeNode treeNode4 = new System.Windows.Forms.TreeNode("Substitute Names");
            System.Windows.Forms.TreeNode treeNode5 = new System.Windows.Forms.TreeNode("Class Member Filter");
            System.Windows.Forms.TreeNode treeNode6 = new System.Windows.Forms.TreeNode("Implement Native Methods");
            System.Windows.Forms.TreeNode treeNode7 = new System.Windows.Forms.TreeNode("Implement Interfaces");
            System.Windows.Forms.TreeNode treeNode8 = new System.Windows.Forms.TreeNode("JNI Classes", new System.Windows.Forms.TreeNode[] {
            treeNode3,
            treeNode4,
            treeNode5,
            treeNode6,
            treeNode7});
            this.treeMenu = new System.Windows.Forms.TreeView();
            this.splitBar = new System.Windows.Forms.SplitContainer();
            this.commentPanel = new System.Windows.Forms.Panel();
            this.commentText = new System.Windows.Forms.Label();
            this.captionPanel = new System.Windows.Forms.Panel();
            this.captionText = new System.Windows.Forms.Label();
            this.languageLabel = new System.Windows.Forms.PictureBox();
            this.controlPanel = new System.Windows.Forms.Panel();
            this.bottomButtonPane = new System.Windows.Forms.FlowLayoutPanel();
            this.closeBtn = new System.Windows.Forms.Button();
            this.savesettingsBtn = new System.Windows.Forms.Button();
            this.generateBtn = new System.Windows.Forms.Button();
            this.statusBar = new System.Windows.Forms.StatusStrip();
            this.progressBar = new System.Windows.Forms.ToolStripProgressBar();
            this.toolProgressText = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.m_oCurrentPrjName = new System.Windows.Forms.ToolStripStatusLabel();
            this.splitBar.Panel1.SuspendLayout();
            this.splitBar.Panel2.SuspendLayout();
            this.splitBar.SuspendLayout();
            this.commentPanel.SuspendLayout();
            this.captionPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.languageLabel)).BeginInit();
            this.bottomButtonPane.SuspendLayout();
            this.statusBar.SuspendLayout();
            this.SuspendLayout();
            // 
            // treeMenu
            // 
            this.treeMenu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeMenu.HideSelection = false;
            this.treeMenu.Indent = 15;
            this.treeMenu.Location = new System.Drawing.Point(0, 0);
            this.treeMenu.Name = "treeMenu";
            treeNode1.Name = "javaModules";
            treeNode1.Text = "Java Modules";
            treeNode2.Name = "jvms";
            treeNode2.Text = "Installed JVMs";
            treeNode3.Name = "select";
            treeNode3.Text = "Select Class";
            treeNode4.Name = "substitute";
            treeNode4.Text = "Substitute Names";
            treeNode5.Name = "filter";
            treeNode5.Text = "Class Member Filter";
            treeNode6.Name = "implementMethods";
            treeNode6.Text = "Implement Native Methods";
            treeNode7.Name = "implementInterfaces";
            treeNode7.Text = "Implement Interfaces";
            treeNode8.Name = "oojni";
            treeNode8.Text = "JNI Classes";
            this.treeMenu.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode2,
            treeNode8});
            this.treeMenu.Size = new System.Drawing.Size(169, 449);
            this.treeMenu.TabIndex = 1;
            this.treeMenu.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeMenu_AfterSelect);
            // 
            // splitBar
            // 
            this.splitBar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitBar.Location = new System.Drawing.Point(0, 0);
            this.splitBar.Name = "splitBar";
            // 
            // splitBar.Panel1
            // 
            this.splitBar.Panel1.Controls.Add(this.treeMenu);
            this.splitBar.Panel1MinSize = 5;
            // 
            // splitBar.Panel2
            // 
            this.splitBar.Panel2.Controls.Add(this.commentPanel);
            this.splitBar.Panel2.Controls.Add(this.captionPanel);
            this.splitBar.Panel2.Controls.Add(this.controlPanel);
            this.splitBar.Panel2.Controls.Add(this.bottomButtonPane);
            this.splitBar.Panel2.SizeChanged += new System.EventHandler(this.splitBar_Panel2_SizeChanged);
            this.splitBar.Panel2MinSize = 100;
            this.splitBar.Size = new System.Drawing.Size(647, 449);
            this.splitBar.SplitterDistance = 169;
            this.splitBar.TabIndex = 2;
            // 
            // commentPanel
            // 
            this.commentPanel.Controls.Add(this.commentText);
            this.commentPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.commentPanel.Location = new System.Drawing.Point(0, 31);
            this.commentPanel.Name = "commentPanel";
            this.commentPanel.Size = new System.Drawing.Size(474, 50);
            this.commentPanel.TabIndex = 3;
            // 
            // commentText
            // 
            this.commentText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.commentText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.commentText.Location = new System.Drawing.Point(0, 0);
            this.commentText.Name = "commentText";
            this.commentText.Size = new System.Drawing.Size(474, 50);
            this.commentText.TabIndex = 0;
            this.commentText.Text = "Comments";
            // 
            // captionPanel
            // 
            this.captionPanel.Controls.Add(this.captionText);
            this.captionPanel.Controls.Add(this.languageLabel);
            this.captionPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.captionPanel.Location = new System.Drawing.Point(0, 0);
            this.captionPanel.Name = "captionPanel";
            this.captionPanel.Size = new System.Drawing.Size(474, 31);
            this.captionPanel.TabIndex = 2;
            // 
            // captionText
            // 
            this.captionText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.captionText.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.captionText.Location = new System.Drawing.Point(36, 0);
            this.captionText.Name = "captionText";
            this.captionText.Size = new System.Drawing.Size(438, 31);
            this.captionText.TabIndex = 1;
            this.captionText.Text = "Capiton";
            this.captionText.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // languageLabel
            // 
            this.languageLabel.Dock = System.Windows.Forms.DockStyle.Left;
            this.languageLabel.Image = global::OOJNIAddIn.Properties.Resources.csharp;
            this.languageLabel.InitialImage = null;
            this.languageLabel.Location = new System.Drawing.Point(0, 0);
            this.languageLabel.Name = "languageLabel";
            this.languageLabel.Size = new System.Drawing.Size(36, 31);
            this.languageLabel.TabIndex = 0;
            this.languageLabel.TabStop = false;
            // 
            // controlPanel
            // 
            this.controlPanel.Location = new System.Drawing.Point(30, 103);
            this.controlPanel.Name = "controlPanel";
            this.controlPanel.Size = new System.Drawing.Size(365, 268);
            this.controlPanel.TabIndex = 1;
            // 
            // bottomButtonPane
            // 
            this.bottomButtonPane.Controls.Add(this.closeBtn);
            this.bottomButtonPane.Controls.Add(this.savesettingsBtn);
            this.bottomButtonPane.Controls.Add(this.generateBtn);
            this.bottomButtonPane.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.bottomButtonPane.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.bottomButtonPane.Location = new System.Drawing.Point(0, 420);
            this.bottomButtonPane.Name = "bottomButtonPane";
            this.bottomButtonPane.Size = new System.Drawing.Size(474, 29);
            this.bottomButtonPane.TabIndex = 0;
            // 
            // closeBtn
            // 
            this.closeBtn.Location = new System.Drawing.Point(401, 3);
            this.closeBtn.Name = "closeBtn";
            this.closeBtn.Size = new System.Drawing.Size(70, 23);
            this.closeBtn.TabIndex = 0;
            this.closeBtn.Text = "Close";
            this.closeBtn.UseVisualStyleBackColor = true;
            this.closeBtn.Click += new System.EventHandler(this.closeBtn_Click);
            // 
            // savesettingsBtn
            // 
            this.savesettingsBtn.Location = new System.Drawing.Point(320, 3);
            this.savesettingsBtn.Name = "savesettingsBtn";
            this.savesettingsBtn.Size = new System.Drawing.Size(75, 23);
            this.savesettingsBtn.TabIndex = 1;
            this.savesettingsBtn.Text = "StoreSettings";
            this.savesettingsBtn.UseVisualStyleBackColor = true;
            this.savesettingsBtn.Click += new System.EventHandler(this.savesettingsBtn_Click);
            // 
            // generateBtn
            // 
            this.generateBtn.Location = new System.Drawing.Point(244, 3);
            this.generateBtn.Name = "generateBtn";
            this.generateBtn.Size = new System.Drawing.Size(70, 23);
            this.generateBtn.TabIndex = 2;
            this.generateBtn.Text = "Generate";
            this.generateBtn.UseVisualStyleBackColor = true;
            this.generateBtn.Click += new System.EventHandler(this.generateBtn_Click);
            // 
            // statusBar
            // 
            this.statusBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.progressBar,
            this.toolProgressText,
            this.toolStripStatusLabel1,
            this.m_oCurrentPrjName});
            this.statusBar.Location = new System.Drawing.Point(0, 449);
            this.statusBar.Name = "statusBar";
            this.statusBar.Size = new System.Drawing.Size(647, 24);
            this.statusBar.TabIndex = 4;
            this.statusBar.Text = "statusStrip1";
            // 
            // progressBar
            // 
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(300, 18);
            this.progressBar.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            // 
            // toolProgressText
            // 
            this.toolProgressText.Name = "toolProgressText";
            this.toolProgressText.Size = new System.Drawing.Size(0, 19);
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(69, 19);
            this.toolStripStatusLabel1.Text = "JNI Project:";
            // 
            // m_oCurrentPrjName
            // 
            this.m_oCurrentPrjName.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.m_oCurrentPrjName.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.m_oCurrentPrjName.Name = "m_oCurrentPrjName";
            this.m_oCurrentPrjName.Size = new System.Drawing.Size(86, 19);
            this.m_oCurrentPrjName.Text = "Project Name";
            // 
            // OOJNI_Add_InDlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(647, 473);
            this.Controls.Add(this.splitBar);
            this.Controls.Add(this.statusBar);
            this.MinimumSize = new System.Drawing.Size(655, 500);
            this.Name = "OOJNI_Add_InDlg";
            this.Text = "Object-Oriented JNI Class Generator";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.OOJNI_Add_InDlg_FormClosing);
            this.splitBar.Panel1.ResumeLayout(false);
            this.splitBar.Panel2.ResumeLayout(false);
            this.splitBar.ResumeLayout(false);
            this.commentPanel.ResumeLayout(false);
            this.captionPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.languageLabel)).EndInit();
            this.bottomButtonPane.ResumeLayout(false);
            this.statusBar.ResumeLayout(false);
            this.statusBar.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
	}
}
