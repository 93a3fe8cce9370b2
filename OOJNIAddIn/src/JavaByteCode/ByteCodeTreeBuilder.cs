/*
 * Finds compiled Java classes on a search list and parses them into ANTLR trees with ByteLexer and
 * BytecodeParser. Three tables are static and shared by every builder: the search list, the parsed
 * trees keyed by class name, and the referenced-class table. Each instance keeps the name,
 * interface flag, native-methods flag and version of the class it loaded last.
 * initialize(OOJNIProject) clears and refills the list from the project's JRE folders, jars and
 * class files. loadClass then asks classStream, which tries one given path, or each list entry in
 * order, and reads from a folder or from a zip or jar archive.
 */
using System.Collections;
using OOJNIAddIn;


namespace JavaByteCode
{
/// <summary>
/// Wraps the version bytes that BytecodeParser reports; the constructor replaces the preset
/// four-byte array with the one passed in, so its length is whatever the parser gave.
/// </summary>
class Version {
	public byte[] bytes = new byte[4];
public Version(byte[] bytes) {
	this.bytes = bytes;
}
}

/// <summary>
/// Pairs a referenced Java class's dotted name with the base name it maps to, which is "JObject"
/// unless addRefClass is given one.
/// </summary>
public sealed class ClassReference {
	public string name = null;
	public string baseName = null;

public ClassReference(string name, string baseName) {
	this.name = name;
	this.baseName = baseName;
}
}

public class ByteCodeTreeBuilder 
{
	/// <summary>
	/// Shared by all builders; each JRE scan in initialize(string) empties it.
	/// </summary>
	internal static System.Collections.Hashtable jniClassToJavaClass = new System.Collections.Hashtable();

	/// <summary>
	/// Order matters here. Each used JVM row runs the JRE scan, which empties the search list and
	/// caches, so when several rows are marked for use only the last row's entries survive.
	/// Non-system jars and class files are appended afterwards, behind the JRE archives, "." and
	/// CLASSPATH, so classStream tries them last. If no JVM row is in use, nothing is cleared and
	/// earlier entries stay.
	/// </summary>
	public static void initialize(OOJNIProject jniProject)
	{
		IEnumerator rows = jniProject.JVM.Rows.GetEnumerator();
		while(rows.MoveNext())
		{
			OOJNIProject.JVMRow row = (OOJNIProject.JVMRow)rows.Current;
			if(row.use) initialize(row.jrepath);
		}
		rows = jniProject.Jars.GetEnumerator();
		while(rows.MoveNext()) 
		{
			if(!((OOJNIProject.JarsRow)rows.Current).system)
				addClassPath( ((OOJNIProject.JarsRow)rows.Current).path );
		}
		rows = jniProject.ClassFile.GetEnumerator();
		while(rows.MoveNext()) 
		{
			if(!((OOJNIProject.ClassFileRow)rows.Current).system)
				addClassPath( ((OOJNIProject.ClassFileRow)rows.Current).path );
		}
	}

