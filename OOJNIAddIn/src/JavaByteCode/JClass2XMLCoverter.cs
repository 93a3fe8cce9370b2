/*
 * Walks a tree built from a Java class file and records the class, its fields, constants,
 * constructors and methods as rows in an OOJNIProject dataset; static helpers query, add, remove
 * and render those rows as Java-like text. classfile drives the walk in class-file order, and the
 * constant pool is collected first into cPoolEntries so later rules can resolve names by index.
 * Each rule method leaves the next unconsumed node in retTree_ for its caller. Superclasses and
 * interfaces are loaded and walked by nested instances that share the project and the
 * ParentClasses stack, and each finished walk links its class to every class below it on that
 * stack.
 */
using System;
using antlr;
using antlr.collections;
using OOJNIAddIn;

namespace JavaByteCode {

/** Tree-walker for ByteCode Parser to generate XML */
public 	class JClass2XMLCoverter : antlr.TreeParser
{
	/// <summary>
	/// Token type numbers for tree nodes. Each value is also the position of that token's display
	/// name in tokenNames_, so MAGIC_NUMBER = 4 pairs with entry 4; changing a number means moving
	/// its name as well.
	/// </summary>
	public const int EOF = 1;
	public const int NULL_TREE_LOOKAHEAD = 3;
	public const int MAGIC_NUMBER = 4;
	public const int VERSION = 5;
	public const int MAJOR = 6;
	public const int MINOR = 7;
	public const int CONSTANT_POOL = 8;
	public const int CONSTANT_UTF8 = 9;
	public const int CONSTANT_UNICODE = 10;
	public const int CONSTANT_INTEGER = 11;
	public const int CONSTANT_FLOAT = 12;
	public const int CONSTANT_LONG = 13;
	public const int CONSTANT_DOUBLE = 14;
	public const int CONSTANT_CLASS = 15;
	public const int CONSTANT_STRING = 16;
	public const int CONSTANT_FIELDREF = 17;
	public const int CONSTANT_METHODREF = 18;
	public const int CONSTANT_INTERFACEMETHODREF = 19;
	public const int CONSTANT_NAMEANDTYPE = 20;
	public const int THIS_CLASS = 21;
	public const int THIS_INTERFACE = 22;
	public const int CLASS_INDEX = 23;
	public const int STRING_INDEX = 24;
	public const int NAME = 25;
	public const int NAME_AND_TYPE_INDEX = 26;
	public const int ACCESS_FLAGS = 27;
	public const int CLASS_INFO = 28;
	public const int TYPE = 29;
	public const int IMPLEMENTS = 30;
	public const int EXTENDS = 31;
	public const int FIELDS = 32;
	public const int FIELD_ATTRIBUTES = 33;
	public const int FIELD_INFO = 34;
	public const int METHODS = 35;
	public const int METHOD_INFO = 36;
	public const int METHOD_ATTRIBUTES = 37;
	public const int SIGNATURE = 38;
	public const int ATTRIBUTES = 39;
	public const int MAXSTACK = 40;
	public const int MAXLOCALS = 41;
	public const int CODE_BYTES = 42;
	public const int ATTR_CODE = 43;
	public const int EXCEPTION_INFO = 44;
	public const int START_PC = 45;
	public const int END_PC = 46;
	public const int HANDLER_PC = 47;
	public const int CATCH_TYPE = 48;
	public const int ATTRIBUTE_INFO_LENGTH = 49;
	public const int LINE_NUMBER = 50;
	public const int LINE_NUMBER_ENTRY = 51;
	public const int EXCEPTION_CLASS = 52;
	public const int LENGTH = 53;
	public const int INDEX = 54;
	public const int LOCAL_VARIABLE_TABLE_ENTRY = 55;
	public const int ATTR_LINE_NUMBER_TABLE = 56;
	public const int ATTR_EXCEPTIONS = 57;
	public const int ATTR_SOURCE_FILE = 58;
	public const int ATTR_CONSTANT_VALUE = 59;
	public const int ATTR_LOCAL_VARIABLE_TABLE = 60;
	public const int ATTR_STACK_MAP = 61;
	public const int ATTR_SYNTHETIC = 62;
	public const int ATTR_DEPRECATED = 63;
	public const int ATTR_PMG = 64;
	public const int ATTR_INNER_CLASSES = 65;
	public const int ATTR_SIGNATURE = 66;
	public const int ATTR_UNKNOWN = 67;
	public const int ATTR_STACK_MAP_LOCALS = 68;
	public const int ATTR_STACK_MAP_ITEMS = 69;
	public const int ATTR_ENCLOSINGMETHOD = 70;
	public const int ATTR_RUNTIMEVISIBLEANNOTATIONS = 71;
	public const int ANNOTATION = 72;
	public const int ATTR_RUNTIMEINVISIBLEANNOTATIONS = 73;
	public const int TAG = 74;
	public const int VALUE_INDEX = 75;
	public const int ARRAY_VALUES = 76;
	public const int ANNOTATION_DEFAULT = 77;
	public const int VALUE_PAIR = 78;
	public const int VALUE_PAIRS = 79;
	public const int VALUE = 80;
	public const int SIGNATURE_INDEX = 81;
	public const int INNER_CLASS = 82;
	public const int INNER_CLASS_INFO = 83;
	public const int OUTER_CLASS_INFO = 84;
	public const int INNER_CLASS_NAME = 85;
	public const int INNER_ACCESS_FLAGS = 86;
	/// <summary>
	/// ITEM_BOGUS through ITEM_UNINITIALIZED are consecutive (87 to 95). stack_locals and
	/// stack_items test membership with a single range check, so a new item type must stay inside
	/// that range and needs its own case in stackmap_type.
	/// </summary>
	public const int ITEM_BOGUS = 87;
	public const int ITEM_INTEGER = 88;
	public const int ITEM_FLOAT = 89;
	public const int ITEM_DOUBLE = 90;
	public const int ITEM_LONG = 91;
	public const int ITEM_NULL = 92;
	public const int ITEM_UNINITIALIZEDTHIS = 93;
	public const int ITEM_OBJECT = 94;
	public const int ITEM_UNINITIALIZED = 95;
	public const int CONSTANT_CONTINUED = 96;
	public const int DEBUG_ATTRIBUTES = 97;
	public const int UNKNOWN_ATTRIBUTE_NAME = 98;
	public const int BYTE = 99;

	/// <summary>
	/// Set by method_info once any method carries the native flag, and copied into the class row at
	/// that moment. classfile resets it to false at the start of each walk.
	/// </summary>
	private bool hasNatives = false;
	/// <summary>
	/// True while a THIS_INTERFACE node is walked. It stops &lt;init&gt; entries from becoming
	/// constructors and suppresses the default constructor that methods would otherwise add.
	/// </summary>
	private bool isInterface = false;
	/// <summary>
	/// Dataset every row is written to. The parameterless constructor leaves it null, so classfile
	/// only has a project to write to on instances built with one.
	/// </summary>
	private OOJNIProject jniProject	= null;
	/// <summary>
	/// Dotted name of the class being walked. type_definition sets it, and fields, methods and
	/// method_info use it as the className key, so they must run after type_definition.
	/// </summary>
	private string strThisClass	= "";
	/// <summary>
	/// Chain of class names from the root walk down to the current one. type_definition pushes,
	/// classfile pops its own name at the end, and nested walkers are handed this same Stack object
	/// through ParentClasses, so pushes and pops from every level land in one stack.
	/// </summary>
	private System.Collections.Stack strParentClasses = new System.Collections.Stack();
	public System.Collections.Stack ParentClasses 
	{ 
		get { return strParentClasses; }
		set { strParentClasses = value; }
	}
	
	/// <summary>
	/// Pool entries by pool index. Slot 0 is a null placeholder, and entries never looked up later
	/// (member references, continuation slots) are stored as null, so cPoolEntries[i] lines up with
	/// pool index i.
	/// </summary>
	private System.Collections.ArrayList cPoolEntries = new System.Collections.ArrayList();
	/// <summary>
	/// Maps each UTF8 text to the pool index where it was seen; when the same text appears twice,
	/// the later index overwrites the earlier one.
	/// </summary>
	private System.Collections.Hashtable mapCPool = new System.Collections.Hashtable();
	/// <summary>
	/// Pool index of each known attribute name. classfile presets the keys to 0, meaning not seen
	/// yet, and cp_entry fills in an index when the matching UTF8 entry appears.
	/// </summary>
	private System.Collections.Hashtable mapAttrNames = new System.Collections.Hashtable();
	/// <summary>
	/// Attribute lengths pushed for each ATTRIBUTE_INFO_LENGTH node. Each recognised branch of
	/// attribute_info pops exactly one, which keeps pushes and pops paired across nested Code
	/// attributes.
	/// </summary>
	private System.Collections.Stack sizeStack = new System.Collections.Stack();
	/// <summary>
	/// Pool index of the entry cp_entry is handling. classfile resets it to 1 before each walk.
	/// </summary>
	private ushort currPoolIndex = 1;
	
	/// <summary>
	/// Returns every class row under the first Classes row. Indexing [0] throws if the project has
	/// no Classes row.
	/// </summary>
	public static OOJNIProject.ClassInfoRow[] GetClasses(OOJNIProject jniProject)
	{
		return jniProject.Classes[0].GetClassInfoRows();
	}

	/// <summary>
	/// query is a DataTable filter expression handed straight to ClassInfo.Select, for example
	/// "selected = true"; the matching rows come back in Select's order.
	/// </summary>
	public static OOJNIProject.ClassInfoRow[] GetClasses(OOJNIProject jniProject, string query)
	{
		return (OOJNIProject.ClassInfoRow[])jniProject.ClassInfo.Select(query);
	}

	public static OOJNIProject.ThisFieldRow[] GetFields(OOJNIProject jniProject, string className)
	{
		OOJNIProject.ClassInfoRow[] rowClassInfo = (OOJNIProject.ClassInfoRow[])jniProject.ClassInfo.Select("name = '" + className + "'");
		OOJNIProject.ThisClassRow[] rowThisClass = (OOJNIProject.ThisClassRow[])rowClassInfo[0].GetChildRows("ClassInfo_ThisClass");
		return (OOJNIProject.ThisFieldRow[])rowThisClass[0].GetChildRows("ThisClass_ThisField");
	}
	
	/// <summary>
	/// Same ClassInfo to ThisClass path as GetFields, returning ThisConstant children. Positions in
	/// this array are what ConstantRow.index points to, and an unknown class throws on the [0]
	/// index.
	/// </summary>
	public static OOJNIProject.ThisConstantRow[] GetConstants(OOJNIProject jniProject, string className)
	{
		OOJNIProject.ClassInfoRow[] rowClassInfo = (OOJNIProject.ClassInfoRow[])jniProject.ClassInfo.Select("name = '" + className + "'");
		OOJNIProject.ThisClassRow[] rowThisClass = (OOJNIProject.ThisClassRow[])rowClassInfo[0].GetChildRows("ClassInfo_ThisClass");
		return (OOJNIProject.ThisConstantRow[])rowThisClass[0].GetChildRows("ThisClass_ThisConstant");
	}
	
	/// <summary>
	/// Same path as GetFields, returning ThisConstructor children. Constructors are never linked by
	/// index, so their order only matters to callers that display them.
	/// </summary>
	public static OOJNIProject.ThisConstructorRow[] GetConstructors(OOJNIProject jniProject, string className)
	{
		OOJNIProject.ClassInfoRow[] rowClassInfo = (OOJNIProject.ClassInfoRow[])jniProject.ClassInfo.Select("name = '" + className + "'");
		OOJNIProject.ThisClassRow[] rowThisClass = (OOJNIProject.ThisClassRow[])rowClassInfo[0].GetChildRows("ClassInfo_ThisClass");
		return (OOJNIProject.ThisConstructorRow[])rowThisClass[0].GetChildRows("ThisClass_ThisConstructor");
	}
	
	public static OOJNIProject.ThisMethodRow[] GetMethods(OOJNIProject jniProject, string className)
	{
		OOJNIProject.ClassInfoRow[] rowClassInfo = (OOJNIProject.ClassInfoRow[])jniProject.ClassInfo.Select("name = '" + className + "'");
		OOJNIProject.ThisClassRow[] rowThisClass = (OOJNIProject.ThisClassRow[])rowClassInfo[0].GetChildRows("ClassInfo_ThisClass");
		return (OOJNIProject.ThisMethodRow[])rowThisClass[0].GetChildRows("ThisClass_ThisMethod");
	}
	
	/// <summary>
	/// Unlike the other getters, a class with no ClassInfo row yields an empty array instead of
	/// throwing. The DerivedClass rows under a class name the classes that classfile linked to it
	/// through AddDerivedClass, or that AddDerived* created on demand.
	/// </summary>
	public static OOJNIProject.DerivedClassRow[] GetDerivedClasses(OOJNIProject jniProject, string className)
	{
		OOJNIProject.ClassInfoRow[] rowClassInfo = (OOJNIProject.ClassInfoRow[])jniProject.ClassInfo.Select("name = '" + className + "'");
		if (rowClassInfo.Length > 0)
			return (OOJNIProject.DerivedClassRow[])rowClassInfo[0].GetChildRows("ClassInfo_DerivedClass");
		else
			return new OOJNIProject.DerivedClassRow[0];
	}
	
	/// <summary>
	/// Collects the base-class fields that className links to. Each FieldRow under className's
	/// DerivedClass row for the base stores a position in GetFields(baseClassName). Example:
	/// FieldRow indexes 0 and 2 return the first and third base fields. With no DerivedClass row
	/// for the base the result is empty, but className itself must exist.
	/// </summary>
	public static OOJNIProject.ThisFieldRow[] GetDerivedFields(OOJNIProject jniProject, string className, string baseClassName)
	{
		System.Collections.ArrayList alRows = new System.Collections.ArrayList();
		OOJNIProject.ClassInfoRow[] rowClassInfo = (OOJNIProject.ClassInfoRow[])jniProject.ClassInfo.Select("name = '" + className + "'");
		OOJNIProject.DerivedClassRow[] rowDerivedClasses = (OOJNIProject.DerivedClassRow[])rowClassInfo[0].GetChildRows("ClassInfo_DerivedClass");
		for (int i = 0; i < rowDerivedClasses.Length; ++i)
			if (rowDerivedClasses[i].name == baseClassName)
			{
				OOJNIProject.FieldRow[] rowFields = (OOJNIProject.FieldRow[])rowDerivedClasses[i].GetChildRows("DerivedClass_Field");
				OOJNIProject.ThisFieldRow[] rowThisFields = GetFields(jniProject, baseClassName);
				for (int j = 0; j < rowFields.Length; ++j)
					alRows.Add(rowThisFields[rowFields[j].index]);
			}
		return (OOJNIProject.ThisFieldRow[])alRows.ToArray(typeof(OOJNIProject.ThisFieldRow));
	}
	
	/// <summary>
	/// Same mapping as GetDerivedFields for constants: each ConstantRow index picks a row from
	/// GetConstants(baseClassName), in the order the links are stored.
	/// </summary>
	public static OOJNIProject.ThisConstantRow[] GetDerivedConstants(OOJNIProject jniProject, string className, string baseClassName)
	{
		System.Collections.ArrayList alRows = new System.Collections.ArrayList();
		OOJNIProject.ClassInfoRow[] rowClassInfo = (OOJNIProject.ClassInfoRow[])jniProject.ClassInfo.Select("name = '" + className + "'");
		OOJNIProject.DerivedClassRow[] rowDerivedClasses = (OOJNIProject.DerivedClassRow[])rowClassInfo[0].GetChildRows("ClassInfo_DerivedClass");
		for (int i = 0; i < rowDerivedClasses.Length; ++i)
			if (rowDerivedClasses[i].name == baseClassName)
			{
				OOJNIProject.ConstantRow[] rowConstants = (OOJNIProject.ConstantRow[])rowDerivedClasses[i].GetChildRows("DerivedClass_Constant");
				OOJNIProject.ThisConstantRow[] rowThisConstants = GetConstants(jniProject, baseClassName);
				for (int j = 0; j < rowConstants.Length; ++j)
					alRows.Add(rowThisConstants[rowConstants[j].index]);
			}
		return (OOJNIProject.ThisConstantRow[])alRows.ToArray(typeof(OOJNIProject.ThisConstantRow));
	}
	
