using System;
using System.Collections;
using System.CodeDom;
using System.CodeDom.Compiler;
using System.IO;
using OOJNIAddIn;

namespace JavaByteCode
{
/// <summary>
/// Builds the C# wrapper of one selected Java class from the project dataset: a class in the
/// namespace of its package, derived from oojni's JObject, with the checked constants, fields,
/// constructors and methods calling through JNI by name and JVM descriptor. GenStubs writes the
/// classes the wrappers refer to but that have no wrapper of their own.
/// </summary>
public class CodeDOMBuiler
{
	static OOJNIProject m_oProject = null;
	static CodeDomProvider m_oProvider = null;

	/// <summary>
	/// Prepares a generator run: the provider for the project kind and the table of wrappers
	/// written in this run.
	/// </summary>
	public static void initialize(OOJNIProject jniProject, string projectKindGuid)
	{
		m_oProject = jniProject;
		// Only C# projects ({FAE04EC0-301F-11D3-BF4B-00C04F79EFBC}) reach the generator: Connect.Exec
		// refuses any other kind.
		m_oProvider = new Microsoft.CSharp.CSharpCodeProvider();
		ByteCodeTreeBuilder.jniClassToJavaClass.Clear();
	}

	/// <summary>
	/// The C# provider; the dialog asks for it before any run has called initialize.
	/// </summary>
	public static CodeDomProvider GetCodeDomProvider()
	{
		if (m_oProvider == null)
			m_oProvider = new Microsoft.CSharp.CSharpCodeProvider();
		return m_oProvider;
	}

	/// <summary>
	/// Writes path\ClassReferenceStubs.&lt;ext&gt; with a JObject-derived stub for each referenced Java
	/// class that got no wrapper in this run; false, and no file, when there is none.
	/// </summary>
	public static bool GenStubs(string path)
	{
		SortedList namespaces = new SortedList();
		ClassReference[] refClasses = ByteCodeTreeBuilder.getRefClasses();
		Array.Sort(refClasses, new RefClassComparer());
		foreach (ClassReference refClass in refClasses)
		{
			string nsName, typeName;
			MapClassName(Substitutes(m_oProject), refClass.name, out nsName, out typeName);
			if (ByteCodeTreeBuilder.jniClassToJavaClass.ContainsKey(FullName(nsName, typeName)))
				continue;
			CodeNamespace ns = (CodeNamespace)namespaces[nsName];
			if (ns == null)
				namespaces[nsName] = ns = new CodeNamespace(nsName);
			CodeTypeDeclaration type = NewProxyClass(typeName, refClass.baseName);
			type.Comments.Add(new CodeCommentStatement("<summary>Stub of the Java class " + refClass.name + ".</summary>", true));
			ns.Types.Add(type);
		}
		if (namespaces.Count == 0)
			return false;

		CodeGeneratorOptions option = new CodeGeneratorOptions();
		option.BlankLinesBetweenMembers = false;
		using (StreamWriter fw = new StreamWriter(path + Path.DirectorySeparatorChar
			+ "ClassReferenceStubs." + GetCodeDomProvider().FileExtension))
		{
			foreach (CodeNamespace ns in namespaces.Values)
				GetCodeDomProvider().GenerateCodeFromNamespace(ns, fw, option);
		}
		return true;
	}

	OOJNIProject jniProject;
	string className;
	string nsName;
	string typeName;
	Hashtable substitutes;
	bool isInterface = false;
	bool hasNatives = false;
	bool implementNativeMths = false;
	bool implementInterface = false;

	/// <summary>
	/// className is the dotted Java name of a ClassInfo row, e.g. java.util.Map$Entry.
	/// </summary>
	public CodeDOMBuiler(OOJNIProject jniProject, string className)
	{
		this.jniProject = jniProject;
		this.className = className;
		substitutes = Substitutes(jniProject);
		MapClassName(substitutes, className, out nsName, out typeName);
	}

	public bool IsInterface
	{
		get { return isInterface; }
		set { isInterface = value; }
	}

	public bool HasNatives
	{
		get { return hasNatives; }
		set { hasNatives = value; }
	}

	/// <summary>
	/// Release Version only: this version wraps native methods like any other.
	/// </summary>
	public bool ImplementNativeMths
	{
		get { return implementNativeMths; }
		set { implementNativeMths = value; }
	}

	/// <summary>
	/// Release Version only: this version writes no .NET implementation of an interface.
	/// </summary>
	public bool ImplementInterface
	{
		get { return implementInterface; }
		set { implementInterface = value; }
	}

	/// <summary>
	/// The full C# name of the wrapper, so classes of the same simple name in two packages get two
	/// files.
	/// </summary>
	public string FileName
	{
		get { return FullName(nsName, typeName); }
	}