	/// <summary>
	/// Clears all shared tables, then fills the search list in this order: the lib folder itself,
	/// its .zip files and then its .jar files, the same for lib\ext and lib\javaws, then ".", then
	/// each CLASSPATH entry. Duplicates are skipped. Because classStream stops at the first match,
	/// a class in lib wins over a copy in ext or on CLASSPATH.
	/// </summary>
	static void initialize(string strJreHome)
	{
		string strJreLibs = "";
		string strJreExt = "";
		string strJreJavaws = "";

		jniClassToJavaClass.Clear();
		m_oRefClasses.Clear();
		m_oLoadedClasses.Clear();

		m_oClassPathSet.Clear();

		// With no usable folder, falls back to JAVA_HOME plus "\jre"; with neither, or no such
		// folder, the runtime's tables stay empty.
		if(strJreHome.Length == 0 || !System.IO.Directory.Exists(strJreHome))
		{
			// search for local Java JVM and find JRE
			strJreHome = System.Environment.GetEnvironmentVariable("JAVA_HOME");
			if(strJreHome != null && strJreHome.Length > 0) 
			{
				strJreHome += "\\jre";
			}
			else
			{
				return;
			}
		}
		// GetDirectories with the plain pattern "lib" finds only a subfolder of exactly that name.
		// A home without lib therefore leaves strJreLibs empty, every archive scan below is
		// skipped, and only "." and CLASSPATH are listed.
		if(System.IO.Directory.Exists(strJreHome) && System.IO.Directory.GetDirectories(strJreHome,"lib").Length > 0)
		{
			if(System.IO.Directory.Exists(strJreHome + System.IO.Path.DirectorySeparatorChar + "lib"))
				strJreLibs = strJreHome + System.IO.Path.DirectorySeparatorChar + "lib";
		}
		
		if(strJreLibs.Length > 0)
		{
			if(System.IO.Directory.Exists(strJreLibs + System.IO.Path.DirectorySeparatorChar + "ext"))
				strJreExt = strJreLibs + "\\ext";
		}

		if(strJreLibs.Length > 0)
		{
			if(System.IO.Directory.Exists(strJreLibs + System.IO.Path.DirectorySeparatorChar + "javaws"))
				strJreJavaws = strJreLibs + "\\javaws";
		}

		// looking for default jars in lib
		if(strJreLibs.Length > 0 && !m_oClassPathSet.Contains(strJreLibs))
			m_oClassPathSet.Add(strJreLibs);

		// Directory.GetFiles promises no order among the archives, but within each folder every
		// .zip is listed ahead of every .jar.
		string[] jars = strJreLibs.Length > 0 ? System.IO.Directory.GetFiles(strJreLibs,"*.zip") : new string[0];
		foreach(string strJar in jars)
			if(!m_oClassPathSet.Contains(strJar)) m_oClassPathSet.Add(strJar);
		jars = strJreLibs.Length > 0 ? System.IO.Directory.GetFiles(strJreLibs,"*.jar") : new string[0];
		foreach(string strJar in jars)
			if(!m_oClassPathSet.Contains(strJar)) m_oClassPathSet.Add(strJar);

		jars = strJreExt.Length > 0 ? System.IO.Directory.GetFiles(strJreExt,"*.zip") : new string[0];
		foreach(string strJar in jars)
			if(!m_oClassPathSet.Contains(strJar)) m_oClassPathSet.Add(strJar);
		jars = strJreExt.Length > 0 ? System.IO.Directory.GetFiles(strJreExt,"*.jar") : new string[0];
		foreach(string strJar in jars)
			if(!m_oClassPathSet.Contains(strJar)) m_oClassPathSet.Add(strJar);

		jars = strJreJavaws.Length > 0 ? System.IO.Directory.GetFiles(strJreJavaws,"*.zip") : new string[0];
		foreach(string strJar in jars)
			if(!m_oClassPathSet.Contains(strJar)) m_oClassPathSet.Add(strJar);
		jars = strJreJavaws.Length > 0 ? System.IO.Directory.GetFiles(strJreJavaws,"*.jar") : new string[0];
		foreach(string strJar in jars)
			if(!m_oClassPathSet.Contains(strJar)) m_oClassPathSet.Add(strJar);

		// looking for path given by user
		if(!m_oClassPathSet.Contains(".")) 
			m_oClassPathSet.Add(".");

		// looking from CLASSPATH environment variable
		string strCP =  System.Environment.GetEnvironmentVariable("CLASSPATH");
		// Entries are taken as written, relative ones included. An empty piece, such as the middle
		// of "a;;b", becomes "" and is later skipped by classStream's length test.
		if(strCP != null && strCP.Length > 0)
		{
			string[] path = strCP.Split(';');
			if(path == null) {
				if(!m_oClassPathSet.Contains(strCP)) m_oClassPathSet.Add(strCP);
				}
			else
				foreach(string strCPath in path)
					if(!m_oClassPathSet.Contains(strCPath)) m_oClassPathSet.Add(strCPath);
		}
	}