	/// <summary>
	/// Same mapping as GetDerivedFields for methods: each MethodRow index picks a row from
	/// GetMethods(baseClassName), in the order the links are stored.
	/// </summary>
	public static OOJNIProject.ThisMethodRow[] GetDerivedMethods(OOJNIProject jniProject, string className, string baseClassName)
	{
		System.Collections.ArrayList alRows = new System.Collections.ArrayList();
		OOJNIProject.ClassInfoRow[] rowClassInfo = (OOJNIProject.ClassInfoRow[])jniProject.ClassInfo.Select("name = '" + className + "'");
		OOJNIProject.DerivedClassRow[] rowDerivedClasses = (OOJNIProject.DerivedClassRow[])rowClassInfo[0].GetChildRows("ClassInfo_DerivedClass");
		for (int i = 0; i < rowDerivedClasses.Length; ++i)
			if (rowDerivedClasses[i].name == baseClassName)
			{
				OOJNIProject.MethodRow[] rowMethods = (OOJNIProject.MethodRow[])rowDerivedClasses[i].GetChildRows("DerivedClass_Method");
				OOJNIProject.ThisMethodRow[] rowThisMethods = GetMethods(jniProject, baseClassName);
				for (int j = 0; j < rowMethods.Length; ++j)
					alRows.Add(rowThisMethods[rowMethods[j].index]);
			}
		return (OOJNIProject.ThisMethodRow[])alRows.ToArray(typeof(OOJNIProject.ThisMethodRow));
	}
	
	/// <summary>
	/// Reference-counted removal. Each call lowers refcount by one, and selected=true also clears
	/// the row's selected flag. Only when the count reaches 0 are the classes named by its
	/// DerivedClass rows released with selected=false, recursively, and then the row itself
	/// removed. Example: refcount 2 becomes 1 and the row stays; a second call removes it. A name
	/// with no row is ignored.
	/// </summary>
	public static void RemoveClass(OOJNIProject jniProject, string name, bool selected)
	{
		OOJNIProject.ClassInfoRow[] rowClassInfo = (OOJNIProject.ClassInfoRow[])jniProject.ClassInfo.Select("name = '" + name + "'");
		if (rowClassInfo.Length > 0)
		{
			--rowClassInfo[0].refcount;
			if (selected)
				rowClassInfo[0].selected = !selected;
			if (rowClassInfo[0].refcount == 0)
			{
				OOJNIProject.DerivedClassRow[] rowDerivedClasses = (OOJNIProject.DerivedClassRow[])rowClassInfo[0].GetChildRows("ClassInfo_DerivedClass");
				// Each recursive call gives back the refcount increment that AddDerivedClass gave
				// the linked class when the link was made.
				foreach (OOJNIProject.DerivedClassRow rowDerivedClass in rowDerivedClasses)
					RemoveClass(jniProject, rowDerivedClass.name, false);
				jniProject.ClassInfo.RemoveClassInfoRow(rowClassInfo[0]);
			}
		}
	}
	
	/// <summary>
	/// Removes the first field of className whose name and signature both match, then stops; with
	/// no match nothing changes. The class must exist, because GetFields indexes its lookup result.
	/// </summary>
	public static void RemoveField(OOJNIProject jniProject, string className, string name, string signature)
	{
		OOJNIProject.ThisFieldRow[] rowFields = GetFields(jniProject, className);
		for (int i = 0; i < rowFields.Length; ++i)
			if (rowFields[i].name == name && rowFields[i].signature == signature)
			{
				jniProject.ThisField.RemoveThisFieldRow(rowFields[i]);
				return;
			}
	}
	
	/// <summary>
	/// Removes the first constant of className matching name and signature; no match leaves the
	/// table unchanged.
	/// </summary>
	public static void RemoveConstant(OOJNIProject jniProject, string className, string name, string signature)
	{
		OOJNIProject.ThisConstantRow[] rowConstants = GetConstants(jniProject, className);
		for (int i = 0; i < rowConstants.Length; ++i)
			if (rowConstants[i].name == name && rowConstants[i].signature == signature)
			{
				jniProject.ThisConstant.RemoveThisConstantRow(rowConstants[i]);
				return;
			}
	}
	
	/// <summary>
	/// Constructors all share one name, so a constructor is found by signature alone; only the
	/// first match is removed.
	/// </summary>
	public static void RemoveConstructor(OOJNIProject jniProject, string className, string signature)
	{
		OOJNIProject.ThisConstructorRow[] rowConstructors = GetConstructors(jniProject, className);
		for (int i = 0; i < rowConstructors.Length; ++i)
			if (rowConstructors[i].signature == signature)
			{
				jniProject.ThisConstructor.RemoveThisConstructorRow(rowConstructors[i]);
				return;
			}
	}
	
	/// <summary>
	/// Removes the first method of className matching both name and signature, so overloads with
	/// other signatures stay.
	/// </summary>
	public static void RemoveMethod(OOJNIProject jniProject, string className, string name, string signature)
	{
		OOJNIProject.ThisMethodRow[] rowMethods = GetMethods(jniProject, className);
		for (int i = 0; i < rowMethods.Length; ++i)
			if (rowMethods[i].name == name && rowMethods[i].signature == signature)
			{
				jniProject.ThisMethod.RemoveThisMethodRow(rowMethods[i]);
				return;
			}
	}
	
	/// <summary>
	/// Deletes only the link from className to one base-class field: the FieldRow whose index is
	/// that field's position in GetFields(baseClassName). The base class's own ThisField row is
	/// left in place. className must exist; baseClassName must exist too, since GetFields is always
	/// called.
	/// </summary>
	public static void RemoveDerivedField(	OOJNIProject jniProject, 
											string className, 
											string baseClassName, 
											string name, 
											string signature)
	{
		OOJNIProject.ClassInfoRow[] rowClassInfo = (OOJNIProject.ClassInfoRow[])jniProject.ClassInfo.Select("name = '" + className + "'");
		OOJNIProject.DerivedClassRow[] rowDerivedClasses = (OOJNIProject.DerivedClassRow[])rowClassInfo[0].GetChildRows("ClassInfo_DerivedClass");
		OOJNIProject.FieldRow[] rowFields = null;
		for (int i = 0; i < rowDerivedClasses.Length; ++i)
			if (rowDerivedClasses[i].name == baseClassName)
			{
				rowFields = (OOJNIProject.FieldRow[])rowDerivedClasses[i].GetChildRows("DerivedClass_Field");
				break;
			}
		OOJNIProject.ThisFieldRow[] rowThisFields = GetFields(jniProject, baseClassName);
		// uint.MaxValue marks "no matching base field". The removal loop is skipped when nothing
		// matched, or when the class has no DerivedClass row for the base.
		uint nThisIndex = uint.MaxValue;
		for (int i = 0; i < rowThisFields.Length; ++i)
			if (rowThisFields[i].name == name && rowThisFields[i].signature == signature)
			{
				nThisIndex = (uint)i;
				break;
			}
		for (int i = 0; nThisIndex != uint.MaxValue && rowFields != null && i < rowFields.Length; ++i)
			if (rowFields[i].index == nThisIndex)
			{
				jniProject.Field.RemoveFieldRow(rowFields[i]);
				return;
			}
	}
	
	/// <summary>
	/// Same steps as RemoveDerivedField for constants. uint.MaxValue again marks no matching base
	/// constant, and a missing DerivedClass row leaves rowConstants null; either way nothing is
	/// removed.
	/// </summary>
	public static void RemoveDerivedConstant(	OOJNIProject jniProject, 
												string className, 
												string baseClassName, 
												string name, 
												string signature)
	{
		OOJNIProject.ClassInfoRow[] rowClassInfo = (OOJNIProject.ClassInfoRow[])jniProject.ClassInfo.Select("name = '" + className + "'");
		OOJNIProject.DerivedClassRow[] rowDerivedClasses = (OOJNIProject.DerivedClassRow[])rowClassInfo[0].GetChildRows("ClassInfo_DerivedClass");
		OOJNIProject.ConstantRow[] rowConstants = null;
		for (int i = 0; i < rowDerivedClasses.Length; ++i)
			if (rowDerivedClasses[i].name == baseClassName)
			{
				rowConstants = (OOJNIProject.ConstantRow[])rowDerivedClasses[i].GetChildRows("DerivedClass_Constant");
				break;
			}
		OOJNIProject.ThisConstantRow[] rowThisConstants = GetConstants(jniProject, baseClassName);
		uint nThisIndex = uint.MaxValue;
		for (int i = 0; i < rowThisConstants.Length; ++i)
			if (rowThisConstants[i].name == name && rowThisConstants[i].signature == signature)
			{
				nThisIndex = (uint)i;
				break;
			}
		for (int i = 0; nThisIndex != uint.MaxValue && rowConstants != null && i < rowConstants.Length; ++i)
			if (rowConstants[i].index == nThisIndex)
			{
				jniProject.Constant.RemoveConstantRow(rowConstants[i]);
				return;
			}
	}
	
	/// <summary>
	/// Same steps as RemoveDerivedField for methods: find the DerivedClass row, find the base
	/// method's position by name and signature, and remove the first MethodRow with that index.
	/// </summary>
	public static void RemoveDerivedMethod(	OOJNIProject jniProject, 
											string className, 
											string baseClassName, 
											string name, 
											string signature)
	{
		OOJNIProject.ClassInfoRow[] rowClassInfo = (OOJNIProject.ClassInfoRow[])jniProject.ClassInfo.Select("name = '" + className + "'");
		OOJNIProject.DerivedClassRow[] rowDerivedClasses = (OOJNIProject.DerivedClassRow[])rowClassInfo[0].GetChildRows("ClassInfo_DerivedClass");
		OOJNIProject.MethodRow[] rowMethods = null;
		for (int i = 0; i < rowDerivedClasses.Length; ++i)
			if (rowDerivedClasses[i].name == baseClassName)
			{
				rowMethods = (OOJNIProject.MethodRow[])rowDerivedClasses[i].GetChildRows("DerivedClass_Method");
				break;
			}
		OOJNIProject.ThisMethodRow[] rowThisMethods = GetMethods(jniProject, baseClassName);
		uint nThisIndex = uint.MaxValue;
		for (int i = 0; i < rowThisMethods.Length; ++i)
			if (rowThisMethods[i].name == name && rowThisMethods[i].signature == signature)
			{
				nThisIndex = (uint)i;
				break;
			}
		for (int i = 0; nThisIndex != uint.MaxValue && rowMethods != null && i < rowMethods.Length; ++i)
			if (rowMethods[i].index == nThisIndex)
			{
				jniProject.Method.RemoveMethodRow(rowMethods[i]);
				return;
			}
	}
	
	/// <summary>
	/// Links a base-class field into className and returns the link. A DerivedClass row for
	/// baseClassName is created when missing; that path does not change any refcount, unlike
	/// AddDerivedClass. The stored index is the field's position in GetFields(baseClassName), and
	/// an existing link with the same index is returned instead of a duplicate.
	/// </summary>
	public static OOJNIProject.FieldRow AddDerivedField(	OOJNIProject jniProject, 
															string className, 
															string baseClassName, 
															string name, 
															string signature)
	{
		OOJNIProject.FieldRow fieldRow = null;
		OOJNIProject.ClassInfoRow[] rowClassInfo = (OOJNIProject.ClassInfoRow[])jniProject.ClassInfo.Select("name = '" + className + "'");
		OOJNIProject.DerivedClassRow[] rowDerivedClasses = (OOJNIProject.DerivedClassRow[])rowClassInfo[0].GetChildRows("ClassInfo_DerivedClass");
		OOJNIProject.DerivedClassRow rowDerivedClass = null;
		for (int i = 0; i < rowDerivedClasses.Length; ++i)
			if (rowDerivedClasses[i].name == baseClassName)
			{
				rowDerivedClass = rowDerivedClasses[i];
				break;
			}
		if (rowDerivedClass == null)
			rowDerivedClass = jniProject.DerivedClass.AddDerivedClassRow(baseClassName, rowClassInfo[0]);
		OOJNIProject.ThisFieldRow[] rowThisFields = GetFields(jniProject, baseClassName);
		// If no base field has this name and signature, the index stays uint.MaxValue, and that
		// value is what the duplicate check compares and what a new FieldRow stores.
		uint nThisFieldsIndex = uint.MaxValue;
		for (int i = 0; i < rowThisFields.Length; ++i)
			if (rowThisFields[i].name == name && rowThisFields[i].signature == signature)
			{
				nThisFieldsIndex = (uint)i;
				break;
			}
		OOJNIProject.FieldRow[] rowFields = (OOJNIProject.FieldRow[])rowDerivedClass.GetChildRows("DerivedClass_Field");
		bool bFound = false;
		foreach (OOJNIProject.FieldRow tmpFieldRow in rowFields)
			if (tmpFieldRow.index == nThisFieldsIndex)
			{
				bFound = true;
				fieldRow = tmpFieldRow;
				break;
			}
		if (!bFound)
			fieldRow = jniProject.Field.AddFieldRow(nThisFieldsIndex, rowDerivedClass);
			
		return fieldRow;
	}
	
	/// <summary>
	/// Same steps as AddDerivedField for constants: ensure the DerivedClass row, locate the base
	/// constant's position, and reuse or add the ConstantRow carrying that position.
	/// </summary>
	public static OOJNIProject.ConstantRow AddDerivedConstant(	OOJNIProject jniProject, 
																string className, 
																string baseClassName, 
																string name, 
																string signature)
	{
		OOJNIProject.ConstantRow constantRow = null;
		OOJNIProject.ClassInfoRow[] rowClassInfo = (OOJNIProject.ClassInfoRow[])jniProject.ClassInfo.Select("name = '" + className + "'");
		OOJNIProject.DerivedClassRow[] rowDerivedClasses = (OOJNIProject.DerivedClassRow[])rowClassInfo[0].GetChildRows("ClassInfo_DerivedClass");
		OOJNIProject.DerivedClassRow rowDerivedClass = null;
		for (int i = 0; i < rowDerivedClasses.Length; ++i)
			if (rowDerivedClasses[i].name == baseClassName)
			{
				rowDerivedClass = rowDerivedClasses[i];
				break;
			}
		if (rowDerivedClass == null)
			rowDerivedClass = jniProject.DerivedClass.AddDerivedClassRow(baseClassName, rowClassInfo[0]);
		OOJNIProject.ThisConstantRow[] rowThisConstants = GetConstants(jniProject, baseClassName);
		uint nThisConstantsIndex = uint.MaxValue;
		for (int i = 0; i < rowThisConstants.Length; ++i)
			if (rowThisConstants[i].name == name && rowThisConstants[i].signature == signature)
			{
				nThisConstantsIndex = (uint)i;
				break;
			}
		OOJNIProject.ConstantRow[] rowConstants = (OOJNIProject.ConstantRow[])rowDerivedClass.GetChildRows("DerivedClass_Constant");
		bool bFound = false;
		foreach (OOJNIProject.ConstantRow tmpConstantRow in rowConstants)
			if (tmpConstantRow.index == nThisConstantsIndex)
			{
				bFound = true;
				constantRow = tmpConstantRow;
				break;
			}
		if (!bFound)
			constantRow = jniProject.Constant.AddConstantRow(nThisConstantsIndex, rowDerivedClass);
		return constantRow;
	}
	
