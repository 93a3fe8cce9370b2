/*
 * Turns the class rows marked as selected in the dialog's JNI project dataset into source files
 * through the CodeDOM builder, writes them into the project folder and adds them to the Visual
 * Studio project. The dialog supplies the dataset, the DTE application, the project object, the
 * folder and the project name. Generate first makes sure the active project references
 * oojni.net20, then handles up to eleven selected classes in table order. Each class gives a
 * wrapper file and possibly a native file, and the wrapper's name is recorded in the OldClass
 * table against the first Last_Build row. Progress is posted back to the dialog after every class,
 * a stub file is added when the builder reports one, and the dataset is saved as XML at the end.
 * The whole run sits between BeginInit and EndInit, and any exception is shown in a message box.
 */
using System;
using System.Data;
using System.Windows.Forms;
using VSLangProj;
using EnvDTE;
using EnvDTE80;
using System.IO;
using System.CodeDom;
using System.CodeDom.Compiler;
using JavaByteCode;
using CodeNamespace = System.CodeDom.CodeNamespace;


namespace OOJNIAddIn
{
    /// <summary>
    /// Holds only the dialog and a progress delegate; all project state it uses is read through the
    /// dialog at the moment Generate runs, not copied at construction.
    /// </summary>
    class CodeGenerator
    {
        /// <summary>
        /// Source of the project dataset, the DTE application, the project object, and the folder
        /// and name that every file path in Generate is built from.
        /// </summary>
        OOJNI_Add_InDlg dlg;
        /// <summary>
        /// Delegate bound to the dialog's setProgressBar; Generate passes it to BeginInvoke with a
        /// five-element argument array, so each progress update is queued through the dialog rather
        /// than called directly.
        /// </summary>
        OOJNI_Add_InDlg.SetProgressBar progressValue;

        /// <summary>
        /// The jniProject argument is not stored; Generate always reads the project through
        /// dlg.JniProject instead.
        /// </summary>
        public CodeGenerator(OOJNI_Add_InDlg dlg, OOJNIProject jniProject)
        {
            this.dlg = dlg;

            // Bound once here so every progress post in Generate reuses the same delegate
            // instance.
            progressValue = new OOJNI_Add_InDlg.SetProgressBar(dlg.setProgressBar);
        }