	/// <summary>
	/// Looks up by the dotted name that addRefClass stored, for example "java.util.List"; a name
	/// never registered gives null.
	/// </summary>
	public static ClassReference mapClassName(string className) {
		if(m_oRefClasses.ContainsKey(className))
			return (ClassReference)m_oRefClasses[className];
		return null;
	}

	/// <summary>
	/// Returns a fresh array, so the caller may keep it while the table changes; its order follows
	/// the Hashtable, not the order of registration.
	/// </summary>
	public static ClassReference[] getRefClasses() {
		ClassReference[] refClasses = new ClassReference[m_oRefClasses.Values.Count];
		m_oRefClasses.Values.CopyTo(refClasses, 0);
		return refClasses;
	}
	
	/// <summary>
	/// The first registration of a name wins, and java.lang.Object and java.lang.Class are never
	/// entered; the name tests are case-sensitive.
	/// </summary>
	public static void addRefClass(string className) {
		if(!m_oRefClasses.ContainsKey(className) 
				&& string.Compare(className,"java.lang.Object") != 0 
				&& string.Compare(className,"java.lang.Class") != 0 )
			m_oRefClasses[className] = new ClassReference(className,"JObject");
	}

	/// <summary>
	/// Same rules as the overload above, with a base name chosen by the caller; a later call with a
	/// different base does not replace an entry already present.
	/// </summary>
	public static void addRefClass(string className, string baseName) {
		if(!m_oRefClasses.ContainsKey(className)
				&& string.Compare(className,"java.lang.Object") != 0 
				&& string.Compare(className,"java.lang.Class") != 0 )
			m_oRefClasses[className] = new ClassReference(className, baseName);
	}

	/// <summary>
	/// Slashes in the name become the platform separator before the file is opened. An empty name
	/// gives null, and a missing file makes the FileStream constructor throw, so classStream checks
	/// File.Exists before calling.
	/// </summary>
	antlr.InputBuffer streamFromFile(string fileName) {
		antlr.InputBuffer buffer = null;
		if(fileName.Length > 0) {
			using(System.IO.FileStream s = new System.IO.FileStream(
				fileName.Replace('/',System.IO.Path.DirectorySeparatorChar), 
				System.IO.FileMode.Open, 
				System.IO.FileAccess.Read, 
				System.IO.FileShare.Read)) {
				// The file is copied into memory so it is closed before the parser reads it.
				System.IO.MemoryStream sIn = new System.IO.MemoryStream();
				s.CopyTo(sIn);
				sIn.Position = 0;
				buffer = new antlr.ByteBuffer(sIn);
			}
		}
		return buffer;
	}