	/// <summary>
	/// Same steps as AddDerivedField for methods: ensure the DerivedClass row, locate the base
	/// method's position by name and signature, and reuse or add the MethodRow carrying that
	/// position.
	/// </summary>
	public static OOJNIProject.MethodRow AddDerivedMethod(	OOJNIProject jniProject, 
															string className, 
															string baseClassName, 
															string name, 
															string signature)
	{
		OOJNIProject.MethodRow methodRow = null;
		OOJNIProject.ClassInfoRow[] rowClassInfo = (OOJNIProject.ClassInfoRow[])jniProject.ClassInfo.Select("name = '" + className + "'");
		OOJNIProject.DerivedClassRow[] rowDerivedClasses = (OOJNIProject.DerivedClassRow[])rowClassInfo[0].GetChildRows("ClassInfo_DerivedClass");
		OOJNIProject.DerivedClassRow rowDerivedClass = null;
		for (int i = 0; i < rowDerivedClasses.Length; ++i)
			if (rowDerivedClasses[i].name == baseClassName)
			{
				rowDerivedClass = rowDerivedClasses[i];
				break;
			}
		if (rowDerivedClass == null)
			rowDerivedClass = jniProject.DerivedClass.AddDerivedClassRow(baseClassName, rowClassInfo[0]);
		OOJNIProject.ThisMethodRow[] rowThisMethods = GetMethods(jniProject, baseClassName);
		uint nThisMethodsIndex = uint.MaxValue;
		for (int i = 0; i < rowThisMethods.Length; ++i)
			if (rowThisMethods[i].name == name && rowThisMethods[i].signature == signature)
			{
				nThisMethodsIndex = (uint)i;
				break;
			}
		OOJNIProject.MethodRow[] rowMethods = (OOJNIProject.MethodRow[])rowDerivedClass.GetChildRows("DerivedClass_Method");
		bool bFound = false;
		foreach (OOJNIProject.MethodRow tmpMethodRow in rowMethods)
			if (tmpMethodRow.index == nThisMethodsIndex)
			{
				bFound = true;
				methodRow = tmpMethodRow;
				break;
			}
		if (!bFound)
			methodRow = jniProject.Method.AddMethodRow(nThisMethodsIndex, rowDerivedClass);
		return methodRow;
	}
	
	/// <summary>
	/// Returns false when it creates the class and true when the class already existed. A new class
	/// gets refcount 1 if selected, else 0, plus one ThisClass child. For an existing class only a
	/// selected call raises refcount and sets selected; an unselected call leaves the row
	/// untouched, so isInterface and hasNatives are not updated on this path.
	/// </summary>
	public static bool AddClass(OOJNIProject jniProject, bool isInterface, bool hasNatives, bool selected, string className)
	{
		OOJNIProject.ClassInfoRow[] rowClassInfo = (OOJNIProject.ClassInfoRow[])jniProject.ClassInfo.Select("name = '" + className + "'");
		if (rowClassInfo.Length == 0)
		{
			// The new row hangs under the first Classes row; the Select after it fetches the row
			// back to serve as the ThisClass parent.
			jniProject.ClassInfo.AddClassInfoRow(selected, selected ? 1 : 0, className, isInterface, hasNatives, false, false, jniProject.Classes[0]);
			rowClassInfo = (OOJNIProject.ClassInfoRow[])jniProject.ClassInfo.Select("name = '" + className + "'");
			jniProject.ThisClass.AddThisClassRow(selected, true, rowClassInfo[0]);
			return false;
		}
		else
		{
			if (selected)
			{
				rowClassInfo[0].selected = selected;
				++rowClassInfo[0].refcount;
			}
			return true;
		}
	}
	
	/// <summary>
	/// Adds a DerivedClass row named classDerived under className, doing nothing for an unknown
	/// className or an existing link. When classDerived has its own ClassInfo row, its refcount
	/// rises, which RemoveClass gives back when className is released. From classfile, className is
	/// a class lower on the ParentClasses stack and classDerived is the class just walked, so these
	/// rows list the supertypes each class reached.
	/// </summary>
	public static void AddDerivedClass(OOJNIProject jniProject, string className, string classDerived)
	{
		OOJNIProject.ClassInfoRow[] rowClassInfo = (OOJNIProject.ClassInfoRow[])jniProject.ClassInfo.Select("name = '" + className + "'");
		if (rowClassInfo.Length > 0)
		{
			OOJNIProject.DerivedClassRow[] rowDerivedClasses = (OOJNIProject.DerivedClassRow[])rowClassInfo[0].GetChildRows("ClassInfo_DerivedClass");
			foreach (OOJNIProject.DerivedClassRow rowDerivedClass in rowDerivedClasses)
				if (rowDerivedClass.name == classDerived)
					return;
			jniProject.DerivedClass.AddDerivedClassRow(classDerived, rowClassInfo[0]);
			rowClassInfo = (OOJNIProject.ClassInfoRow[])jniProject.ClassInfo.Select("name = '" + classDerived + "'");
			if (rowClassInfo.Length > 0)
				++rowClassInfo[0].refcount;
		}
	}
	
	/// <summary>
	/// Replaces the stored strings for a class: every existing bcb row is removed, then one row per
	/// string is added in array order. Passing null just clears them. An unknown class is ignored;
	/// a known class must have a ThisClass child.
	/// </summary>
	public static void AddByteCode(OOJNIProject jniProject, string className, string[] bytes)
	{
		OOJNIProject.ClassInfoRow[] rowClassInfo = (OOJNIProject.ClassInfoRow[])jniProject.ClassInfo.Select("name = '" + className + "'");
		if (rowClassInfo.Length > 0)
		{
			OOJNIProject.ThisClassRow[] rowThisClass = (OOJNIProject.ThisClassRow[])rowClassInfo[0].GetChildRows("ClassInfo_ThisClass");
			OOJNIProject.bcbRow[] bcbRows = (OOJNIProject.bcbRow[])rowThisClass[0].GetChildRows("ThisClass_bcb");
			foreach (OOJNIProject.bcbRow bcbRow in bcbRows)
				jniProject.bcb.RemovebcbRow(bcbRow);
			if (bytes != null)
				foreach (string s in bytes)
					jniProject.bcb.AddbcbRow(s, rowThisClass[0]);
		}
	}
	
	/// <summary>
	/// Returns the stored rows in GetChildRows order, or an empty array when the class is unknown.
	/// </summary>
	public static OOJNIProject.bcbRow[] GetByteCode(OOJNIProject jniProject, string className)
	{
		OOJNIProject.ClassInfoRow[] rowClassInfo = (OOJNIProject.ClassInfoRow[])jniProject.ClassInfo.Select("name = '" + className + "'");
		if (rowClassInfo.Length > 0)
		{
			OOJNIProject.ThisClassRow[] rowThisClass = (OOJNIProject.ThisClassRow[])rowClassInfo[0].GetChildRows("ClassInfo_ThisClass");
			return (OOJNIProject.bcbRow[])rowThisClass[0].GetChildRows("ThisClass_bcb");
		}
		return new OOJNIProject.bcbRow[0];
	}

	/// <summary>
	/// Adds a ThisField row only when the class exists and no row with the same className, name and
	/// signature is present; otherwise it returns without a change. The duplicate check queries
	/// ThisField by its className column, not through the class's child rows.
	/// </summary>
	public static void AddField(OOJNIProject jniProject, bool selected, string className, ushort modifiers, string fldName, string signature)
	{		
		OOJNIProject.ClassInfoRow[] rowClassInfo = (OOJNIProject.ClassInfoRow[])jniProject.ClassInfo.Select("name = '" + className + "'");
		
		bool bFound = rowClassInfo.Length == 0 || jniProject.ThisField.Select("className='" + className + "' AND name='" + fldName + "' AND signature='" + signature + "'").Length != 0;
		if (!bFound)
		{
			OOJNIProject.ThisClassRow[] rowThisClass = (OOJNIProject.ThisClassRow[])rowClassInfo[0].GetChildRows("ClassInfo_ThisClass");

			jniProject.ThisField.AddThisFieldRow(selected, modifiers, className, fldName, signature, rowThisClass[0]);
		}
	}

	/// <summary>
	/// Constructors are unique by class and signature only. Nothing is added for an unknown class.
	/// </summary>
	public static void AddConstructor(OOJNIProject jniProject, bool selected, string className, ushort modifiers, string signature)
	{
		OOJNIProject.ClassInfoRow[] rowClassInfo = (OOJNIProject.ClassInfoRow[])jniProject.ClassInfo.Select("name = '" + className + "'");
		
		bool bFound = rowClassInfo.Length == 0 || jniProject.ThisConstructor.Select("className='" + className + "' AND signature='" + signature + "'").Length != 0;
		if (!bFound)
		{
			OOJNIProject.ThisClassRow[] rowThisClass = (OOJNIProject.ThisClassRow[])rowClassInfo[0].GetChildRows("ClassInfo_ThisClass");

			jniProject.ThisConstructor.AddThisConstructorRow(selected, modifiers, className, signature, rowThisClass[0]);
		}
	}

	/// <summary>
	/// Adds the constant row, reads it back by the same three-part key to get the typed row, then
	/// stores value in the value table chosen by the signature's first letter. A duplicate key or
	/// unknown class adds nothing, including no value row.
	/// </summary>
	public static void AddConstant(OOJNIProject jniProject, bool selected, string className, ushort modifiers, string constName, string signature, Object value, int type)
	{
		OOJNIProject.ClassInfoRow[] rowClassInfo = (OOJNIProject.ClassInfoRow[])jniProject.ClassInfo.Select("name = '" + className + "'");

		bool bFound = rowClassInfo.Length == 0 || jniProject.ThisConstant.Select("className='" + className + "' AND name='" + constName + "' AND signature='" + signature + "'").Length != 0;
		if (!bFound)
		{
			OOJNIProject.ThisClassRow[] rowThisClass = (OOJNIProject.ThisClassRow[])rowClassInfo[0].GetChildRows("ClassInfo_ThisClass");
		
			jniProject.ThisConstant.AddThisConstantRow(selected, modifiers, type, className, constName, signature, rowThisClass[0]);
			OOJNIProject.ThisConstantRow[] rowThisConstant = (OOJNIProject.ThisConstantRow[])jniProject.ThisConstant.Select("className='" + className + "' AND name='" + constName + "' AND signature='" + signature + "'");

			// value must be boxed as the exact type each cast unboxes: int for I, B, C, S and Z,
			// double for D, float for F, long for J, and string for anything else; another boxed
			// type throws InvalidCastException. Example: signature "C" with a boxed int 65 stores
			// 65 as a ushort. For Z, only 1 stores true.
			switch (signature[0])
			{
			case 'I':
				jniProject.ThisIntValue.AddThisIntValueRow((int)value, rowThisConstant[0]);
				break;
			case 'B':
				jniProject.ThisByteValue.AddThisByteValueRow((byte)((int)value), rowThisConstant[0]);
				break;
			case 'C':
				jniProject.ThisCharValue.AddThisCharValueRow((ushort)((int)value), rowThisConstant[0]);
				break;
			case 'D':
				jniProject.ThisDoubleValue.AddThisDoubleValueRow((double)value, rowThisConstant[0]);
				break;
			case 'F':
				jniProject.ThisSingleValue.AddThisSingleValueRow((float)value, rowThisConstant[0]);
				break;
			case 'J':
				jniProject.ThisLongValue.AddThisLongValueRow((long)value, rowThisConstant[0]);
				break;
			case 'S':
				jniProject.ThisShortValue.AddThisShortValueRow((short)((int)value), rowThisConstant[0]);
				break;
			case 'Z':
				jniProject.ThisBoolValue.AddThisBoolValueRow((int)value == 1, rowThisConstant[0]);
				break;
			default:
				jniProject.ThisStringValue.AddThisStringValueRow((string)value, rowThisConstant[0]);
				break;
			}
		}
	}
	
	/// <summary>
	/// Adds a ThisMethod row unless the class is unknown or a row with the same className, name and
	/// signature already exists.
	/// </summary>
	public static void AddMethod(OOJNIProject jniProject, bool selected, string className, ushort modifiers, string mthName, string signature)
	{
		OOJNIProject.ClassInfoRow[] rowClassInfo = (OOJNIProject.ClassInfoRow[])jniProject.ClassInfo.Select("name = '" + className + "'");

		bool bFound = rowClassInfo.Length == 0 || jniProject.ThisMethod.Select("className='" + className + "' AND name='" + mthName + "' AND signature='" + signature + "'").Length != 0;
		if (!bFound)
		{
			OOJNIProject.ThisClassRow[] rowThisClass = (OOJNIProject.ThisClassRow[])rowClassInfo[0].GetChildRows("ClassInfo_ThisClass");
			
			jniProject.ThisMethod.AddThisMethodRow(selected, modifiers, className, mthName, signature, rowThisClass[0]);
		}
	}
	
	private static string DecompileRetVal(string signature)
	{
	    return GetTypeDecompiled(signature.Substring(signature.IndexOf(')') + 1));
	}
	
	/// <summary>
	/// Turns one field descriptor into a Java type name followed by a space. Leading '[' characters
	/// count array levels and become "[]" suffixes; the letter after them picks a primitive, and
	/// 'L' takes the rest with ';' trimmed and '/' turned into '.'. Example: "[[I" gives "int[][] "
	/// and "Lpkg/Foo;" gives "pkg.Foo ". An unknown letter leaves only the suffixes and the space.
	/// </summary>
	private static string GetTypeDecompiled(string stype)
	{
		string type	= "";
		int nIndex = 0;
		int nArrayLevel = 0;
	
		// Counting starts at the first '[' anywhere in the string, while the switch reads position
		// nArrayLevel, so the brackets are expected at the front, as descriptors place them.
		if ((nIndex = stype.IndexOf('[')) != -1)
	    	while (stype[nIndex++] == '[')
				++nArrayLevel;
	
		switch (stype[nArrayLevel])
		{
		case 'I':
			type = "int";
			break;
		case 'B':
			type = "byte";
			break;
		case 'C':
			type = "char";
			break;
		case 'D':
			type = "double";
			break;
		case 'F':
			type = "float";
			break;
		case 'J':
			type = "long";
			break;
		case 'S':
			type = "short";
			break;
		case 'Z':
			type = "boolean";
			break;
		case 'V':
			type = "void";
			break;
		case 'L':    
			// TrimEnd drops the ';' and Substring skips the '[' run plus the 'L'. For "[Lpkg/Foo;"
			// that leaves "pkg/Foo", which becomes "pkg.Foo", and the loop below appends "[]".
			type = stype.TrimEnd(';').Substring(nArrayLevel + 1).Replace('/', '.');
			break;
		}
	    for (int i = 0; i < nArrayLevel; ++i)
	        type += "[]";
		type += " ";
	
		return type;
	}