	public string JNIClassSfx
	{
		get { return "_jni"; }
	}

	public string JNINativeClassSfx
	{
		get { return "_native"; }
	}

	/// <summary>
	/// Returns the wrapper namespace. Members are taken once each by name and descriptor: own
	/// members with selected set first, then the inherited ones ticked in the member filter, bases
	/// in the order the filter shows them. Synthetic members (bridges, lambda bodies) have no Java
	/// source name and are left out.
	/// </summary>
	public CodeNamespace[] generate()
	{
		CodeNamespace ns = new CodeNamespace(nsName);
		CodeTypeDeclaration type = NewProxyClass(typeName, BaseName(className));
		type.Comments.Add(new CodeCommentStatement("<summary>JNI wrapper of the Java " + (isInterface ? "interface " : "class ")
			+ className + ".</summary>", true));
		ns.Types.Add(type);
		ByteCodeTreeBuilder.jniClassToJavaClass[FileName] = className;

		Hashtable done = new Hashtable();
		foreach (OOJNIProject.ThisConstantRow row in JClass2XMLCoverter.GetConstants(jniProject, className))
			if (row.selected)
				AddConstant(type, done, row);
		foreach (OOJNIProject.ThisFieldRow row in JClass2XMLCoverter.GetFields(jniProject, className))
			if (row.selected)
				AddField(type, done, row);
		// A Java interface cannot be instantiated: its wrapper only wraps references.
		if (!isInterface)
			foreach (OOJNIProject.ThisConstructorRow row in JClass2XMLCoverter.GetConstructors(jniProject, className))
				if (row.selected)
					AddConstructor(type, done, row);
		foreach (OOJNIProject.ThisMethodRow row in JClass2XMLCoverter.GetMethods(jniProject, className))
			if (row.selected)
				AddMethod(type, done, row);

		OOJNIProject.DerivedClassRow[] baseClasses = JClass2XMLCoverter.GetDerivedClasses(jniProject, className);
		for (int i = baseClasses.Length - 1; i >= 0; i--)
		{
			foreach (OOJNIProject.ThisConstantRow row in JClass2XMLCoverter.GetDerivedConstants(jniProject, className, baseClasses[i].name))
				AddConstant(type, done, row);
			foreach (OOJNIProject.ThisFieldRow row in JClass2XMLCoverter.GetDerivedFields(jniProject, className, baseClasses[i].name))
				AddField(type, done, row);
			foreach (OOJNIProject.ThisMethodRow row in JClass2XMLCoverter.GetDerivedMethods(jniProject, className, baseClasses[i].name))
				AddMethod(type, done, row);
		}
		return new CodeNamespace[] { ns };
	}

	void AddConstant(CodeTypeDeclaration type, Hashtable done, OOJNIProject.ThisConstantRow row)
	{
		if (!FirstTime(done, row.name + row.signature, row.modifiers))
			return;
		CodeMemberField field = new CodeMemberField(TypeOf(row.signature), MemberName(row.name, row.signature));
		field.Attributes = MemberAttributes.Public | MemberAttributes.Const;
		object value;
		// The value table is chosen by the descriptor, as JClass2XMLCoverter.AddConstant stores it.
		switch (row.signature[0])
		{
		case 'I': value = (int)row.GetThisIntValueRows()[0].value; break;
		case 'B': value = unchecked((sbyte)row.GetThisByteValueRows()[0].value); break;
		case 'C': value = (char)row.GetThisCharValueRows()[0].value; break;
		case 'S': value = row.GetThisShortValueRows()[0].value; break;
		case 'J': value = row.GetThisLongValueRows()[0].value; break;
		case 'F': value = row.GetThisSingleValueRows()[0].value; break;
		case 'D': value = row.GetThisDoubleValueRows()[0].value; break;
		case 'Z': value = row.GetThisBoolValueRows()[0].value; break;
		default: value = row.GetThisStringValueRows()[0].value; break;
		}
		field.InitExpression = new CodePrimitiveExpression(value);
		type.Members.Add(field);
	}

	/// <summary>
	/// A property reading the Java field, with a setter unless the field is final.
	/// </summary>
	void AddField(CodeTypeDeclaration type, Hashtable done, OOJNIProject.ThisFieldRow row)
	{
		if (!FirstTime(done, row.name + row.signature, row.modifiers))
			return;
		bool isStatic = (row.modifiers & BytecodeParser.ACC_STATIC) != 0;
		CodeMemberProperty property = new CodeMemberProperty();
		property.Name = MemberName(row.name, row.signature);
		property.Type = TypeOf(row.signature);
		property.Attributes = MemberAttributes.Public | (isStatic ? MemberAttributes.Static : MemberAttributes.Final);
		property.GetStatements.Add(new CodeMethodReturnStatement(
			JniCall(isStatic ? "GetStaticField" : "GetField", property.Type, isStatic, row.className, row.name, row.signature)));
		if ((row.modifiers & BytecodeParser.ACC_FINAL) == 0)
			property.SetStatements.Add(new CodeExpressionStatement(JniCall(isStatic ? "SetStaticField" : "SetField", null,
				isStatic, row.className, row.name, row.signature, new CodePropertySetValueReferenceExpression())));
		type.Members.Add(property);
	}