	/// <summary>
	/// Opens a zip or jar and returns the named entry's bytes from memory. It returns null when the
	/// path lacks an archive ending or the archive lacks the entry. The class name becomes an entry
	/// name such as "java/lang/String.class", matched case-sensitively because FindEntry gets
	/// ignoreCase false. m_strClassPath is left holding the lowercased archive path.
	/// </summary>
	antlr.InputBuffer streamFromZip(string strZipFile,string className) {
		antlr.InputBuffer result = null;
		
		const string CLASSMARKER = ".class";
		const string ZIPMARKER = ".zip";
		const string JARMARKER = ".jar";
		// Lowercasing is for the name tests; the archive is opened by its own path.
		string strZipPath = strZipFile;
		strZipFile = strZipFile.ToLower();
		if(strZipFile.Length > 0) {
			int classPos = strZipFile.LastIndexOf(CLASSMARKER);
			int zipPos = strZipFile.LastIndexOf(ZIPMARKER);
			int jarPos = strZipFile.LastIndexOf(JARMARKER);
			// Each test checks that the marker ends the string: for "c:\jre\lib\rt.jar", of length
			// 17, ".jar" sits at 13, which is 17 − 4.
			if(classPos == strZipFile.Length - 6 || zipPos == strZipFile.Length - 4 || jarPos == strZipFile.Length - 4) {
				m_strClassPath = strZipFile;
				className = className.Replace('.','/');
				className += ".class";

				//search classpath for the file

				using(ICSharpCode.SharpZipLib.Zip.ZipFile zip = new ICSharpCode.SharpZipLib.Zip.ZipFile(strZipPath)) {
					if(zip.FindEntry(className,false) != -1)
	                	{
						ICSharpCode.SharpZipLib.Zip.ZipEntry e = zip.GetEntry(className);
						System.IO.Stream s = zip.GetInputStream(e);
						byte[] buffer = new byte[e.Size];
						s.Read(buffer,0,buffer.Length);
						System.IO.MemoryStream sIn = new System.IO.MemoryStream(buffer,0,buffer.Length);
						result = new antlr.ByteBuffer(sIn);
					}
				} //using
			}
		}
		return result;
	}

	/// <summary>
	/// Lists the file entries whose names end in ".class", keeping their folders in slash form, as
	/// in "java/lang/String.class". A path not ending in .zip or .jar, in any letter case, yields
	/// an empty list without opening anything. The entry test is case-sensitive, so ".CLASS"
	/// entries are left out.
	/// </summary>
	public static System.Collections.ArrayList getNamesFromZip(string strZipFile) {
		System.Collections.ArrayList entryNames = new System.Collections.ArrayList();
		const string ZIPMARKER = ".zip";
		const string JARMARKER = ".jar";
		const string CLASSMARKER = ".class";
		string strZipPath = strZipFile;
		strZipFile = strZipFile.ToLower();
		if(strZipFile.Length > 0) {
			int zipPos = strZipFile.LastIndexOf(ZIPMARKER);
			int jarPos = strZipFile.LastIndexOf(JARMARKER);
			if(zipPos == strZipFile.Length - 4 || jarPos == strZipFile.Length - 4) {
				using(ICSharpCode.SharpZipLib.Zip.ZipFile zip = new ICSharpCode.SharpZipLib.Zip.ZipFile(strZipPath)) {
					foreach(ICSharpCode.SharpZipLib.Zip.ZipEntry e in zip) {
						if(e.IsFile) {
							int lastClassMarker = e.Name.LastIndexOf(CLASSMARKER);
							if(lastClassMarker == e.Name.Length - 6)
								entryNames.Add(e.Name);
						}
					} // foreach
				} //using
			}
		}
		return entryNames;
	}

	/// <summary>
	/// version is set only when loadClass parses a class from a stream, so before such a parse this
	/// throws on null. After a cache hit or loadClassFile it still holds the bytes of the class
	/// parsed earlier.
	/// </summary>
	public byte[] getVersion() {
		return version.bytes;
	}

	/// <summary>
	/// Passes true as the precompile flag; both overloads return false without acting on the path.
	/// </summary>
	public static bool genDefProxies(string path) {
		return genDefProxies(path,true);
	}