	/// <summary>
	/// Splits the text between a descriptor's parentheses into one type name per parameter, without
	/// trailing spaces. It stops at the end of the string or at a ')'. Example: "IJLpkg/Foo;" gives
	/// "int", "long", "pkg.Foo". An empty string gives an empty array.
	/// </summary>
	private static string[] DecompileSplit(string parameters)
	{
		string[] ret;
		System.Collections.ArrayList alParams = new System.Collections.ArrayList();
		for (int i = 0; i < parameters.Length && parameters[i] != ')'; ++i)
		{
			string type = "";
			int nArrayLevel = 0;
			int offset;
	
			// offset is 0 only when '[' sits at i itself; the while then counts the run and i
			// moves past it, so the switch reads the letter after the brackets.
			if ((offset = parameters.Substring(i).IndexOf('[')) == 0)
    	    	while (parameters[i + offset++] == '[')
					++nArrayLevel;
			i += nArrayLevel;
			       
			switch (parameters[i])
			{
			case 'I':
				type = "int";
				break;
			case 'B':
				type = "byte";
				break;
			case 'C':
				type = "char";
				break;
			case 'D':
				type = "double";
				break;
			case 'F':
				type = "float";
				break;
			case 'J':
				type = "long";
				break;
			case 'S':
				type = "short";
				break;
			case 'Z':
				type = "boolean";
				break;
			case 'L':
				// i moves past 'L', the name runs up to the next ';', and i advances by the name
				// length. Replace keeps the length, so i lands on the ';' and the loop's ++i steps
				// past it. Example: in "ILpkg/Foo;" i goes from 1 to 2, the name is "pkg/Foo", and
				// i ends at 9, the ';'.
				++i;
				type = parameters.Substring(i, parameters.IndexOf(';', i) - i).Replace('/', '.');
				i += type.Length;
				break;
			// These letters, like any letter with no case, add an empty string for that parameter.
			case 'E':
				break;
			case 'G':
				break;
			case 'H':
				break;
			case 'K':
				break;
			}
			alParams.Add(type);
		}
		// Copies the list into a string array, keeping parameter order.
		ret = new string[alParams.Count];
		int j = 0;
		foreach (string str in alParams)
		{
			ret[j++] = str;
		}
		return ret;
	}
	
	/// <summary>
	/// Renders a constructor as ClassName(type p0, type p1, ...), naming parameters by position.
	/// The signature must begin with '(' because the substring starts at index 1. Example:
	/// className "pkg.Foo" with "(IJ)V" gives "pkg.Foo(int p0, long p1)".
	/// </summary>
	public static string Decompile(OOJNIProject.ThisConstructorRow ctr)
	{
		string ret = "";
		string[] parameters = DecompileSplit(ctr.signature.Substring(1, ctr.signature.IndexOf(')') - 1));
		int nStrIndex=0;
		
		ret += ctr.className + "(";
		foreach (string type in parameters)
		{
		    // Inside the loop nStrIndex is always below parameters.Length, so this puts ", "
		    // before every parameter but the first.
		    if (nStrIndex > 0 && (nStrIndex < parameters.Length))
		        ret += ", ";
			ret += type + " p" + nStrIndex++;
		}
		ret += ")";
	
		return ret;
	}
	
	/// <summary>
	/// Prefixes modifier words in a fixed order (static, final, native, synchronized, abstract),
	/// then the return type, name and parameters. Example: a static method run with "(I)V" gives
	/// "static void  run(int p0)"; the two spaces come from the return type's own trailing space
	/// plus the one added here.
	/// </summary>
	public static string Decompile(OOJNIProject.ThisMethodRow mth)
	{
		string ret = "";
		if ((mth.modifiers & BytecodeParser.ACC_STATIC) != 0)
			ret += "static ";
		if ((mth.modifiers & BytecodeParser.ACC_FINAL) != 0)
			ret += "final ";
		if ((mth.modifiers & BytecodeParser.ACC_NATIVE) != 0)
			ret += "native ";
		if ((mth.modifiers & BytecodeParser.ACC_SYNCHRONIZED) != 0)
			ret += "synchronized ";
		if ((mth.modifiers & BytecodeParser.ACC_ABSTRACT) != 0)
			ret += "abstract ";
		
		ret += DecompileRetVal(mth.signature) + " " + mth.name + "(";
		string[] parameters = DecompileSplit(mth.signature.Substring(1, mth.signature.IndexOf(')') - 1));
		int nStrIndex=0;
		foreach (string type in parameters)
		{
		    if (nStrIndex > 0 && (nStrIndex < parameters.Length))
		        ret += ", ";
			ret += type + " p" + nStrIndex++;
		}
		ret += ")";
	
		return ret;
	}

	/// <summary>
	/// Resolves a MethodRow link: its parent DerivedClass row names the base class, and index picks
	/// that class's row in GetMethods order. The text is then built the same way as the
	/// ThisMethodRow overload.
	/// </summary>
	public static string Decompile(OOJNIProject jniProject, OOJNIProject.MethodRow rowMethod)
	{
		OOJNIProject.DerivedClassRow rowClass = (OOJNIProject.DerivedClassRow)rowMethod.GetParentRow("DerivedClass_Method");
		OOJNIProject.ThisMethodRow[] methodRows = JClass2XMLCoverter.GetMethods(jniProject, rowClass.name);
		OOJNIProject.ThisMethodRow mth = methodRows[rowMethod.index];
		
		string ret = "";
		if ((mth.modifiers & BytecodeParser.ACC_STATIC) != 0)
			ret += "static ";
		if ((mth.modifiers & BytecodeParser.ACC_FINAL) != 0)
			ret += "final ";
		if ((mth.modifiers & BytecodeParser.ACC_NATIVE) != 0)
			ret += "native ";
		if ((mth.modifiers & BytecodeParser.ACC_SYNCHRONIZED) != 0)
			ret += "synchronized ";
		if ((mth.modifiers & BytecodeParser.ACC_ABSTRACT) != 0)
			ret += "abstract ";
		
		ret += DecompileRetVal(mth.signature) + " " + mth.name + "(";
		string[] parameters = DecompileSplit(mth.signature.Substring(1, mth.signature.IndexOf(')') - 1));
		int nStrIndex=0;
		foreach (string type in parameters)
		{
		    if (nStrIndex > 0 && (nStrIndex < parameters.Length))
		        ret += ", ";
			ret += type + " p" + nStrIndex++;
		}
		ret += ")";
	
		return ret;
	}

	/// <summary>
	/// Renders a constant as its name, " : " and its type with the trailing space, for example "MAX
	/// : int ".
	/// </summary>
	public static string Decompile(OOJNIProject.ThisConstantRow ctn)
	{
		string ret = "";
		ret += ctn.name + " : ";
		ret += GetTypeDecompiled(ctn.signature);
		return ret;
	}

	/// <summary>
	/// Looks up the base constant through the link's DerivedClass parent and its index in
	/// GetConstants order, then renders it like the ThisConstantRow overload.
	/// </summary>
	public static string Decompile(OOJNIProject jniProject, OOJNIProject.ConstantRow rowConstant)
	{
		OOJNIProject.DerivedClassRow rowClass = (OOJNIProject.DerivedClassRow)rowConstant.GetParentRow("DerivedClass_Constant");
		OOJNIProject.ThisConstantRow[] constantRows = JClass2XMLCoverter.GetConstants(jniProject, rowClass.name);
		OOJNIProject.ThisConstantRow ctn = constantRows[rowConstant.index];
		
		string ret = "";
		ret += ctn.name + " : ";
		ret += GetTypeDecompiled(ctn.signature);
		return ret;
	}

	public static string Decompile(OOJNIProject.ThisFieldRow fld)
	{
		string ret = "";
		if ((fld.modifiers & BytecodeParser.ACC_STATIC) != 0)
			ret += "static ";
		if ((fld.modifiers & BytecodeParser.ACC_FINAL) != 0)
			ret += "final ";
		ret += GetTypeDecompiled(fld.signature);
		ret += fld.name;
		return ret;
	}

	/// <summary>
	/// Looks up the base field through the link's DerivedClass parent and its index in GetFields
	/// order, then renders it like the ThisFieldRow overload.
	/// </summary>
	public static string Decompile(OOJNIProject jniProject, OOJNIProject.FieldRow rowField)
	{
		OOJNIProject.DerivedClassRow rowClass = (OOJNIProject.DerivedClassRow)rowField.GetParentRow("DerivedClass_Field");
		OOJNIProject.ThisFieldRow[] fieldRows = JClass2XMLCoverter.GetFields(jniProject, rowClass.name);
		OOJNIProject.ThisFieldRow fld = fieldRows[rowField.index];
		
		string ret = "";
		if ((fld.modifiers & BytecodeParser.ACC_STATIC) != 0)
			ret += "static ";
		if ((fld.modifiers & BytecodeParser.ACC_FINAL) != 0)
			ret += "final ";
		ret += GetTypeDecompiled(fld.signature);
		ret += fld.name;
		return ret;
	}

	/// <summary>
	/// Nesting depth: 0 for the walk a caller starts, one more for each superclass or interface
	/// walk below it. Only depth 0 marks the class and its methods as selected.
	/// </summary>
	private uint m_nLevel = 0;
	/// <summary>
	/// Strings handed to classfile. Only the interface branch of type_definition stores them,
	/// through AddByteCode; nested walks pass null.
	/// </summary>
	private string[] bytes = null;

	/// <summary>
	/// tokenNames is the base class's table of token names; it is set to tokenNames_, which is
	/// indexed by the constants above.
	/// </summary>
	public JClass2XMLCoverter(OOJNIProject jniProject)
	{
		this.jniProject = jniProject;
		tokenNames = tokenNames_;
		m_nLevel = 0;
	}	

	/// <summary>
	/// Used for nested walks of supertypes. The caller sets ParentClasses right after construction,
	/// so the nested walk shares the caller's stack.
	/// </summary>
	private JClass2XMLCoverter(OOJNIProject jniProject, uint nLevel)
	{
		this.jniProject = jniProject;
		tokenNames = tokenNames_;
		m_nLevel = nLevel;
	}	

	/// <summary>
	/// Filled once by the static constructor from defsToSkip; SkipItem tests a name and descriptor
	/// joined together against it.
	/// </summary>
	private static System.Collections.ArrayList skipNameList = new System.Collections.ArrayList();
	/// <summary>
	/// Each entry is a name directly followed by its descriptor, such as "finalize" + "()V",
	/// matching how SkipItem builds its key.
	/// </summary>
	private static string[] defsToSkip = { 	"serialVersionUID"+"J", 
											"<clinit>"+"()V", 
											"registerNatives"+"()V", 
											"finalize"+"()V"
										};
	
	/// <summary>
	/// True when name plus type is in the skip list or the name starts with "access$". Example:
	/// ("&lt;clinit&gt;", "()V") is skipped, while ("finalize", "(I)V") is not, because its
	/// descriptor differs.
	/// </summary>
	public static bool SkipItem(string name, string type)
	{
		return (skipNameList.Contains(name + type) || name.IndexOf("access$") == 0);
	}

	/// <summary>
	/// Runs once before the type is first used; the Contains check keeps the list free of
	/// duplicates.
	/// </summary>
	static JClass2XMLCoverter()
	{
		skipNameList.Clear();
		foreach(string defToSkip in defsToSkip)
		{	
			if (!skipNameList.Contains(defToSkip))
				skipNameList.Add(defToSkip);
		}
	}	
	
	/// <summary>
	/// Leaves jniProject null and m_nLevel 0, so a walk on this instance has no project to write
	/// rows to.
	/// </summary>
	public JClass2XMLCoverter()
	{
		tokenNames = tokenNames_;
	}

	/// <summary>
	/// Entry point for one class tree. It resets the per-class state, then walks the top-level
	/// sections in class-file order. That order is required because type_definition and the member
	/// rules resolve indices through cPoolEntries, which constant_pool fills first. bytes is kept
	/// for the interface branch of type_definition.
	/// </summary>
	public void classfile(antlr.collections.AST _t, string[] bytes)	{
		
		this.bytes = bytes;
		
		// cPoolEntries starts empty so the placeholder constant_pool adds lands at index 0.
		cPoolEntries.Clear();
		sizeStack.Clear();
		
		mapAttrNames.Clear();
		// 0 marks an attribute name not yet seen in this class's pool.
		mapAttrNames["Code"] = (ushort)0;
		mapAttrNames["ConstantValue"] = (ushort)0;
		mapAttrNames["Exceptions"] = (ushort)0;
		mapAttrNames["LineNumberTable"] = (ushort)0;
		mapAttrNames["LocalVariableTable"] = (ushort)0;
		mapAttrNames["SourceFile"] = (ushort)0;
		mapAttrNames["StackMap"] = (ushort)0;
		mapAttrNames["InnerClasses"] = (ushort)0;
		mapAttrNames["Synthetic"] = (ushort)0;
		mapAttrNames["Deprecated"] = (ushort)0;
		mapAttrNames["PMGClass"] = (ushort)0;
		mapAttrNames["EnclosingMethod"] = (ushort)0;
		
		currPoolIndex = 1;

		// Reset before type_definition, so AddClass records false; method_info sets it later when
		// a native method turns up.
		hasNatives = false;		
		
		try {      // for error handling
			magic_number(_t);
			_t = retTree_;
			version_number(_t);
			_t = retTree_;
			constant_pool(_t);
			_t = retTree_;
			type_definition(_t);
			_t = retTree_;
			fields(_t);
			_t = retTree_;
			methods(_t);
			_t = retTree_;
			attributes(_t);
			_t = retTree_;
			
			// Removes this class's own name, pushed in type_definition, leaving the classes whose
			// walks led here. Each of them gets a DerivedClass row naming this class. Example:
			// walking C, whose superclass B extends A, the walk of A sees [B, C] and links A under
			// both; B then sees [C] and links B under C.
			strParentClasses.Pop();
			foreach (string strClass in strParentClasses)
				AddDerivedClass(jniProject, strClass, strThisClass.Replace('/', '.'));
		}
		catch (antlr.RecognitionException ex) {
			// A recognition error is reported and the cursor moves past the failing node; the
			// remaining sections and the linking step are skipped for this class.
			reportError(ex);
			if (null != _t)
			{
				_t = _t.getNextSibling();
			}
		}
		// retTree_ is how every rule hands back the next unconsumed node; callers copy it into
		// their cursor right after each call.
		retTree_ = _t;
	}
	
	/// <summary>
	/// Consumes the MAGIC_NUMBER node without checking its value.
	/// </summary>
	public void magic_number(antlr.collections.AST _t) {
		
		ByteCodeAST magic_number_AST_in = (ByteCodeAST)_t;
		
		try {      // for error handling
			ByteCodeAST tmp2_AST = null;
			// tmpN_AST keeps the node being matched, or null for ASTNULL, so its value can be read
			// after the cursor moves on.
			tmp2_AST = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
			match(_t,MAGIC_NUMBER);
			_t = _t.getNextSibling();
		}
		catch (antlr.RecognitionException ex) {
			reportError(ex);
			if (null != _t)
			{
				_t = _t.getNextSibling();
			}
		}
		retTree_ = _t;
	}
	
	/// <summary>
	/// Matches VERSION with MINOR then MAJOR children and records neither. The saved node __t6 lets
	/// the cursor climb back to VERSION and continue at its sibling, the pattern every rule with
	/// children follows.
	/// </summary>
	public void version_number(antlr.collections.AST _t) {
		
		ByteCodeAST version_number_AST_in = (ByteCodeAST)_t;
		
		try {      // for error handling
			antlr.collections.AST __t6 = _t;
			ByteCodeAST tmp3_AST = null;
			tmp3_AST = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
			match(_t,VERSION);
			_t = _t.getFirstChild();
			ByteCodeAST tmp4_AST = null;
			tmp4_AST = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
			match(_t,MINOR);
			_t = _t.getNextSibling();
			ByteCodeAST tmp5_AST = null;
			tmp5_AST = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
			match(_t,MAJOR);
			_t = _t.getNextSibling();
			_t = __t6;
			_t = _t.getNextSibling();
		}
		catch (antlr.RecognitionException ex) {
			reportError(ex);
			if (null != _t)
			{
				_t = _t.getNextSibling();
			}
		}
		retTree_ = _t;
	}
	