        /// <summary>
        /// Runs the whole generation in one pass and returns nothing; failures surface only as a
        /// message box. The order is fixed: the reference is added first, the builder's shared
        /// state is initialized before any builder instance exists, each file is written and closed
        /// before AddFromFile brings it into the project, and the XML is saved after all classes.
        /// </summary>
        public void Generate()
        {
            // Number of classes finished so far; it is sent along with the selected count, so
            // after the third of five classes the dialog receives 3 and 5.
            int progress = 0;
            // First Last_Build row, read once; every OldClass row added in this run is linked to
            // it.
            OOJNIProject.Last_BuildRow lb;

            try
            {
                // BeginInit is paired with the EndInit in the finally block, which runs on every
                // path.
                dlg.JniProject.BeginInit();

                // If Last_Build has no rows this indexer throws, the catch shows the message, and
                // no reference, file or XML is produced.
                lb = dlg.JniProject.Last_Build[0];

                // Add a reference to oojni.net20
                DTE2 dTEApp = dlg.DTEApplication;

                // ActiveSolutionProjects comes back as an object and is cast to Array; only its
                // first element is used even when several projects are selected.
                Array arrayPrj = (Array)dTEApp.ActiveSolutionProjects;

                // Target of the reference and of every AddFromFile call below, while the files
                // themselves always go to dlg.PrjPath.
                Project actPrj = null;
                // When no project is active, the dialog's own project, whose folder the files are
                // written to, takes the reference and the files.
                if (arrayPrj.Length > 0)
                    actPrj = arrayPrj.GetValue(0) as Project;
                // Also covers a first element that is not a Project, because the as cast then
                // yields null.
                if (actPrj == null)
                    actPrj = dlg.PrjObject;

                if (actPrj != null)
                {
                    // The reference is added only when the project object exposes a VSProject; any
                    // other kind of project skips this step without a message.
                    VSProject vsproject = actPrj.Object as VSProject;
                    if (vsproject != null)
                    {
                        References references = vsproject.References;

                        references.Add("oojni.net20");
                    }
                }

                ProjectItems PrjItems = dlg.PrjObject.ProjectItems;

                // Select applies a filter expression on the selected column; rows come back in
                // table order, which fixes the order of generation and the index each numbered
                // block below reads.
                OOJNIProject.ClassInfoRow []selClassRows = (OOJNIProject.ClassInfoRow [])dlg.JniProject.ClassInfo.Select("selected='true'");
                // With no selected class, none of the generation, stub or progress steps run and
                // control goes straight to saving the project XML.
                if (selClassRows.Length > 0)
                {
                    // Sets up the builder's shared state once with the project and a project-type
                    // identifier string; every CodeDOMBuiler instance and every GetCodeDomProvider
                    // call below depends on this happening first.
                    JavaByteCode.CodeDOMBuiler.initialize(dlg.JniProject, "{FAE04EC0-301F-11D3-BF4B-00C04F79EFBC}");
                    // Opening progress post: the selected count as total, progress 0, true in the
                    // fourth slot and false in the fifth. Later per-class posts pass false in the
                    // fourth slot.
                    dlg.BeginInvoke(progressValue, new Object[] { " generated of ", selClassRows.Length, progress, true, false });
                    // First of eleven blocks of the same shape; each reads the row at a fixed
                    // index from 0 to 10 and reuses classRow, builer and nsArray.
                    OOJNIProject.ClassInfoRow classRow = selClassRows[0];

                    CodeNamespace[] nsArray = null;

                    // The builder is keyed by the class name; everything else it needs it reads
                    // from the project dataset passed with it.
                    CodeDOMBuiler builer =
                        new CodeDOMBuiler(dlg.JniProject, classRow.name);

                    // The four flags are copied from the row before generate is called, because
                    // generate is the step that produces the namespaces.
                    builer.IsInterface = classRow.isInterface;
                    builer.HasNatives = classRow.hasNatives;
                    builer.ImplementNativeMths = classRow.implementNatives;
                    builer.ImplementInterface = classRow.implementInterface;

                    // The returned array is used by position: index 0 and, when present, index 1
                    // go into the wrapper file, and index 2 into the native file. An empty array
                    // skips all file work but progress still advances.
                    nsArray = builer.generate();

                    if (nsArray.Length > 0)
                    {
                        CodeNamespace ns = nsArray[0];

                        // The path is PrjPath, the separator, FileName, JNIClassSfx, a dot and the
                        // provider's FileExtension, which carries no dot of its own; for example
                        // C:\Proj, Foo, Jni and cs give C:\Proj\FooJni.cs. This StreamWriter
                        // constructor replaces any file already at that path.
                        StreamWriter fw = new StreamWriter(dlg.PrjPath + Path.DirectorySeparatorChar
                            + builer.FileName + builer.JNIClassSfx + "." + JavaByteCode.CodeDOMBuiler.GetCodeDomProvider().FileExtension);

                        // BlankLinesBetweenMembers set to false makes the provider write members
                        // without blank lines between them.
                        CodeGeneratorOptions option = new CodeGeneratorOptions();
                        option.BlankLinesBetweenMembers = false;

                        // The provider is fetched again for every write, so both namespaces and
                        // the file extension come from the same shared provider.
                        JavaByteCode.CodeDOMBuiler.GetCodeDomProvider().GenerateCodeFromNamespace(ns, fw, option);

                        // A second namespace, when present, goes through the same writer, so the
                        // wrapper file can hold two namespaces one after the other.
                        if (nsArray.Length > 1)
                        {
                            ns = nsArray[1];

                            JavaByteCode.CodeDOMBuiler.GetCodeDomProvider().GenerateCodeFromNamespace(ns, fw, option);
                        }

                        // Closed before AddFromFile so the file is complete on disk when the
                        // project picks it up.
                        fw.Close();

                        ProjectItems CurrentItems = actPrj.ProjectItems;

                        // The path passed here is rebuilt from the same parts as the writer's
                        // path, so both must stay in step if the naming changes.
                        CurrentItems.AddFromFile(dlg.PrjPath + Path.DirectorySeparatorChar
                            + builer.FileName + builer.JNIClassSfx + "." + JavaByteCode.CodeDOMBuiler.GetCodeDomProvider().FileExtension);


                        // Only the wrapper's file name with extension is recorded, not its folder
                        // and not the native file, and it is tied to lb.
                        dlg.JniProject.OldClass.AddOldClassRow(builer.FileName + builer.JNIClassSfx + "." + JavaByteCode.CodeDOMBuiler.GetCodeDomProvider().FileExtension, lb);
                        // The native file is written only when a third namespace exists and no
                        // file with the native suffix is present yet, so a native file from an
                        // earlier run is kept unchanged and not added to the project again.
                        if (nsArray.Length > 2 && !File.Exists(dlg.PrjPath + Path.DirectorySeparatorChar
                            + builer.FileName + builer.JNINativeClassSfx + "." + JavaByteCode.CodeDOMBuiler.GetCodeDomProvider().FileExtension))
                        {
                            ns = nsArray[2];

                            // The native file gets its own writer and path, built like the
                            // wrapper's but with JNINativeClassSfx, for example
                            // C:\Proj\FooNative.cs for a suffix Native.
                            fw = new StreamWriter(dlg.PrjPath + Path.DirectorySeparatorChar
                                + builer.FileName + builer.JNINativeClassSfx + "." + JavaByteCode.CodeDOMBuiler.GetCodeDomProvider().FileExtension);

                            // A fresh options object with the same setting, so both files are
                            // written alike.
                            option = new CodeGeneratorOptions();
                            option.BlankLinesBetweenMembers = false;

                            JavaByteCode.CodeDOMBuiler.GetCodeDomProvider().GenerateCodeFromNamespace(ns, fw, option);

                            fw.Close();

                            CurrentItems = actPrj.ProjectItems;

                            // Added after the writer is closed, just as the wrapper file was.
                            CurrentItems.AddFromFile(dlg.PrjPath + Path.DirectorySeparatorChar
                                + builer.FileName + builer.JNINativeClassSfx + "." + JavaByteCode.CodeDOMBuiler.GetCodeDomProvider().FileExtension);
                        }

                    }

                    // Incremented after the class whether or not any file was written for it.
                    ++progress;
                    // With four selected classes this post carries 1 and 4; from here on the
                    // fourth slot is always false.
                    dlg.BeginInvoke(progressValue, new Object[] { " generated of ", selClassRows.Length, progress, false, false });

                    // Runs only when at least two classes are selected and repeats the first
                    // block's steps for the row at index 1.
                    if (selClassRows.Length > 1)
                    {
                        classRow = selClassRows[1];

                        // Cleared before the new builder fills it, so nothing from the previous
                        // class is read by mistake.
                        nsArray = null;

                        // A new builder per class; no settings carry over from the previous one
                        // except the shared state set by initialize.
                        builer = new CodeDOMBuiler(dlg.JniProject, classRow.name);

                        builer.IsInterface = classRow.isInterface;
                        builer.HasNatives = classRow.hasNatives;
                        builer.ImplementNativeMths = classRow.implementNatives;
                        builer.ImplementInterface = classRow.implementInterface;

                        // Same flag order as the first block: the four row values are assigned
                        // before generate is called.
                        nsArray = builer.generate();

                        if (nsArray.Length > 0)
                        {
                            // ns, fw and option are declared again here because the earlier ones
                            // were scoped to the first block's if.
                            CodeNamespace ns = nsArray[0];

                            StreamWriter fw = new StreamWriter(dlg.PrjPath + Path.DirectorySeparatorChar
                                + builer.FileName + builer.JNIClassSfx + "." + JavaByteCode.CodeDOMBuiler.GetCodeDomProvider().FileExtension);

                            CodeGeneratorOptions option = new CodeGeneratorOptions();
                            option.BlankLinesBetweenMembers = false;

                            JavaByteCode.CodeDOMBuiler.GetCodeDomProvider().GenerateCodeFromNamespace(ns, fw, option);

                            if (nsArray.Length > 1)
                            {
                                ns = nsArray[1];

                                JavaByteCode.CodeDOMBuiler.GetCodeDomProvider().GenerateCodeFromNamespace(ns, fw, option);
                            }
                            fw.Close();

                            // Same target project as before; for every class, files are added to
                            // actPrj rather than to dlg.PrjObject unless no active project was
                            // found.
                            ProjectItems CurrentItems = actPrj.ProjectItems;

                            CurrentItems.AddFromFile(dlg.PrjPath + Path.DirectorySeparatorChar
                                + builer.FileName + builer.JNIClassSfx + "." + JavaByteCode.CodeDOMBuiler.GetCodeDomProvider().FileExtension);


                            // Adds a second OldClass row when this class produced namespaces; two
                            // such classes give two rows, both linked to lb.
                            dlg.JniProject.OldClass.AddOldClassRow(builer.FileName + builer.JNIClassSfx + "." + JavaByteCode.CodeDOMBuiler.GetCodeDomProvider().FileExtension, lb);
                            // The existence test uses this class's own FileName, so whether the
                            // native file is written is decided class by class.
                            if (nsArray.Length > 2 && !File.Exists(dlg.PrjPath + Path.DirectorySeparatorChar
                                + builer.FileName + builer.JNINativeClassSfx + "." + JavaByteCode.CodeDOMBuiler.GetCodeDomProvider().FileExtension))
                            {
                                ns = nsArray[2];

                                fw = new StreamWriter(dlg.PrjPath + Path.DirectorySeparatorChar
                                    + builer.FileName + builer.JNINativeClassSfx + "." + JavaByteCode.CodeDOMBuiler.GetCodeDomProvider().FileExtension);

                                option = new CodeGeneratorOptions();
                                option.BlankLinesBetweenMembers = false;

                                JavaByteCode.CodeDOMBuiler.GetCodeDomProvider().GenerateCodeFromNamespace(ns, fw, option);

                                fw.Close();

                                CurrentItems = actPrj.ProjectItems;

                                CurrentItems.AddFromFile(dlg.PrjPath + Path.DirectorySeparatorChar
                                    + builer.FileName + builer.JNINativeClassSfx + "." + JavaByteCode.CodeDOMBuiler.GetCodeDomProvider().FileExtension);
                            }

                        }

                        // With five classes selected, progress is 2 after this block and the post
                        // carries 2 and 5.
                        ++progress;
                        dlg.BeginInvoke(progressValue, new Object[] { " generated of ", selClassRows.Length, progress, false, false });
                    }

                    // Third class, row index 2, reached only when three or more are selected.
                    if (selClassRows.Length > 2)
                    {
                        classRow = selClassRows[2];

                        nsArray = null;

                        builer = new CodeDOMBuiler(dlg.JniProject, classRow.name);

                        builer.IsInterface = classRow.isInterface;
                        builer.HasNatives = classRow.hasNatives;
                        builer.ImplementNativeMths = classRow.implementNatives;
                        builer.ImplementInterface = classRow.implementInterface;

                        // generate runs with this row's flags; a class with no third namespace
                        // gets a wrapper file only.
                        nsArray = builer.generate();

                        if (nsArray.Length > 0)
                        {
                            CodeNamespace ns = nsArray[0];

                            // The wrapper file for this class is rewritten on every run, unlike
                            // the native file below.
                            StreamWriter fw = new StreamWriter(dlg.PrjPath + Path.DirectorySeparatorChar
                                + builer.FileName + builer.JNIClassSfx + "." + JavaByteCode.CodeDOMBuiler.GetCodeDomProvider().FileExtension);

                            CodeGeneratorOptions option = new CodeGeneratorOptions();
                            option.BlankLinesBetweenMembers = false;

                            JavaByteCode.CodeDOMBuiler.GetCodeDomProvider().GenerateCodeFromNamespace(ns, fw, option);

                            if (nsArray.Length > 1)
                            {
                                ns = nsArray[1];

                                JavaByteCode.CodeDOMBuiler.GetCodeDomProvider().GenerateCodeFromNamespace(ns, fw, option);
                            }
                            fw.Close();

                            ProjectItems CurrentItems = actPrj.ProjectItems;

                            CurrentItems.AddFromFile(dlg.PrjPath + Path.DirectorySeparatorChar
                                + builer.FileName + builer.JNIClassSfx + "." + JavaByteCode.CodeDOMBuiler.GetCodeDomProvider().FileExtension);


                            // Recorded after the wrapper file is in the project and before the
                            // native check, so a failure writing the native file still leaves this
                            // row in place.
                            dlg.JniProject.OldClass.AddOldClassRow(builer.FileName + builer.JNIClassSfx + "." + JavaByteCode.CodeDOMBuiler.GetCodeDomProvider().FileExtension, lb);
                            // Skipped entirely when the native file already exists, even if the
                            // builder produced a third namespace for it.
                            if (nsArray.Length > 2 && !File.Exists(dlg.PrjPath + Path.DirectorySeparatorChar
                                + builer.FileName + builer.JNINativeClassSfx + "." + JavaByteCode.CodeDOMBuiler.GetCodeDomProvider().FileExtension))
                            {
                                ns = nsArray[2];

                                fw = new StreamWriter(dlg.PrjPath + Path.DirectorySeparatorChar
                                    + builer.FileName + builer.JNINativeClassSfx + "." + JavaByteCode.CodeDOMBuiler.GetCodeDomProvider().FileExtension);

                                option = new CodeGeneratorOptions();
                                option.BlankLinesBetweenMembers = false;

                                JavaByteCode.CodeDOMBuiler.GetCodeDomProvider().GenerateCodeFromNamespace(ns, fw, option);

                                fw.Close();

                                CurrentItems = actPrj.ProjectItems;

                                CurrentItems.AddFromFile(dlg.PrjPath + Path.DirectorySeparatorChar
                                    + builer.FileName + builer.JNINativeClassSfx + "." + JavaByteCode.CodeDOMBuiler.GetCodeDomProvider().FileExtension);
                            }

                        }

                        // With three classes selected this is the last progress post before the
                        // stub step, carrying 3 and 3.
                        ++progress;
                        dlg.BeginInvoke(progressValue, new Object[] { " generated of ", selClassRows.Length, progress, false, false });
                    }

                    // Fourth class, row index 3; the same sequence of builder, wrapper file,
                    // record, optional native file and progress.
                    if (selClassRows.Length > 3)
                    {
                        classRow = selClassRows[3];

                        nsArray = null;

                        builer = new CodeDOMBuiler(dlg.JniProject, classRow.name);

                        builer.IsInterface = classRow.isInterface;
                        builer.HasNatives = classRow.hasNatives;
                        builer.ImplementNativeMths = classRow.implementNatives;
                        builer.ImplementInterface = classRow.implementInterface;

                        // If generate throws here, the three earlier classes keep their files and
                        // records, and control jumps to the catch.
                        nsArray = builer.generate();

                        if (nsArray.Length > 0)
                        {
                            CodeNamespace ns = nsArray[0];

                            // The same naming rule as before: FileName plus JNIClassSfx plus a dot
                            // and the provider extension, under PrjPath.
                            StreamWriter fw = new StreamWriter(dlg.PrjPath + Path.DirectorySeparatorChar
                                + builer.FileName + builer.JNIClassSfx + "." + JavaByteCode.CodeDOMBuiler.GetCodeDomProvider().FileExtension);

                            CodeGeneratorOptions option = new CodeGeneratorOptions();
                            option.BlankLinesBetweenMembers = false;

                            JavaByteCode.CodeDOMBuiler.GetCodeDomProvider().GenerateCodeFromNamespace(ns, fw, option);

                            if (nsArray.Length > 1)
                            {
                                ns = nsArray[1];

                                JavaByteCode.CodeDOMBuiler.GetCodeDomProvider().GenerateCodeFromNamespace(ns, fw, option);
                            }
                            fw.Close();

                            ProjectItems CurrentItems = actPrj.ProjectItems;

                            CurrentItems.AddFromFile(dlg.PrjPath + Path.DirectorySeparatorChar
                                + builer.FileName + builer.JNIClassSfx + "." + JavaByteCode.CodeDOMBuiler.GetCodeDomProvider().FileExtension);


                            // One more OldClass row linked to lb, named by file name and extension
                            // only.
                            dlg.JniProject.OldClass.AddOldClassRow(builer.FileName + builer.JNIClassSfx + "." + JavaByteCode.CodeDOMBuiler.GetCodeDomProvider().FileExtension, lb);
                            if (nsArray.Length > 2 && !File.Exists(dlg.PrjPath + Path.DirectorySeparatorChar
                                + builer.FileName + builer.JNINativeClassSfx + "." + JavaByteCode.CodeDOMBuiler.GetCodeDomProvider().FileExtension))
                            {
                                ns = nsArray[2];

                                fw = new StreamWriter(dlg.PrjPath + Path.DirectorySeparatorChar
                                    + builer.FileName + builer.JNINativeClassSfx + "." + JavaByteCode.CodeDOMBuiler.GetCodeDomProvider().FileExtension);

                                option = new CodeGeneratorOptions();
                                option.BlankLinesBetweenMembers = false;

                                JavaByteCode.CodeDOMBuiler.GetCodeDomProvider().GenerateCodeFromNamespace(ns, fw, option);

                                fw.Close();

                                CurrentItems = actPrj.ProjectItems;

                                CurrentItems.AddFromFile(dlg.PrjPath + Path.DirectorySeparatorChar
                                    + builer.FileName + builer.JNINativeClassSfx + "." + JavaByteCode.CodeDOMBuiler.GetCodeDomProvider().FileExtension);
                            }

                        }

                        // Progress becomes 4; with six selected the post carries 4 and 6.
                        ++progress;
                        dlg.BeginInvoke(progressValue, new Object[] { " generated of ", selClassRows.Length, progress, false, false });
                    }

                    // Fifth class, row index 4, reached only when at least five rows are selected.
                    if (selClassRows.Length > 4)
                    {
                        classRow = selClassRows[4];

                        nsArray = null;

                        builer = new CodeDOMBuiler(dlg.JniProject, classRow.name);

                        builer.IsInterface = classRow.isInterface;
                        builer.HasNatives = classRow.hasNatives;
                        builer.ImplementNativeMths = classRow.implementNatives;
                        builer.ImplementInterface = classRow.implementInterface;

                        // The namespace count from generate again decides between no file, a
                        // wrapper file, or a wrapper plus a possible native file.
                        nsArray = builer.generate();

                        if (nsArray.Length > 0)
                        {
                            CodeNamespace ns = nsArray[0];

                            StreamWriter fw = new StreamWriter(dlg.PrjPath + Path.DirectorySeparatorChar
                                + builer.FileName + builer.JNIClassSfx + "." + JavaByteCode.CodeDOMBuiler.GetCodeDomProvider().FileExtension);

                            CodeGeneratorOptions option = new CodeGeneratorOptions();
                            option.BlankLinesBetweenMembers = false;

                            JavaByteCode.CodeDOMBuiler.GetCodeDomProvider().GenerateCodeFromNamespace(ns, fw, option);

                            if (nsArray.Length > 1)
                            {
                                ns = nsArray[1];

                                JavaByteCode.CodeDOMBuiler.GetCodeDomProvider().GenerateCodeFromNamespace(ns, fw, option);
                            }
                            fw.Close();

                            ProjectItems CurrentItems = actPrj.ProjectItems;

                            CurrentItems.AddFromFile(dlg.PrjPath + Path.DirectorySeparatorChar
                                + builer.FileName + builer.JNIClassSfx + "." + JavaByteCode.CodeDOMBuiler.GetCodeDomProvider().FileExtension);


                            // Recorded for this class only when nsArray was not empty, so the
                            // OldClass count can be smaller than the number of classes handled.
                            dlg.JniProject.OldClass.AddOldClassRow(builer.FileName + builer.JNIClassSfx + "." + JavaByteCode.CodeDOMBuiler.GetCodeDomProvider().FileExtension, lb);
                            // Both conditions must hold: a third namespace and no existing native
                            // file at the built path.
                            if (nsArray.Length > 2 && !File.Exists(dlg.PrjPath + Path.DirectorySeparatorChar
                                + builer.FileName + builer.JNINativeClassSfx + "." + JavaByteCode.CodeDOMBuiler.GetCodeDomProvider().FileExtension))
                            {
                                ns = nsArray[2];

                                fw = new StreamWriter(dlg.PrjPath + Path.DirectorySeparatorChar
                                    + builer.FileName + builer.JNINativeClassSfx + "." + JavaByteCode.CodeDOMBuiler.GetCodeDomProvider().FileExtension);

                                option = new CodeGeneratorOptions();
                                option.BlankLinesBetweenMembers = false;

                                JavaByteCode.CodeDOMBuiler.GetCodeDomProvider().GenerateCodeFromNamespace(ns, fw, option);

                                fw.Close();

                                CurrentItems = actPrj.ProjectItems;

                                CurrentItems.AddFromFile(dlg.PrjPath + Path.DirectorySeparatorChar
                                    + builer.FileName + builer.JNINativeClassSfx + "." + JavaByteCode.CodeDOMBuiler.GetCodeDomProvider().FileExtension);
                            }

                        }

                        // Progress becomes 5; with exactly five selected the count is now
                        // complete.
                        ++progress;
                        dlg.BeginInvoke(progressValue, new Object[] { " generated of ", selClassRows.Length, progress, false, false });
                    }

                    // Sixth class, row index 5.
                    if (selClassRows.Length > 5)
                    {
                        classRow = selClassRows[5];

                        nsArray = null;

                        builer = new CodeDOMBuiler(dlg.JniProject, classRow.name);

                        builer.IsInterface = classRow.isInterface;
                        builer.HasNatives = classRow.hasNatives;
                        builer.ImplementNativeMths = classRow.implementNatives;
                        builer.ImplementInterface = classRow.implementInterface;

                        nsArray = builer.generate();

                        if (nsArray.Length > 0)
                        {
                            CodeNamespace ns = nsArray[0];

                            // The writer opens the wrapper path for this class and replaces any
                            // earlier version of it.
                            StreamWriter fw = new StreamWriter(dlg.PrjPath + Path.DirectorySeparatorChar
                                + builer.FileName + builer.JNIClassSfx + "." + JavaByteCode.CodeDOMBuiler.GetCodeDomProvider().FileExtension);

                            CodeGeneratorOptions option = new CodeGeneratorOptions();
                            option.BlankLinesBetweenMembers = false;

                            JavaByteCode.CodeDOMBuiler.GetCodeDomProvider().GenerateCodeFromNamespace(ns, fw, option);

                            if (nsArray.Length > 1)
                            {
                                ns = nsArray[1];

                                JavaByteCode.CodeDOMBuiler.GetCodeDomProvider().GenerateCodeFromNamespace(ns, fw, option);
                            }
                            fw.Close();

                            ProjectItems CurrentItems = actPrj.ProjectItems;

                            CurrentItems.AddFromFile(dlg.PrjPath + Path.DirectorySeparatorChar
                                + builer.FileName + builer.JNIClassSfx + "." + JavaByteCode.CodeDOMBuiler.GetCodeDomProvider().FileExtension);


                            // The recorded name again matches the file added just above, built
                            // from the same FileName, suffix and extension.
                            dlg.JniProject.OldClass.AddOldClassRow(builer.FileName + builer.JNIClassSfx + "." + JavaByteCode.CodeDOMBuiler.GetCodeDomProvider().FileExtension, lb);
                            if (nsArray.Length > 2 && !File.Exists(dlg.PrjPath + Path.DirectorySeparatorChar
                                + builer.FileName + builer.JNINativeClassSfx + "." + JavaByteCode.CodeDOMBuiler.GetCodeDomProvider().FileExtension))
                            {
                                ns = nsArray[2];

                                fw = new StreamWriter(dlg.PrjPath + Path.DirectorySeparatorChar
                                    + builer.FileName + builer.JNINativeClassSfx + "." + JavaByteCode.CodeDOMBuiler.GetCodeDomProvider().FileExtension);

                                option = new CodeGeneratorOptions();
                                option.BlankLinesBetweenMembers = false;

                                JavaByteCode.CodeDOMBuiler.GetCodeDomProvider().GenerateCodeFromNamespace(ns, fw, option);

                                fw.Close();

                                CurrentItems = actPrj.ProjectItems;

                                CurrentItems.AddFromFile(dlg.PrjPath + Path.DirectorySeparatorChar
                                    + builer.FileName + builer.JNINativeClassSfx + "." + JavaByteCode.CodeDOMBuiler.GetCodeDomProvider().FileExtension);
                            }

                        }

                        // Progress becomes 6; with ten selected the post carries 6 and 10.
                        ++progress;
                        dlg.BeginInvoke(progressValue, new Object[] { " generated of ", selClassRows.Length, progress, false, false });
                    }

                    // Seventh class, row index 6.
                    if (selClassRows.Length > 6)
                    {
                        classRow = selClassRows[6];

                        nsArray = null;

                        builer = new CodeDOMBuiler(dlg.JniProject, classRow.name);

                        builer.IsInterface = classRow.isInterface;
                        builer.HasNatives = classRow.hasNatives;
                        builer.ImplementNativeMths = classRow.implementNatives;
                        builer.ImplementInterface = classRow.implementInterface;

                        // Each builder is used for one class only and is replaced in the next
                        // block.
                        nsArray = builer.generate();

                        if (nsArray.Length > 0)
                        {
                            CodeNamespace ns = nsArray[0];

                            StreamWriter fw = new StreamWriter(dlg.PrjPath + Path.DirectorySeparatorChar
                                + builer.FileName + builer.JNIClassSfx + "." + JavaByteCode.CodeDOMBuiler.GetCodeDomProvider().FileExtension);

                            CodeGeneratorOptions option = new CodeGeneratorOptions();
                            option.BlankLinesBetweenMembers = false;

                            JavaByteCode.CodeDOMBuiler.GetCodeDomProvider().GenerateCodeFromNamespace(ns, fw, option);

                            if (nsArray.Length > 1)
                            {
                                ns = nsArray[1];

                                JavaByteCode.CodeDOMBuiler.GetCodeDomProvider().GenerateCodeFromNamespace(ns, fw, option);
                            }
                            fw.Close();

                            ProjectItems CurrentItems = actPrj.ProjectItems;

                            CurrentItems.AddFromFile(dlg.PrjPath + Path.DirectorySeparatorChar
                                + builer.FileName + builer.JNIClassSfx + "." + JavaByteCode.CodeDOMBuiler.GetCodeDomProvider().FileExtension);


                            // Same record step as in every block: file name with extension linked
                            // to lb.
                            dlg.JniProject.OldClass.AddOldClassRow(builer.FileName + builer.JNIClassSfx + "." + JavaByteCode.CodeDOMBuiler.GetCodeDomProvider().FileExtension, lb);
                            if (nsArray.Length > 2 && !File.Exists(dlg.PrjPath + Path.DirectorySeparatorChar
                                + builer.FileName + builer.JNINativeClassSfx + "." + JavaByteCode.CodeDOMBuiler.GetCodeDomProvider().FileExtension))
                            {
                                ns = nsArray[2];

                                fw = new StreamWriter(dlg.PrjPath + Path.DirectorySeparatorChar
                                    + builer.FileName + builer.JNINativeClassSfx + "." + JavaByteCode.CodeDOMBuiler.GetCodeDomProvider().FileExtension);

                                option = new CodeGeneratorOptions();
                                option.BlankLinesBetweenMembers = false;

                                JavaByteCode.CodeDOMBuiler.GetCodeDomProvider().GenerateCodeFromNamespace(ns, fw, option);

                                fw.Close();

                                CurrentItems = actPrj.ProjectItems;

                                CurrentItems.AddFromFile(dlg.PrjPath + Path.DirectorySeparatorChar
                                    + builer.FileName + builer.JNINativeClassSfx + "." + JavaByteCode.CodeDOMBuiler.GetCodeDomProvider().FileExtension);
                            }

                        }

                        // Progress becomes 7.
                        ++progress;
                        dlg.BeginInvoke(progressValue, new Object[] { " generated of ", selClassRows.Length, progress, false, false });
                    }

                    // Eighth class, row index 7.
                    if (selClassRows.Length > 7)
                    {
                        classRow = selClassRows[7];

                        nsArray = null;

                        builer = new CodeDOMBuiler(dlg.JniProject, classRow.name);

                        builer.IsInterface = classRow.isInterface;
                        builer.HasNatives = classRow.hasNatives;
                        builer.ImplementNativeMths = classRow.implementNatives;
                        builer.ImplementInterface = classRow.implementInterface;

                        nsArray = builer.generate();

                        if (nsArray.Length > 0)
                        {
                            CodeNamespace ns = nsArray[0];

                             // Same wrapper path rule, starting at PrjPath and ending in the
                             // provider's extension.
                             StreamWriter fw = new StreamWriter(dlg.PrjPath + Path.DirectorySeparatorChar
                                + builer.FileName + builer.JNIClassSfx + "." + JavaByteCode.CodeDOMBuiler.GetCodeDomProvider().FileExtension);

                            CodeGeneratorOptions option = new CodeGeneratorOptions();
                            option.BlankLinesBetweenMembers = false;

                            JavaByteCode.CodeDOMBuiler.GetCodeDomProvider().GenerateCodeFromNamespace(ns, fw, option);

                            if (nsArray.Length > 1)
                            {
                                ns = nsArray[1];

                                JavaByteCode.CodeDOMBuiler.GetCodeDomProvider().GenerateCodeFromNamespace(ns, fw, option);
                            }
                            fw.Close();

                            ProjectItems CurrentItems = actPrj.ProjectItems;

                            CurrentItems.AddFromFile(dlg.PrjPath + Path.DirectorySeparatorChar
                                + builer.FileName + builer.JNIClassSfx + "." + JavaByteCode.CodeDOMBuiler.GetCodeDomProvider().FileExtension);


                            dlg.JniProject.OldClass.AddOldClassRow(builer.FileName + builer.JNIClassSfx + "." + JavaByteCode.CodeDOMBuiler.GetCodeDomProvider().FileExtension, lb);
                            // As in the blocks above, an existing native file for this class stops
                            // both the write and the AddFromFile.
                            if (nsArray.Length > 2 && !File.Exists(dlg.PrjPath + Path.DirectorySeparatorChar
                                + builer.FileName + builer.JNINativeClassSfx + "." + JavaByteCode.CodeDOMBuiler.GetCodeDomProvider().FileExtension))
                            {
                                ns = nsArray[2];

                                fw = new StreamWriter(dlg.PrjPath + Path.DirectorySeparatorChar
                                    + builer.FileName + builer.JNINativeClassSfx + "." + JavaByteCode.CodeDOMBuiler.GetCodeDomProvider().FileExtension);

                                option = new CodeGeneratorOptions();
                                option.BlankLinesBetweenMembers = false;

                                JavaByteCode.CodeDOMBuiler.GetCodeDomProvider().GenerateCodeFromNamespace(ns, fw, option);

                                fw.Close();

                                CurrentItems = actPrj.ProjectItems;

                                CurrentItems.AddFromFile(dlg.PrjPath + Path.DirectorySeparatorChar
                                    + builer.FileName + builer.JNINativeClassSfx + "." + JavaByteCode.CodeDOMBuiler.GetCodeDomProvider().FileExtension);
                            }

                        }

                        // Progress becomes 8; with eleven selected the post carries 8 and 11.
                        ++progress;
                        dlg.BeginInvoke(progressValue, new Object[] { " generated of ", selClassRows.Length, progress, false, false });
                    }

                    // Ninth class, row index 8.
                    if (selClassRows.Length > 8)
                    {
                        classRow = selClassRows[8];

                        nsArray = null;

                        builer = new CodeDOMBuiler(dlg.JniProject, classRow.name);

                        builer.IsInterface = classRow.isInterface;
                        builer.HasNatives = classRow.hasNatives;
                        builer.ImplementNativeMths = classRow.implementNatives;
                        builer.ImplementInterface = classRow.implementInterface;

                        // generate for the ninth class; the array it returns is read only by index
                        // 0, 1 and 2.
                        nsArray = builer.generate();

                        if (nsArray.Length > 0)
                        {
                            CodeNamespace ns = nsArray[0];

                            StreamWriter fw = new StreamWriter(dlg.PrjPath + Path.DirectorySeparatorChar
                                + builer.FileName + builer.JNIClassSfx + "." + JavaByteCode.CodeDOMBuiler.GetCodeDomProvider().FileExtension);

                            CodeGeneratorOptions option = new CodeGeneratorOptions();
                            option.BlankLinesBetweenMembers = false;

                            JavaByteCode.CodeDOMBuiler.GetCodeDomProvider().GenerateCodeFromNamespace(ns, fw, option);

                            if (nsArray.Length > 1)
                            {
                                ns = nsArray[1];

                                JavaByteCode.CodeDOMBuiler.GetCodeDomProvider().GenerateCodeFromNamespace(ns, fw, option);
                            }
                            fw.Close();

                            ProjectItems CurrentItems = actPrj.ProjectItems;

                            CurrentItems.AddFromFile(dlg.PrjPath + Path.DirectorySeparatorChar
                                + builer.FileName + builer.JNIClassSfx + "." + JavaByteCode.CodeDOMBuiler.GetCodeDomProvider().FileExtension);


                            // Adds this class's wrapper name to OldClass, tied to lb.
                            dlg.JniProject.OldClass.AddOldClassRow(builer.FileName + builer.JNIClassSfx + "." + JavaByteCode.CodeDOMBuiler.GetCodeDomProvider().FileExtension, lb);
                            if (nsArray.Length > 2 && !File.Exists(dlg.PrjPath + Path.DirectorySeparatorChar
                                + builer.FileName + builer.JNINativeClassSfx + "." + JavaByteCode.CodeDOMBuiler.GetCodeDomProvider().FileExtension))
                            {
                                ns = nsArray[2];

                                fw = new StreamWriter(dlg.PrjPath + Path.DirectorySeparatorChar
                                    + builer.FileName + builer.JNINativeClassSfx + "." + JavaByteCode.CodeDOMBuiler.GetCodeDomProvider().FileExtension);

                                option = new CodeGeneratorOptions();
                                option.BlankLinesBetweenMembers = false;

                                JavaByteCode.CodeDOMBuiler.GetCodeDomProvider().GenerateCodeFromNamespace(ns, fw, option);

                                fw.Close();

                                CurrentItems = actPrj.ProjectItems;

                                CurrentItems.AddFromFile(dlg.PrjPath + Path.DirectorySeparatorChar
                                    + builer.FileName + builer.JNINativeClassSfx + "." + JavaByteCode.CodeDOMBuiler.GetCodeDomProvider().FileExtension);
                            }

                        }

                        // Progress becomes 9.
                        ++progress;
                        dlg.BeginInvoke(progressValue, new Object[] { " generated of ", selClassRows.Length, progress, false, false });
                    }

                    // Tenth class, row index 9.
                    if (selClassRows.Length > 9)
                    {
                        classRow = selClassRows[9];

                        nsArray = null;

                        builer = new CodeDOMBuiler(dlg.JniProject, classRow.name);

                        builer.IsInterface = classRow.isInterface;
                        builer.HasNatives = classRow.hasNatives;
                        builer.ImplementNativeMths = classRow.implementNatives;
                        builer.ImplementInterface = classRow.implementInterface;

                        nsArray = builer.generate();

                        if (nsArray.Length > 0)
                        {
                            CodeNamespace ns = nsArray[0];

                            StreamWriter fw = new StreamWriter(dlg.PrjPath + Path.DirectorySeparatorChar
                                + builer.FileName + builer.JNIClassSfx + "." + JavaByteCode.CodeDOMBuiler.GetCodeDomProvider().FileExtension);

                            CodeGeneratorOptions option = new CodeGeneratorOptions();
                            option.BlankLinesBetweenMembers = false;

                            JavaByteCode.CodeDOMBuiler.GetCodeDomProvider().GenerateCodeFromNamespace(ns, fw, option);

                            if (nsArray.Length > 1)
                            {
                                ns = nsArray[1];

                                JavaByteCode.CodeDOMBuiler.GetCodeDomProvider().GenerateCodeFromNamespace(ns, fw, option);
                            }
                            fw.Close();

                            ProjectItems CurrentItems = actPrj.ProjectItems;

                            CurrentItems.AddFromFile(dlg.PrjPath + Path.DirectorySeparatorChar
                                + builer.FileName + builer.JNIClassSfx + "." + JavaByteCode.CodeDOMBuiler.GetCodeDomProvider().FileExtension);


                            // Recorded only after the file has been written and added to the
                            // project.
                            dlg.JniProject.OldClass.AddOldClassRow(builer.FileName + builer.JNIClassSfx + "." + JavaByteCode.CodeDOMBuiler.GetCodeDomProvider().FileExtension, lb);
                            if (nsArray.Length > 2 && !File.Exists(dlg.PrjPath + Path.DirectorySeparatorChar
                                + builer.FileName + builer.JNINativeClassSfx + "." + JavaByteCode.CodeDOMBuiler.GetCodeDomProvider().FileExtension))
                            {
                                ns = nsArray[2];

                                fw = new StreamWriter(dlg.PrjPath + Path.DirectorySeparatorChar
                                    + builer.FileName + builer.JNINativeClassSfx + "." + JavaByteCode.CodeDOMBuiler.GetCodeDomProvider().FileExtension);

                                option = new CodeGeneratorOptions();
                                option.BlankLinesBetweenMembers = false;

                                JavaByteCode.CodeDOMBuiler.GetCodeDomProvider().GenerateCodeFromNamespace(ns, fw, option);

                                fw.Close();

                                CurrentItems = actPrj.ProjectItems;

                                CurrentItems.AddFromFile(dlg.PrjPath + Path.DirectorySeparatorChar
                                    + builer.FileName + builer.JNINativeClassSfx + "." + JavaByteCode.CodeDOMBuiler.GetCodeDomProvider().FileExtension);
                            }

                        }

                        // Progress becomes 10.
                        ++progress;
                        dlg.BeginInvoke(progressValue, new Object[] { " generated of ", selClassRows.Length, progress, false, false });
                    }

                    // Eleventh class, row index 10, the last index any block reads.
                    if (selClassRows.Length > 10)
                    {
                        classRow = selClassRows[10];

                        nsArray = null;

                        builer = new CodeDOMBuiler(dlg.JniProject, classRow.name);

                        builer.IsInterface = classRow.isInterface;
                        builer.HasNatives = classRow.hasNatives;
                        builer.ImplementNativeMths = classRow.implementNatives;
                        builer.ImplementInterface = classRow.implementInterface;

                        nsArray = builer.generate();

                        if (nsArray.Length > 0)
                        {
                            CodeNamespace ns = nsArray[0];

                            StreamWriter fw = new StreamWriter(dlg.PrjPath + Path.DirectorySeparatorChar
                                + builer.FileName + builer.JNIClassSfx + "." + JavaByteCode.CodeDOMBuiler.GetCodeDomProvider().FileExtension);

                            CodeGeneratorOptions option = new CodeGeneratorOptions();
                            option.BlankLinesBetweenMembers = false;

                            JavaByteCode.CodeDOMBuiler.GetCodeDomProvider().GenerateCodeFromNamespace(ns, fw, option);

                            if (nsArray.Length > 1)
                            {
                                ns = nsArray[1];

                                JavaByteCode.CodeDOMBuiler.GetCodeDomProvider().GenerateCodeFromNamespace(ns, fw, option);
                            }
                            fw.Close();

                            ProjectItems CurrentItems = actPrj.ProjectItems;

                            CurrentItems.AddFromFile(dlg.PrjPath + Path.DirectorySeparatorChar
                                + builer.FileName + builer.JNIClassSfx + "." + JavaByteCode.CodeDOMBuiler.GetCodeDomProvider().FileExtension);


                            // For eleven generated classes, OldClass gains up to eleven rows in
                            // this run, all linked to lb.
                            dlg.JniProject.OldClass.AddOldClassRow(builer.FileName + builer.JNIClassSfx + "." + JavaByteCode.CodeDOMBuiler.GetCodeDomProvider().FileExtension, lb);
                            if (nsArray.Length > 2 && !File.Exists(dlg.PrjPath + Path.DirectorySeparatorChar
                                + builer.FileName + builer.JNINativeClassSfx + "." + JavaByteCode.CodeDOMBuiler.GetCodeDomProvider().FileExtension))
                            {
                                ns = nsArray[2];

                                fw = new StreamWriter(dlg.PrjPath + Path.DirectorySeparatorChar
                                    + builer.FileName + builer.JNINativeClassSfx + "." + JavaByteCode.CodeDOMBuiler.GetCodeDomProvider().FileExtension);

                                option = new CodeGeneratorOptions();
                                option.BlankLinesBetweenMembers = false;

                                JavaByteCode.CodeDOMBuiler.GetCodeDomProvider().GenerateCodeFromNamespace(ns, fw, option);

                                fw.Close();

                                CurrentItems = actPrj.ProjectItems;

                                CurrentItems.AddFromFile(dlg.PrjPath + Path.DirectorySeparatorChar
                                    + builer.FileName + builer.JNINativeClassSfx + "." + JavaByteCode.CodeDOMBuiler.GetCodeDomProvider().FileExtension);
                            }

                        }

                        // Progress becomes 11, the highest value it can reach.
                        ++progress;
                        dlg.BeginInvoke(progressValue, new Object[] { " generated of ", selClassRows.Length, progress, false, false });
                    }

                    // With twelve or more rows selected, only indices 0 to 10 have been generated;
                    // the message states the limit of eleven and the run then goes on to the stub
                    // step and the save instead of stopping. With fifteen selected, the last
                    // progress post carried 11 and 15.
                    if (selClassRows.Length > 11)
                        MessageBox.Show("The number of wrappers you can generate with Demo Version is 11.\n", "Object-Oriented JNI Add-In Demo",
                            MessageBoxButtons.OK, MessageBoxIcon.Error);


                    // Called once after all classes with the project folder; only its boolean
                    // result decides whether the stub file is added.
                    if (CodeDOMBuiler.GenStubs(dlg.PrjPath))
                    {
                        ProjectItems CurrentItems = actPrj.ProjectItems;

                        // The stub name is fixed rather than per class, for example
                        // ClassReferenceStubs.cs when the provider extension is cs.
                        CurrentItems.AddFromFile(dlg.PrjPath + Path.DirectorySeparatorChar
                            + "ClassReferenceStubs." + JavaByteCode.CodeDOMBuiler.GetCodeDomProvider().FileExtension);

                    }

                    // Closing post: text " parsed of ", progress 0, true in the fifth slot; it is
                    // sent only when at least one class was selected.
                    dlg.BeginInvoke(progressValue, new Object[] { " parsed of ", selClassRows.Length, 0, false, true });
                }

                // The project settings are written even when no class was selected. The name is
                // the project name plus JniProjExt, for example C:\Proj and MyApp with extension
                // .jniprj giving C:\Proj\MyApp.jniprj.
                dlg.JniProject.WriteXml(Path.Combine(dlg.PrjPath, dlg.PrjName + dlg.JniProjExt));
            }
            catch (Exception e)
            {
                // Only the exception's message is shown; work already done, such as written files,
                // added items, the reference and OldClass rows, stays, while the XML save is
                // skipped because it sits inside the try.
                MessageBox.Show(e.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Same closing shape as the normal end, with both the total and progress set to 0.
                dlg.BeginInvoke(progressValue, new Object[] { " parsed of ", 0, 0, false, true });
            }
            finally
            {
                // Runs after the catch has shown its message, so on failure the dataset leaves
                // init mode only after the message box is closed.
                dlg.JniProject.EndInit();
            }

        }
    }

}