	void AddConstructor(CodeTypeDeclaration type, Hashtable done, OOJNIProject.ThisConstructorRow row)
	{
		if (!FirstTime(done, "<init>" + row.signature, row.modifiers))
			return;
		CodeConstructor ctor = new CodeConstructor();
		ctor.Attributes = MemberAttributes.Public;
		ctor.BaseConstructorArgs.Add(new CodePrimitiveExpression(row.className.Replace('.', '/')));
		ctor.BaseConstructorArgs.Add(new CodePrimitiveExpression(row.signature));
		ctor.BaseConstructorArgs.Add(Arguments(ctor.Parameters, row.signature));
		type.Members.Add(ctor);
	}

	void AddMethod(CodeTypeDeclaration type, Hashtable done, OOJNIProject.ThisMethodRow row)
	{
		if (!FirstTime(done, row.name + row.signature, row.modifiers))
			return;
		bool isStatic = (row.modifiers & BytecodeParser.ACC_STATIC) != 0;
		CodeMemberMethod method = new CodeMemberMethod();
		method.Name = MemberName(row.name, row.signature);
		method.Attributes = MemberAttributes.Public | (isStatic ? MemberAttributes.Static : MemberAttributes.Final);
		method.ReturnType = TypeOf(row.signature.Substring(row.signature.IndexOf(')') + 1));
		CodeExpression args = Arguments(method.Parameters, row.signature);
		if (row.signature.EndsWith(")V"))
			method.Statements.Add(JniCall(isStatic ? "CallStaticVoidMethod" : "CallVoidMethod", null,
				isStatic, row.className, row.name, row.signature, args));
		else
			method.Statements.Add(new CodeMethodReturnStatement(JniCall(isStatic ? "CallStaticMethod" : "CallMethod",
				method.ReturnType, isStatic, row.className, row.name, row.signature, args)));
		type.Members.Add(method);
	}

	static bool FirstTime(Hashtable done, string key, ushort modifiers)
	{
		if (done.ContainsKey(key) || (modifiers & 0x1000) != 0)
			return false;
		done[key] = true;
		return true;
	}

	/// <summary>
	/// A call of the JObject member jniMember: static ones name the declaring class (a/b/C),
	/// generic ones take the C# type of the result.
	/// </summary>
	static CodeExpression JniCall(string jniMember, CodeTypeReference result, bool isStatic, string declaringClass,
		string name, string signature, params CodeExpression[] rest)
	{
		CodeMethodReferenceExpression method = new CodeMethodReferenceExpression(null, jniMember);
		if (result != null)
			method.TypeArguments.Add(result);
		ArrayList args = new ArrayList();
		if (isStatic)
			args.Add(new CodePrimitiveExpression(declaringClass.Replace('.', '/')));
		args.Add(new CodePrimitiveExpression(name));
		args.Add(new CodePrimitiveExpression(signature));
		args.AddRange(rest);
		return new CodeMethodInvokeExpression(method, (CodeExpression[])args.ToArray(typeof(CodeExpression)));
	}

	/// <summary>
	/// Declares p0, p1, … from the method descriptor and returns them as a new object[] (never
	/// expanded as params, so a single array argument stays one argument).
	/// </summary>
	CodeExpression Arguments(CodeParameterDeclarationExpressionCollection parameters, string signature)
	{
		ArrayList args = new ArrayList();
		for (int pos = 1; signature[pos] != ')'; )
		{
			string name = "p" + parameters.Count;
			parameters.Add(new CodeParameterDeclarationExpression(TypeOf(signature, ref pos), name));
			args.Add(new CodeArgumentReferenceExpression(name));
		}
		return new CodeArrayCreateExpression(typeof(object), (CodeExpression[])args.ToArray(typeof(CodeExpression)));
	}

	CodeTypeReference TypeOf(string descriptor)
	{
		int pos = 0;
		return TypeOf(descriptor, ref pos);
	}