	/// <summary>
	/// Collects the pool entries in order. Node types in tokenSet_0_ go to cp_entry; the first node
	/// outside that set ends the loop, and a pool with no entry at all raises NoViableAltException.
	/// </summary>
	public void constant_pool(antlr.collections.AST _t) {
		
		ByteCodeAST constant_pool_AST_in = (ByteCodeAST)_t;
		
		try {      // for error handling
			antlr.collections.AST __t13 = _t;
			ByteCodeAST tmp7_AST = null;
			tmp7_AST = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
			match(_t,CONSTANT_POOL);
			_t = _t.getFirstChild();
			// ignore constant pool 0
			cPoolEntries.Add(null);
			int _cnt15=0;
			for (;;)
			{
				// Past the last child the cursor is null; ASTNULL stands in so Type can still be
				// read and the loop can end.
				if (_t == null) _t = ASTNULL;
				if ((tokenSet_0_.member(_t.Type)))
				{
					cp_entry(_t);
					_t = retTree_;
					// Counts in step with the pool. While cp_entry runs for an entry, currPoolIndex
					// equals that entry's pool index, because it starts at 1 and rises only after
					// each entry is added.
					++currPoolIndex;
				}
				else
				{
					// _cnt15 counts entries so an empty pool is an error while the end of a
					// non-empty pool just stops the loop.
					if (_cnt15 >= 1) { break; } else {throw new antlr.NoViableAltException(_t);}
				}
				
				_cnt15++;
			}
			_t = __t13;
			_t = _t.getNextSibling();
		}
		catch (antlr.RecognitionException ex) {
			reportError(ex);
			if (null != _t)
			{
				_t = _t.getNextSibling();
			}
		}
		retTree_ = _t;
	}
	