	public static bool genDefProxies(string path, bool bHasPrecompile) {
		return false;
	}

/// <summary>
/// The three properties report the class handled by this instance's most recent loadClass or
/// loadClassFile call. A lookup that finds no stream, or a parse that throws, leaves them at the
/// previous class's values.
/// </summary>
public string ThisClass {
	get {
		return strCurrThisClass;
	}
}

public bool IsInterface {
	get {
		return isInterface;
	}
}

public bool HasNatives {
	get {
		return hasNatives;
	}
}

/// <summary>
/// Parses the class file at an explicit path instead of searching for it. The parser's ClassPath is
/// appended to the search list, and the class is registered in dotted form. The tree is cached
/// under the parser's ThisClass as given. An ANTLRException is swallowed, so the result is then
/// null and the instance fields keep their earlier values. version is not updated here.
/// </summary>
public antlr.collections.AST loadClassFile(string strClassPath)	{
	antlr.collections.AST ast = null;
	antlr.InputBuffer inputBuff = streamFromFile(strClassPath);
	ByteLexer lexer = new ByteLexer(inputBuff);
	BytecodeParser parser = new BytecodeParser(lexer);
	ByteCodeAST.tokenNames = parser.getTokenNames();
	try {
		parser.classfile(strClassPath);
		m_strClassPath = parser.ClassPath;
		// add new classpath
		addClassPath(m_strClassPath);
		ast = parser.getAST();
		strCurrThisClass = parser.ThisClass;
		// check if it is interface
		isInterface = parser.IsInterface;
		hasNatives = parser.HasNatives;
		// add to ref tbl
		if(strCurrThisClass.Length > 0)
			addRefClass(strCurrThisClass.Replace('/','.'));
		// store loaded
		m_oLoadedClasses[strCurrThisClass] = parser.getAST();
	}
	catch(antlr.ANTLRException) {
	}
	return ast;
}

/// <summary>
/// Resolves the class name through two constant-pool hops. Index 0 is filled with null so that list
/// positions match the class file's 1-based pool indices. After CONSTANT_POOL, the next sibling's
/// children are searched for CLASS_INFO; its value indexes a class entry whose own value indexes
/// the name string. Example: CLASS_INFO holds 7, pool[7] holds 12, and pool[12] holds
/// "java/lang/String", which is returned. With no CLASS_INFO the result is "".
/// </summary>
public static string getClassNameFromClassInfo(antlr.collections.AST astSource) {
	ArrayList constant_pool = new ArrayList();
	string strClassDef = "";

	constant_pool.Add(null);

	antlr.collections.AST pAst = astSource;
	while(pAst != null && pAst.Type != JClass2XMLCoverterTokenTypes.CONSTANT_POOL) pAst = pAst.getNextSibling();
	if(pAst.Type == JClass2XMLCoverterTokenTypes.CONSTANT_POOL) {
		for(antlr.collections.AST c = pAst.getFirstChild(); c != null; c = c.getNextSibling()) constant_pool.Add(c);
		pAst = pAst.getNextSibling();
		pAst = pAst.getFirstChild();
		while(pAst != null && pAst.Type != JClass2XMLCoverterTokenTypes.CLASS_INFO) pAst = pAst.getNextSibling();
	}
	if(pAst != null && pAst.Type == JClass2XMLCoverterTokenTypes.CLASS_INFO) {
		ushort index = (ushort)((ShortAST)pAst).getValue();
		index = (ushort)((ShortAST)constant_pool[index]).getValue();
		if(index >= 0)
			strClassDef = (string)((StringAST)constant_pool[index]).getValue();
	}

	return strClassDef;
}	

/// <summary>
/// Normalising dots to slashes makes "java.lang.String" and "java/lang/String" share one cache key.
/// On a miss the bytes come from classStream's full search and are parsed. On a hit the instance
/// fields are rebuilt from the cached tree instead. Null is returned when no stream is found or the
/// parse throws.
/// </summary>
public antlr.collections.AST loadClass(string strClassName)	{
	antlr.collections.AST ast = null;
	// from path strings to jvm format (because of usage only in classes with JNI)
	strClassName =  strClassName.Replace('.','/');

	if(!m_oLoadedClasses.ContainsKey(strClassName))	{
		antlr.InputBuffer inputBuff = classStream(strClassName);
		if(inputBuff != null) {
			ByteLexer lexer = new ByteLexer(inputBuff);
			BytecodeParser parser = new BytecodeParser(lexer);
			try {
				parser.classfile("");
				version = new Version(parser.Version);
				// Caching here means a later call for the same name takes the other branch and
				// skips reading the file; only this branch records version.
				m_oLoadedClasses[strClassName] = ast = parser.getAST();
				strCurrThisClass = parser.ThisClass;
				ByteCodeAST.tokenNames = parser.getTokenNames();
				// look for access_flags
				isInterface = parser.IsInterface;
				hasNatives = parser.HasNatives;
				// add to ref tbl
				if(strCurrThisClass.Length > 0)
					addRefClass(strCurrThisClass.Replace('/','.'));
			}
			catch(antlr.ANTLRException) {
			}
		}
	} else {
		ast = (antlr.collections.AST)m_oLoadedClasses[strClassName];
		// The cached tree carries no stored flags. The name is read back through CLASS_INFO, and
		// interface status is the presence of a THIS_INTERFACE node among the top-level siblings.
		strCurrThisClass = getClassNameFromClassInfo(ast);
		antlr.collections.AST interfaceNode = ast;
		while(interfaceNode != null && interfaceNode.Type != JClass2XMLCoverterTokenTypes.THIS_INTERFACE) interfaceNode = interfaceNode.getNextSibling();
		isInterface = interfaceNode != null && interfaceNode.Type == JClass2XMLCoverterTokenTypes.THIS_INTERFACE;
		// The assembler without a stream only walks the tree and records the native methods.
		ByteCodeAssembler natives = new ByteCodeAssembler();
		natives.classfile(ast);
		hasNatives = natives.HasNatives();
	}
	return ast;
}

/// <summary>
/// Dropping the cached tree makes the next loadClass for this name read and parse the file again;
/// the referenced-class entry stays.
/// </summary>
public static void eraseClass(string strClassName) {
	// from path strings to jvm format (because of usage only in classes with JNI)
	strClassName = strClassName.Replace('.','/');
	if(m_oLoadedClasses.ContainsKey(strClassName))
		m_oLoadedClasses.Remove(strClassName);
}

/// <summary>
/// Appends at the end, so a new path is searched after everything already listed. The duplicate
/// test is an exact, case-sensitive string match, so "C:\a" and "c:\a" are both kept.
/// </summary>
public static void addClassPath(string strClassPath) {
	if(!m_oClassPathSet.Contains(strClassPath))
		m_oClassPathSet.Add(strClassPath);
}

public antlr.InputBuffer classStream(string strClassName) 
{
	return classStream(strClassName,"");
}

/// <summary>
/// Returns a buffer over a class's bytes, or null, and also leaves the result in m_opInBuff. With a
/// path, only that location is tried; with none, each search-list entry is tried in order. A folder
/// is joined with the class's package folders. For example, "java.lang.String" under "c:\classes"
/// is checked as "c:\classes\java\lang\String.class" on Windows.
/// </summary>
public antlr.InputBuffer classStream(string strClassName,string strPath) 
{ 
	m_opInBuff = null;
	// strClassName is in format x/y/z/ClassName||ClassName
	const string CLASSMARKER = ".class";
	const string ZIPMARKER = ".zip";
	const string JARMARKER = ".jar";

	string fullName = strClassName.Replace('.',System.IO.Path.DirectorySeparatorChar);
	fullName += ".class";

	
	strClassName = strClassName.Replace('.','/');
	// Archive entries use '/', so the name is normalised for streamFromZip, while fullName keeps
	// the platform separator for folder paths.
	strClassName = strClassName.Replace(System.IO.Path.DirectorySeparatorChar,'/');

	// A given path joins the search list for later lookups; "." is first replaced by the current
	// folder, and that absolute path is what gets added.
	if(strPath == ".")
		strPath = System.IO.Directory.GetCurrentDirectory();
	else if(strPath.Length > 0)
		addClassPath(strPath);

	if(strPath.Length > 0) {
		addClassPath(strPath);
		// here we search in the one given path
		int classPos = strPath.ToLower().LastIndexOf(CLASSMARKER);
		int zipPos = strPath.ToLower().LastIndexOf(ZIPMARKER);
		int jarPos = strPath.ToLower().LastIndexOf(JARMARKER);
		if(zipPos == strPath.Length - 4 || jarPos == strPath.Length - 4) {
			// The archive is tried only when its parent folder exists; a path with no separator
			// has none, and is skipped.
			if(System.IO.Directory.Exists(strPath.Substring(0,strPath.LastIndexOf(System.IO.Path.DirectorySeparatorChar)+1))) 
				// may be jar or zip
				m_opInBuff = streamFromZip(strPath,strClassName);
		} else {
			string strClassPath1 = fullName;
			int lastSlashPath1 = strClassPath1.Replace('/',System.IO.Path.DirectorySeparatorChar).LastIndexOf(System.IO.Path.DirectorySeparatorChar);
			string strLastPath1 = strPath;
			// A class with no package, such as "Main", has no separator and is looked for directly
			// in strPath.
			if(lastSlashPath1 != -1) {
				strLastPath1 = strLastPath1 + System.IO.Path.DirectorySeparatorChar + strClassPath1.Replace('/',System.IO.Path.DirectorySeparatorChar).Substring(0,lastSlashPath1);
				strClassPath1 = strClassPath1.Substring(lastSlashPath1 + 1);
			}
			if(System.IO.Directory.Exists(strLastPath1)) {
				string strPath1 = strLastPath1 + System.IO.Path.DirectorySeparatorChar + strClassPath1.Replace('/',System.IO.Path.DirectorySeparatorChar);
				if(System.IO.File.Exists(strPath1))
					m_opInBuff = streamFromFile(strLastPath1 + System.IO.Path.DirectorySeparatorChar + strClassPath1.Replace('/',System.IO.Path.DirectorySeparatorChar));
			}
		} 
	} else {
		// here we search in all possible paths (what in fact Java does)
		foreach (string strPath1 in m_oClassPathSet)
		{
			// Unlike the single-path branch, these ending tests are case-sensitive, so an entry
			// ending in ".JAR" is tried as a folder.
			int classPos = strPath1.LastIndexOf(CLASSMARKER);
			int zipPos = strPath1.LastIndexOf(ZIPMARKER);
			int jarPos = strPath1.LastIndexOf(JARMARKER);
			string strLastPath = strPath1;
			if(strLastPath == ".") strLastPath = System.IO.Directory.GetCurrentDirectory();
			if(strLastPath.Length > 0) {
				if(zipPos == strLastPath.Length - 4 || jarPos == strLastPath.Length - 4) {
					if(System.IO.Directory.Exists(strPath1.Substring(0,strPath1.LastIndexOf(System.IO.Path.DirectorySeparatorChar)+1))) 
						// may be jar or zip
						m_opInBuff = streamFromZip(strLastPath,strClassName);
				} else {
					string strClassPath = fullName;
					int lastSlashPath = strClassPath.Replace('/',System.IO.Path.DirectorySeparatorChar).LastIndexOf(System.IO.Path.DirectorySeparatorChar);
					
					if(lastSlashPath != -1) {
						// classname with path is appended to the path
						strLastPath = strLastPath + System.IO.Path.DirectorySeparatorChar + strClassPath.Replace('/',System.IO.Path.DirectorySeparatorChar).Substring(0,lastSlashPath);
						strClassPath = strClassPath.Substring(lastSlashPath + 1);
					}

					if(System.IO.Directory.Exists(strLastPath)) {
						string strPath2 = strLastPath + System.IO.Path.DirectorySeparatorChar + strClassPath.Replace('/',System.IO.Path.DirectorySeparatorChar);
						if(System.IO.File.Exists(strPath2))
							m_opInBuff = streamFromFile(strLastPath + System.IO.Path.DirectorySeparatorChar + strClassPath.Replace('/',System.IO.Path.DirectorySeparatorChar));
					}
				}
			}
			// Stopping at the first hit means list order decides which of two copies of a class is
			// used.
			if(m_opInBuff != null)
				break;
		}
	}
	
	return m_opInBuff;
}

/// <summary>
/// Collects the method rows of an interface and, depth first, of every interface it lists as a
/// derived class, using the project's tables rather than class files. A name with no row, with more
/// than one row, or whose row is not an interface contributes nothing. Rows reached by two routes
/// are added twice, because no duplicates are removed.
/// </summary>
public static OOJNIProject.ThisMethodRow[] GetInterfaceMethods(OOJNIProject jniProject, string className)
{
	return GetInterfaceMethods(jniProject, className, new OOJNIProject.ThisMethodRow[0]);
}

private static OOJNIProject.ThisMethodRow[] GetInterfaceMethods(OOJNIProject jniProject, string className, 
	OOJNIProject.ThisMethodRow[] thisMethodRows)
{
	ArrayList thisMethodRowArrayList = new ArrayList(thisMethodRows);
	OOJNIProject.ClassInfoRow[] aClassInfoRow = (OOJNIProject.ClassInfoRow[])
		jniProject.ClassInfo.Select("name = '" + (className ?? "").Replace("'", "''") + "'");
	if(aClassInfoRow.Length == 1)
	{
		// Is it a JInterface ???
		if(aClassInfoRow[0].isInterface)
		{
			OOJNIProject.ThisClassRow[] aThisClassRow = 
				(OOJNIProject.ThisClassRow[])aClassInfoRow[0].GetChildRows("ClassInfo_ThisClass");
			OOJNIProject.ThisMethodRow[] aThisMethodRow =
				(OOJNIProject.ThisMethodRow[])aThisClassRow[0].GetChildRows("ThisClass_ThisMethod");
			foreach(OOJNIProject.ThisMethodRow thisMethodRow in aThisMethodRow)
				thisMethodRowArrayList.Add(thisMethodRow);
			// look for interfaces implemented
			OOJNIProject.DerivedClassRow[] aDerivedClassRow =
				(OOJNIProject.DerivedClassRow[])aClassInfoRow[0].GetChildRows("ClassInfo_DerivedClass");
			// Each recursive call receives the list built so far and returns it extended, so the
			// result grows across all derived interfaces in their row order.
			foreach(OOJNIProject.DerivedClassRow derivedClassRow in aDerivedClassRow)
				thisMethodRowArrayList = new ArrayList(GetInterfaceMethods(jniProject, 
					derivedClassRow.name, (OOJNIProject.ThisMethodRow[])thisMethodRowArrayList.ToArray(
					typeof(OOJNIProject.ThisMethodRow))));
		}
	}
	return (OOJNIProject.ThisMethodRow[])thisMethodRowArrayList.ToArray(typeof(OOJNIProject.ThisMethodRow));
}

/// <summary>
/// Maps each dotted class name met while loading to its ClassReference.
/// </summary>
static Hashtable m_oRefClasses = new Hashtable();
/// <summary>
/// Ordered search list of folders and archives; classStream tries the entries from front to back.
/// </summary>
static ArrayList m_oClassPathSet = new ArrayList();
/// <summary>
/// Parsed trees shared by all instances; loadClass keys them by slash-separated class name.
/// </summary>
static Hashtable m_oLoadedClasses = new Hashtable();

/// <summary>
/// Last archive or class path touched; streamFromZip stores it lowercased.
/// </summary>
string m_strClassPath = "";
/// <summary>
/// Last classStream result, reset to null at the start of each call.
/// </summary>
antlr.InputBuffer m_opInBuff = null;
string strCurrThisClass = "";
bool isInterface = false;
bool hasNatives = false;
Version version = null;

} // end class tree builder
} // end namespace