	/// <summary>
	/// Maps one JVM type at pos to C#: primitives to their C# kinds (byte is signed), String to
	/// string, Object and Class to oojni's proxies, other classes to their wrappers or stubs,
	/// arrays to arrays.
	/// </summary>
	CodeTypeReference TypeOf(string descriptor, ref int pos)
	{
		switch (descriptor[pos++])
		{
		case 'Z': return new CodeTypeReference(typeof(bool));
		case 'B': return new CodeTypeReference(typeof(sbyte));
		case 'C': return new CodeTypeReference(typeof(char));
		case 'S': return new CodeTypeReference(typeof(short));
		case 'I': return new CodeTypeReference(typeof(int));
		case 'J': return new CodeTypeReference(typeof(long));
		case 'F': return new CodeTypeReference(typeof(float));
		case 'D': return new CodeTypeReference(typeof(double));
		case 'V': return new CodeTypeReference(typeof(void));
		case '[': return new CodeTypeReference(TypeOf(descriptor, ref pos), 1);
		case 'L':
			int end = descriptor.IndexOf(';', pos);
			string javaName = descriptor.Substring(pos, end - pos).Replace('/', '.');
			pos = end + 1;
			if (javaName == "java.lang.String")
				return new CodeTypeReference(typeof(string));
			if (javaName == "java.lang.Object")
				return new CodeTypeReference("oojni.JObject", CodeTypeReferenceOptions.GlobalReference);
			if (javaName == "java.lang.Class")
				return new CodeTypeReference("oojni.JClass", CodeTypeReferenceOptions.GlobalReference);
			// Recorded so that GenStubs writes a stub when the class gets no wrapper.
			ByteCodeTreeBuilder.addRefClass(javaName);
			string refNs, refType;
			MapClassName(substitutes, javaName, out refNs, out refType);
			return new CodeTypeReference(FullName(refNs, refType), CodeTypeReferenceOptions.GlobalReference);
		}
		throw new FormatException("Not a JVM type descriptor: " + descriptor);
	}

	string MemberName(string name, string signature)
	{
		return Substitute(substitutes, name, signature);
	}

	/// <summary>
	/// NameSubstitute keys are a Java name followed by its descriptor, as the member filter names
	/// its nodes (e.g. "lock()V"), or a bare name for every use of it; '$' becomes '_'.
	/// </summary>
	static string Substitute(Hashtable substitutes, string name, string signature)
	{
		if (substitutes.ContainsKey(name + signature))
			return (string)substitutes[name + signature];
		if (substitutes.ContainsKey(name))
			return (string)substitutes[name];
		return name.Replace('$', '_');
	}

	static Hashtable Substitutes(OOJNIProject jniProject)
	{
		Hashtable substitutes = new Hashtable();
		foreach (OOJNIProject.NameSubstituteRow row in jniProject.NameSubstitute.Rows)
			substitutes[row.key] = row.value;
		return substitutes;
	}

	/// <summary>
	/// The package gives the namespace, each part substituted; the simple name gives the class.
	/// </summary>
	static void MapClassName(Hashtable substitutes, string javaName, out string nsName, out string typeName)
	{
		int lastDot = javaName.LastIndexOf('.');
		typeName = Substitute(substitutes, javaName.Substring(lastDot + 1), "");
		nsName = "";
		if (lastDot > 0)
			foreach (string part in javaName.Substring(0, lastDot).Split('.'))
				nsName += (nsName.Length > 0 ? "." : "") + Substitute(substitutes, part, "");
	}

	static string FullName(string nsName, string typeName)
	{
		return nsName.Length > 0 ? nsName + "." + typeName : typeName;
	}

	static string BaseName(string javaName)
	{
		ClassReference refClass = ByteCodeTreeBuilder.mapClassName(javaName);
		return refClass != null ? refClass.baseName : "JObject";
	}

	/// <summary>
	/// A public class derived from the oojni proxy baseName, with the constructor that wraps an
	/// existing Java reference.
	/// </summary>
	static CodeTypeDeclaration NewProxyClass(string typeName, string baseName)
	{
		CodeTypeDeclaration type = new CodeTypeDeclaration(typeName);
		type.BaseTypes.Add(new CodeTypeReference("oojni." + baseName, CodeTypeReferenceOptions.GlobalReference));
		CodeConstructor ctor = new CodeConstructor();
		ctor.Attributes = MemberAttributes.Public;
		ctor.Parameters.Add(new CodeParameterDeclarationExpression(
			new CodeTypeReference(typeof(IntPtr), CodeTypeReferenceOptions.GlobalReference), "handle"));
		ctor.BaseConstructorArgs.Add(new CodeArgumentReferenceExpression("handle"));
		type.Members.Add(ctor);
		return type;
	}

	class RefClassComparer : IComparer
	{
		public int Compare(object x, object y)
		{
			return string.CompareOrdinal(((ClassReference)x).name, ((ClassReference)y).name);
		}
	}
}
}