	/// <summary>
	/// Handles the THIS_CLASS or THIS_INTERFACE node: resolves the class name, registers the class,
	/// pushes the name on ParentClasses, and walks the superclass and interfaces with nested
	/// walkers. Any other node type raises NoViableAltException.
	/// </summary>
	public void type_definition(antlr.collections.AST _t) {
		
		ByteCodeAST type_definition_AST_in = (ByteCodeAST)_t;

		try {      // for error handling
			if (null == _t)
				_t = ASTNULL;
			switch ( _t.Type )
			{
			case THIS_CLASS:
			{
				antlr.collections.AST __t18 = _t;
				ByteCodeAST tmp9_AST = null;
				tmp9_AST = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
				match(_t,THIS_CLASS);
				_t = _t.getFirstChild();
				access_modifiers(_t);
				_t = retTree_;
				ByteCodeAST tmp10_AST = null;
				tmp10_AST = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
				match(_t,CLASS_INFO);
				_t = _t.getNextSibling();

				isInterface = false;
				// CLASS_INFO holds the pool index of a class entry, whose value is in turn the
				// index of its UTF8 name. Example: CLASS_INFO 7 leads to entry 7 with value 21,
				// entry 21 has text "pkg/Foo", and the stored name becomes "pkg.Foo".
				ushort thisClassIndex = (ushort)tmp10_AST.getValue();
				ByteCodeAST thisClassEntry = (ByteCodeAST)cPoolEntries[thisClassIndex];
				strThisClass = (string)((ByteCodeAST)cPoolEntries[(ushort)thisClassEntry.getValue()]).getValue();
				// Both the path separator and '/' become '.', so class names are stored dotted in
				// the dataset.
				strThisClass = strThisClass.Replace(System.IO.Path.DirectorySeparatorChar, '.').Replace('/', '.');
				
				// Pushed before the supertype walks so they can link back to this class; classfile
				// pops it after this class is finished.
				strParentClasses.Push(strThisClass);
				
				// hasNatives is still false here, because classfile reset it and methods are
				// walked later; method_info updates the row if it finds a native method. Only the
				// root walk marks the class selected.
				AddClass(jniProject, false, hasNatives, (m_nLevel==0)?true:false, strThisClass);
				
				antlr.collections.AST __t24 = _t;
				ByteCodeAST tmp12_AST = null;
				tmp12_AST = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
				match(_t,EXTENDS);
				_t = _t.getFirstChild();
				
				if (null == _t)
					_t = ASTNULL;
				switch ( _t.Type )
				{
				case CLASS_INFO:
				{
					ByteCodeAST tmp13_AST = null;
					tmp13_AST = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
					match(_t,CLASS_INFO);
					_t = _t.getNextSibling();

					ushort superClassIndex = (ushort)tmp13_AST.getValue();
					// Index 0 means there is no superclass, and no nested walk starts.
					if (superClassIndex > 0)
					{
						// Same two-step lookup as for this class; the name stays in its pool form
						// for loadClass and is dotted only for the message.
						ByteCodeAST superClassEntry = (ByteCodeAST)cPoolEntries[superClassIndex];
						superClassEntry = (ByteCodeAST)cPoolEntries[(ushort)superClassEntry.getValue()];
						string superClassName = (string)superClassEntry.getValue();
						
						ByteCodeTreeBuilder loadedClass = new ByteCodeTreeBuilder();
						ByteCodeAST classAST = (ByteCodeAST)loadedClass.loadClass(superClassName);
						// A class that cannot be loaded is reported in a message box, and the
						// nested walk below is still started with the null tree.
						if (classAST == null)
						{
							System.Windows.Forms.MessageBox.Show("Cannot find Class: " + superClassName.Replace('/', '.'), "Class Parser Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
						}
						
						// The nested walker writes into the same project and shares the
						// ParentClasses stack; an ANTLRException from it is discarded so this
						// class's walk goes on.
						JClass2XMLCoverter nestedWalker = new JClass2XMLCoverter(jniProject, m_nLevel+1);
						try {      // for error handling
							nestedWalker.ParentClasses = strParentClasses;
							nestedWalker.classfile(classAST, null);
						}
						catch (antlr.ANTLRException) {
						}
					}
					break;
				}
				// EXTENDS with no child: there is nothing to walk.
				case NULL_TREE_LOOKAHEAD:
				{
					break;
				}
				default:
				{
					throw new antlr.NoViableAltException(_t);
				}
				 }
				// Back up to EXTENDS, on to IMPLEMENTS, and finally back to THIS_CLASS so the
				// cursor ends on its sibling.
				_t = __t24;
				_t = _t.getNextSibling();
				implements(_t);
				_t = retTree_;
				_t = __t18;
				_t = _t.getNextSibling();
				break;
			}
			case THIS_INTERFACE:
			{
				antlr.collections.AST __t25 = _t;
				ByteCodeAST tmp15_AST = null;
				tmp15_AST = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
				match(_t,THIS_INTERFACE);
				_t = _t.getFirstChild();
				access_modifiers(_t);
				_t = retTree_;
				ByteCodeAST tmp16_AST = null;
				tmp16_AST = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
				match(_t,CLASS_INFO);
				_t = _t.getNextSibling();

				// Same steps as THIS_CLASS, except the class is recorded as an interface and the
				// caller's bytes are stored for it.
				isInterface = true;
				ushort thisInterfaceIndex = (ushort)tmp16_AST.getValue();
				ByteCodeAST thisInterfaceEntry = (ByteCodeAST)cPoolEntries[thisInterfaceIndex];
				strThisClass = (string)((ByteCodeAST)cPoolEntries[(ushort)thisInterfaceEntry.getValue()]).getValue();
				strThisClass = strThisClass.Replace(System.IO.Path.DirectorySeparatorChar, '.').Replace('/', '.');
				
				strParentClasses.Push(strThisClass);
				
				AddClass(jniProject, true, hasNatives, ((m_nLevel==0)?true:false), strThisClass);

				// Only the root walk has bytes; nested walks pass null and store nothing.
				if (bytes != null) AddByteCode(jniProject, strThisClass, bytes);

				antlr.collections.AST __t31 = _t;
				ByteCodeAST tmp18_AST = null;
				tmp18_AST = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
				match(_t,EXTENDS);
				_t = _t.getFirstChild();
				
				if (null == _t)
					_t = ASTNULL;
				switch ( _t.Type )
				{
				case CLASS_INFO:
				{
					ByteCodeAST tmp19_AST = null;
					tmp19_AST = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
					match(_t,CLASS_INFO);
					_t = _t.getNextSibling();

					ushort superClassIndex = (ushort)tmp19_AST.getValue();
					if (superClassIndex > 0)
					{
						ByteCodeAST superClassEntry = (ByteCodeAST)cPoolEntries[superClassIndex];
						superClassEntry = (ByteCodeAST)cPoolEntries[(ushort)superClassEntry.getValue()];
						string superClassName = (string)superClassEntry.getValue();
						
						ByteCodeTreeBuilder loadedClass = new ByteCodeTreeBuilder();
						ByteCodeAST classAST = (ByteCodeAST)loadedClass.loadClass(superClassName);
						if (classAST == null)
						{
							System.Windows.Forms.MessageBox.Show("Cannot find Interface: " + superClassName.Replace('/', '.'), "Class Parser Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
						}
						
						JClass2XMLCoverter nestedWalker = new JClass2XMLCoverter(jniProject, m_nLevel+1);
						try {      // for error handling
							nestedWalker.ParentClasses = strParentClasses;
							nestedWalker.classfile(classAST, null);
						}
						catch (antlr.ANTLRException) {
						}
					}
					break;
				}
				case NULL_TREE_LOOKAHEAD:
				{
					break;
				}
				default:
				{
					throw new antlr.NoViableAltException(_t);
				}
				 }
				_t = __t31;
				_t = _t.getNextSibling();
				implements(_t);
				_t = retTree_;
				_t = __t25;
				_t = _t.getNextSibling();
				break;
			}
			default:
			{
				throw new antlr.NoViableAltException(_t);
			}
			 }
		}
		catch (antlr.RecognitionException ex) {
			reportError(ex);
			if (null != _t)
			{
				_t = _t.getNextSibling();
			}
		}
		retTree_ = _t;
	}
	
	/// <summary>
	/// Walks every FIELD_INFO child; a class with no fields is accepted.
	/// </summary>
	public void fields(antlr.collections.AST _t) {
		
		ByteCodeAST fields_AST_in = (ByteCodeAST)_t;
		
		try {      // for error handling
			antlr.collections.AST __t59 = _t;
			ByteCodeAST tmp21_AST = null;
			tmp21_AST = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
			match(_t,FIELDS);
			_t = _t.getFirstChild();
			{    // ( ... )*
				for (;;)
				{
					if (_t == null) _t = ASTNULL;
					if (_t.Type == FIELD_INFO)
					{
						field_info(_t);
						_t = retTree_;
					}
					else
					{
						break;
					}
					
				}
			}    // ( ... )*
			_t = __t59;
			_t = _t.getNextSibling();
		}
		catch (antlr.RecognitionException ex) {
			reportError(ex);
			if (null != _t)
			{
				_t = _t.getNextSibling();
			}
		}
		retTree_ = _t;
	}
	
	/// <summary>
	/// Walks every METHOD_INFO child, then gives a class with no recorded constructor a public
	/// no-argument one, unselected. Interfaces never get one.
	/// </summary>
	public void methods(antlr.collections.AST _t) {
		
		ByteCodeAST methods_AST_in = (ByteCodeAST)_t;
		
		try {      // for error handling
			antlr.collections.AST __t63 = _t;
			ByteCodeAST tmp22_AST = null;
			tmp22_AST = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
			match(_t,METHODS);
			_t = _t.getFirstChild();
			{    // ( ... )*
				for (;;)
				{
					if (_t == null) _t = ASTNULL;
					if (_t.Type == METHOD_INFO)
					{
						method_info(_t);
						_t = retTree_;
					}
					else
					{
						break;
					}
					
				}
			}    // ( ... )*
			
			// Checked after all methods, since method_info adds constructors from <init> entries;
			// constructors already in the project for this class also count.
			OOJNIProject.ThisConstructorRow[] rowThisConstructor = JClass2XMLCoverter.GetConstructors(jniProject, strThisClass);
			if (!isInterface && rowThisConstructor.Length == 0)
				AddConstructor(jniProject, false, strThisClass, BytecodeParser.ACC_PUBLIC, "()V");
			
			_t = __t63;
			_t = _t.getNextSibling();
		}
		catch (antlr.RecognitionException ex) {
			reportError(ex);
			if (null != _t)
			{
				_t = _t.getNextSibling();
			}
		}
		retTree_ = _t;
	}
	
	/// <summary>
	/// Walks the class-level attributes. Each ATTRIBUTE_INFO_LENGTH node's value is pushed for
	/// attribute_info, which pops it.
	/// </summary>
	public void attributes(antlr.collections.AST _t) {
		
		ByteCodeAST attributes_AST_in = (ByteCodeAST)_t;
		
		try {      // for error handling
			antlr.collections.AST __t67 = _t;
			ByteCodeAST tmp23_AST = null;
			tmp23_AST = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
			match(_t,ATTRIBUTES);
			_t = _t.getFirstChild();
			{    // ( ... )*
				for (;;)
				{
					if (_t == null) _t = ASTNULL;
					if (_t.Type == ATTRIBUTE_INFO_LENGTH)
					{
						antlr.collections.AST __t71 = _t;
						ByteCodeAST tmp24_AST = null;
						tmp24_AST = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
						match(_t,ATTRIBUTE_INFO_LENGTH);
						_t = _t.getFirstChild();
						uint size = (uint)tmp24_AST.getValue();
						sizeStack.Push(size);
						
						attribute_info(_t);
						_t = retTree_;
						_t = __t71;
						_t = _t.getNextSibling();
					}
					else
					{
						break;
					}
					
				}
			}    // ( ... )*
			
			_t = __t67;
			_t = _t.getNextSibling();
		}
		catch (antlr.RecognitionException ex) {
			reportError(ex);
			if (null != _t)
			{
				_t = _t.getNextSibling();
			}
		}
		retTree_ = _t;
	}
	
	/// <summary>
	/// Turns one pool node into exactly one cPoolEntries slot, so pool indices keep matching list
	/// positions. Class, string, number, name-and-type, UTF8 and unicode entries keep their node;
	/// member references and continuation slots store null. An unknown node type raises
	/// NoViableAltException.
	/// </summary>
	public void cp_entry(antlr.collections.AST _t) {
		
		ByteCodeAST cp_entry_AST_in = (ByteCodeAST)_t;
		
		try {      // for error handling
			if (null == _t)
				_t = ASTNULL;
			switch ( _t.Type )
			{
			case CONSTANT_CLASS:
			{
				ByteCodeAST tmp27_AST = null;
				tmp27_AST = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
				match(_t,CONSTANT_CLASS);
				_t = _t.getNextSibling();
				cPoolEntries.Add(tmp27_AST);
				break;
			}
			case CONSTANT_FIELDREF:
			{
				antlr.collections.AST __t22 = _t;
				ByteCodeAST tmp28_AST = null;
				tmp28_AST = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
				match(_t,CONSTANT_FIELDREF);
				_t = _t.getFirstChild();
				ByteCodeAST tmp29_AST = null;
				tmp29_AST = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
				match(_t,CLASS_INDEX);
				_t = _t.getNextSibling();
				ByteCodeAST tmp30_AST = null;
				tmp30_AST = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
				match(_t,NAME_AND_TYPE_INDEX);
				_t = _t.getNextSibling();
				_t = __t22;
				_t = _t.getNextSibling();
				cPoolEntries.Add(null);
				break;
			}
			case CONSTANT_METHODREF:
			{
				antlr.collections.AST __t23 = _t;
				ByteCodeAST tmp31_AST = null;
				tmp31_AST = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
				match(_t,CONSTANT_METHODREF);
				_t = _t.getFirstChild();
				ByteCodeAST tmp32_AST = null;
				tmp32_AST = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
				match(_t,CLASS_INDEX);
				_t = _t.getNextSibling();
				ByteCodeAST tmp33_AST = null;
				tmp33_AST = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
				match(_t,NAME_AND_TYPE_INDEX);
				_t = _t.getNextSibling();
				_t = __t23;
				_t = _t.getNextSibling();
				cPoolEntries.Add(null);
				break;
			}
			case CONSTANT_INTERFACEMETHODREF:
			{
				antlr.collections.AST __t24 = _t;
				ByteCodeAST tmp34_AST = null;
				tmp34_AST = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
				match(_t,CONSTANT_INTERFACEMETHODREF);
				_t = _t.getFirstChild();
				ByteCodeAST tmp35_AST = null;
				tmp35_AST = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
				match(_t,CLASS_INDEX);
				_t = _t.getNextSibling();
				ByteCodeAST tmp36_AST = null;
				tmp36_AST = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
				match(_t,NAME_AND_TYPE_INDEX);
				_t = _t.getNextSibling();
				_t = __t24;
				_t = _t.getNextSibling();
				cPoolEntries.Add(null);
				break;
			}
			case CONSTANT_STRING:
			{
				antlr.collections.AST __t25 = _t;
				ByteCodeAST tmp37_AST = null;
				tmp37_AST = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
				match(_t,CONSTANT_STRING);
				_t = _t.getFirstChild();
				ByteCodeAST tmp38_AST = null;
				tmp38_AST = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
				match(_t,STRING_INDEX);
				_t = _t.getNextSibling();
				_t = __t25;
				_t = _t.getNextSibling();
				cPoolEntries.Add(tmp37_AST);
				break;
			}
			case CONSTANT_INTEGER:
			{
				ByteCodeAST tmp39_AST = null;
				tmp39_AST = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
				match(_t,CONSTANT_INTEGER);
				_t = _t.getNextSibling();
				cPoolEntries.Add(tmp39_AST);
				break;
			}
			case CONSTANT_FLOAT:
			{
				ByteCodeAST tmp40_AST = null;
				tmp40_AST = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
				match(_t,CONSTANT_FLOAT);
				_t = _t.getNextSibling();
				cPoolEntries.Add(tmp40_AST);
				break;
			}
			case CONSTANT_LONG:
			{
				ByteCodeAST tmp41_AST = null;
				tmp41_AST = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
				match(_t,CONSTANT_LONG);
				_t = _t.getNextSibling();
				cPoolEntries.Add(tmp41_AST);
				break;
			}
			case CONSTANT_DOUBLE:
			{
				ByteCodeAST tmp42_AST = null;
				tmp42_AST = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
				match(_t,CONSTANT_DOUBLE);
				_t = _t.getNextSibling();
				cPoolEntries.Add(tmp42_AST);
				break;
			}
			case CONSTANT_NAMEANDTYPE:
			{
				antlr.collections.AST __t26 = _t;
				ByteCodeAST tmp43_AST = null;
				tmp43_AST = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
				match(_t,CONSTANT_NAMEANDTYPE);
				_t = _t.getFirstChild();
				ByteCodeAST tmp44_AST = null;
				tmp44_AST = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
				match(_t,NAME);
				_t = _t.getNextSibling();
				ByteCodeAST tmp45_AST = null;
				tmp45_AST = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
				match(_t,TYPE);
				_t = _t.getNextSibling();
				_t = __t26;
				_t = _t.getNextSibling();
				cPoolEntries.Add(tmp43_AST);
				break;
			}
			case CONSTANT_UTF8:
			{
				ByteCodeAST tmp46_AST = null;
				tmp46_AST = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
				match(_t,CONSTANT_UTF8);
				_t = _t.getNextSibling();
				cPoolEntries.Add(tmp46_AST);

				// Records the text's pool index, then, for a known attribute name, its index in
				// mapAttrNames. "Signature" has no preset in classfile, so that key only exists
				// once a pool holds the name.
				mapCPool[tmp46_AST.getText()] = currPoolIndex;

			    if ("Code".CompareTo(tmp46_AST.getText()) == 0)
					mapAttrNames["Code"] = currPoolIndex;
			    else if ("ConstantValue".CompareTo(tmp46_AST.getText()) == 0)
					mapAttrNames["ConstantValue"] = currPoolIndex;
			    else if ("Exceptions".CompareTo(tmp46_AST.getText()) == 0)
					mapAttrNames["Exceptions"] = currPoolIndex;
			    else if ("LineNumberTable".CompareTo(tmp46_AST.getText()) == 0)
					mapAttrNames["LineNumberTable"] = currPoolIndex;
			    else if ("LocalVariableTable".CompareTo(tmp46_AST.getText()) == 0)
					mapAttrNames["LocalVariableTable"] = currPoolIndex;
				else if ("SourceFile".CompareTo(tmp46_AST.getText()) == 0)
					mapAttrNames["SourceFile"] = currPoolIndex;
				else if ("StackMap".CompareTo(tmp46_AST.getText()) == 0)
					mapAttrNames["StackMap"] = currPoolIndex;
				else if ("InnerClasses".CompareTo(tmp46_AST.getText()) == 0)
					mapAttrNames["InnerClasses"] = currPoolIndex;
				else if ("Synthetic".CompareTo(tmp46_AST.getText()) == 0)
					mapAttrNames["Synthetic"] = currPoolIndex;
				else if ("Deprecated".CompareTo(tmp46_AST.getText()) == 0)
					mapAttrNames["Deprecated"] = currPoolIndex;
				else if ("PMGClass".CompareTo(tmp46_AST.getText()) == 0)
					mapAttrNames["PMGClass"] = currPoolIndex;
				else if ("Signature".CompareTo(tmp46_AST.getText()) == 0)
					mapAttrNames["Signature"] = currPoolIndex;
				
				break;
			}
			case CONSTANT_UNICODE:
			{
				ByteCodeAST tmp47_AST = null;
				tmp47_AST = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
				match(_t,CONSTANT_UNICODE);
				_t = _t.getNextSibling();
				cPoolEntries.Add(tmp47_AST);
				break;
			}
			case CONSTANT_CONTINUED:
			{
				ByteCodeAST tmp48_AST = null;
				tmp48_AST = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
				match(_t,CONSTANT_CONTINUED);
				_t = _t.getNextSibling();
				// Still takes one slot, so the entries after it keep their pool indices.
				cPoolEntries.Add(null);
				break;
			}
			default:
			{
				throw new antlr.NoViableAltException(_t);
			}
			 }
		}
		catch (antlr.RecognitionException ex) {
			reportError(ex);
			if (null != _t)
			{
				_t = _t.getNextSibling();
			}
		}
		retTree_ = _t;
	}
	
	/// <summary>
	/// Consumes the ACCESS_FLAGS node of the type definition; its value is not stored.
	/// </summary>
	public void access_modifiers(antlr.collections.AST _t) {
		
		ByteCodeAST access_modifiers_AST_in = (ByteCodeAST)_t;
		
		try {      // for error handling
			ByteCodeAST tmp49_AST = null;
			tmp49_AST = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
			match(_t,ACCESS_FLAGS);
			_t = _t.getNextSibling();
		}
		catch (antlr.RecognitionException ex) {
			reportError(ex);
			if (null != _t)
			{
				_t = _t.getNextSibling();
			}
		}
		retTree_ = _t;
	}
	
	/// <summary>
	/// For each CLASS_INFO child, resolves the interface name through the pool and walks that class
	/// with a nested walker, as the EXTENDS branch does. Index 0 is skipped, and walks happen in
	/// the order the interfaces appear.
	/// </summary>
	public void implements(antlr.collections.AST _t) {
		
		ByteCodeAST implements_AST_in = (ByteCodeAST)_t;
		
		try {      // for error handling
			antlr.collections.AST __t29 = _t;
			ByteCodeAST tmp50_AST = null;
			tmp50_AST = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
			match(_t,IMPLEMENTS);
			_t = _t.getFirstChild();
			{    // ( ... )*
				for (;;)
				{
					if (_t == null) _t = ASTNULL;
					if (_t.Type == CLASS_INFO)
					{
						ByteCodeAST tmp51_AST = null;
						tmp51_AST = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
						match(_t,CLASS_INFO);
						_t = _t.getNextSibling();
						ushort interfaceIndex = (ushort)tmp51_AST.getValue();
						if (interfaceIndex > 0)
						{
							ByteCodeAST interfaceEntry = (ByteCodeAST)cPoolEntries[interfaceIndex];
							interfaceEntry = (ByteCodeAST)cPoolEntries[(ushort)interfaceEntry.getValue()];
							string interfaceName = (string)interfaceEntry.getValue();
							ByteCodeTreeBuilder loadedClass = new ByteCodeTreeBuilder();
							ByteCodeAST classAST = (ByteCodeAST)loadedClass.loadClass(interfaceName);
							if (classAST == null)
							{
								System.Windows.Forms.MessageBox.Show("Cannot find class: " + interfaceName.Replace('/', '.'), "Class Parser Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
							}
							{
								JClass2XMLCoverter nestedWalker = new JClass2XMLCoverter(jniProject, m_nLevel+1);
								try {      // for error handling
									nestedWalker.ParentClasses = strParentClasses;
									nestedWalker.classfile(classAST, null);
								}
								catch (antlr.ANTLRException) {
								}
							}
						}
					}
					else
					{
						break;
					}
					
				}
			}    // ( ... )*
			_t = __t29;
			_t = _t.getNextSibling();
		}
		catch (antlr.RecognitionException ex) {
			reportError(ex);
			if (null != _t)
			{
				_t = _t.getNextSibling();
			}
		}
		retTree_ = _t;
	}
	
	/// <summary>
	/// Reads flags, name and descriptor, decides whether to record the field, then walks its
	/// attributes to find a ConstantValue. The field becomes a constant row when it has a
	/// ConstantValue and both bits of 0x18 are set in its flags; otherwise it becomes a plain field
	/// row.
	/// </summary>
	public void field_info(antlr.collections.AST _t) {
		
		ByteCodeAST field_info_AST_in = (ByteCodeAST)_t;

		ushort constantValueIndex = 0;
		// skip stays true unless the name passes SkipItem, contains no '$', and no field row with
		// this class, name and descriptor exists yet.
		bool skip = true;
		
		try {      // for error handling
			antlr.collections.AST __t75 = _t;
			ByteCodeAST tmp52_AST = null;
			tmp52_AST = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
			match(_t,FIELD_INFO);
			_t = _t.getFirstChild();
			ByteCodeAST tmp53_AST = null;
			tmp53_AST = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
			match(_t,ACCESS_FLAGS);
			_t = _t.getNextSibling();
			ByteCodeAST tmp54_AST = null;
			tmp54_AST = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
			match(_t,NAME);
			_t = _t.getNextSibling();
			ByteCodeAST tmp55_AST = null;
			tmp55_AST = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
			match(_t,TYPE);
			_t = _t.getNextSibling();

			ushort access_flags = (ushort)tmp53_AST.getValue();
			string strName = (string)((ByteCodeAST)cPoolEntries[(ushort)tmp54_AST.getValue()]).getValue();
			string strType = (string)((ByteCodeAST)cPoolEntries[(ushort)tmp55_AST.getValue()]).getValue();

			if (!SkipItem(strName, strType) && strName.IndexOf("$") == -1)
				if (jniProject.ThisField.Select("className='" + strThisClass + "' AND name='" + strName + "' AND signature='" + strType + "'").Length == 0)
					skip = false;
			
			// Attributes are walked even for skipped fields, because the cursor has to move past
			// them.
			constantValueIndex = field_attributes(_t);
			_t = retTree_;
			
			if (skip == false)
			{
				ConstantAttribute consAttr = null;
				if ((constantValueIndex != 0) && ((access_flags & 0x18) == 0x18))
            {
					// constantValueIndex is the ConstantValue attribute's pool index, not
					// access flags.
					ByteCodeAST constantEntry = (ByteCodeAST)cPoolEntries[constantValueIndex];
					// Pool entries of other types leave consAttr null, and the field is then
					// recorded as a plain field. For a string constant, the entry's STRING_INDEX
					// child leads to the UTF8 text; an index of 0 also leaves consAttr null.
					switch (constantEntry.Type)
					{
					case CONSTANT_INTEGER:
						consAttr = new ConstantAttribute((uint)constantEntry.getValue());
						break;
					case CONSTANT_FLOAT:
						consAttr = new ConstantAttribute((float)constantEntry.getValue());
						break;
					case CONSTANT_LONG:
						consAttr = new ConstantAttribute((ulong)constantEntry.getValue());
						break;
					case CONSTANT_DOUBLE:
						consAttr = new ConstantAttribute((double)constantEntry.getValue());
						break;
					case CONSTANT_STRING:
						ushort stringIndex = (ushort)((ByteCodeAST)constantEntry.getFirstChild()).getValue();
						if (stringIndex > 0)
						{
							constantEntry = (ByteCodeAST)cPoolEntries[stringIndex];
							consAttr = new ConstantAttribute((string)constantEntry.getValue());
						}
						break;
					case CONSTANT_UNICODE:
						consAttr = new ConstantAttribute((string)constantEntry.getValue(), true);
						break;
					}
				}
				
				if (consAttr == null)
					AddField(jniProject, false, strThisClass, access_flags, strName, strType);
				else
				{
					// Value and Type of the ConstantAttribute go to AddConstant, whose switch on
					// the descriptor's first letter decides how Value is unboxed.
					AddConstant(jniProject, false, strThisClass, access_flags, strName, strType, consAttr.Value, consAttr.Type);
				}
			}
			
			_t = __t75;
			_t = _t.getNextSibling();
		}
		catch (antlr.RecognitionException ex) {
			reportError(ex);
			if (null != _t)
			{
				_t = _t.getNextSibling();
			}
		}
		retTree_ = _t;
	}
	
	/// <summary>
	/// Walks a field's attributes and returns the pool index of its ConstantValue, or 0 when there
	/// is none. If several appear, the last non-zero one wins.
	/// </summary>
	public ushort  field_attributes(antlr.collections.AST _t) {
		ushort constantValueIndex = 0;
		ByteCodeAST field_attributes_AST_in = (ByteCodeAST)_t;
		
		try {      // for error handling
			antlr.collections.AST __t77 = _t;
			ByteCodeAST tmp56_AST = null;
			tmp56_AST = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
			match(_t,FIELD_ATTRIBUTES);
			_t = _t.getFirstChild();
			{    // ( ... )*
				for (;;)
				{
					if (_t == null) _t = ASTNULL;
					if (_t.Type == ATTRIBUTE_INFO_LENGTH)
					{
						antlr.collections.AST __t79 = _t;
						ByteCodeAST tmp57_AST = null;
						tmp57_AST = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
						match(_t,ATTRIBUTE_INFO_LENGTH);
						_t = _t.getFirstChild();
						uint size = (uint)tmp57_AST.getValue();
						sizeStack.Push(size);
	
						// attribute_info returns 0 for every attribute other than ConstantValue,
						// so only the ConstantValue index is kept.
						ushort attrIndex = attribute_info(_t);
						if (attrIndex != 0)
							constantValueIndex = attrIndex;
						_t = retTree_;
						_t = __t79;
						_t = _t.getNextSibling();
					}
					else
					{
						break;
					}
					
				}
			}    // ( ... )*
			_t = __t77;
			_t = _t.getNextSibling();
		}
		catch (antlr.RecognitionException ex) {
			reportError(ex);
			if (null != _t)
			{
				_t = _t.getNextSibling();
			}
		}
		retTree_ = _t;
		return constantValueIndex;
	}
	
	/// <summary>
	/// Matches one attribute node and pops the size its caller pushed. Only the ConstantValue
	/// branch returns a value, its pool index; every other branch returns 0. An unknown node type
	/// raises NoViableAltException, which is reported here, and no pop happens on that path.
	/// </summary>
	public ushort  attribute_info(antlr.collections.AST _t) {
		ushort constantValueIndex = 0;
		ByteCodeAST attribute_info_AST_in = (ByteCodeAST)_t;
		
		try {      // for error handling
			if (null == _t)
				_t = ASTNULL;
			switch ( _t.Type )
			{
			case ATTR_CODE:
			{
				antlr.collections.AST __t83 = _t;
				ByteCodeAST tmp60_AST = null;
				tmp60_AST = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
				match(_t,ATTR_CODE);
				_t = _t.getFirstChild();
				ByteCodeAST tmp61_AST = null;
				tmp61_AST = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
				match(_t,MAXSTACK);
				_t = _t.getNextSibling();
				ByteCodeAST tmp62_AST = null;
				tmp62_AST = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
				match(_t,MAXLOCALS);
				_t = _t.getNextSibling();
				ByteCodeAST tmp63_AST = null;
				tmp63_AST = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
				match(_t,CODE_BYTES);
				_t = _t.getNextSibling();

				// The Code attribute's own size is popped before its nested attributes, since each
				// nested one pushes and pops its own size through code_method_attribute.
				sizeStack.Pop();
				
				// Inside Code, an ATTR_EXCEPTIONS node holds the exception table as EXCEPTION_INFO
				// children, unlike the method-level ATTR_EXCEPTIONS branch below, whose children
				// are EXCEPTION_CLASS nodes.
				antlr.collections.AST __t85 = _t;
				ByteCodeAST tmp64_AST = null;
				tmp64_AST = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
				match(_t,ATTR_EXCEPTIONS);
				_t = _t.getFirstChild();
				{    // ( ... )*
					for (;;)
					{
						if (_t == null) _t = ASTNULL;
						if (_t.Type == EXCEPTION_INFO)
						{
							exception_table_entry(_t);
							_t = retTree_;
						}
						else
						{
							break;
						}
						
					}
				}    // ( ... )*
				_t = __t85;
				_t = _t.getNextSibling();
				// DEBUG_ATTRIBUTES holds the attributes nested in Code, such as line-number
				// tables, each wrapped in its own ATTRIBUTE_INFO_LENGTH node.
				antlr.collections.AST __t88 = _t;
				ByteCodeAST tmp65_AST = null;
				tmp65_AST = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
				match(_t,DEBUG_ATTRIBUTES);
				_t = _t.getFirstChild();
				{    // ( ... )*
					for (;;)
					{
						if (_t == null) _t = ASTNULL;
						if (_t.Type == ATTRIBUTE_INFO_LENGTH)
						{
							code_method_attribute(_t);
							_t = retTree_;
						}
						else
						{
							break;
						}
						
					}
				}    // ( ... )*
				_t = __t88;
				_t = _t.getNextSibling();
				_t = __t83;
				_t = _t.getNextSibling();
				break;
			}
			case ATTR_CONSTANT_VALUE:
			{
				ByteCodeAST tmp66_AST = null;
				tmp66_AST = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
				match(_t,ATTR_CONSTANT_VALUE);
				_t = _t.getNextSibling();

				// The node's value is the pool index of the constant; field_info resolves it
				// through cPoolEntries.
				constantValueIndex = (ushort)tmp66_AST.getValue();
				sizeStack.Pop();
				
				break;
			}
			case ATTR_EXCEPTIONS:
			{
				antlr.collections.AST __t92 = _t;
				ByteCodeAST tmp67_AST = null;
				tmp67_AST = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
				match(_t,ATTR_EXCEPTIONS);
				_t = _t.getFirstChild();
				sizeStack.Pop();
				
				{    // ( ... )*
					for (;;)
					{
						if (_t == null) _t = ASTNULL;
						if (_t.Type == EXCEPTION_CLASS)
						{
							ByteCodeAST tmp68_AST = null;
							tmp68_AST = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
							match(_t,EXCEPTION_CLASS);
							_t = _t.getNextSibling();
						}
						else
						{
							break;
						}
						
					}
				}    // ( ... )*
				_t = __t92;
				_t = _t.getNextSibling();
				break;
			}
			case ATTR_LINE_NUMBER_TABLE:
			{
				antlr.collections.AST __t96 = _t;
				ByteCodeAST tmp69_AST = null;
				tmp69_AST = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
				match(_t,ATTR_LINE_NUMBER_TABLE);
				_t = _t.getFirstChild();
				sizeStack.Pop();
				
				{    // ( ... )*
					for (;;)
					{
						if (_t == null) _t = ASTNULL;
						if (_t.Type == LINE_NUMBER_ENTRY)
						{
							line_number_entry(_t);
							_t = retTree_;
						}
						else
						{
							break;
						}
						
					}
				}    // ( ... )*
				_t = __t96;
				_t = _t.getNextSibling();
				break;
			}
			case ATTR_LOCAL_VARIABLE_TABLE:
			{
				antlr.collections.AST __t100 = _t;
				ByteCodeAST tmp70_AST = null;
				tmp70_AST = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
				match(_t,ATTR_LOCAL_VARIABLE_TABLE);
				_t = _t.getFirstChild();
				sizeStack.Pop();
				
				{    // ( ... )*
					for (;;)
					{
						if (_t == null) _t = ASTNULL;
						if (_t.Type == LOCAL_VARIABLE_TABLE_ENTRY)
						{
							localVariableTableEntry(_t);
							_t = retTree_;
						}
						else
						{
							break;
						}
						
					}
				}    // ( ... )*
				_t = __t100;
				_t = _t.getNextSibling();
				break;
			}
			case ATTR_SOURCE_FILE:
			{
				ByteCodeAST tmp71_AST = null;
				tmp71_AST = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
				match(_t,ATTR_SOURCE_FILE);
				_t = _t.getNextSibling();
				sizeStack.Pop();
				break;
			}
			case ATTR_STACK_MAP:
			{
				antlr.collections.AST __t104 = _t;
				ByteCodeAST tmp72_AST = null;
				tmp72_AST = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
				match(_t,ATTR_STACK_MAP);
				_t = _t.getFirstChild();
				sizeStack.Pop();
				
				{    // ( ... )*
					for (;;)
					{
						if (_t == null) _t = ASTNULL;
						if (_t.Type == ATTR_STACK_MAP)
						{
							stackmap_entry(_t);
							_t = retTree_;
						}
						else
						{
							break;
						}
						
					}
				}    // ( ... )*
				_t = __t104;
				_t = _t.getNextSibling();
				break;
			}
			case ATTR_INNER_CLASSES:
			{
				antlr.collections.AST __t108 = _t;
				ByteCodeAST tmp73_AST = null;
				tmp73_AST = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
				match(_t,ATTR_INNER_CLASSES);
				_t = _t.getFirstChild();
				sizeStack.Pop();
				
				{    // ( ... )*
					for (;;)
					{
						if (_t == null) _t = ASTNULL;
						if (_t.Type == INNER_CLASS)
						{
							inner_class(_t);
							_t = retTree_;
						}
						else
						{
							break;
						}
						
					}
				}    // ( ... )*
				_t = __t108;
				_t = _t.getNextSibling();
				break;
			}
			case ATTR_SYNTHETIC:
			{
				ByteCodeAST tmp74_AST = null;
				tmp74_AST = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
				match(_t,ATTR_SYNTHETIC);
				_t = _t.getNextSibling();
				sizeStack.Pop();
				break;
			}
			case ATTR_DEPRECATED:
			{
				ByteCodeAST tmp75_AST = null;
				tmp75_AST = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
				match(_t,ATTR_DEPRECATED);
				_t = _t.getNextSibling();
				sizeStack.Pop();
				break;
			}
			// The NAME and CLASS_INFO children are matched and dropped.
			case ATTR_PMG:
			{
				antlr.collections.AST __t112 = _t;
				ByteCodeAST tmp76_AST = null;
				tmp76_AST = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
				match(_t,ATTR_PMG);
				_t = _t.getFirstChild();
				ByteCodeAST tmp77_AST = null;
				tmp77_AST = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
				match(_t,NAME);
				_t = _t.getNextSibling();
				ByteCodeAST tmp78_AST = null;
				tmp78_AST = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
				match(_t,CLASS_INFO);
				_t = _t.getNextSibling();
				_t = __t112;
				_t = _t.getNextSibling();
				sizeStack.Pop();
				break;
			}
			case ATTR_SIGNATURE:
			{
				antlr.collections.AST __t113 = _t;
				ByteCodeAST tmp79_AST = null;
				tmp79_AST = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
				match(_t,ATTR_SIGNATURE);
				_t = _t.getFirstChild();
				ByteCodeAST tmp80_AST = null;
				tmp80_AST = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
				match(_t,SIGNATURE_INDEX);
				_t = _t.getNextSibling();
				_t = __t113;
				_t = _t.getNextSibling();
				sizeStack.Pop();
				break;
			}
			case ATTR_ENCLOSINGMETHOD:
			{
				antlr.collections.AST __t114 = _t;
				ByteCodeAST tmp81_AST = null;
				tmp81_AST = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
				match(_t,ATTR_ENCLOSINGMETHOD);
				_t = _t.getFirstChild();
				ByteCodeAST tmp82_AST = null;
				tmp82_AST = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
				match(_t,CLASS_INFO);
				_t = _t.getNextSibling();
				ByteCodeAST tmp83_AST = null;
				tmp83_AST = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
				match(_t,METHOD_INFO);
				_t = _t.getNextSibling();
				_t = __t114;
				_t = _t.getNextSibling();
				sizeStack.Pop();
				break;
			}
			// An unrecognised attribute arrives as ATTR_UNKNOWN with its name child; it is
			// consumed so the walk can go on.
			case ATTR_UNKNOWN:
			{
				antlr.collections.AST __t115 = _t;
				ByteCodeAST tmp84_AST = null;
				tmp84_AST = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
				match(_t,ATTR_UNKNOWN);
				_t = _t.getFirstChild();
				ByteCodeAST tmp85_AST = null;
				tmp85_AST = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
				match(_t,UNKNOWN_ATTRIBUTE_NAME);
				_t = _t.getNextSibling();
				_t = __t115;
				_t = _t.getNextSibling();
				sizeStack.Pop();
				break;
			}
			default:
			{
				throw new antlr.NoViableAltException(_t);
			}
			 }
		}
		catch (antlr.RecognitionException ex) {
			reportError(ex);
			if (null != _t)
			{
				_t = _t.getNextSibling();
			}
		}
		retTree_ = _t;
		return constantValueIndex;
	}
	
	/// <summary>
	/// Matches the four parts of one exception table row in fixed order. A missing or misordered
	/// part raises a recognition error, which is reported here, and the cursor moves to the next
	/// sibling.
	/// </summary>
	public void exception_table_entry(antlr.collections.AST _t) {
		
		ByteCodeAST exception_table_entry_AST_in = (ByteCodeAST)_t;
		
		try {      // for error handling
			antlr.collections.AST __t118 = _t;
			ByteCodeAST tmp86_AST = null;
			tmp86_AST = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
			match(_t,EXCEPTION_INFO);
			_t = _t.getFirstChild();
			ByteCodeAST tmp87_AST = null;
			tmp87_AST = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
			match(_t,START_PC);
			_t = _t.getNextSibling();
			ByteCodeAST tmp88_AST = null;
			tmp88_AST = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
			match(_t,END_PC);
			_t = _t.getNextSibling();
			ByteCodeAST tmp89_AST = null;
			tmp89_AST = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
			match(_t,HANDLER_PC);
			_t = _t.getNextSibling();
			ByteCodeAST tmp90_AST = null;
			tmp90_AST = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
			match(_t,CATCH_TYPE);
			_t = _t.getNextSibling();
			_t = __t118;
			_t = _t.getNextSibling();
		}
		catch (antlr.RecognitionException ex) {
			reportError(ex);
			if (null != _t)
			{
				_t = _t.getNextSibling();
			}
		}
		retTree_ = _t;
	}
	
	/// <summary>
	/// Same push-then-walk step as the loops in attributes and method_attributes, for one attribute
	/// nested in Code; any ConstantValue index from attribute_info is dropped.
	/// </summary>
	public void code_method_attribute(antlr.collections.AST _t) {
		
		ByteCodeAST code_method_attribute_AST_in = (ByteCodeAST)_t;
		
		try {      // for error handling
			antlr.collections.AST __t120 = _t;
			ByteCodeAST tmp91_AST = null;
			tmp91_AST = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
			match(_t,ATTRIBUTE_INFO_LENGTH);
			_t = _t.getFirstChild();
			uint size = (uint)tmp91_AST.getValue();
			sizeStack.Push(size);
	
			attribute_info(_t);
			_t = retTree_;
			_t = __t120;
			_t = _t.getNextSibling();
		}
		catch (antlr.RecognitionException ex) {
			reportError(ex);
			if (null != _t)
			{
				_t = _t.getNextSibling();
			}
		}
		retTree_ = _t;
	}
	
	/// <summary>
	/// Consumes the START_PC and LINE_NUMBER children; nothing is recorded.
	/// </summary>
	public void line_number_entry(antlr.collections.AST _t) {
		
		ByteCodeAST line_number_entry_AST_in = (ByteCodeAST)_t;
		
		try {      // for error handling
			antlr.collections.AST __t123 = _t;
			ByteCodeAST tmp94_AST = null;
			tmp94_AST = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
			match(_t,LINE_NUMBER_ENTRY);
			_t = _t.getFirstChild();
			ByteCodeAST tmp95_AST = null;
			tmp95_AST = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
			match(_t,START_PC);
			_t = _t.getNextSibling();
			ByteCodeAST tmp96_AST = null;
			tmp96_AST = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
			match(_t,LINE_NUMBER);
			_t = _t.getNextSibling();
			_t = __t123;
			_t = _t.getNextSibling();
		}
		catch (antlr.RecognitionException ex) {
			reportError(ex);
			if (null != _t)
			{
				_t = _t.getNextSibling();
			}
		}
		retTree_ = _t;
	}
	
	/// <summary>
	/// Consumes the five children of a local variable row in order; none are recorded.
	/// </summary>
	public void localVariableTableEntry(antlr.collections.AST _t) {
		
		ByteCodeAST localVariableTableEntry_AST_in = (ByteCodeAST)_t;
		
		try {      // for error handling
			antlr.collections.AST __t126 = _t;
			ByteCodeAST tmp97_AST = null;
			tmp97_AST = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
			match(_t,LOCAL_VARIABLE_TABLE_ENTRY);
			_t = _t.getFirstChild();
			ByteCodeAST tmp98_AST = null;
			tmp98_AST = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
			match(_t,START_PC);
			_t = _t.getNextSibling();
			ByteCodeAST tmp99_AST = null;
			tmp99_AST = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
			match(_t,LENGTH);
			_t = _t.getNextSibling();
			ByteCodeAST tmp100_AST = null;
			tmp100_AST = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
			match(_t,NAME);
			_t = _t.getNextSibling();
			ByteCodeAST tmp101_AST = null;
			tmp101_AST = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
			match(_t,TYPE);
			_t = _t.getNextSibling();
			ByteCodeAST tmp102_AST = null;
			tmp102_AST = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
			match(_t,INDEX);
			_t = _t.getNextSibling();
			_t = __t126;
			_t = _t.getNextSibling();
		}
		catch (antlr.RecognitionException ex) {
			reportError(ex);
			if (null != _t)
			{
				_t = _t.getNextSibling();
			}
		}
		retTree_ = _t;
	}
	
	/// <summary>
	/// One frame: its locals list, then its stack items list, each handled by its own rule.
	/// </summary>
	public void stackmap_entry(antlr.collections.AST _t) {
		
		ByteCodeAST stackmap_entry_AST_in = (ByteCodeAST)_t;
		
		try {      // for error handling
			antlr.collections.AST __t136 = _t;
			ByteCodeAST tmp103_AST = null;
			tmp103_AST = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
			match(_t,ATTR_STACK_MAP);
			_t = _t.getFirstChild();
			stack_locals(_t);
			_t = retTree_;
			stack_items(_t);
			_t = retTree_;
			_t = __t136;
			_t = _t.getNextSibling();
		}
		catch (antlr.RecognitionException ex) {
			reportError(ex);
			if (null != _t)
			{
				_t = _t.getNextSibling();
			}
		}
		retTree_ = _t;
	}
	
	/// <summary>
	/// Matches the four parts of an InnerClasses row; inner classes are neither walked nor
	/// recorded.
	/// </summary>
	public void inner_class(antlr.collections.AST _t) {
		
		ByteCodeAST inner_class_AST_in = (ByteCodeAST)_t;
		
		try {      // for error handling
			antlr.collections.AST __t148 = _t;
			ByteCodeAST tmp104_AST = null;
			tmp104_AST = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
			match(_t,INNER_CLASS);
			_t = _t.getFirstChild();
			ByteCodeAST tmp105_AST = null;
			tmp105_AST = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
			match(_t,INNER_CLASS_INFO);
			_t = _t.getNextSibling();
			ByteCodeAST tmp106_AST = null;
			tmp106_AST = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
			match(_t,OUTER_CLASS_INFO);
			_t = _t.getNextSibling();
			ByteCodeAST tmp107_AST = null;
			tmp107_AST = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
			match(_t,INNER_CLASS_NAME);
			_t = _t.getNextSibling();
			ByteCodeAST tmp108_AST = null;
			tmp108_AST = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
			match(_t,INNER_ACCESS_FLAGS);
			_t = _t.getNextSibling();
			_t = __t148;
			_t = _t.getNextSibling();
		}
		catch (antlr.RecognitionException ex) {
			reportError(ex);
			if (null != _t)
			{
				_t = _t.getNextSibling();
			}
		}
		retTree_ = _t;
	}
	
	/// <summary>
	/// Consumes any number of verification type nodes, stopping at the first node outside the ITEM
	/// range.
	/// </summary>
	public void stack_locals(antlr.collections.AST _t) {
		
		ByteCodeAST stack_locals_AST_in = (ByteCodeAST)_t;
		
		try {      // for error handling
			antlr.collections.AST __t140 = _t;
			ByteCodeAST tmp109_AST = null;
			tmp109_AST = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
			match(_t,ATTR_STACK_MAP_LOCALS);
			_t = _t.getFirstChild();
			{    // ( ... )*
				for (;;)
				{
					if (_t == null) _t = ASTNULL;
					if ((_t.Type >= ITEM_BOGUS && _t.Type <= ITEM_UNINITIALIZED))
					{
						stackmap_type(_t);
						_t = retTree_;
					}
					else
					{
						break;
					}
					
				}
			}    // ( ... )*
			_t = __t140;
			_t = _t.getNextSibling();
		}
		catch (antlr.RecognitionException ex) {
			reportError(ex);
			if (null != _t)
			{
				_t = _t.getNextSibling();
			}
		}
		retTree_ = _t;
	}
	
	/// <summary>
	/// Same loop as stack_locals, for the items under ATTR_STACK_MAP_ITEMS.
	/// </summary>
	public void stack_items(antlr.collections.AST _t) {
		
		ByteCodeAST stack_items_AST_in = (ByteCodeAST)_t;
		
		try {      // for error handling
			antlr.collections.AST __t144 = _t;
			ByteCodeAST tmp110_AST = null;
			tmp110_AST = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
			match(_t,ATTR_STACK_MAP_ITEMS);
			_t = _t.getFirstChild();
			{    // ( ... )*
				for (;;)
				{
					if (_t == null) _t = ASTNULL;
					if ((_t.Type >= ITEM_BOGUS && _t.Type <= ITEM_UNINITIALIZED))
					{
						stackmap_type(_t);
						_t = retTree_;
					}
					else
					{
						break;
					}
					
				}
			}    // ( ... )*
			_t = __t144;
			_t = _t.getNextSibling();
		}
		catch (antlr.RecognitionException ex) {
			reportError(ex);
			if (null != _t)
			{
				_t = _t.getNextSibling();
			}
		}
		retTree_ = _t;
	}
	
	/// <summary>
	/// Consumes one verification type node. Every type in the ITEM range has a case, and anything
	/// else raises NoViableAltException.
	/// </summary>
	public void stackmap_type(antlr.collections.AST _t) {
		
		ByteCodeAST stackmap_type_AST_in = (ByteCodeAST)_t;
		
		try {      // for error handling
			if (null == _t)
				_t = ASTNULL;
			switch ( _t.Type )
			{
			case ITEM_BOGUS:
			{
				ByteCodeAST tmp111_AST = null;
				tmp111_AST = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
				match(_t,ITEM_BOGUS);
				_t = _t.getNextSibling();
				break;
			}
			case ITEM_INTEGER:
			{
				ByteCodeAST tmp112_AST = null;
				tmp112_AST = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
				match(_t,ITEM_INTEGER);
				_t = _t.getNextSibling();
				break;
			}
			case ITEM_FLOAT:
			{
				ByteCodeAST tmp113_AST = null;
				tmp113_AST = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
				match(_t,ITEM_FLOAT);
				_t = _t.getNextSibling();
				break;
			}
			case ITEM_DOUBLE:
			{
				ByteCodeAST tmp114_AST = null;
				tmp114_AST = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
				match(_t,ITEM_DOUBLE);
				_t = _t.getNextSibling();
				break;
			}
			case ITEM_LONG:
			{
				ByteCodeAST tmp115_AST = null;
				tmp115_AST = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
				match(_t,ITEM_LONG);
				_t = _t.getNextSibling();
				break;
			}
			case ITEM_NULL:
			{
				ByteCodeAST tmp116_AST = null;
				tmp116_AST = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
				match(_t,ITEM_NULL);
				_t = _t.getNextSibling();
				break;
			}
			case ITEM_UNINITIALIZEDTHIS:
			{
				ByteCodeAST tmp117_AST = null;
				tmp117_AST = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
				match(_t,ITEM_UNINITIALIZEDTHIS);
				_t = _t.getNextSibling();
				break;
			}
			case ITEM_OBJECT:
			{
				ByteCodeAST tmp119_AST = null;
				tmp119_AST = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
				match(_t,ITEM_OBJECT);
				_t = _t.getNextSibling();
				break;
			}
			case ITEM_UNINITIALIZED:
			{
				ByteCodeAST tmp120_AST = null;
				tmp120_AST = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
				match(_t,ITEM_UNINITIALIZED);
				_t = _t.getNextSibling();
				break;
			}
			default:
			{
				throw new antlr.NoViableAltException(_t);
			}
			 }
		}
		catch (antlr.RecognitionException ex) {
			reportError(ex);
			if (null != _t)
			{
				_t = _t.getNextSibling();
			}
		}
		retTree_ = _t;
	}
	
	/// <summary>
	/// Reads a method's flags, name and descriptor, records it as a method or a constructor, and
	/// walks its attributes. The first native method found sets hasNatives on the instance and on
	/// the class row; once the flag is set, later native methods skip the lookup.
	/// </summary>
	public void method_info(antlr.collections.AST _t) {
		
		ByteCodeAST method_info_AST_in = (ByteCodeAST)_t;
		
		try {      // for error handling
			antlr.collections.AST __t128 = _t;
			ByteCodeAST tmp122_AST = null;
			tmp122_AST = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
			match(_t,METHOD_INFO);
			_t = _t.getFirstChild();
			ByteCodeAST tmp123_AST = null;
			tmp123_AST = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
			match(_t,ACCESS_FLAGS);
			_t = _t.getNextSibling();
			ByteCodeAST tmp124_AST = null;
			tmp124_AST = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
			match(_t,NAME);
			_t = _t.getNextSibling();
			ByteCodeAST tmp125_AST = null;
			tmp125_AST = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
			match(_t,SIGNATURE);
			_t = _t.getNextSibling();

			if (!hasNatives && ((ushort)tmp123_AST.getValue() & BytecodeParser.ACC_NATIVE) != 0)
			{
				// The class row exists because type_definition called AddClass before the methods
				// are walked.
				OOJNIProject.ClassInfoRow[] rowClassInfo = (OOJNIProject.ClassInfoRow[])jniProject.ClassInfo.Select("name = '" + strThisClass + "'");
				rowClassInfo[0].hasNatives = hasNatives = true;
			}
			ushort access_flags = (ushort)tmp123_AST.getValue();
			string strName = (string)((ByteCodeAST)cPoolEntries[(ushort)tmp124_AST.getValue()]).getValue();
			string strType = (string)((ByteCodeAST)cPoolEntries[(ushort)tmp125_AST.getValue()]).getValue();
			// Skipped names, such as <clinit>()V, become neither methods nor constructors. <init>
			// becomes a constructor, except in interfaces where it is dropped; every other name
			// becomes a method, selected only in the root walk.
			if (!SkipItem(strName, strType))
			{
				if (strName.CompareTo("<init>") != 0)
					AddMethod(jniProject, (m_nLevel>0)!=true, strThisClass, access_flags, strName, strType);
				
				if (!isInterface && strName.CompareTo("<init>") == 0)
					AddConstructor(jniProject, false, strThisClass, access_flags, strType);
			}
			
			// Walked whatever was decided above, to move the cursor past the attributes.
			method_attributes(_t);
			_t = retTree_;
			
			_t = __t128;
			_t = _t.getNextSibling();
		}
		catch (antlr.RecognitionException ex) {
			reportError(ex);
			if (null != _t)
			{
				_t = _t.getNextSibling();
			}
		}
		retTree_ = _t;
	}
	
	/// <summary>
	/// Walks each attribute of a method with the push-size-then-attribute_info step; the index
	/// attribute_info returns is not kept.
	/// </summary>
	public void method_attributes(antlr.collections.AST _t) {
		
		ByteCodeAST method_attributes_AST_in = (ByteCodeAST)_t;
		
		try {      // for error handling
			antlr.collections.AST __t130 = _t;
			ByteCodeAST tmp126_AST = null;
			tmp126_AST = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
			match(_t,METHOD_ATTRIBUTES);
			_t = _t.getFirstChild();
			{    // ( ... )*
				for (;;)
				{
					if (_t == null) _t = ASTNULL;
					if (_t.Type == ATTRIBUTE_INFO_LENGTH)
					{
						antlr.collections.AST __t132 = _t;
						ByteCodeAST tmp127_AST = null;
						tmp127_AST = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
						match(_t,ATTRIBUTE_INFO_LENGTH);
						_t = _t.getFirstChild();
						uint size = (uint)tmp127_AST.getValue();
						sizeStack.Push(size);
	
						attribute_info(_t);
						_t = retTree_;
						_t = __t132;
						_t = _t.getNextSibling();
					}
					else
					{
						break;
					}
					
				}
			}    // ( ... )*
			_t = __t130;
			_t = _t.getNextSibling();
		}
		catch (antlr.RecognitionException ex) {
			reportError(ex);
			if (null != _t)
			{
				_t = _t.getNextSibling();
			}
		}
		retTree_ = _t;
	}

	/// <summary>
	/// Returns the base class's returnAST as a ByteCodeAST, or null when none is set.
	/// </summary>
	public ByteCodeAST getAST()
	{
		return (returnAST != null) ? (ByteCodeAST)returnAST : null;
	}

	/// <summary>
	/// Display names indexed by token type, so tokenNames_[4] is MAGIC_NUMBER; entries 0 and 2 have
	/// no token constant. A new token needs its name at the matching position.
	/// </summary>
	public static readonly string[] tokenNames_ = new string[] {
		@"""<0>""",
		@"""EOF""",
		@"""<2>""",
		@"""NULL_TREE_LOOKAHEAD""",
		@"""MAGIC_NUMBER""",
		@"""VERSION""",
		@"""MAJOR""",
		@"""MINOR""",
		@"""CONSTANT_POOL""",
		@"""CONSTANT_UTF8""",
		@"""CONSTANT_UNICODE""",
		@"""CONSTANT_INTEGER""",
		@"""CONSTANT_FLOAT""",
		@"""CONSTANT_LONG""",
		@"""CONSTANT_DOUBLE""",
		@"""CONSTANT_CLASS""",
		@"""CONSTANT_STRING""",
		@"""CONSTANT_FIELDREF""",
		@"""CONSTANT_METHODREF""",
		@"""CONSTANT_INTERFACEMETHODREF""",
		@"""CONSTANT_NAMEANDTYPE""",
		@"""THIS_CLASS""",
		@"""THIS_INTERFACE""",
		@"""CLASS_INDEX""",
		@"""STRING_INDEX""",
		@"""NAME""",
		@"""NAME_AND_TYPE_INDEX""",
		@"""ACCESS_FLAGS""",
		@"""CLASS_INFO""",
		@"""TYPE""",
		@"""IMPLEMENTS""",
		@"""EXTENDS""",
		@"""FIELDS""",
		@"""FIELD_ATTRIBUTES""",
		@"""FIELD_INFO""",
		@"""METHODS""",
		@"""METHOD_INFO""",
		@"""METHOD_ATTRIBUTES""",
		@"""SIGNATURE""",
		@"""ATTRIBUTES""",
		@"""MAXSTACK""",
		@"""MAXLOCALS""",
		@"""CODE_BYTES""",
		@"""ATTR_CODE""",
		@"""EXCEPTION_INFO""",
		@"""START_PC""",
		@"""END_PC""",
		@"""HANDLER_PC""",
		@"""CATCH_TYPE""",
		@"""ATTRIBUTE_INFO_LENGTH""",
		@"""LINE_NUMBER""",
		@"""LINE_NUMBER_ENTRY""",
		@"""EXCEPTION_CLASS""",
		@"""LENGTH""",
		@"""INDEX""",
		@"""LOCAL_VARIABLE_TABLE_ENTRY""",
		@"""ATTR_LINE_NUMBER_TABLE""",
		@"""ATTR_EXCEPTIONS""",
		@"""ATTR_SOURCE_FILE""",
		@"""ATTR_CONSTANT_VALUE""",
		@"""ATTR_LOCAL_VARIABLE_TABLE""",
		@"""ATTR_STACK_MAP""",
		@"""ATTR_SYNTHETIC""",
		@"""ATTR_DEPRECATED""",
		@"""ATTR_PMG""",
		@"""ATTR_INNER_CLASSES""",
		@"""ATTR_SIGNATURE""",
		@"""ATTR_UNKNOWN""",
		@"""ATTR_STACK_MAP_LOCALS""",
		@"""ATTR_STACK_MAP_ITEMS""",
		@"""ATTR_ENCLOSINGMETHOD""",
		@"""ATTR_RUNTIMEVISIBLEANNOTATIONS""",
		@"""ANNOTATION""",
		@"""ATTR_RUNTIMEINVISIBLEANNOTATIONS""",
		@"""TAG""",
		@"""VALUE_INDEX""",
		@"""ARRAY_VALUES""",
		@"""ANNOTATION_DEFAULT""",
		@"""VALUE_PAIR""",
		@"""VALUE_PAIRS""",
		@"""VALUE""",
		@"""SIGNATURE_INDEX""",
		@"""INNER_CLASS""",
		@"""INNER_CLASS_INFO""",
		@"""OUTER_CLASS_INFO""",
		@"""INNER_CLASS_NAME""",
		@"""INNER_ACCESS_FLAGS""",
		@"""ITEM_BOGUS""",
		@"""ITEM_INTEGER""",
		@"""ITEM_FLOAT""",
		@"""ITEM_DOUBLE""",
		@"""ITEM_LONG""",
		@"""ITEM_NULL""",
		@"""ITEM_UNINITIALIZEDTHIS""",
		@"""ITEM_OBJECT""",
		@"""ITEM_UNINITIALIZED""",
		@"""CONSTANT_CONTINUED""",
		@"""DEBUG_ATTRIBUTES""",
		@"""UNKNOWN_ATTRIBUTE_NAME""",
		@"""BYTE"""
	};
	
	/// <summary>
	/// Backing words for tokenSet_0_, the set constant_pool uses to recognise pool entry node
	/// types; each long holds 64 membership bits.
	/// </summary>
	private static long[] mk_tokenSet_0_() {
		long[] data = { 2096640L, 4294967296L, 0L, 0L};
		return data;
	}
	/// <summary>
	/// Built once when the type loads; constant_pool calls member(type) on it for each child node.
	/// </summary>
	public static readonly antlr.collections.impl.BitSet tokenSet_0_ = new antlr.collections.impl.BitSet(mk_tokenSet_0_());
	
}
}
