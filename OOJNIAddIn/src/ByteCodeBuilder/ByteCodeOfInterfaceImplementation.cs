/*
 * Rewrites the tree of a parsed Java interface class file into the tree of a class that implements
 * that interface, working only at nesting level 0. classfile drives the walk: it turns the
 * constant pool into PoolItem objects, renames the type by putting strJClassPref before the last
 * path segment, and collects a MethodItem for each method plus a public no-argument constructor.
 * implements starts a nested walker, one level deeper, for each superinterface, and all the
 * walkers share one list of pools and one method map keyed by name plus signature. When the nested
 * walks are done, the top-level walker builds a fresh constant pool, adds a field named peer, and
 * emits the bodied methods.
 */
namespace ByteCodeBuilder {
	// $ANTLR 2.7.7 (20060906): "ByteCodeOfInterfaceImplementation.g" -> "ByteCodeOfInterfaceImplementation.cs"$

	using System;

	using Path				   = System.IO.Path;
	using StreamReader           = System.IO.StreamReader;
	using Directory              = System.IO.Directory;
	using File                   = System.IO.File;
	using Hashtable                   = System.Collections.Hashtable;
	using stack                   = System.Collections.Stack;

	// header action 
	using TreeParser = antlr.TreeParser;
	using Token = antlr.Token;
	using AST = antlr.collections.AST;
	using BaseAST = antlr.BaseAST;
	using RecognitionException = antlr.RecognitionException;
	using ANTLRException = antlr.ANTLRException;
	using NoViableAltException = antlr.NoViableAltException;
	using MismatchedTokenException = antlr.MismatchedTokenException;
	using SemanticException = antlr.SemanticException;
	using BitSet = antlr.collections.impl.BitSet;
	using ASTPair = antlr.ASTPair;
	using ASTFactory = antlr.ASTFactory;
	using ASTArray = antlr.collections.impl.ASTArray;


	/// <summary>
	/// An ANTLR TreeParser. Each rule method takes the current input node and returns two things
	/// through inherited fields: retTree_ holds the next input node to read and returnAST holds the
	/// output subtree the rule built. Callers read both right after each call. A rule that enters a
	/// node's children first saves a copy of currentAST, then walks the children, then restores the
	/// copy and steps to the parent's next sibling. A subtree that a caller does not pass to
	/// addASTChild is dropped from the output.
	/// </summary>
	public 	class ByteCodeOfInterfaceImplementation : antlr.TreeParser       
	{
		/// <summary>
		/// Node type codes the walker matches against. tokenNames_ holds their display names at the
		/// same positions, and 99 (BYTE) is the largest, the value initializeASTFactory sets as the
		/// maximum node type.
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
		/// Builds a walker at the given level that has its own pool list and its own method map,
		/// since null for either makes the full constructor use this instance's private
		/// collections.
		/// </summary>
		public ByteCodeOfInterfaceImplementation(ushort nLevel) : 
			this(nLevel, (System.Collections.ArrayList)null)
		{
		}
		/// <summary>
		/// Shares the caller's pool list but passes null for the method map, so the member map is
		/// private to this walker.
		/// </summary>
		public ByteCodeOfInterfaceImplementation(ushort nLevel, System.Collections.ArrayList oConstantPoolStackRef) : 
			this(nLevel, oConstantPoolStackRef, (System.Collections.Hashtable)null)
		{
		}

		bool isInterface = false;
		/// <summary>
		/// Nesting depth of this walker. 0 marks the top-level file, and only that level clears the
		/// shared member map, replaces its method list with the merged set, and rewrites the output
		/// tree. Nested walkers are created at the level of their parent plus one.
		/// </summary>
		ushort m_nLevel = 0;

		/// <summary>
		/// The generated class name, set by type_definition. For an interface named "a/b/IFoo" it
		/// becomes "a/b/JNIImplementationOfIFoo". It stays empty until a THIS_INTERFACE node has
		/// been walked.
		/// </summary>
		public string ThisClass { get { return strThisClass; } }
		string strThisClass = "";
		string strBaseClass = "";
		/// <summary>
		/// Prefix put in front of the last segment of the interface's slash-separated name to form
		/// the new class name. It is public and static, so changing it affects every walker created
		/// afterwards.
		/// </summary>
		public static string strJClassPref = "JNIImplementationOf";

		/// <summary>
		/// MethodItem objects for this file: the constructor added by methods() first, then one for
		/// each METHOD_INFO. At level 0 storeClassMemberItems replaces the contents with the merged
		/// set from all walkers.
		/// </summary>
		System.Collections.ArrayList m_oMethods    = new System.Collections.ArrayList();
		System.Collections.ArrayList m_oFields	   = new System.Collections.ArrayList();
		/// <summary>
		/// This file's constant pool, indexed by position, where position equals the 1-based pool
		/// index minus 1. A slot after a CONSTANT_CONTINUED entry holds null. classfile assigns a
		/// new list for each run, so a list already pushed onto the shared pool stack is never
		/// cleared by a later run.
		/// </summary>
		System.Collections.ArrayList m_oConstantPoolItems	= new System.Collections.ArrayList();
		/// <summary>
		/// The output constant pool, built only at level 0. Each item gets the 1-based Index equal
		/// to the list count right after it is added.
		/// </summary>
		System.Collections.ArrayList m_oNewConstantPoolItems	= new System.Collections.ArrayList();
		/// <summary>
		/// Maps UTF8 text to its 0-based position in m_oConstantPoolItems. cp_entry fills it from
		/// the parsed pool, methods() adds the constructor name and signature, and classfile
		/// rebuilds it after the second numbering pass.
		/// </summary>
		System.Collections.Hashtable m_oCPoolItemMap 		= new System.Collections.Hashtable();
		/// <summary>
		/// The same text-to-position map, for the output pool at level 0. It is passed to Move,
		/// cloneNativeMethod and FieldItem along with the new pool.
		/// </summary>
		System.Collections.Hashtable m_oNewCPoolItemMap 		= new System.Collections.Hashtable();
		/// <summary>
		/// Maps a 1-based pool index to a PoolItem that cp_entry reuses, instead of creating a new
		/// one, when a UTF8 entry at that index is read. classfile clears it at the start of each
		/// file.
		/// </summary>
		System.Collections.Hashtable m_oMissedPoolItems 		= new System.Collections.Hashtable();
		/// <summary>
		/// The list of constant pools shared by a walker and all of its nested walkers. Each walker
		/// appends its own pool list when its classfile finishes, so a superinterface's pool comes
		/// before the pool of the interface that extends it.
		/// </summary>
		System.Collections.ArrayList m_oConstantPoolStackRef= null;
		System.Collections.ArrayList m_oConstantPoolStack	= new System.Collections.ArrayList();
		/// <summary>
		/// Method map shared across the nesting. The key is the method name followed by its
		/// signature, and the value is a MethodItem. A later store of the same key replaces the
		/// earlier entry.
		/// </summary>
		System.Collections.Hashtable m_oAllClassMemberItemsRef =null;
		System.Collections.Hashtable m_oAllClassMemberItems    = new System.Collections.Hashtable();

		/// <summary>
		/// The output CONSTANT_POOL node. constant_pool attaches no parsed entries to it, and at
		/// level 0 classfile appends the node of each item in the new pool.
		/// </summary>
		AST astConstantPool = null;
		AST astMethods = null;
		AST astFields = null;
		AST astThisClassInfo = null;
		/// <summary>
		/// The output CLASS_INFO node under EXTENDS. At level 0 its value is reset to the
		/// superclass's index in the new pool.
		/// </summary>
		AST astExtendsClassInfo = null;
		/// <summary>
		/// The empty IMPLEMENTS node that type_definition puts in place of the walked interface
		/// list. At level 0 it gets one CLASS_INFO child that names the interface being
		/// implemented.
		/// </summary>
		AST astThisImplements = null;
		/// <summary>
		/// The output CLASS_INFO node of the type itself. It is set first to the generated class's
		/// index in the parsed pool, and then at level 0 to its index in the new pool.
		/// </summary>
		AST astClassInfo = null;
		/// <summary>
		/// Maps attribute names to the 1-based pool index of the UTF8 entry that holds them, with 0
		/// meaning the name was not seen. type_definition also stores the generated class name here
		/// with its class entry's index.
		/// </summary>
		Hashtable mapAttrNameIndex = new Hashtable();
		/// <summary>
		/// Holds one entry per attribute being walked. The caller pushes the attribute's length (0
		/// for class attributes) and the matching attribute_info case pops it, so the stack is
		/// balanced after each attribute.
		/// </summary>
		System.Collections.Stack sizeStack = new System.Collections.Stack();

		/// <summary>
		/// The generated peer field at level 0. It is handed to every makeMethodWithCode call.
		/// </summary>
		FieldItem fi=null;
		/// <summary>
		/// The method whose attributes are being walked. method_info resets it and then sets it.
		/// </summary>
		MethodItem mi=null;
		/// <summary>
		/// The Constant_Class for the generated class name. type_definition creates it and appends
		/// it to the parsed pool.
		/// </summary>
		Constant_Class refImplementingClass = null;
		/// <summary>
		/// The interface's own Constant_Class entry from the parsed pool. At level 0 its name
		/// becomes the single entry listed under IMPLEMENTS.
		/// </summary>
		Constant_Class refImplementedClass = null;
		/// <summary>
		/// The superclass entry read from EXTENDS. It stays null when EXTENDS has no CLASS_INFO or
		/// the index is 0.
		/// </summary>
		Constant_Class refExtendedClass = null;

		/// <summary>
		/// Full constructor. A null pool list or a null member map falls back to this walker's own
		/// collection, so a top-level walker works alone while nested walkers write into their
		/// parent's collections.
		/// </summary>
		public ByteCodeOfInterfaceImplementation(ushort nLevel
			, System.Collections.ArrayList oConstantPoolStackRef
			, System.Collections.Hashtable  oAllClassMemberItemsRef
			)
		{
			m_nLevel = nLevel;
			m_oConstantPoolStackRef = oConstantPoolStackRef;
			m_oAllClassMemberItemsRef = oAllClassMemberItemsRef;
			if (m_oConstantPoolStackRef == null)
				m_oConstantPoolStackRef = m_oConstantPoolStack;
			if (m_oAllClassMemberItemsRef == null)
				m_oAllClassMemberItemsRef = m_oAllClassMemberItems;
		}

		/// <summary>
		/// Publishes this file's results to the shared collections, and at level 0 collects the
		/// merged method set back. It runs at the end of classfile, after both numbering passes, so
		/// the name and signature read through the MethodItem references reflect the final pool.
		/// </summary>
		void storeClassMemberItems()
		{
			// The current pool list is appended as a whole, not copied item by item. This is why
			// classfile assigns a fresh list for each file instead of clearing this one.
			m_oConstantPoolStackRef.Add(m_oConstantPoolItems);
			foreach (object o in m_oMethods)
			{
				MethodItem mi = (MethodItem)o;
				// A method is skipped when either of the bits 8 or 16 is set in its access flags.
				// For example, flags 9 share bit 8 with 24 and give a nonzero result, so that
				// method stays out of the shared map.
				if ((mi.AccessType & 24) == 0)
				{
					string strName = mi.NameIndexRef.Name;
					string strSignature = mi.MethodSignatureIndexRef.Name;
					// The key joins the name and signature with nothing between them, for example
					// "run" plus "()V" gives "run()V". A superinterface method with the same key
					// is replaced by the one stored later. Nested walkers store before their
					// parent does, so the parent's entry wins.
					m_oAllClassMemberItemsRef[strName + strSignature] = mi;
				}
			}
			// The top level replaces its own list with every method gathered from all levels.
			// Hashtable.Values has no defined order, so the order of the output methods does not
			// follow the input files.
			if (m_nLevel == 0)
			{
				m_oMethods.Clear();
				foreach (object o in m_oAllClassMemberItemsRef.Values)
				{
					MethodItem mi = (MethodItem)o;
					m_oMethods.Add(mi);
				}
			}
		}
/// <summary>
/// Parameterless form used for the top-level walk. It is level 0 with its own shared collections,
/// and it sets the token names used in messages.
/// </summary>
public ByteCodeOfInterfaceImplementation() : this(0) {
		tokenNames = tokenNames_;
	}

	/// <summary>
	/// Entry rule for one class file. The order is fixed: magic, version, pool, first numbering,
	/// type definition (which also runs the nested walkers), fields, methods, class attributes,
	/// second numbering, store. Level 0 then builds the new pool and patches the output tree. Every
	/// piece of per-file state is reset at the start, so the same instance can walk another file.
	/// </summary>
	public void classfile(AST _t) {		
		JavaByteCode.ByteCodeAST classfile_AST_in = (JavaByteCode.ByteCodeAST)_t;
		
		returnAST = null;
		ASTPair currentAST = ASTPair.GetInstance();
		JavaByteCode.ByteCodeAST classfile_AST = null;
		JavaByteCode.ByteCodeAST cp0_AST = null;
		JavaByteCode.ByteCodeAST cp_AST = null;
		JavaByteCode.ByteCodeAST td0_AST = null;
		JavaByteCode.ByteCodeAST fields_AST = null;
		JavaByteCode.ByteCodeAST methods0_AST = null;
		JavaByteCode.ByteCodeAST methods_AST = null;
		AST methodsRoot = null;
		
		// These fields keep values from a previous file, so they are cleared before anything reads
		// them. The same holds for the collections below.
		fi = null;
		mi = null;
		astConstantPool = null;
		astExtendsClassInfo = null;
		astThisImplements = null;
		astClassInfo = null;
		refImplementingClass = null;
		refImplementedClass = null;
		refExtendedClass = null;

		// New lists rather than Clear, because the previous file's pool list may already sit in
		// the shared pool stack.
		m_oConstantPoolItems    = new System.Collections.ArrayList();
		m_oNewConstantPoolItems = new System.Collections.ArrayList();
		sizeStack.Clear();
		m_oFields.Clear();
		m_oMethods.Clear();
		m_oCPoolItemMap.Clear();
		m_oNewCPoolItemMap.Clear();
		m_oMissedPoolItems.Clear();
		// The member set shared with the nested parses starts empty for each top-level file.
		if (m_nLevel == 0)
			m_oAllClassMemberItemsRef.Clear();
		strThisClass = "";
		strBaseClass = "";
		
		// Every known attribute name starts at 0, meaning not present. cp_entry replaces the 0
		// with the pool index where it finds that name.
		mapAttrNameIndex.Clear();
		mapAttrNameIndex["Code"] = 0;
		mapAttrNameIndex["ConstantValue"] = 0;
		mapAttrNameIndex["Exceptions"] = 0;
		mapAttrNameIndex["LineNumberTable"] = 0;
		mapAttrNameIndex["LocalVariableTable"] = 0;
		mapAttrNameIndex["SourceFile"] = 0;
		mapAttrNameIndex["StackMap"] = 0;
		mapAttrNameIndex["InnerClasses"] = 0;
		mapAttrNameIndex["Synthetic"] = 0;
		mapAttrNameIndex["Deprecated"] = 0;
		mapAttrNameIndex["PMGClass"] = 0;
		mapAttrNameIndex["Signature"] = 0;
		mapAttrNameIndex["EnclosingMethod"] = 0;
		mapAttrNameIndex["this"] = 0;
		
		
		// Each subrule leaves the next input node in retTree_, which is copied into _t before the
		// next call. The output subtree in returnAST is appended to this rule's root.
		magic_number(_t);
		_t = retTree_;
		astFactory.addASTChild(currentAST, returnAST);
		version_number(_t);
		_t = retTree_;
		astFactory.addASTChild(currentAST, returnAST);
		cp0_AST = (_t == ASTNULL) ? null : (JavaByteCode.ByteCodeAST)_t;
		constant_pool(_t);
		_t = retTree_;
		cp_AST = (JavaByteCode.ByteCodeAST)returnAST;
		astFactory.addASTChild(currentAST, returnAST);
		// First numbering pass, before type_definition and methods add entries. Each item gets the
		// index equal to its list position plus 1. A null slot still uses up a number, so items
		// keep the index the class file used. For example, a long at index 5 sits at position 4,
		// the null at position 5 takes 6, and the next item gets 7.
		ushort poolIndex = 1;
		
		foreach (object o in m_oConstantPoolItems)
		{
			PoolItem pi = (PoolItem)o;
			if (pi != null)
				pi.Index = poolIndex++;
			else
				poolIndex++;
		}
		
		// A separate pass, run only after every Index is set, so an item that refers to a later
		// item is refreshed against numbers that are already final.
		foreach (object o in m_oConstantPoolItems)
		{
			PoolItem pi = (PoolItem)o;
			if (pi != null)
				pi.updateRefs();
		}

		
		
		// type_definition reads pool entries through the indexes numbered just above. It also
		// appends the generated class name and class, and runs the nested walkers for
		// superinterfaces.
		type_definition(_t);
		_t = retTree_;
		astFactory.addASTChild(currentAST, returnAST);
		td0_AST = (_t == ASTNULL) ? null : (JavaByteCode.ByteCodeAST)_t;
		fields(_t);
		_t = retTree_;
		fields_AST = (JavaByteCode.ByteCodeAST)returnAST;
		astFactory.addASTChild(currentAST, returnAST);
		methods0_AST = (_t == ASTNULL) ? null : (JavaByteCode.ByteCodeAST)_t;
		// The returned METHODS output node is kept, because level 0 later appends the generated
		// method nodes to it.
		methodsRoot = methods(_t);
		_t = retTree_;
		methods_AST = (JavaByteCode.ByteCodeAST)returnAST;
		astFactory.addASTChild(currentAST, returnAST);
		// The class attributes are walked but their output is not appended, so they never reach
		// the rewritten tree. At level 0 an empty ATTRIBUTES node takes their place.
		attributes(_t);
		_t = retTree_;

		// Second numbering pass. type_definition and methods appended new entries, so indexes and
		// the UTF8 name map are rebuilt. The map stores poolIndex-1, a 0-based list position.
		poolIndex = 1;
		foreach (object o in m_oConstantPoolItems)
		{
			PoolItem pi = (PoolItem)o;
			if (pi != null) {
				pi.Index = poolIndex;
				// Unlike cp_entry, this rebuild assigns without checking for an existing key, so
				// when the same text occurs twice the map ends up at the later position.
				if (pi.Type == JavaByteCode.BytecodeParser.CONSTANT_Utf8)
					m_oCPoolItemMap[((Constant_UTF8)pi).Name] = poolIndex-1;
			}
			poolIndex++;
		}

		foreach (object o in m_oConstantPoolItems)
		{
			PoolItem pi = (PoolItem)o;
			if (pi != null)
				pi.updateRefs();
		}
		
		// This must come after the second numbering and updateRefs, so that every MethodItem
		// stored in the shared map refers to final pool entries.
		storeClassMemberItems();
		
		// Only the top-level file produces output. Nested walkers stop here, having contributed
		// their pool list and their methods.
		if (m_nLevel == 0)
		{
			// ClassIndex is read as a 1-based index, so subtracting 1 gives the list position of
			// the generated name's UTF8 entry. The new pool gets a UTF8 built from it plus a new
			// class entry.
			Constant_UTF8 refNewClassName = new Constant_UTF8((Constant_UTF8)m_oConstantPoolItems[refImplementingClass.ClassIndex-1]);
			Constant_Class refNewClass = new Constant_Class(refNewClassName);
			m_oNewConstantPoolItems.Add(refNewClassName);
			// Setting Index from the count right after the add gives the 1-based index. The first
			// item added gets Index 1, and its map entry gets Count-1, which is 0.
			refNewClassName.Index = (ushort)m_oNewConstantPoolItems.Count;
			// The first registration of a name in the new pool wins. A later entry with the same
			// text keeps its own Index but is not reachable through the map.
			if (!m_oNewCPoolItemMap.ContainsKey(refNewClassName.Name))
				m_oNewCPoolItemMap[refNewClassName.Name] = m_oNewConstantPoolItems.Count-1;
			m_oNewConstantPoolItems.Add(refNewClass);
			refNewClass.Index = (ushort)m_oNewConstantPoolItems.Count;
			refNewClass.updateRefs();
			((JavaByteCode.ShortAST)astClassInfo).setValue(refNewClass.Index);
			// Refreshes each method now that the generated class has its new-pool index, before
			// Move transfers the methods below.
			foreach (object o in m_oMethods)
			{
				MethodItem m = (MethodItem)o;
				m.updateRefs();
			}
			
			// The superclass name is the same UTF8 object as in the parsed pool; it is added to
			// the new pool and its Index is overwritten with the new position. This needs
			// refExtendedClass, which type_definition sets only when EXTENDS carries a nonzero
			// CLASS_INFO.
			Constant_UTF8 refExtendedClassName = (Constant_UTF8)m_oConstantPoolItems[refExtendedClass.ClassIndex-1];
			Constant_Class refExtendedClassAdded = new Constant_Class(refExtendedClassName);
			m_oNewConstantPoolItems.Add(refExtendedClassName);
			refExtendedClassName.Index = (ushort)m_oNewConstantPoolItems.Count;
			if (!m_oNewCPoolItemMap.ContainsKey(refExtendedClassName.Name))
				m_oNewCPoolItemMap[refExtendedClassName.Name] = m_oNewConstantPoolItems.Count-1;
			m_oNewConstantPoolItems.Add(refExtendedClassAdded);
			refExtendedClassAdded.Index = (ushort)m_oNewConstantPoolItems.Count;
			refExtendedClassAdded.updateRefs();
			((JavaByteCode.ShortAST)astExtendsClassInfo).setValue(refExtendedClassAdded.Index);
			
			// The interface's name and a new class entry for it go into the new pool, in the same
			// pattern as the generated class and the superclass above.
			Constant_UTF8 refImplementedClassName = (Constant_UTF8)m_oConstantPoolItems[refImplementedClass.ClassIndex-1];
			Constant_Class refImplementedClassAdded = new Constant_Class(refImplementedClassName);
			m_oNewConstantPoolItems.Add(refImplementedClassName);
			refImplementedClassName.Index = (ushort)m_oNewConstantPoolItems.Count;
			if (!m_oNewCPoolItemMap.ContainsKey(refImplementedClassName.Name))
				m_oNewCPoolItemMap[refImplementedClassName.Name] = m_oNewConstantPoolItems.Count-1;
			m_oNewConstantPoolItems.Add(refImplementedClassAdded);
			refImplementedClassAdded.Index = (ushort)m_oNewConstantPoolItems.Count;
			refImplementedClassAdded.updateRefs();
			
			// This child is the only entry of the IMPLEMENTS node type_definition created, so the
			// output class lists just the walked interface and none of its superinterfaces.
			astThisImplements.addChild(new JavaByteCode.ShortAST(CLASS_INFO, refImplementedClassAdded.Index));
			
			// A "Code" UTF8 is appended to the new pool with no map entry, right before the field
			// and method entries are added.
			Constant_UTF8 refCodeName = new Constant_UTF8("Code");
			m_oNewConstantPoolItems.Add(refCodeName);
			refCodeName.Index = (ushort)m_oNewConstantPoolItems.Count;
			
			// Access flags 0, name "peer", descriptor "J", written into the new pool. Its node
			// becomes the only child of the output FIELDS node, because fields() attaches no
			// parsed field entries; this is why the count is set to 1.
			fi = new FieldItem(m_oNewConstantPoolItems, m_oNewCPoolItemMap, 0, "peer", "J");
			fi.ThisRef = refNewClass;
			fi.updateRefs();
			((BaseAST)fields_AST).addChild(fi.Node);
			((JavaByteCode.ShortAST)fields_AST).setValue((ushort)1);
			
			System.Collections.ArrayList meths = new System.Collections.ArrayList();
			
			// Every method is moved into the new pool before any code is built. This way the
			// NameIndex tested below and the pool entries used by makeMethodWithCode all refer to
			// the new pool.
			foreach (object o in m_oMethods)
			{
				MethodItem m = (MethodItem)o;
				m.Move(m_oNewConstantPoolItems, m_oNewCPoolItemMap);
			}
			// The method count starts at the number of merged methods, and each non-constructor
			// adds 1 for its extra copy. For example, one constructor and three other methods give
			// 4 + 3 = 7.
			ushort amc = (ushort)m_oMethods.Count;
			foreach (object o in m_oMethods)
			{
				MethodItem m = (MethodItem)o;
				JavaByteCode.MethodInfo meth = new JavaByteCode.MethodInfo();
				// A method is treated as the constructor when its name entry's position in the new
				// pool equals the position mapped for "<init>". This needs both "<init>" and "()V"
				// to be in the new map at this point.
				if (m.NameIndex-1 == (int)m_oNewCPoolItemMap["<init>"])
				{
					Constant_NameAndType ntm = new Constant_NameAndType(
						(PoolItem)m_oNewConstantPoolItems[(int)m_oNewCPoolItemMap["<init>"]]
						, (PoolItem)m_oNewConstantPoolItems[(int)m_oNewCPoolItemMap["()V"]]
						);
					// The constructor's Methodref targets the superclass entry added above, with
					// name "<init>" and signature "()V". The name-and-type entry and the Methodref
					// are appended and numbered before makeMethodWithCode receives them.
					Constant_Methodref mrfm = new Constant_Methodref(refExtendedClassAdded, ntm);
					m_oNewConstantPoolItems.Add(ntm);
					ntm.Index = (ushort)m_oNewConstantPoolItems.Count;
					ntm.updateRefs();
					m_oNewConstantPoolItems.Add(mrfm);
					mrfm.Index = (ushort)m_oNewConstantPoolItems.Count;
					mrfm.updateRefs();
					m.makeMethodWithCode(true, m_oNewConstantPoolItems, mrfm, refNewClass, fi);
					m.updateRefs();
					methodsRoot.addChild(m.Node);
				}
				else
				{
					// Each non-constructor adds two output methods. The count was raised by 1 for
					// the copy made here.
					amc++;
					// The copy is bound to the generated class, and its node goes into METHODS
					// before the method that refers to it.
					MethodItem mCopy =  m.cloneNativeMethod(m_oNewConstantPoolItems, m_oNewCPoolItemMap);
					mCopy.ThisRef = refNewClass;
					mCopy.updateRefs();
					methodsRoot.addChild(mCopy.Node);
					// makeMethodWithCode is called with false and with a Methodref pointing at the
					// copy, so the bodied method refers to the copy made just above.
					m.makeMethodWithCode(false, m_oNewConstantPoolItems, mCopy.getMethodref(m_oNewConstantPoolItems, refNewClass), refNewClass, fi);
					methodsRoot.addChild(m.Node);
					meth.Flags = m.AccessType;
					meth.Name = ((Constant_UTF8)m_oNewConstantPoolItems[m.NameIndex-1]).Name;
					meth.Signature = ((Constant_UTF8)m_oNewConstantPoolItems[m.MethodSignatureIndex-1]).Name;
					meths.Add(meth);
					meth.Flags = mCopy.AccessType;
					meth.Name = ((Constant_UTF8)m_oNewConstantPoolItems[mCopy.NameIndex-1]).Name;
					meth.Signature = ((Constant_UTF8)m_oNewConstantPoolItems[mCopy.MethodSignatureIndex-1]).Name;
					meths.Add(meth);
				}
			}
			// Every item in the new pool is appended to the output CONSTANT_POOL node in list
			// order, which matches the Index each item was given when it was added. The count set
			// next is the entry count plus 1, because pool indexes start at 1: for example, 40
			// entries give 41.
			foreach (object o in m_oNewConstantPoolItems)
			{
				PoolItem pi = (PoolItem)o;
				astConstantPool.addChild(pi.Node);
			}
			
			((JavaByteCode.ShortAST)methods_AST).setValue(amc);
			((JavaByteCode.ShortAST)cp_AST).setValue((ushort)(m_oNewConstantPoolItems.Count+1));
			// The class attributes walked earlier were never appended, so the output gets a new
			// ATTRIBUTES node with value 0 right after METHODS.
			methods_AST.setNextSibling(new JavaByteCode.ShortAST(ATTRIBUTES, 0));
		}

		// The root built from the appended subrule results is what getAST returns. For nested
		// walkers the caller in implements ignores it.
		classfile_AST = (JavaByteCode.ByteCodeAST)currentAST.root;
		returnAST = classfile_AST;
		retTree_ = _t;
		ASTPair.PutInstance(currentAST);
	}
	
	/// <summary>
	/// Copies the MAGIC_NUMBER node to the output unchanged and moves to its sibling.
	/// </summary>
	public void magic_number(AST _t) {		
		JavaByteCode.ByteCodeAST magic_number_AST_in = (JavaByteCode.ByteCodeAST)_t;
		
		returnAST = null;
		ASTPair currentAST = ASTPair.GetInstance();
		JavaByteCode.ByteCodeAST magic_number_AST = null;
		JavaByteCode.ByteCodeAST tmp1_AST = null;
		tmp1_AST = (JavaByteCode.ByteCodeAST)astFactory.create(_t);
		astFactory.addASTChild(currentAST, tmp1_AST);
		match(_t,MAGIC_NUMBER);
		_t = _t.getNextSibling();
		magic_number_AST = (JavaByteCode.ByteCodeAST)currentAST.root;
		returnAST = magic_number_AST;
		retTree_ = _t;
		ASTPair.PutInstance(currentAST);
	}
	
	public void version_number(AST _t) {		
		// Reads the version node but emits new MINOR and MAJOR children valued 3 and 45.
		JavaByteCode.ByteCodeAST version_number_AST_in = (JavaByteCode.ByteCodeAST)_t;
		
		returnAST = null;
		ASTPair currentAST = ASTPair.GetInstance();
		JavaByteCode.ByteCodeAST version_number_AST = null;
		AST __t7 = _t;
		AST tmp2_AST_in = (_t == ASTNULL) ? null : (JavaByteCode.ByteCodeAST)_t;
		JavaByteCode.ByteCodeAST tmp2_AST = null;
		tmp2_AST = (JavaByteCode.ByteCodeAST)astFactory.create(_t);
		astFactory.addASTChild(currentAST, tmp2_AST);
		ASTPair __currentAST7 = currentAST.copy();
		currentAST.root = currentAST.child;
		currentAST.child = null;
		match(_t,VERSION);
		_t = _t.getFirstChild();

		// The input children must come in the order MINOR then MAJOR. They are only matched and
		// never appended, so the output VERSION node holds just the two children added below.
		match(_t,MINOR);
		_t = _t.getNextSibling();
		
		match(_t,MAJOR);
		_t = _t.getNextSibling();
		((BaseAST)tmp2_AST).addChild(new JavaByteCode.ShortAST(MINOR,(ushort)3));
		((BaseAST)tmp2_AST).addChild(new JavaByteCode.ShortAST(MAJOR,(ushort)45));
		ASTPair.PutInstance(currentAST);
		currentAST = __currentAST7;
		_t = __t7;
		_t = _t.getNextSibling();
		version_number_AST = (JavaByteCode.ByteCodeAST)currentAST.root;
		returnAST = version_number_AST;
		retTree_ = _t;
		ASTPair.PutInstance(currentAST);
	}
	
	/// <summary>
	/// Reads every pool entry into m_oConstantPoolItems through cp_entry, then lets each entry
	/// check its references against the complete list. The output CONSTANT_POOL node is left empty,
	/// because the entries' output is not appended.
	/// </summary>
	public void constant_pool(AST _t) {		
		JavaByteCode.ByteCodeAST constant_pool_AST_in = (JavaByteCode.ByteCodeAST)_t;
		
		returnAST = null;
		ASTPair currentAST = ASTPair.GetInstance();
		JavaByteCode.ByteCodeAST constant_pool_AST = null;
		JavaByteCode.ByteCodeAST cp_entry_AST = null;
		JavaByteCode.ByteCodeAST cp_AST = null;
		// The 1-based pool index of the next entry. cp_entry appends exactly one list element per
		// call, so the list count always equals index minus 1 when cp_entry starts.
		ushort index = 1;
		AST __t10 = _t;
		AST tmp5_AST_in = (_t == ASTNULL) ? null : (JavaByteCode.ByteCodeAST)_t;
		JavaByteCode.ByteCodeAST tmp5_AST = null;
		tmp5_AST = (JavaByteCode.ByteCodeAST)astFactory.create(_t);
		astFactory.addASTChild(currentAST, tmp5_AST);
		ASTPair __currentAST10 = currentAST.copy();
		currentAST.root = currentAST.child;
		currentAST.child = null;
		match(_t,CONSTANT_POOL);
		_t = _t.getFirstChild();
		
		// Kept so that classfile can append the new pool's nodes at level 0. The cp_entry results
		// below only go to cp_AST and are never attached here.
		astConstantPool = tmp5_AST;
		m_oConstantPoolItems.Clear();
		
		int cnt = 0;
		for (;;) {
			if (_t == null) _t = ASTNULL;
			// tokenSet_0_ decides which node types start a pool entry. Any other type ends the
			// loop.
			if ((tokenSet_0_.member(_t.Type))) {
				cp_entry_AST = (_t == ASTNULL) ? null : (JavaByteCode.ByteCodeAST)_t;
				cp_entry(_t,index);
				_t = retTree_;
				cp_AST = (JavaByteCode.ByteCodeAST)returnAST;
				index+=1;
			}
			else {
				// The pool must have at least one entry. An empty CONSTANT_POOL node throws
				// NoViableAltException on the first pass.
				if (cnt >= 1) { break; } else { throw new antlr.NoViableAltException(_t); }
			}
			
			cnt++;
		}
		ASTPair.PutInstance(currentAST);
		currentAST = __currentAST10;
		_t = __t10;
		_t = _t.getNextSibling();
		
		// After every entry exists, each non-null entry receives the whole list. This covers
		// entries that cp_entry built from raw index numbers because their targets had not been
		// read yet.
		for (int i=0; i<m_oConstantPoolItems.Count; i++)
		{
			if (m_oConstantPoolItems[i] != null)
				((PoolItem)m_oConstantPoolItems[i]).validateRefs(m_oConstantPoolItems);

		}
		
		constant_pool_AST = (JavaByteCode.ByteCodeAST)currentAST.root;
		returnAST = constant_pool_AST;
		retTree_ = _t;
		ASTPair.PutInstance(currentAST);
	}
	
	/// <summary>
	/// Turns the interface header into a class header. It sets public flags, computes the generated
	/// class name and adds it to the pool, records the interface and its superclass entry, runs
	/// nested walkers for the superinterfaces, and swaps in an empty IMPLEMENTS node.
	/// </summary>
	public void type_definition(AST _t) {		
		JavaByteCode.ByteCodeAST type_definition_AST_in = (JavaByteCode.ByteCodeAST)_t;
		
		returnAST = null;
		ASTPair currentAST = ASTPair.GetInstance();
		JavaByteCode.ByteCodeAST type_definition_AST = null;
	try {      // for error handling
		if (null == _t) _t = ASTNULL;
		// Only THIS_INTERFACE is handled. A FIELDS node means there is no type definition: it is
		// left for fields() to read, and no output is produced. Any other type, or any mismatch
		// inside, is a RecognitionException that the catch below turns into one fixed message.
		if (_t.Type == THIS_INTERFACE) {
			AST __t14 = _t;
			AST tmp6_AST_in = (_t == ASTNULL) ? null : (JavaByteCode.ByteCodeAST)_t;
			JavaByteCode.ByteCodeAST tmp6_AST = null;
			tmp6_AST = (JavaByteCode.ByteCodeAST)astFactory.create(_t);
			astFactory.addASTChild(currentAST, tmp6_AST);
			ASTPair __currentAST14 = currentAST.copy();
			currentAST.root = currentAST.child;
			currentAST.child = null;
			match(_t,THIS_INTERFACE);
			_t = _t.getFirstChild();
			// Whatever flags the input had, access_modifiers replaces them on the output node.
			access_modifiers(_t);
			_t = retTree_;
			astFactory.addASTChild(currentAST, returnAST);
			
			JavaByteCode.ByteCodeAST tmp7_AST = null;
			tmp7_AST = (JavaByteCode.ByteCodeAST)astFactory.create(_t);
			astFactory.addASTChild(currentAST, tmp7_AST);
			match(_t,CLASS_INFO);
			_t = _t.getNextSibling();
			
			((BaseAST)tmp6_AST).Type=THIS_CLASS;
			// The CLASS_INFO value is the 1-based index of the interface's Constant_Class. Its
			// ClassIndex is the 1-based index of the UTF8 holding the name. For example,
			// CLASS_INFO 7 reads list[6], and if that entry's ClassIndex is 3, the name is read
			// from list[2].
			ushort interfaceIndex = (ushort)((JavaByteCode.ShortAST)tmp7_AST).getValue();
			ushort interfaceNameIndex = ((Constant_Class)m_oConstantPoolItems[(ushort)((JavaByteCode.ShortAST)tmp7_AST).getValue() - 1]).ClassIndex;
			refImplementedClass = ((Constant_Class)m_oConstantPoolItems[interfaceIndex-1]);
			strBaseClass = ((Constant_UTF8)m_oConstantPoolItems[interfaceNameIndex-1]).Name;

			string straNew = "";
			// Every segment but the last is copied back with its slash, and only the last gets the
			// prefix. For example, "a/b/IFoo" splits into three segments and gives
			// "a/b/JNIImplementationOfIFoo". A name with no slash, such as "IFoo", gives
			// "JNIImplementationOfIFoo".
			string[] segments = strBaseClass.Split(new char[]{'/'});
			ushort i = 0;
			foreach (string s in segments)
			{
				if (i != segments.Length-1)
				{
					straNew += s;
					straNew += "/";
				}
				else
					straNew += (strJClassPref + s);
				i++;
			}
			
			strThisClass = straNew;
			
			// The count is read before the add, so the map holds the 0-based position of the UTF8
			// about to be appended. For example, with 20 entries the map gets 20, the UTF8 lands
			// at position 20 (index 21) and the class entry at position 21.
			m_oCPoolItemMap[strThisClass] = m_oConstantPoolItems.Count;
			Constant_UTF8 refUTF8_1 = new Constant_UTF8(straNew);
			m_oConstantPoolItems.Add(refUTF8_1);
			refImplementingClass = new Constant_Class(refUTF8_1);
			m_oConstantPoolItems.Add(refImplementingClass);
			// The count after both adds is the class entry's 1-based index, 22 in the example
			// above. It is written both to the map under the generated name and to
			// refImplementingClass.Index, and then copied into the output CLASS_INFO.
			mapAttrNameIndex[strThisClass] = m_oConstantPoolItems.Count;
			refImplementingClass.Index = (ushort)m_oConstantPoolItems.Count;
			astClassInfo = tmp7_AST;
			((JavaByteCode.ShortAST)astClassInfo).setValue((ushort)(int)mapAttrNameIndex[strThisClass]);
			
			isInterface = false;
			
			AST __t18 = _t;
			
			
			JavaByteCode.ByteCodeAST tmp8_AST = null;
			tmp8_AST = (JavaByteCode.ByteCodeAST)astFactory.create(_t);
			astFactory.addASTChild(currentAST, tmp8_AST);
			ASTPair __currentAST18 = currentAST.copy();
			currentAST.root = currentAST.child;
			currentAST.child = null;
			// EXTENDS holds either one CLASS_INFO or nothing. An empty EXTENDS arrives as
			// NULL_TREE_LOOKAHEAD and leaves refExtendedClass null.
			match(_t,EXTENDS);
			_t = _t.getFirstChild();
			if (null == _t) _t = ASTNULL;
			switch ( _t.Type ) {
			case CLASS_INFO:
			{
				JavaByteCode.ByteCodeAST tmp9_AST = null;
				tmp9_AST = (JavaByteCode.ByteCodeAST)astFactory.create(_t);
				astFactory.addASTChild(currentAST, tmp9_AST);
				match(_t,CLASS_INFO);
				_t = _t.getNextSibling();
				astExtendsClassInfo = tmp9_AST;
				ushort superClassIndex = (ushort)((JavaByteCode.ShortAST)tmp9_AST).getValue();
				// A superclass index of 0 is skipped, so refExtendedClass stays null.
				if (superClassIndex > 0)
				{
					refExtendedClass = (Constant_Class)m_oConstantPoolItems[superClassIndex-1];
					if (refExtendedClass == null)
					{
						Constant_UTF8 refUTF8 = new Constant_UTF8("");
						superClassIndex = (ushort)m_oConstantPoolItems.Count;
						refUTF8.Index = superClassIndex;
						m_oConstantPoolItems.Add(refUTF8);
						refExtendedClass = (Constant_Class)m_oConstantPoolItems[superClassIndex-1];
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
			ASTPair.PutInstance(currentAST);
			currentAST = __currentAST18;
			_t = __t18;
			_t = _t.getNextSibling();
			// The nested walkers run here, before this file's own methods are read. As a result,
			// superinterface methods enter the shared map before this file stores its own.
			implements(_t);
			_t = retTree_;
			
			// The output of implements() is not appended, so the input's interface list is
			// dropped. This new empty node follows EXTENDS, and level 0 later gives it its single
			// child.
			astThisImplements = new JavaByteCode.StringAST(IMPLEMENTS);
			tmp8_AST.setNextSibling(astThisImplements);
			
			ASTPair.PutInstance(currentAST);
			currentAST = __currentAST14;
			_t = __t14;
			_t = _t.getNextSibling();
			type_definition_AST = (JavaByteCode.ByteCodeAST)currentAST.root;
		}
		else if (_t.Type == FIELDS) {
			type_definition_AST = (JavaByteCode.ByteCodeAST)currentAST.root;
		}
		else {
			throw new antlr.NoViableAltException(_t);
		}
		
	}
	catch (antlr.RecognitionException ) {
		// Any parse mismatch in the header is reported with this one message. An ANTLRException
		// thrown by a nested walker in implements is not a RecognitionException, so it passes
		// through unchanged.
		throw new ANTLRException("This is not an interface!");
	}
		returnAST = type_definition_AST;
		retTree_ = _t;
		ASTPair.PutInstance(currentAST);
	}
	
	/// <summary>
	/// Walks every FIELD_INFO entry but does not append any of them, so the output FIELDS node has
	/// no children. At level 0, classfile adds the peer field as its only child.
	/// </summary>
	public void fields(AST _t) {		
		JavaByteCode.ByteCodeAST fields_AST_in = (JavaByteCode.ByteCodeAST)_t;
		
		returnAST = null;
		ASTPair currentAST = ASTPair.GetInstance();
		JavaByteCode.ByteCodeAST fields_AST = null;
		JavaByteCode.ByteCodeAST field_info_AST = null;
		AST __t179 = _t;
		AST tmp10_AST_in = (_t == ASTNULL) ? null : (JavaByteCode.ByteCodeAST)_t;
		JavaByteCode.ByteCodeAST tmp10_AST = null;
		tmp10_AST = (JavaByteCode.ByteCodeAST)astFactory.create(_t);
		astFactory.addASTChild(currentAST, tmp10_AST);
		ASTPair __currentAST179 = currentAST.copy();
		currentAST.root = currentAST.child;
		currentAST.child = null;
		match(_t,FIELDS);
		_t = _t.getFirstChild();
		for (;;) {
			if (_t == null) _t = ASTNULL;
			// Each FIELD_INFO entry is walked for its nodes and attributes. The loop ends at the
			// first node of any other type.
			if ((_t.Type == FIELD_INFO)) {
				field_info(_t);
				_t = retTree_;
			}
			else {
				break;
			}
			
		}
		ASTPair.PutInstance(currentAST);
		currentAST = __currentAST179;
		_t = __t179;
		_t = _t.getNextSibling();
		fields_AST = (JavaByteCode.ByteCodeAST)currentAST.root;
		returnAST = fields_AST;
		retTree_ = _t;
		ASTPair.PutInstance(currentAST);
	}
	
	/// <summary>
	/// Reads each METHOD_INFO into a MethodItem, after first making sure the pool holds the UTF8
	/// entries "&lt;init&gt;" and "()V" and creating the public constructor item. It returns the
	/// output METHODS node, which has no children yet.
	/// </summary>
	public AST  methods(AST _t) {
		AST methods_AST = null;
		JavaByteCode.ByteCodeAST methods_AST_in = (JavaByteCode.ByteCodeAST)_t;
		
		returnAST = null;
		ASTPair currentAST = ASTPair.GetInstance();
		JavaByteCode.ByteCodeAST m_AST = null;
		
		AST __t224 = _t;
		AST tmp11_AST_in = (_t == ASTNULL) ? null : (JavaByteCode.ByteCodeAST)_t;
		JavaByteCode.ByteCodeAST tmp11_AST = null;
		tmp11_AST = (JavaByteCode.ByteCodeAST)astFactory.create(_t);
		astFactory.addASTChild(currentAST, tmp11_AST);
		ASTPair __currentAST224 = currentAST.copy();
		currentAST.root = currentAST.child;
		currentAST.child = null;
		match(_t,METHODS);
		_t = _t.getFirstChild();
		// The node returned to classfile, where the generated methods are later appended.
		methods_AST = tmp11_AST;
		// The map holds 0-based positions, and a position of 0 is taken to mean the entry is
		// absent. For example, "<init>" stored at index 9 maps to 8, and list[8] is used.
		ushort initNameSlot = (m_oCPoolItemMap.ContainsKey("<init>") ? (ushort)(int)m_oCPoolItemMap["<init>"] : (ushort)0);
		ushort initSigSlot = (m_oCPoolItemMap.ContainsKey("()V") ? (ushort)(int)m_oCPoolItemMap["()V"] : (ushort)0);
		PoolItem refInitName = null;
		PoolItem refInitSig = null;
		if (initNameSlot == 0)
		{
			// The map gets the count before the add, which is the new item's position. The Index
			// gets the count after the add, which is its 1-based index: with 30 entries the
			// position is 30 and the Index is 31.
			m_oCPoolItemMap["<init>"] = m_oConstantPoolItems.Count;
			Constant_UTF8 initName = new Constant_UTF8("<init>");
			refInitName = initName;
			m_oConstantPoolItems.Add(initName);
			refInitName.Index = (ushort)(m_oConstantPoolItems.Count);
		}
		else
			refInitName = (PoolItem)m_oConstantPoolItems[(int)initNameSlot];
		if (initSigSlot == 0)
		{
			m_oCPoolItemMap["()V"] = m_oConstantPoolItems.Count;
			Constant_UTF8 initSignature = new Constant_UTF8("()V");
			refInitSig = initSignature;
			m_oConstantPoolItems.Add(initSignature);
			refInitSig.Index = (ushort)(m_oConstantPoolItems.Count);
		}
		else
			refInitSig = (PoolItem)m_oConstantPoolItems[(int)initSigSlot];
		
		// The constructor item always goes into the list before any parsed method, bound to the
		// generated class. Each walker adds one with the same name and signature, so the shared
		// map keeps a single "<init>()V".
		ClassMember cm = new MethodItem(m_oConstantPoolItems
										, JavaByteCode.BytecodeParser.ACC_PUBLIC
										, refInitName
										, refInitSig
		);
		cm.ThisRef = refImplementingClass;
		cm.updateRefs();
		m_oMethods.Add(cm);
		
		// Each METHOD_INFO appends one MethodItem through method_info. The first node of any other
		// type ends the loop.
		for (;;) {
			if (_t == null) _t = ASTNULL;
			if ((_t.Type == METHOD_INFO)) {
				method_info(_t);
				_t = retTree_;
			}
			else {
				break;
			}
			
		}
		ASTPair.PutInstance(currentAST);
		currentAST = __currentAST224;
		_t = __t224;
		_t = _t.getNextSibling();
		m_AST = (JavaByteCode.ByteCodeAST)currentAST.root;
		returnAST = m_AST;
		retTree_ = _t;
		return methods_AST;
	}
	
	/// <summary>
	/// Walks the class attributes. Each pushes 0 as its length, which attribute_info pops, so
	/// lengths are not tracked at this level.
	/// </summary>
	public void attributes(AST _t) {		
		JavaByteCode.ByteCodeAST attributes_AST_in = (JavaByteCode.ByteCodeAST)_t;
		
		returnAST = null;
		ASTPair currentAST = ASTPair.GetInstance();
		JavaByteCode.ByteCodeAST attributes_AST = null;
		JavaByteCode.ByteCodeAST ail_AST = null;
		AST __t193 = _t;
		AST tmp12_AST_in = (_t == ASTNULL) ? null : (JavaByteCode.ByteCodeAST)_t;
		JavaByteCode.ByteCodeAST tmp12_AST = null;
		tmp12_AST = (JavaByteCode.ByteCodeAST)astFactory.create(_t);
		astFactory.addASTChild(currentAST, tmp12_AST);
		ASTPair __currentAST193 = currentAST.copy();
		currentAST.root = currentAST.child;
		currentAST.child = null;
		match(_t,ATTRIBUTES);
		_t = _t.getFirstChild();
		for (;;) {
			if (_t == null) _t = ASTNULL;
			if ((_t.Type == ATTRIBUTE_INFO_LENGTH)) {
				AST __t195 = _t;
				
				JavaByteCode.ByteCodeAST tmp13_AST = null;
				tmp13_AST = (JavaByteCode.ByteCodeAST)astFactory.create(_t);
				astFactory.addASTChild(currentAST, tmp13_AST);
				ASTPair __currentAST195 = currentAST.copy();
				currentAST.root = currentAST.child;
				currentAST.child = null;
				match(_t,ATTRIBUTE_INFO_LENGTH);
				_t = _t.getFirstChild();
				
				// 0 is pushed instead of the attribute's recorded length. The pop in
				// attribute_info only has to match this push.
				int size = 0;
				sizeStack.Push(size);
				attribute_info(_t);
				_t = retTree_;
				ail_AST = (JavaByteCode.ByteCodeAST)returnAST;
				astFactory.addASTChild(currentAST, returnAST);
				
				ASTPair.PutInstance(currentAST);
				currentAST = __currentAST195;
				_t = __t195;
				_t = _t.getNextSibling();
			}
			else {
				break;
			}
			
		}
		ASTPair.PutInstance(currentAST);
		currentAST = __currentAST193;
		_t = __t193;
		_t = _t.getNextSibling();
		attributes_AST = (JavaByteCode.ByteCodeAST)currentAST.root;
		returnAST = attributes_AST;
		retTree_ = _t;
		ASTPair.PutInstance(currentAST);
	}
	
	/// <summary>
	/// Reads one pool entry at the given 1-based index and appends exactly one element to the pool
	/// list: a PoolItem, or null for CONSTANT_CONTINUED. Entries that refer to other entries are
	/// linked to existing objects when the target has already been read, and otherwise keep the raw
	/// index numbers.
	/// </summary>
	public void cp_entry(AST _t,
		 	ushort index
		) {		
		JavaByteCode.ByteCodeAST cp_entry_AST_in = (JavaByteCode.ByteCodeAST)_t;
		
		returnAST = null;
		ASTPair currentAST = ASTPair.GetInstance();
		JavaByteCode.ByteCodeAST cp_entry_AST = null;
		if (null == _t) _t = ASTNULL;
		switch ( _t.Type ) {
		case CONSTANT_CLASS:
		{
			JavaByteCode.ByteCodeAST tmp15_AST = null;
			tmp15_AST = (JavaByteCode.ByteCodeAST)astFactory.create(_t);
			astFactory.addASTChild(currentAST, tmp15_AST);
			match(_t,CONSTANT_CLASS);
			_t = _t.getNextSibling();
			
			// Since the list count here equals index minus 1, a name index greater than the count
			// points at this entry or a later one. For example, entry 5 naming index 7 sees count
			// 4 and stores the raw 7, while naming index 3 links to list[2].
			ushort nameIndex = (ushort)((JavaByteCode.ShortAST)tmp15_AST).getValue();
			PoolItem pi;
			if ((ushort)m_oConstantPoolItems.Count < nameIndex)
				m_oConstantPoolItems.Add(new Constant_Class(nameIndex));
			else
				m_oConstantPoolItems.Add(new Constant_Class((PoolItem)m_oConstantPoolItems[nameIndex-1]));
			
			pi = (PoolItem)m_oConstantPoolItems[m_oConstantPoolItems.Count-1];
			pi.Index = index;
			
			cp_entry_AST = (JavaByteCode.ByteCodeAST)currentAST.root;
			break;
		}
		case CONSTANT_FIELDREF:
		{
			AST __t30 = _t;
			
			JavaByteCode.ByteCodeAST tmp16_AST = null;
			tmp16_AST = (JavaByteCode.ByteCodeAST)astFactory.create(_t);
			astFactory.addASTChild(currentAST, tmp16_AST);
			ASTPair __currentAST30 = currentAST.copy();
			currentAST.root = currentAST.child;
			currentAST.child = null;
			match(_t,CONSTANT_FIELDREF);
			_t = _t.getFirstChild();
			
			JavaByteCode.ByteCodeAST tmp17_AST = null;
			tmp17_AST = (JavaByteCode.ByteCodeAST)astFactory.create(_t);
			astFactory.addASTChild(currentAST, tmp17_AST);
			match(_t,CLASS_INDEX);
			_t = _t.getNextSibling();
			
			JavaByteCode.ByteCodeAST tmp18_AST = null;
			tmp18_AST = (JavaByteCode.ByteCodeAST)astFactory.create(_t);
			astFactory.addASTChild(currentAST, tmp18_AST);
			match(_t,NAME_AND_TYPE_INDEX);
			_t = _t.getNextSibling();
			
			ASTPair.PutInstance(currentAST);
			currentAST = __currentAST30;
			_t = __t30;
			_t = _t.getNextSibling();
			
			PoolItem pi;
			// If either referenced index has not been read yet, both are stored as raw numbers.
			// Only when both targets already exist are the entries linked as objects.
			if ((ushort)((JavaByteCode.ShortAST)tmp17_AST).getValue() > m_oConstantPoolItems.Count
				|| (ushort)((JavaByteCode.ShortAST)tmp18_AST).getValue() > m_oConstantPoolItems.Count)
				m_oConstantPoolItems.Add(new Constant_Fieldref(
					(ushort)((JavaByteCode.ShortAST)tmp17_AST).getValue(),
					(ushort)((JavaByteCode.ShortAST)tmp18_AST).getValue()
					)
				);
			else
				m_oConstantPoolItems.Add(new Constant_Fieldref(
					(PoolItem)m_oConstantPoolItems[(ushort)((JavaByteCode.ShortAST)tmp17_AST).getValue()-1],
					(PoolItem)m_oConstantPoolItems[(ushort)((JavaByteCode.ShortAST)tmp18_AST).getValue()-1]
					)
				);

			pi = (PoolItem)m_oConstantPoolItems[m_oConstantPoolItems.Count-1];
			pi.Index = index;
			
			cp_entry_AST = (JavaByteCode.ByteCodeAST)currentAST.root;
			break;
		}
		case CONSTANT_METHODREF:
		{
			AST __t31 = _t;
			
			JavaByteCode.ByteCodeAST tmp19_AST = null;
			tmp19_AST = (JavaByteCode.ByteCodeAST)astFactory.create(_t);
			astFactory.addASTChild(currentAST, tmp19_AST);
			ASTPair __currentAST31 = currentAST.copy();
			currentAST.root = currentAST.child;
			currentAST.child = null;
			match(_t,CONSTANT_METHODREF);
			_t = _t.getFirstChild();
			
			JavaByteCode.ByteCodeAST tmp20_AST = null;
			tmp20_AST = (JavaByteCode.ByteCodeAST)astFactory.create(_t);
			astFactory.addASTChild(currentAST, tmp20_AST);
			match(_t,CLASS_INDEX);
			_t = _t.getNextSibling();
			
			JavaByteCode.ByteCodeAST tmp21_AST = null;
			tmp21_AST = (JavaByteCode.ByteCodeAST)astFactory.create(_t);
			astFactory.addASTChild(currentAST, tmp21_AST);
			match(_t,NAME_AND_TYPE_INDEX);
			_t = _t.getNextSibling();
			
			ASTPair.PutInstance(currentAST);
			currentAST = __currentAST31;
			_t = __t31;
			_t = _t.getNextSibling();

			PoolItem pi;
			if ((ushort)((JavaByteCode.ShortAST)tmp20_AST).getValue() > m_oConstantPoolItems.Count
				|| (ushort)((JavaByteCode.ShortAST)tmp21_AST).getValue() > m_oConstantPoolItems.Count
				)
				m_oConstantPoolItems.Add(new Constant_Methodref(
					(ushort)((JavaByteCode.ShortAST)tmp20_AST).getValue(),
					(ushort)((JavaByteCode.ShortAST)tmp21_AST).getValue()
					)
				);
			else
				m_oConstantPoolItems.Add(new Constant_Methodref(
					(PoolItem)m_oConstantPoolItems[(ushort)((JavaByteCode.ShortAST)tmp20_AST).getValue()-1],
					(PoolItem)m_oConstantPoolItems[(ushort)((JavaByteCode.ShortAST)tmp21_AST).getValue()-1]
					)
				);

			pi = (PoolItem)m_oConstantPoolItems[m_oConstantPoolItems.Count-1];
			pi.Index = index;
			
			cp_entry_AST = (JavaByteCode.ByteCodeAST)currentAST.root;
			break;
		}
		case CONSTANT_INTERFACEMETHODREF:
		{
			AST __t32 = _t;
			
			JavaByteCode.ByteCodeAST tmp22_AST = null;
			tmp22_AST = (JavaByteCode.ByteCodeAST)astFactory.create(_t);
			astFactory.addASTChild(currentAST, tmp22_AST);
			ASTPair __currentAST32 = currentAST.copy();
			currentAST.root = currentAST.child;
			currentAST.child = null;
			match(_t,CONSTANT_INTERFACEMETHODREF);
			_t = _t.getFirstChild();
			
			JavaByteCode.ByteCodeAST tmp23_AST = null;
			tmp23_AST = (JavaByteCode.ByteCodeAST)astFactory.create(_t);
			astFactory.addASTChild(currentAST, tmp23_AST);
			match(_t,CLASS_INDEX);
			_t = _t.getNextSibling();
			
			JavaByteCode.ByteCodeAST tmp24_AST = null;
			tmp24_AST = (JavaByteCode.ByteCodeAST)astFactory.create(_t);
			astFactory.addASTChild(currentAST, tmp24_AST);
			match(_t,NAME_AND_TYPE_INDEX);
			_t = _t.getNextSibling();
			ASTPair.PutInstance(currentAST);
			currentAST = __currentAST32;
			_t = __t32;
			_t = _t.getNextSibling();
			
			PoolItem pi;
			if ((ushort)((JavaByteCode.ShortAST)tmp23_AST).getValue() > m_oConstantPoolItems.Count
				|| (ushort)((JavaByteCode.ShortAST)tmp24_AST).getValue() > m_oConstantPoolItems.Count
				)
				m_oConstantPoolItems.Add(new Constant_InterfaceMethodref(
					(ushort)((JavaByteCode.ShortAST)tmp23_AST).getValue(),
					(ushort)((JavaByteCode.ShortAST)tmp24_AST).getValue()
					)
				);
			else
				m_oConstantPoolItems.Add(new Constant_InterfaceMethodref(
					(PoolItem)m_oConstantPoolItems[(ushort)((JavaByteCode.ShortAST)tmp23_AST).getValue()-1],
					(PoolItem)m_oConstantPoolItems[(ushort)((JavaByteCode.ShortAST)tmp24_AST).getValue()-1]
					)
				);

			pi = (PoolItem)m_oConstantPoolItems[m_oConstantPoolItems.Count-1];
			pi.Index = index;
			
			cp_entry_AST = (JavaByteCode.ByteCodeAST)currentAST.root;
			break;
		}
		case CONSTANT_STRING:
		{
			AST __t33 = _t;
			
			JavaByteCode.ByteCodeAST tmp25_AST = null;
			tmp25_AST = (JavaByteCode.ByteCodeAST)astFactory.create(_t);
			astFactory.addASTChild(currentAST, tmp25_AST);
			ASTPair __currentAST33 = currentAST.copy();
			currentAST.root = currentAST.child;
			currentAST.child = null;
			match(_t,CONSTANT_STRING);
			_t = _t.getFirstChild();
			
			JavaByteCode.ByteCodeAST tmp26_AST = null;
			tmp26_AST = (JavaByteCode.ByteCodeAST)astFactory.create(_t);
			astFactory.addASTChild(currentAST, tmp26_AST);
			match(_t,STRING_INDEX);
			_t = _t.getNextSibling();
			
			ASTPair.PutInstance(currentAST);
			currentAST = __currentAST33;
			_t = __t33;
			_t = _t.getNextSibling();
			
			PoolItem pi;
			// The same forward-reference test as for class entries, applied to the single string
			// index.
			if ((ushort)((JavaByteCode.ShortAST)tmp26_AST).getValue() > m_oConstantPoolItems.Count)
				m_oConstantPoolItems.Add(new Constant_String((ushort)((JavaByteCode.ShortAST)tmp26_AST).getValue()));
			else
				m_oConstantPoolItems.Add(new Constant_String((PoolItem)m_oConstantPoolItems[(ushort)((JavaByteCode.ShortAST)tmp26_AST).getValue()-1]));

			pi = (PoolItem)m_oConstantPoolItems[m_oConstantPoolItems.Count-1];
			pi.Index = index;
			
			cp_entry_AST = (JavaByteCode.ByteCodeAST)currentAST.root;
			break;
		}
		case CONSTANT_INTEGER:
		{
			JavaByteCode.ByteCodeAST tmp27_AST = null;
			tmp27_AST = (JavaByteCode.ByteCodeAST)astFactory.create(_t);
			astFactory.addASTChild(currentAST, tmp27_AST);
			match(_t,CONSTANT_INTEGER);
			_t = _t.getNextSibling();

			// The numeric constants carry their value in their own node and refer to no other
			// entry, so they are built directly.
			PoolItem pi = new Constant_Integer((uint)((JavaByteCode.IntAST)tmp27_AST).getValue());
			pi.Index = index;
			m_oConstantPoolItems.Add(pi);
			cp_entry_AST = (JavaByteCode.ByteCodeAST)currentAST.root;
			break;
		}
		case CONSTANT_FLOAT:
		{
			JavaByteCode.ByteCodeAST tmp28_AST = null;
			tmp28_AST = (JavaByteCode.ByteCodeAST)astFactory.create(_t);
			astFactory.addASTChild(currentAST, tmp28_AST);
			match(_t,CONSTANT_FLOAT);
			_t = _t.getNextSibling();

			PoolItem pi = new Constant_Float((float)((JavaByteCode.FloatAST)tmp28_AST).getValue());
			pi.Index = index;
			m_oConstantPoolItems.Add(pi);
			cp_entry_AST = (JavaByteCode.ByteCodeAST)currentAST.root;
			break;
		}
		case CONSTANT_LONG:
		{
			JavaByteCode.ByteCodeAST tmp29_AST = null;
			tmp29_AST = (JavaByteCode.ByteCodeAST)astFactory.create(_t);
			astFactory.addASTChild(currentAST, tmp29_AST);
			match(_t,CONSTANT_LONG);
			_t = _t.getNextSibling();

			PoolItem pi = new Constant_Long((ulong)((JavaByteCode.LongAST)tmp29_AST).getValue());
			pi.Index = index;
			m_oConstantPoolItems.Add(pi);
			cp_entry_AST = (JavaByteCode.ByteCodeAST)currentAST.root;
			break;
		}
		case CONSTANT_DOUBLE:
		{
			JavaByteCode.ByteCodeAST tmp30_AST = null;
			tmp30_AST = (JavaByteCode.ByteCodeAST)astFactory.create(_t);
			astFactory.addASTChild(currentAST, tmp30_AST);
			match(_t,CONSTANT_DOUBLE);
			_t = _t.getNextSibling();

			PoolItem pi = new Constant_Double((double)((JavaByteCode.DoubleAST)tmp30_AST).getValue());
			pi.Index = index;
			m_oConstantPoolItems.Add(pi);
			cp_entry_AST = (JavaByteCode.ByteCodeAST)currentAST.root;
			break;
		}
		case CONSTANT_NAMEANDTYPE:
		{
			AST __t34 = _t;
			
			JavaByteCode.ByteCodeAST tmp31_AST = null;
			tmp31_AST = (JavaByteCode.ByteCodeAST)astFactory.create(_t);
			astFactory.addASTChild(currentAST, tmp31_AST);
			ASTPair __currentAST34 = currentAST.copy();
			currentAST.root = currentAST.child;
			currentAST.child = null;
			match(_t,CONSTANT_NAMEANDTYPE);
			_t = _t.getFirstChild();
			
			JavaByteCode.ByteCodeAST tmp32_AST = null;
			tmp32_AST = (JavaByteCode.ByteCodeAST)astFactory.create(_t);
			astFactory.addASTChild(currentAST, tmp32_AST);
			match(_t,NAME);
			_t = _t.getNextSibling();
			
			JavaByteCode.ByteCodeAST tmp33_AST = null;
			tmp33_AST = (JavaByteCode.ByteCodeAST)astFactory.create(_t);
			astFactory.addASTChild(currentAST, tmp33_AST);
			match(_t,TYPE);
			_t = _t.getNextSibling();
			ASTPair.PutInstance(currentAST);
			currentAST = __currentAST34;
			_t = __t34;
			_t = _t.getNextSibling();

			PoolItem pi;
			if ((ushort)((JavaByteCode.ShortAST)tmp32_AST).getValue() > m_oConstantPoolItems.Count
				|| (ushort)((JavaByteCode.ShortAST)tmp33_AST).getValue() > m_oConstantPoolItems.Count
				)
				m_oConstantPoolItems.Add(new Constant_NameAndType(
					(ushort)((JavaByteCode.ShortAST)tmp32_AST).getValue(),
					(ushort)((JavaByteCode.ShortAST)tmp33_AST).getValue()
					)
				);
			else
				m_oConstantPoolItems.Add(new Constant_NameAndType((
					PoolItem)m_oConstantPoolItems[(ushort)((JavaByteCode.ShortAST)tmp32_AST).getValue()-1],
					(PoolItem)m_oConstantPoolItems[(ushort)((JavaByteCode.ShortAST)tmp33_AST).getValue()-1]
					)
				);

			pi = (PoolItem)m_oConstantPoolItems[m_oConstantPoolItems.Count-1];
			pi.Index = index;
			
			cp_entry_AST = (JavaByteCode.ByteCodeAST)currentAST.root;
			break;
		}
		case CONSTANT_UTF8:
		{
			JavaByteCode.ByteCodeAST tmp34_AST = null;
			tmp34_AST = (JavaByteCode.ByteCodeAST)astFactory.create(_t);
			astFactory.addASTChild(currentAST, tmp34_AST);
			match(_t,CONSTANT_UTF8);
			_t = _t.getNextSibling();
			// When the text exactly matches one of the listed attribute names, that name's index
			// is recorded. A later duplicate overwrites the earlier one, and any other text leaves
			// the map unchanged.
			string strTmp = ((BaseAST)tmp34_AST).getText();
			if ("Code".CompareTo(strTmp) == 0)
				mapAttrNameIndex["Code"] = index;
			else if ("ConstantValue".CompareTo(strTmp) == 0)
				mapAttrNameIndex["ConstantValue"] = index;
			else if ("Exceptions".CompareTo(strTmp) == 0)
				mapAttrNameIndex["Exceptions"] = index;
			else if ("LineNumberTable".CompareTo(strTmp) == 0)
				mapAttrNameIndex["LineNumberTable"] = index;
			else if ("LocalVariableTable".CompareTo(strTmp) == 0)
				mapAttrNameIndex["LocalVariableTable"] = index;
			else if ("SourceFile".CompareTo(strTmp) == 0)
				mapAttrNameIndex["SourceFile"] = index;
			else if ("StackMap".CompareTo(strTmp) == 0)
				mapAttrNameIndex["StackMap"] = index;
			else if ("InnerClasses".CompareTo(strTmp) == 0)
				mapAttrNameIndex["InnerClasses"] = index;
			else if ("Synthetic".CompareTo(strTmp) == 0)
				mapAttrNameIndex["Synthetic"] = index;
			else if ("Deprecated".CompareTo(strTmp) == 0)
				mapAttrNameIndex["Deprecated"] = index;
			else if ("PMGClass".CompareTo(strTmp) == 0)
				mapAttrNameIndex["PMGClass"] = index;
			else if ("Signature".CompareTo(strTmp) == 0)
				mapAttrNameIndex["Signature"] = index;
			else if ("EnclosingMethod".CompareTo(strTmp) == 0)
				mapAttrNameIndex["EnclosingMethod"] = index;
			
			// Normally the count equals index minus 1, so this yields null and a new entry is
			// appended. Only when the list already holds more than index items is the existing
			// item at index minus 1 renamed and renumbered in place, without appending.
			PoolItem pi = ((ushort)m_oConstantPoolItems.Count > index ? (PoolItem)m_oConstantPoolItems[index-1] : null);
			string strA = (string)((JavaByteCode.StringAST)tmp34_AST).getValue();
			if (pi == null)
			{
				// A waiting item registered for this index is reused and given the text, instead
				// of creating a new UTF8.
				if (m_oMissedPoolItems.ContainsKey(index))
				{
					pi = (PoolItem)m_oMissedPoolItems[index];
					((Constant_UTF8)pi).Name = strA;
				}
				else
					pi = new Constant_UTF8(strA);
				m_oConstantPoolItems.Add(pi);
				pi.Index = index;
			}
			else
			{
				((Constant_UTF8)pi).Name = strA;
				((Constant_UTF8)pi).Index = index;
			}
			
			// The first occurrence of a text wins here, and the map stores its 0-based position.
			// For example, the first "Code" at index 12 maps to 11.
			if (!m_oCPoolItemMap.ContainsKey(strA))
				m_oCPoolItemMap[strA] = index-1;
			
			cp_entry_AST = (JavaByteCode.ByteCodeAST)currentAST.root;
			break;
		}
		case CONSTANT_UNICODE:
		{
			JavaByteCode.ByteCodeAST tmp35_AST = null;
			tmp35_AST = (JavaByteCode.ByteCodeAST)astFactory.create(_t);
			astFactory.addASTChild(currentAST, tmp35_AST);
			match(_t,CONSTANT_UNICODE);
			_t = _t.getNextSibling();
			PoolItem pi = new Constant_Unicode(
				(string)((JavaByteCode.WStringAST)tmp35_AST).getValue()
			);
			pi.Index = index;
			m_oConstantPoolItems.Add(pi);
			cp_entry_AST = (JavaByteCode.ByteCodeAST)currentAST.root;
			break;
		}
		case CONSTANT_CONTINUED:
		{
			JavaByteCode.ByteCodeAST tmp36_AST = null;
			tmp36_AST = (JavaByteCode.ByteCodeAST)astFactory.create(_t);
			astFactory.addASTChild(currentAST, tmp36_AST);
			match(_t,CONSTANT_CONTINUED);
			_t = _t.getNextSibling();

			// The null keeps every later list position equal to its pool index minus 1. The
			// numbering passes skip it but still count it.
			m_oConstantPoolItems.Add(null);
			cp_entry_AST = (JavaByteCode.ByteCodeAST)currentAST.root;
			break;
		}
		default:
		{
			throw new antlr.NoViableAltException(_t);
		}
		}
		returnAST = cp_entry_AST;
		retTree_ = _t;
		ASTPair.PutInstance(currentAST);
	}
	
	/// <summary>
	/// Copies the ACCESS_FLAGS node and replaces its value, no matter what flags the interface had.
	/// </summary>
	public void access_modifiers(AST _t) {		
		JavaByteCode.ByteCodeAST access_modifiers_AST_in = (JavaByteCode.ByteCodeAST)_t;
		
		returnAST = null;
		ASTPair currentAST = ASTPair.GetInstance();
		JavaByteCode.ByteCodeAST access_modifiers_AST = null;
		JavaByteCode.ByteCodeAST access_flags_AST = null;
		
		JavaByteCode.ByteCodeAST tmp37_AST = null;
		tmp37_AST = (JavaByteCode.ByteCodeAST)astFactory.create(_t);
		astFactory.addASTChild(currentAST, tmp37_AST);
		match(_t,ACCESS_FLAGS);
		_t = _t.getNextSibling();
		
		((JavaByteCode.ShortAST)tmp37_AST).setValue((ushort)0x21); // ACC_PUBLIC | ACC_SUPER
		
		access_modifiers_AST = (JavaByteCode.ByteCodeAST)currentAST.root;
		returnAST = access_modifiers_AST;
		retTree_ = _t;
		ASTPair.PutInstance(currentAST);
	}
	
	/// <summary>
	/// For each CLASS_INFO under IMPLEMENTS, it finds the superinterface's name, loads and parses
	/// that class file, and walks it with a nested walker that shares this walker's pool list and
	/// method map. The nested result tree is discarded; only the shared collections carry the
	/// results back.
	/// </summary>
	public void implements(AST _t) {		
		JavaByteCode.ByteCodeAST implements_AST_in = (JavaByteCode.ByteCodeAST)_t;
		
		returnAST = null;
		ASTPair currentAST = ASTPair.GetInstance();
		JavaByteCode.ByteCodeAST implements_AST = null;
		AST __t21 = _t;
		AST tmp38_AST_in = (_t == ASTNULL) ? null : (JavaByteCode.ByteCodeAST)_t;
		JavaByteCode.ByteCodeAST tmp38_AST = null;
		tmp38_AST = (JavaByteCode.ByteCodeAST)astFactory.create(_t);
		astFactory.addASTChild(currentAST, tmp38_AST);
		ASTPair __currentAST21 = currentAST.copy();
		currentAST.root = currentAST.child;
		currentAST.child = null;
		match(_t,IMPLEMENTS);
		_t = _t.getFirstChild();
		for (;;) {
			if (_t == null) _t = ASTNULL;
			if ((_t.Type == CLASS_INFO)) {
				
				JavaByteCode.ByteCodeAST tmp39_AST = null;
				tmp39_AST = (JavaByteCode.ByteCodeAST)astFactory.create(_t);
				astFactory.addASTChild(currentAST, tmp39_AST);
				match(_t,CLASS_INFO);
				_t = _t.getNextSibling();
				ushort classInfoIndex = (ushort)((JavaByteCode.ShortAST)tmp39_AST).getValue();
				// Two lookups: CLASS_INFO is the 1-based index of a Constant_Class, and that
				// entry's ClassIndex is the 1-based index of the name.
				string strInterfaceName = ((PoolItem)m_oConstantPoolItems[((Constant_Class)m_oConstantPoolItems[classInfoIndex-1]).ClassIndex-1]).Name;
				JavaByteCode.ByteCodeTreeBuilder treebuilder = new JavaByteCode.ByteCodeTreeBuilder();
				AST tree = treebuilder.loadClass(strInterfaceName);
				ASTFactory factory = new ASTFactory();
				// The nested walker's level is this walker's level plus 1, so it will not do the
				// level 0 rewrite. It writes into the same shared collections, and it recurses
				// again for any interfaces that one extends.
				ByteCodeOfInterfaceImplementation nestedWalker = new ByteCodeOfInterfaceImplementation((ushort)(m_nLevel+1), m_oConstantPoolStackRef, m_oAllClassMemberItemsRef);
				// The factory is set up with the maximum node type before the nested walk creates
				// any nodes with it.
				initializeASTFactory(factory);
				nestedWalker.setASTFactory(factory);
				try
				{
					nestedWalker.classfile(tree);
				}
				catch (ANTLRException ex)
				{
					// The nested message is prefixed with the interface name. For example, a
					// nested "This is not an interface!" becomes "Interface a/B: This is not an
					// interface!". The nesting is reported from the innermost level outward.
					throw new ANTLRException("Interface " + strInterfaceName + ": " + ex.Message);
				}
			}
			else {
				break;
			}
			
		}
		ASTPair.PutInstance(currentAST);
		currentAST = __currentAST21;
		_t = __t21;
		_t = _t.getNextSibling();
		implements_AST = (JavaByteCode.ByteCodeAST)currentAST.root;
		returnAST = implements_AST;
		retTree_ = _t;
		ASTPair.PutInstance(currentAST);
	}
	
	/// <summary>
	/// Copies one field's flags, name, type and attributes into an output subtree. fields() does
	/// not append that subtree, so it does not appear in the result.
	/// </summary>
	public void field_info(AST _t) {		
		JavaByteCode.ByteCodeAST field_info_AST_in = (JavaByteCode.ByteCodeAST)_t;
		
		returnAST = null;
		ASTPair currentAST = ASTPair.GetInstance();
		JavaByteCode.ByteCodeAST field_info_AST = null;
	
		AST __t183 = _t;
		AST tmp40_AST_in = (_t == ASTNULL) ? null : (JavaByteCode.ByteCodeAST)_t;
		JavaByteCode.ByteCodeAST tmp40_AST = null;
		tmp40_AST = (JavaByteCode.ByteCodeAST)astFactory.create(_t);
		astFactory.addASTChild(currentAST, tmp40_AST);
		ASTPair __currentAST183 = currentAST.copy();
		currentAST.root = currentAST.child;
		currentAST.child = null;
		match(_t,FIELD_INFO);
		_t = _t.getFirstChild();
		
		JavaByteCode.ByteCodeAST tmp41_AST = null;
		tmp41_AST = (JavaByteCode.ByteCodeAST)astFactory.create(_t);
		astFactory.addASTChild(currentAST, tmp41_AST);
		match(_t,ACCESS_FLAGS);
		_t = _t.getNextSibling();
		JavaByteCode.ByteCodeAST tmp42_AST = null;
		tmp42_AST = (JavaByteCode.ByteCodeAST)astFactory.create(_t);
		astFactory.addASTChild(currentAST, tmp42_AST);
		match(_t,NAME);
		_t = _t.getNextSibling();
		
		JavaByteCode.ByteCodeAST tmp43_AST = null;
		tmp43_AST = (JavaByteCode.ByteCodeAST)astFactory.create(_t);
		astFactory.addASTChild(currentAST, tmp43_AST);
		match(_t,TYPE);
		_t = _t.getNextSibling();
		
		// The order inside FIELD_INFO is fixed: ACCESS_FLAGS, NAME and TYPE are matched one after
		// another before the attributes, and any other order throws a mismatch.
		field_attributes(_t);
		_t = retTree_;
		astFactory.addASTChild(currentAST, returnAST);
		ASTPair.PutInstance(currentAST);
		currentAST = __currentAST183;
		_t = __t183;
		_t = _t.getNextSibling();
		field_info_AST = (JavaByteCode.ByteCodeAST)currentAST.root;
		returnAST = field_info_AST;
		retTree_ = _t;
		ASTPair.PutInstance(currentAST);
	}
	
	/// <summary>
	/// Walks a field's attributes, pushing each one's recorded length before attribute_info pops
	/// it.
	/// </summary>
	public void field_attributes(AST _t) {		
		JavaByteCode.ByteCodeAST field_attributes_AST_in = (JavaByteCode.ByteCodeAST)_t;
		
		returnAST = null;
		ASTPair currentAST = ASTPair.GetInstance();
		JavaByteCode.ByteCodeAST field_attributes_AST = null;
		JavaByteCode.ByteCodeAST ai_AST = null;
		AST __t186 = _t;
		AST tmp44_AST_in = (_t == ASTNULL) ? null : (JavaByteCode.ByteCodeAST)_t;
		JavaByteCode.ByteCodeAST tmp44_AST = null;
		tmp44_AST = (JavaByteCode.ByteCodeAST)astFactory.create(_t);
		astFactory.addASTChild(currentAST, tmp44_AST);
		ASTPair __currentAST186 = currentAST.copy();
		currentAST.root = currentAST.child;
		currentAST.child = null;
		match(_t,FIELD_ATTRIBUTES);
		_t = _t.getFirstChild();
		for (;;) {
			if (_t == null) _t = ASTNULL;
			if ((_t.Type == ATTRIBUTE_INFO_LENGTH)) {
				AST __t188 = _t;
				
				JavaByteCode.ByteCodeAST tmp45_AST = null;
				tmp45_AST = (JavaByteCode.ByteCodeAST)astFactory.create(_t);
				astFactory.addASTChild(currentAST, tmp45_AST);
				ASTPair __currentAST188 = currentAST.copy();
				currentAST.root = currentAST.child;
				currentAST.child = null;
				match(_t,ATTRIBUTE_INFO_LENGTH);
				_t = _t.getFirstChild();
				
				// The stored value is read as an unsigned 32-bit number and then cast to int
				// before being pushed.
				int size = (int)(uint)((JavaByteCode.IntAST)tmp45_AST).getValue();
				sizeStack.Push(size);
				attribute_info(_t);
				_t = retTree_;
				ai_AST = (JavaByteCode.ByteCodeAST)returnAST;
				astFactory.addASTChild(currentAST, returnAST);
				
				ASTPair.PutInstance(currentAST);
				currentAST = __currentAST188;
				_t = __t188;
				_t = _t.getNextSibling();
			}
			else {
				break;
			}
			
		}
		ASTPair.PutInstance(currentAST);
		currentAST = __currentAST186;
		_t = __t186;
		_t = _t.getNextSibling();
		field_attributes_AST = (JavaByteCode.ByteCodeAST)currentAST.root;
		returnAST = field_attributes_AST;
		retTree_ = _t;
		ASTPair.PutInstance(currentAST);
	}
	
	/// <summary>
	/// Copies one attribute and pops the length its caller pushed. The return value is 0 for every
	/// kind except ATTR_CODE, where it is the number of bytes taken up by the debug sub-attributes
	/// that are left out of the output.
	/// </summary>
	public int  attribute_info(AST _t) {
		int nSize = 0;
		JavaByteCode.ByteCodeAST attribute_info_AST_in = (JavaByteCode.ByteCodeAST)_t;
		
		returnAST = null;
		ASTPair currentAST = ASTPair.GetInstance();
		JavaByteCode.ByteCodeAST attribute_info_AST = null;
		JavaByteCode.ByteCodeAST index_AST = null;
		JavaByteCode.ByteCodeAST size_AST = null;
		JavaByteCode.ByteCodeAST constant_index_AST = null;
		if (null == _t) _t = ASTNULL;
		switch ( _t.Type ) {
		case ATTR_CONSTANT_VALUE:
		{
			JavaByteCode.ByteCodeAST tmp47_AST = null;
			tmp47_AST = (JavaByteCode.ByteCodeAST)astFactory.create(_t);
			astFactory.addASTChild(currentAST, tmp47_AST);
			match(_t,ATTR_CONSTANT_VALUE);
			_t = _t.getNextSibling();
			
			// Every case pops exactly once, matching the single push its caller made before
			// calling.
			sizeStack.Pop();
			
			
			attribute_info_AST = (JavaByteCode.ByteCodeAST)currentAST.root;
			break;
		}
		case ATTR_CODE:
		{
			AST __t201 = _t;
			
			JavaByteCode.ByteCodeAST tmp48_AST = null;
			tmp48_AST = (JavaByteCode.ByteCodeAST)astFactory.create(_t);
			astFactory.addASTChild(currentAST, tmp48_AST);
			ASTPair __currentAST201 = currentAST.copy();
			currentAST.root = currentAST.child;
			currentAST.child = null;
			match(_t,ATTR_CODE);
			_t = _t.getFirstChild();
			JavaByteCode.ByteCodeAST tmp49_AST = null;
			tmp49_AST = (JavaByteCode.ByteCodeAST)astFactory.create(_t);
			astFactory.addASTChild(currentAST, tmp49_AST);
			match(_t,MAXSTACK);
			_t = _t.getNextSibling();
			
			JavaByteCode.ByteCodeAST tmp50_AST = null;
			tmp50_AST = (JavaByteCode.ByteCodeAST)astFactory.create(_t);
			astFactory.addASTChild(currentAST, tmp50_AST);
			match(_t,MAXLOCALS);
			_t = _t.getNextSibling();
			JavaByteCode.ByteCodeAST tmp51_AST = null;
			tmp51_AST = (JavaByteCode.ByteCodeAST)astFactory.create(_t);
			astFactory.addASTChild(currentAST, tmp51_AST);
			match(_t,CODE_BYTES);
			_t = _t.getNextSibling();
			
			// Code pops its own entry after CODE_BYTES. The nested debug attributes below each
			// push and pop their own entries.
			sizeStack.Pop();
			AST __t202 = _t;
			
			JavaByteCode.ByteCodeAST tmp52_AST = null;
			tmp52_AST = (JavaByteCode.ByteCodeAST)astFactory.create(_t);
			astFactory.addASTChild(currentAST, tmp52_AST);
			ASTPair __currentAST202 = currentAST.copy();
			currentAST.root = currentAST.child;
			currentAST.child = null;
			match(_t,ATTR_EXCEPTIONS);
			_t = _t.getFirstChild();
			// The exception table inside Code is a list of EXCEPTION_INFO entries. This differs
			// from the standalone ATTR_EXCEPTIONS case, which lists EXCEPTION_CLASS nodes.
			for (;;) {
				if (_t == null) _t = ASTNULL;
				if ((_t.Type == EXCEPTION_INFO)) {
					exception_table_entry(_t);
					_t = retTree_;
					astFactory.addASTChild(currentAST, returnAST);
				}
				else {
					break;
				}
				
			}
			ASTPair.PutInstance(currentAST);
			currentAST = __currentAST202;
			_t = __t202;
			_t = _t.getNextSibling();
			AST __t205 = _t;
			
			JavaByteCode.ByteCodeAST tmp53_AST = null;
			tmp53_AST = (JavaByteCode.ByteCodeAST)astFactory.create(_t);
			astFactory.addASTChild(currentAST, tmp53_AST);
			ASTPair __currentAST205 = currentAST.copy();
			currentAST.root = currentAST.child;
			currentAST.child = null;
			match(_t,DEBUG_ATTRIBUTES);
			_t = _t.getFirstChild();
			// Each debug sub-attribute is walked, but its result is only read, not appended, so
			// the output DEBUG_ATTRIBUTES node stays empty and its count is set to 0 below.
			for (;;) {
				if (_t == null) _t = ASTNULL;
				if ((_t.Type == ATTRIBUTE_INFO_LENGTH)) {
					size_AST = (_t == ASTNULL) ? null : (JavaByteCode.ByteCodeAST)_t;
					code_method_attribute(_t);
					_t = retTree_;
					constant_index_AST = (JavaByteCode.ByteCodeAST)returnAST;
					// Each dropped sub-attribute counts as its stored length plus 6. For example,
					// lengths 14 and 20 give 20 + 26 = 46, which method_attributes subtracts from
					// the Code attribute's length.
					nSize += (int)(uint)((JavaByteCode.IntAST)constant_index_AST).getValue() + 6;
				}
				else {
					break;
				}
				
			}
			ASTPair.PutInstance(currentAST);
			currentAST = __currentAST205;
			_t = __t205;
			_t = _t.getNextSibling();
			
			((JavaByteCode.ShortAST)tmp53_AST).setValue((ushort)0);
			
			ASTPair.PutInstance(currentAST);
			currentAST = __currentAST201;
			_t = __t201;
			_t = _t.getNextSibling();
			attribute_info_AST = (JavaByteCode.ByteCodeAST)currentAST.root;
			break;
		}
		case ATTR_EXCEPTIONS:
		{
			AST __t208 = _t;
			
			JavaByteCode.ByteCodeAST tmp54_AST = null;
			tmp54_AST = (JavaByteCode.ByteCodeAST)astFactory.create(_t);
			astFactory.addASTChild(currentAST, tmp54_AST);
			ASTPair __currentAST208 = currentAST.copy();
			currentAST.root = currentAST.child;
			currentAST.child = null;
			match(_t,ATTR_EXCEPTIONS);
			_t = _t.getFirstChild();
			
			// The pop comes before the EXCEPTION_CLASS entries are copied. Each entry is a single
			// node with no children.
			sizeStack.Pop();
			for (;;) {
				if (_t == null) _t = ASTNULL;
				if ((_t.Type == EXCEPTION_CLASS)) {
					
					JavaByteCode.ByteCodeAST tmp55_AST = null;
					tmp55_AST = (JavaByteCode.ByteCodeAST)astFactory.create(_t);
					astFactory.addASTChild(currentAST, tmp55_AST);
					match(_t,EXCEPTION_CLASS);
					_t = _t.getNextSibling();
				}
				else {
					break;
				}
				
			}
			ASTPair.PutInstance(currentAST);
			currentAST = __currentAST208;
			_t = __t208;
			_t = _t.getNextSibling();
			attribute_info_AST = (JavaByteCode.ByteCodeAST)currentAST.root;
			break;
		}
		case ATTR_LINE_NUMBER_TABLE:
		{
			AST __t211 = _t;
			
			JavaByteCode.ByteCodeAST tmp56_AST = null;
			tmp56_AST = (JavaByteCode.ByteCodeAST)astFactory.create(_t);
			astFactory.addASTChild(currentAST, tmp56_AST);
			ASTPair __currentAST211 = currentAST.copy();
			currentAST.root = currentAST.child;
			currentAST.child = null;
			match(_t,ATTR_LINE_NUMBER_TABLE);
			_t = _t.getFirstChild();
			
			sizeStack.Pop();
			for (;;) {
				if (_t == null) _t = ASTNULL;
				if ((_t.Type == LINE_NUMBER_ENTRY)) {
					line_number_entry(_t);
					_t = retTree_;
					astFactory.addASTChild(currentAST, returnAST);
				}
				else {
					break;
				}
				
			}
			ASTPair.PutInstance(currentAST);
			currentAST = __currentAST211;
			_t = __t211;
			_t = _t.getNextSibling();
			attribute_info_AST = (JavaByteCode.ByteCodeAST)currentAST.root;
			break;
		}
		case ATTR_LOCAL_VARIABLE_TABLE:
		{
			AST __t214 = _t;
			
			JavaByteCode.ByteCodeAST tmp57_AST = null;
			tmp57_AST = (JavaByteCode.ByteCodeAST)astFactory.create(_t);
			astFactory.addASTChild(currentAST, tmp57_AST);
			ASTPair __currentAST214 = currentAST.copy();
			currentAST.root = currentAST.child;
			currentAST.child = null;
			match(_t,ATTR_LOCAL_VARIABLE_TABLE);
			_t = _t.getFirstChild();
			
			sizeStack.Pop();
			for (;;) {
				if (_t == null) _t = ASTNULL;
				if ((_t.Type == LOCAL_VARIABLE_TABLE_ENTRY)) {
					localVariableTableEntry(_t);
					_t = retTree_;
					astFactory.addASTChild(currentAST, returnAST);
				}
				else {
					break;
				}
				
			}
			ASTPair.PutInstance(currentAST);
			currentAST = __currentAST214;
			_t = __t214;
			_t = _t.getNextSibling();
			attribute_info_AST = (JavaByteCode.ByteCodeAST)currentAST.root;
			break;
		}
		case ATTR_SOURCE_FILE:
		{
			JavaByteCode.ByteCodeAST tmp58_AST = null;
			tmp58_AST = (JavaByteCode.ByteCodeAST)astFactory.create(_t);
			astFactory.addASTChild(currentAST, tmp58_AST);
			match(_t,ATTR_SOURCE_FILE);
			_t = _t.getNextSibling();
			
			sizeStack.Pop();
			
			
			attribute_info_AST = (JavaByteCode.ByteCodeAST)currentAST.root;
			break;
		}
		case ATTR_STACK_MAP:
		{
			AST __t217 = _t;
			
			JavaByteCode.ByteCodeAST tmp59_AST = null;
			tmp59_AST = (JavaByteCode.ByteCodeAST)astFactory.create(_t);
			astFactory.addASTChild(currentAST, tmp59_AST);
			ASTPair __currentAST217 = currentAST.copy();
			currentAST.root = currentAST.child;
			currentAST.child = null;
			match(_t,ATTR_STACK_MAP);
			_t = _t.getFirstChild();
			
			sizeStack.Pop();
			for (;;) {
				if (_t == null) _t = ASTNULL;
				if ((_t.Type == ATTR_STACK_MAP)) {
					stackmap_entry(_t);
					_t = retTree_;
					astFactory.addASTChild(currentAST, returnAST);
				}
				else {
					break;
				}
				
			}
			ASTPair.PutInstance(currentAST);
			currentAST = __currentAST217;
			_t = __t217;
			_t = _t.getNextSibling();
			attribute_info_AST = (JavaByteCode.ByteCodeAST)currentAST.root;
			break;
		}
		case ATTR_INNER_CLASSES:
		{
			AST __t220 = _t;
			
			JavaByteCode.ByteCodeAST tmp60_AST = null;
			tmp60_AST = (JavaByteCode.ByteCodeAST)astFactory.create(_t);
			astFactory.addASTChild(currentAST, tmp60_AST);
			ASTPair __currentAST220 = currentAST.copy();
			currentAST.root = currentAST.child;
			currentAST.child = null;
			match(_t,ATTR_INNER_CLASSES);
			_t = _t.getFirstChild();
			
			sizeStack.Pop();
			for (;;) {
				if (_t == null) _t = ASTNULL;
				if ((_t.Type == INNER_CLASS)) {
					inner_class(_t);
					_t = retTree_;
					astFactory.addASTChild(currentAST, returnAST);
				}
				else {
					break;
				}
				
			}
			ASTPair.PutInstance(currentAST);
			currentAST = __currentAST220;
			_t = __t220;
			_t = _t.getNextSibling();
			attribute_info_AST = (JavaByteCode.ByteCodeAST)currentAST.root;
			break;
		}
		case ATTR_SYNTHETIC:
		{
			JavaByteCode.ByteCodeAST tmp61_AST = null;
			tmp61_AST = (JavaByteCode.ByteCodeAST)astFactory.create(_t);
			astFactory.addASTChild(currentAST, tmp61_AST);
			match(_t,ATTR_SYNTHETIC);
			_t = _t.getNextSibling();
			
			sizeStack.Pop();
			
			
			attribute_info_AST = (JavaByteCode.ByteCodeAST)currentAST.root;
			break;
		}
		case ATTR_DEPRECATED:
		{
			JavaByteCode.ByteCodeAST tmp62_AST = null;
			tmp62_AST = (JavaByteCode.ByteCodeAST)astFactory.create(_t);
			astFactory.addASTChild(currentAST, tmp62_AST);
			match(_t,ATTR_DEPRECATED);
			_t = _t.getNextSibling();
			
			sizeStack.Pop();
			
			
			attribute_info_AST = (JavaByteCode.ByteCodeAST)currentAST.root;
			break;
		}
		case ATTR_PMG:
		{
			AST __t223 = _t;
			
			JavaByteCode.ByteCodeAST tmp63_AST = null;
			tmp63_AST = (JavaByteCode.ByteCodeAST)astFactory.create(_t);
			astFactory.addASTChild(currentAST, tmp63_AST);
			ASTPair __currentAST223 = currentAST.copy();
			currentAST.root = currentAST.child;
			currentAST.child = null;
			match(_t,ATTR_PMG);
			_t = _t.getFirstChild();
			JavaByteCode.ByteCodeAST tmp64_AST = null;
			tmp64_AST = (JavaByteCode.ByteCodeAST)astFactory.create(_t);
			astFactory.addASTChild(currentAST, tmp64_AST);
			match(_t,NAME);
			_t = _t.getNextSibling();
			
			JavaByteCode.ByteCodeAST tmp65_AST = null;
			tmp65_AST = (JavaByteCode.ByteCodeAST)astFactory.create(_t);
			astFactory.addASTChild(currentAST, tmp65_AST);
			match(_t,CLASS_INFO);
			_t = _t.getNextSibling();
			ASTPair.PutInstance(currentAST);
			currentAST = __currentAST223;
			_t = __t223;
			_t = _t.getNextSibling();
			
			sizeStack.Pop();
			
			
			attribute_info_AST = (JavaByteCode.ByteCodeAST)currentAST.root;
			break;
		}
		case ATTR_SIGNATURE:
		{
			AST __t225 = _t;
			
			JavaByteCode.ByteCodeAST tmp66_AST = null;
			tmp66_AST = (JavaByteCode.ByteCodeAST)astFactory.create(_t);
			astFactory.addASTChild(currentAST, tmp66_AST);
			ASTPair __currentAST225 = currentAST.copy();
			currentAST.root = currentAST.child;
			currentAST.child = null;
			match(_t,ATTR_SIGNATURE);
			_t = _t.getFirstChild();
			
			JavaByteCode.ByteCodeAST tmp67_AST = null;
			tmp67_AST = (JavaByteCode.ByteCodeAST)astFactory.create(_t);
			astFactory.addASTChild(currentAST, tmp67_AST);
			match(_t,SIGNATURE_INDEX);
			_t = _t.getNextSibling();
			ASTPair.PutInstance(currentAST);
			currentAST = __currentAST225;
			_t = __t225;
			_t = _t.getNextSibling();
			
			sizeStack.Pop();
			
			
			attribute_info_AST = (JavaByteCode.ByteCodeAST)currentAST.root;
			break;
		}
		case ATTR_ENCLOSINGMETHOD:
		{
			AST __t226 = _t;
			
			JavaByteCode.ByteCodeAST tmp68_AST = null;
			tmp68_AST = (JavaByteCode.ByteCodeAST)astFactory.create(_t);
			astFactory.addASTChild(currentAST, tmp68_AST);
			ASTPair __currentAST226 = currentAST.copy();
			currentAST.root = currentAST.child;
			currentAST.child = null;
			match(_t,ATTR_ENCLOSINGMETHOD);
			_t = _t.getFirstChild();
			
			JavaByteCode.ByteCodeAST tmp69_AST = null;
			tmp69_AST = (JavaByteCode.ByteCodeAST)astFactory.create(_t);
			astFactory.addASTChild(currentAST, tmp69_AST);
			match(_t,CLASS_INFO);
			_t = _t.getNextSibling();
			
			JavaByteCode.ByteCodeAST tmp70_AST = null;
			tmp70_AST = (JavaByteCode.ByteCodeAST)astFactory.create(_t);
			astFactory.addASTChild(currentAST, tmp70_AST);
			match(_t,METHOD_INFO);
			_t = _t.getNextSibling();
			ASTPair.PutInstance(currentAST);
			currentAST = __currentAST226;
			_t = __t226;
			_t = _t.getNextSibling();
			
			sizeStack.Pop();
			
			
			attribute_info_AST = (JavaByteCode.ByteCodeAST)currentAST.root;
			break;
		}
		case ATTR_UNKNOWN:
		{
			JavaByteCode.ByteCodeAST tmp71_AST = null;
			tmp71_AST = (JavaByteCode.ByteCodeAST)astFactory.create(_t);
			astFactory.addASTChild(currentAST, tmp71_AST);
			match(_t,ATTR_UNKNOWN);
			_t = _t.getNextSibling();
			
			// An unrecognised attribute is copied as a single node. Any other node type falls to
			// the default case and throws.
			sizeStack.Pop();
			
			
			attribute_info_AST = (JavaByteCode.ByteCodeAST)currentAST.root;
			break;
		}
		default:
		{
			throw new antlr.NoViableAltException(_t);
		}
		}
		returnAST = attribute_info_AST;
		retTree_ = _t;
		return nSize;
	}
	
	/// <summary>
	/// Copies one exception table entry, whose four children must come in the order START_PC,
	/// END_PC, HANDLER_PC, CATCH_TYPE.
	/// </summary>
	public void exception_table_entry(AST _t) {		
		JavaByteCode.ByteCodeAST exception_table_entry_AST_in = (JavaByteCode.ByteCodeAST)_t;
		
		returnAST = null;
		ASTPair currentAST = ASTPair.GetInstance();
		JavaByteCode.ByteCodeAST exception_table_entry_AST = null;
		AST __t245 = _t;
		AST tmp72_AST_in = (_t == ASTNULL) ? null : (JavaByteCode.ByteCodeAST)_t;
		JavaByteCode.ByteCodeAST tmp72_AST = null;
		tmp72_AST = (JavaByteCode.ByteCodeAST)astFactory.create(_t);
		astFactory.addASTChild(currentAST, tmp72_AST);
		ASTPair __currentAST245 = currentAST.copy();
		currentAST.root = currentAST.child;
		currentAST.child = null;
		match(_t,EXCEPTION_INFO);
		_t = _t.getFirstChild();
		JavaByteCode.ByteCodeAST tmp73_AST = null;
		tmp73_AST = (JavaByteCode.ByteCodeAST)astFactory.create(_t);
		astFactory.addASTChild(currentAST, tmp73_AST);
		match(_t,START_PC);
		_t = _t.getNextSibling();
		
		JavaByteCode.ByteCodeAST tmp74_AST = null;
		tmp74_AST = (JavaByteCode.ByteCodeAST)astFactory.create(_t);
		astFactory.addASTChild(currentAST, tmp74_AST);
		match(_t,END_PC);
		_t = _t.getNextSibling();
		
		JavaByteCode.ByteCodeAST tmp75_AST = null;
		tmp75_AST = (JavaByteCode.ByteCodeAST)astFactory.create(_t);
		astFactory.addASTChild(currentAST, tmp75_AST);
		match(_t,HANDLER_PC);
		_t = _t.getNextSibling();
		
		JavaByteCode.ByteCodeAST tmp76_AST = null;
		tmp76_AST = (JavaByteCode.ByteCodeAST)astFactory.create(_t);
		astFactory.addASTChild(currentAST, tmp76_AST);
		match(_t,CATCH_TYPE);
		_t = _t.getNextSibling();
		ASTPair.PutInstance(currentAST);
		currentAST = __currentAST245;
		_t = __t245;
		_t = _t.getNextSibling();
		
		exception_table_entry_AST = (JavaByteCode.ByteCodeAST)currentAST.root;
		returnAST = exception_table_entry_AST;
		retTree_ = _t;
		ASTPair.PutInstance(currentAST);
	}
	
	/// <summary>
	/// Walks one sub-attribute inside Code and pushes its recorded length for attribute_info to
	/// pop. The returnAST is the output ATTRIBUTE_INFO_LENGTH node, whose length value
	/// attribute_info reads to compute the bytes it leaves out.
	/// </summary>
	public void code_method_attribute(AST _t) {		
		JavaByteCode.ByteCodeAST code_method_attribute_AST_in = (JavaByteCode.ByteCodeAST)_t;
		
		returnAST = null;
		ASTPair currentAST = ASTPair.GetInstance();
		JavaByteCode.ByteCodeAST code_method_attribute_AST = null;
		JavaByteCode.ByteCodeAST ai_AST = null;
		JavaByteCode.ByteCodeAST constant_index_AST = null;
		JavaByteCode.ByteCodeAST size_AST = null;
		
		AST __t253 = _t;
		
		JavaByteCode.ByteCodeAST tmp77_AST = null;
		tmp77_AST = (JavaByteCode.ByteCodeAST)astFactory.create(_t);
		astFactory.addASTChild(currentAST, tmp77_AST);
		ASTPair __currentAST253 = currentAST.copy();
		currentAST.root = currentAST.child;
		currentAST.child = null;
		match(_t,ATTRIBUTE_INFO_LENGTH);
		_t = _t.getFirstChild();
		
		// The same unsigned-to-int read as in field_attributes. attribute_info pops this entry for
		// whichever kind of attribute follows.
		int size = (int)(uint)((JavaByteCode.IntAST)tmp77_AST).getValue();
		sizeStack.Push(size);
		size_AST = (_t == ASTNULL) ? null : (JavaByteCode.ByteCodeAST)_t;
		attribute_info(_t);
		_t = retTree_;
		constant_index_AST = (JavaByteCode.ByteCodeAST)returnAST;
		astFactory.addASTChild(currentAST, returnAST);
		ASTPair.PutInstance(currentAST);
		currentAST = __currentAST253;
		_t = __t253;
		_t = _t.getNextSibling();
		code_method_attribute_AST = (JavaByteCode.ByteCodeAST)currentAST.root;
		returnAST = code_method_attribute_AST;
		retTree_ = _t;
		ASTPair.PutInstance(currentAST);
	}
	
	/// <summary>
	/// Copies one line number entry, whose children must come in the order START_PC, LINE_NUMBER.
	/// </summary>
	public void line_number_entry(AST _t) {		
		JavaByteCode.ByteCodeAST line_number_entry_AST_in = (JavaByteCode.ByteCodeAST)_t;
		
		returnAST = null;
		ASTPair currentAST = ASTPair.GetInstance();
		JavaByteCode.ByteCodeAST line_number_entry_AST = null;
		AST __t310 = _t;
		AST tmp79_AST_in = (_t == ASTNULL) ? null : (JavaByteCode.ByteCodeAST)_t;
		JavaByteCode.ByteCodeAST tmp79_AST = null;
		tmp79_AST = (JavaByteCode.ByteCodeAST)astFactory.create(_t);
		astFactory.addASTChild(currentAST, tmp79_AST);
		ASTPair __currentAST310 = currentAST.copy();
		currentAST.root = currentAST.child;
		currentAST.child = null;
		match(_t,LINE_NUMBER_ENTRY);
		_t = _t.getFirstChild();
		JavaByteCode.ByteCodeAST tmp80_AST = null;
		tmp80_AST = (JavaByteCode.ByteCodeAST)astFactory.create(_t);
		astFactory.addASTChild(currentAST, tmp80_AST);
		match(_t,START_PC);
		_t = _t.getNextSibling();
		
		JavaByteCode.ByteCodeAST tmp81_AST = null;
		tmp81_AST = (JavaByteCode.ByteCodeAST)astFactory.create(_t);
		astFactory.addASTChild(currentAST, tmp81_AST);
		match(_t,LINE_NUMBER);
		_t = _t.getNextSibling();
		ASTPair.PutInstance(currentAST);
		currentAST = __currentAST310;
		_t = __t310;
		_t = _t.getNextSibling();
		
		line_number_entry_AST = (JavaByteCode.ByteCodeAST)currentAST.root;
		returnAST = line_number_entry_AST;
		retTree_ = _t;
		ASTPair.PutInstance(currentAST);
	}
	
	/// <summary>
	/// Copies one local variable entry, whose children must come in the order START_PC, LENGTH,
	/// NAME, TYPE, INDEX.
	/// </summary>
	public void localVariableTableEntry(AST _t) {		
		JavaByteCode.ByteCodeAST localVariableTableEntry_AST_in = (JavaByteCode.ByteCodeAST)_t;
		
		returnAST = null;
		ASTPair currentAST = ASTPair.GetInstance();
		JavaByteCode.ByteCodeAST localVariableTableEntry_AST = null;
		AST __t313 = _t;
		AST tmp82_AST_in = (_t == ASTNULL) ? null : (JavaByteCode.ByteCodeAST)_t;
		JavaByteCode.ByteCodeAST tmp82_AST = null;
		tmp82_AST = (JavaByteCode.ByteCodeAST)astFactory.create(_t);
		astFactory.addASTChild(currentAST, tmp82_AST);
		ASTPair __currentAST313 = currentAST.copy();
		currentAST.root = currentAST.child;
		currentAST.child = null;
		match(_t,LOCAL_VARIABLE_TABLE_ENTRY);
		_t = _t.getFirstChild();
		JavaByteCode.ByteCodeAST tmp83_AST = null;
		tmp83_AST = (JavaByteCode.ByteCodeAST)astFactory.create(_t);
		astFactory.addASTChild(currentAST, tmp83_AST);
		match(_t,START_PC);
		_t = _t.getNextSibling();
		
		JavaByteCode.ByteCodeAST tmp84_AST = null;
		tmp84_AST = (JavaByteCode.ByteCodeAST)astFactory.create(_t);
		astFactory.addASTChild(currentAST, tmp84_AST);
		match(_t,LENGTH);
		_t = _t.getNextSibling();
		
		JavaByteCode.ByteCodeAST tmp85_AST = null;
		tmp85_AST = (JavaByteCode.ByteCodeAST)astFactory.create(_t);
		astFactory.addASTChild(currentAST, tmp85_AST);
		match(_t,NAME);
		_t = _t.getNextSibling();
		
		JavaByteCode.ByteCodeAST tmp86_AST = null;
		tmp86_AST = (JavaByteCode.ByteCodeAST)astFactory.create(_t);
		astFactory.addASTChild(currentAST, tmp86_AST);
		match(_t,TYPE);
		_t = _t.getNextSibling();
		
		JavaByteCode.ByteCodeAST tmp87_AST = null;
		tmp87_AST = (JavaByteCode.ByteCodeAST)astFactory.create(_t);
		astFactory.addASTChild(currentAST, tmp87_AST);
		match(_t,INDEX);
		_t = _t.getNextSibling();
		ASTPair.PutInstance(currentAST);
		currentAST = __currentAST313;
		_t = __t313;
		_t = _t.getNextSibling();
		localVariableTableEntry_AST = (JavaByteCode.ByteCodeAST)currentAST.root;
		returnAST = localVariableTableEntry_AST;
		retTree_ = _t;
		ASTPair.PutInstance(currentAST);
	}
	
	/// <summary>
	/// Copies one stack map frame: its locals list, then its stack items list.
	/// </summary>
	public void stackmap_entry(AST _t) {		
		JavaByteCode.ByteCodeAST stackmap_entry_AST_in = (JavaByteCode.ByteCodeAST)_t;
		
		returnAST = null;
		ASTPair currentAST = ASTPair.GetInstance();
		JavaByteCode.ByteCodeAST stackmap_entry_AST = null;
		AST __t322 = _t;
		AST tmp88_AST_in = (_t == ASTNULL) ? null : (JavaByteCode.ByteCodeAST)_t;
		JavaByteCode.ByteCodeAST tmp88_AST = null;
		tmp88_AST = (JavaByteCode.ByteCodeAST)astFactory.create(_t);
		astFactory.addASTChild(currentAST, tmp88_AST);
		ASTPair __currentAST322 = currentAST.copy();
		currentAST.root = currentAST.child;
		currentAST.child = null;
		match(_t,ATTR_STACK_MAP);
		_t = _t.getFirstChild();
		stack_locals(_t);
		_t = retTree_;
		astFactory.addASTChild(currentAST, returnAST);
		stack_items(_t);
		_t = retTree_;
		astFactory.addASTChild(currentAST, returnAST);
		ASTPair.PutInstance(currentAST);
		currentAST = __currentAST322;
		_t = __t322;
		_t = _t.getNextSibling();
		stackmap_entry_AST = (JavaByteCode.ByteCodeAST)currentAST.root;
		returnAST = stackmap_entry_AST;
		retTree_ = _t;
		ASTPair.PutInstance(currentAST);
	}
	
	/// <summary>
	/// Copies one inner class record, whose children must come in the order INNER_CLASS_INFO,
	/// OUTER_CLASS_INFO, INNER_CLASS_NAME, INNER_ACCESS_FLAGS.
	/// </summary>
	public void inner_class(AST _t) {		
		JavaByteCode.ByteCodeAST inner_class_AST_in = (JavaByteCode.ByteCodeAST)_t;
		
		returnAST = null;
		ASTPair currentAST = ASTPair.GetInstance();
		JavaByteCode.ByteCodeAST inner_class_AST = null;
		AST __t307 = _t;
		AST tmp89_AST_in = (_t == ASTNULL) ? null : (JavaByteCode.ByteCodeAST)_t;
		JavaByteCode.ByteCodeAST tmp89_AST = null;
		tmp89_AST = (JavaByteCode.ByteCodeAST)astFactory.create(_t);
		astFactory.addASTChild(currentAST, tmp89_AST);
		ASTPair __currentAST307 = currentAST.copy();
		currentAST.root = currentAST.child;
		currentAST.child = null;
		match(_t,INNER_CLASS);
		_t = _t.getFirstChild();
		JavaByteCode.ByteCodeAST tmp90_AST = null;
		tmp90_AST = (JavaByteCode.ByteCodeAST)astFactory.create(_t);
		astFactory.addASTChild(currentAST, tmp90_AST);
		match(_t,INNER_CLASS_INFO);
		_t = _t.getNextSibling();
		
		JavaByteCode.ByteCodeAST tmp91_AST = null;
		tmp91_AST = (JavaByteCode.ByteCodeAST)astFactory.create(_t);
		astFactory.addASTChild(currentAST, tmp91_AST);
		match(_t,OUTER_CLASS_INFO);
		_t = _t.getNextSibling();
		
		JavaByteCode.ByteCodeAST tmp92_AST = null;
		tmp92_AST = (JavaByteCode.ByteCodeAST)astFactory.create(_t);
		astFactory.addASTChild(currentAST, tmp92_AST);
		match(_t,INNER_CLASS_NAME);
		_t = _t.getNextSibling();
		
		JavaByteCode.ByteCodeAST tmp93_AST = null;
		tmp93_AST = (JavaByteCode.ByteCodeAST)astFactory.create(_t);
		astFactory.addASTChild(currentAST, tmp93_AST);
		match(_t,INNER_ACCESS_FLAGS);
		_t = _t.getNextSibling();
		ASTPair.PutInstance(currentAST);
		currentAST = __currentAST307;
		_t = __t307;
		_t = _t.getNextSibling();
		inner_class_AST = (JavaByteCode.ByteCodeAST)currentAST.root;
		returnAST = inner_class_AST;
		retTree_ = _t;
		ASTPair.PutInstance(currentAST);
	}
	
	/// <summary>
	/// Copies the types of the frame's locals. The loop accepts the contiguous type codes
	/// ITEM_BOGUS through ITEM_UNINITIALIZED, that is 87 to 95, and stops at the first node outside
	/// that range.
	/// </summary>
	public void stack_locals(AST _t) {		
		JavaByteCode.ByteCodeAST stack_locals_AST_in = (JavaByteCode.ByteCodeAST)_t;
		
		returnAST = null;
		ASTPair currentAST = ASTPair.GetInstance();
		JavaByteCode.ByteCodeAST stack_locals_AST = null;
		AST __t326 = _t;
		AST tmp94_AST_in = (_t == ASTNULL) ? null : (JavaByteCode.ByteCodeAST)_t;
		JavaByteCode.ByteCodeAST tmp94_AST = null;
		tmp94_AST = (JavaByteCode.ByteCodeAST)astFactory.create(_t);
		astFactory.addASTChild(currentAST, tmp94_AST);
		ASTPair __currentAST326 = currentAST.copy();
		currentAST.root = currentAST.child;
		currentAST.child = null;
		match(_t,ATTR_STACK_MAP_LOCALS);
		_t = _t.getFirstChild();
		for (;;) {
			if (_t == null) _t = ASTNULL;
			if ((_t.Type >= ITEM_BOGUS && _t.Type <= ITEM_UNINITIALIZED)) {
				stackmap_type(_t);
				_t = retTree_;
				astFactory.addASTChild(currentAST, returnAST);
			}
			else {
				break;
			}
			
		}
		ASTPair.PutInstance(currentAST);
		currentAST = __currentAST326;
		_t = __t326;
		_t = _t.getNextSibling();
		stack_locals_AST = (JavaByteCode.ByteCodeAST)currentAST.root;
		returnAST = stack_locals_AST;
		retTree_ = _t;
		ASTPair.PutInstance(currentAST);
	}
	
	/// <summary>
	/// Copies the types of the frame's stack items, using the same type range test and per-type
	/// rule as stack_locals.
	/// </summary>
	public void stack_items(AST _t) {		
		JavaByteCode.ByteCodeAST stack_items_AST_in = (JavaByteCode.ByteCodeAST)_t;
		
		returnAST = null;
		ASTPair currentAST = ASTPair.GetInstance();
		JavaByteCode.ByteCodeAST stack_items_AST = null;
		AST __t332 = _t;
		AST tmp95_AST_in = (_t == ASTNULL) ? null : (JavaByteCode.ByteCodeAST)_t;
		JavaByteCode.ByteCodeAST tmp95_AST = null;
		tmp95_AST = (JavaByteCode.ByteCodeAST)astFactory.create(_t);
		astFactory.addASTChild(currentAST, tmp95_AST);
		ASTPair __currentAST332 = currentAST.copy();
		currentAST.root = currentAST.child;
		currentAST.child = null;
		match(_t,ATTR_STACK_MAP_ITEMS);
		_t = _t.getFirstChild();
		for (;;) {
			if (_t == null) _t = ASTNULL;
			if ((_t.Type >= ITEM_BOGUS && _t.Type <= ITEM_UNINITIALIZED)) {
				stackmap_type(_t);
				_t = retTree_;
				astFactory.addASTChild(currentAST, returnAST);
			}
			else {
				break;
			}
			
		}
		ASTPair.PutInstance(currentAST);
		currentAST = __currentAST332;
		_t = __t332;
		_t = _t.getNextSibling();
		stack_items_AST = (JavaByteCode.ByteCodeAST)currentAST.root;
		returnAST = stack_items_AST;
		retTree_ = _t;
		ASTPair.PutInstance(currentAST);
	}
	
	/// <summary>
	/// Copies a single stack map type node. Each accepted type is its own case with the same body,
	/// and any type outside the range throws.
	/// </summary>
	public void stackmap_type(AST _t) {		
		JavaByteCode.ByteCodeAST stackmap_type_AST_in = (JavaByteCode.ByteCodeAST)_t;
		
		returnAST = null;
		ASTPair currentAST = ASTPair.GetInstance();
		JavaByteCode.ByteCodeAST stackmap_type_AST = null;
		if (null == _t) _t = ASTNULL;
		switch ( _t.Type ) {
		case ITEM_BOGUS:
		{
			JavaByteCode.ByteCodeAST tmp96_AST = null;
			tmp96_AST = (JavaByteCode.ByteCodeAST)astFactory.create(_t);
			astFactory.addASTChild(currentAST, tmp96_AST);
			match(_t,ITEM_BOGUS);
			_t = _t.getNextSibling();
			stackmap_type_AST = (JavaByteCode.ByteCodeAST)currentAST.root;
			break;
		}
		case ITEM_INTEGER:
		{
			JavaByteCode.ByteCodeAST tmp97_AST = null;
			tmp97_AST = (JavaByteCode.ByteCodeAST)astFactory.create(_t);
			astFactory.addASTChild(currentAST, tmp97_AST);
			match(_t,ITEM_INTEGER);
			_t = _t.getNextSibling();
			stackmap_type_AST = (JavaByteCode.ByteCodeAST)currentAST.root;
			break;
		}
		case ITEM_FLOAT:
		{
			JavaByteCode.ByteCodeAST tmp98_AST = null;
			tmp98_AST = (JavaByteCode.ByteCodeAST)astFactory.create(_t);
			astFactory.addASTChild(currentAST, tmp98_AST);
			match(_t,ITEM_FLOAT);
			_t = _t.getNextSibling();
			stackmap_type_AST = (JavaByteCode.ByteCodeAST)currentAST.root;
			break;
		}
		case ITEM_DOUBLE:
		{
			JavaByteCode.ByteCodeAST tmp99_AST = null;
			tmp99_AST = (JavaByteCode.ByteCodeAST)astFactory.create(_t);
			astFactory.addASTChild(currentAST, tmp99_AST);
			match(_t,ITEM_DOUBLE);
			_t = _t.getNextSibling();
			stackmap_type_AST = (JavaByteCode.ByteCodeAST)currentAST.root;
			break;
		}
		case ITEM_LONG:
		{
			JavaByteCode.ByteCodeAST tmp100_AST = null;
			tmp100_AST = (JavaByteCode.ByteCodeAST)astFactory.create(_t);
			astFactory.addASTChild(currentAST, tmp100_AST);
			match(_t,ITEM_LONG);
			_t = _t.getNextSibling();
			stackmap_type_AST = (JavaByteCode.ByteCodeAST)currentAST.root;
			break;
		}
		case ITEM_NULL:
		{
			JavaByteCode.ByteCodeAST tmp101_AST = null;
			tmp101_AST = (JavaByteCode.ByteCodeAST)astFactory.create(_t);
			astFactory.addASTChild(currentAST, tmp101_AST);
			match(_t,ITEM_NULL);
			_t = _t.getNextSibling();
			stackmap_type_AST = (JavaByteCode.ByteCodeAST)currentAST.root;
			break;
		}
		case ITEM_UNINITIALIZEDTHIS:
		{
			JavaByteCode.ByteCodeAST tmp102_AST = null;
			tmp102_AST = (JavaByteCode.ByteCodeAST)astFactory.create(_t);
			astFactory.addASTChild(currentAST, tmp102_AST);
			match(_t,ITEM_UNINITIALIZEDTHIS);
			_t = _t.getNextSibling();
			stackmap_type_AST = (JavaByteCode.ByteCodeAST)currentAST.root;
			break;
		}
		case ITEM_OBJECT:
		{
			JavaByteCode.ByteCodeAST tmp104_AST = null;
			tmp104_AST = (JavaByteCode.ByteCodeAST)astFactory.create(_t);
			astFactory.addASTChild(currentAST, tmp104_AST);
			match(_t,ITEM_OBJECT);
			_t = _t.getNextSibling();
			stackmap_type_AST = (JavaByteCode.ByteCodeAST)currentAST.root;
			break;
		}
		case ITEM_UNINITIALIZED:
		{
			JavaByteCode.ByteCodeAST tmp105_AST = null;
			tmp105_AST = (JavaByteCode.ByteCodeAST)astFactory.create(_t);
			astFactory.addASTChild(currentAST, tmp105_AST);
			match(_t,ITEM_UNINITIALIZED);
			_t = _t.getNextSibling();
			stackmap_type_AST = (JavaByteCode.ByteCodeAST)currentAST.root;
			break;
		}
		default:
		{
			throw new antlr.NoViableAltException(_t);
		}
		}
		returnAST = stackmap_type_AST;
		retTree_ = _t;
		ASTPair.PutInstance(currentAST);
	}
	
	/// <summary>
	/// Reads one method header into a MethodItem that refers to the parsed pool, binds it to the
	/// generated class, and appends it to m_oMethods. Its output nodes are created but never
	/// attached to currentAST, so this rule returns a null subtree and the MethodItem carries the
	/// method onward.
	/// </summary>
	public void method_info(AST _t) {		
		JavaByteCode.ByteCodeAST method_info_AST_in = (JavaByteCode.ByteCodeAST)_t;
		
		returnAST = null;
		ASTPair currentAST = ASTPair.GetInstance();
		JavaByteCode.ByteCodeAST method_info_AST = null;
		mi = null;
		AST __t228 = _t;
		AST tmp107_AST_in = (_t == ASTNULL) ? null : (JavaByteCode.ByteCodeAST)_t;
		JavaByteCode.ByteCodeAST tmp107_AST = null;
		tmp107_AST = (JavaByteCode.ByteCodeAST)astFactory.create(_t);
		ASTPair __currentAST228 = currentAST.copy();
		currentAST.root = currentAST.child;
		currentAST.child = null;
		match(_t,METHOD_INFO);
		_t = _t.getFirstChild();
		
		JavaByteCode.ByteCodeAST tmp108_AST = null;
		tmp108_AST = (JavaByteCode.ByteCodeAST)astFactory.create(_t);
		match(_t,ACCESS_FLAGS);
		_t = _t.getNextSibling();
		JavaByteCode.ByteCodeAST tmp109_AST = null;
		tmp109_AST = (JavaByteCode.ByteCodeAST)astFactory.create(_t);
		match(_t,NAME);
		_t = _t.getNextSibling();
		
		JavaByteCode.ByteCodeAST tmp110_AST = null;
		tmp110_AST = (JavaByteCode.ByteCodeAST)astFactory.create(_t);
		match(_t,SIGNATURE);
		_t = _t.getNextSibling();
		
		JavaByteCode.ShortAST atmp111_AST = (JavaByteCode.ShortAST)tmp108_AST;
		JavaByteCode.ShortAST atmp112_AST = (JavaByteCode.ShortAST)tmp109_AST;
		JavaByteCode.ShortAST atmp113_AST = (JavaByteCode.ShortAST)tmp110_AST;
		// NAME and SIGNATURE hold 1-based pool indexes and are used minus 1. For example, NAME 12
		// reads list[11]. An index of 0 or one past the list cannot be read.
		mi = new MethodItem(m_oConstantPoolItems
			, (ushort)atmp111_AST.getValue()
			, (PoolItem)m_oConstantPoolItems[(ushort)atmp112_AST.getValue()-1]
			, (PoolItem)m_oConstantPoolItems[(ushort)atmp113_AST.getValue()-1]
			);
		
		// The method is bound to the generated class rather than the interface, then refreshed
		// before the attributes are read.
		mi.ThisRef = refImplementingClass;
		mi.updateRefs();
		m_oMethods.Add(mi);
		
		method_attributes(_t, mi);
		_t = retTree_;
		ASTPair.PutInstance(currentAST);
		currentAST = __currentAST228;
		_t = __t228;
		_t = _t.getNextSibling();
		returnAST = method_info_AST;
		retTree_ = _t;
		ASTPair.PutInstance(currentAST);
	}
	
	/// <summary>
	/// Walks a method's attributes into an output METHOD_ATTRIBUTES node and hands that node to the
	/// MethodItem. For a Code attribute, it lowers the recorded length by the bytes of the debug
	/// sub-attributes that attribute_info left out.
	/// </summary>
	public void method_attributes(AST _t,
		 MethodItem mi
		) {		
		JavaByteCode.ByteCodeAST method_attributes_AST_in = (JavaByteCode.ByteCodeAST)_t;
		
		returnAST = null;
		ASTPair currentAST = ASTPair.GetInstance();
		JavaByteCode.ByteCodeAST method_attributes_AST = null;
		JavaByteCode.ByteCodeAST ai_AST = null;
		AST __t242 = _t;
		AST tmp114_AST_in = (_t == ASTNULL) ? null : (JavaByteCode.ByteCodeAST)_t;
		JavaByteCode.ByteCodeAST tmp114_AST = null;
		tmp114_AST = (JavaByteCode.ByteCodeAST)astFactory.create(_t);
		astFactory.addASTChild(currentAST, tmp114_AST);
		ASTPair __currentAST242 = currentAST.copy();
		currentAST.root = currentAST.child;
		currentAST.child = null;
		match(_t,METHOD_ATTRIBUTES);
		_t = _t.getFirstChild();
		
		// The output node is handed over before the loop below appends the attribute subtrees to
		// it.
		if (mi != null) mi.addAttributes(tmp114_AST);
		
		for (;;) {
			if (_t == null) _t = ASTNULL;
			if ((_t.Type == ATTRIBUTE_INFO_LENGTH)) {
				AST __t244 = _t;
				
				JavaByteCode.ByteCodeAST tmp115_AST = null;
				tmp115_AST = (JavaByteCode.ByteCodeAST)astFactory.create(_t);
				astFactory.addASTChild(currentAST, tmp115_AST);
				ASTPair __currentAST244 = currentAST.copy();
				currentAST.root = currentAST.child;
				currentAST.child = null;
				match(_t,ATTRIBUTE_INFO_LENGTH);
				_t = _t.getFirstChild();
				
				int len;
				int size = (int)(uint)((JavaByteCode.IntAST)tmp115_AST).getValue();
				sizeStack.Push(size);
				len = attribute_info(_t);
				_t = retTree_;
				ai_AST = (JavaByteCode.ByteCodeAST)returnAST;
				astFactory.addASTChild(currentAST, returnAST);
				// len is nonzero only for a Code attribute that had debug sub-attributes. For
				// example, a stored length of 100 with 46 bytes left out becomes 54.
				if (len != 0)
				{
					((JavaByteCode.IntAST)tmp115_AST).setValue((uint)(size-len));
				}
				ASTPair.PutInstance(currentAST);
				currentAST = __currentAST244;
				_t = __t244;
				_t = _t.getNextSibling();
			}
			else {
				break;
			}
			
		}
		ASTPair.PutInstance(currentAST);
		currentAST = __currentAST242;
		_t = __t242;
		_t = _t.getNextSibling();
		method_attributes_AST = (JavaByteCode.ByteCodeAST)currentAST.root;
		returnAST = method_attributes_AST;
		retTree_ = _t;
		ASTPair.PutInstance(currentAST);
	}
	
	/// <summary>
	/// Gives the last rule's output tree. After classfile this is the rewritten class file root.
	/// </summary>
	public JavaByteCode.ByteCodeAST  getAST() {
		return (JavaByteCode.ByteCodeAST)returnAST;
	}
	
	/// <summary>
	/// Sets 99, the largest node type code, as the maximum for the given factory. implements calls
	/// it on each nested walker's new factory.
	/// </summary>
	public static new void initializeASTFactory( ASTFactory factory )
	{
		factory.setMaxNodeType(99);
	}
	
	/// <summary>
	/// Builds the bit words behind tokenSet_0_, the set of node types that constant_pool accepts as
	/// pool entries.
	/// </summary>
	private static long[] mk_tokenSet_0_() {
		long[] data = new long[]{2096640L, 4294967296L, 0L, 0L};
		return data;
	}
	/// <summary>
	/// Display names indexed by node type code, so each entry sits at the same position as the
	/// constant of the same name. Positions 0 and 2 hold placeholder names.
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
	/// The set of node types that start a constant pool entry. It is built once from mk_tokenSet_0_
	/// and tested with member in constant_pool.
	/// </summary>
	public static readonly antlr.collections.impl.BitSet tokenSet_0_ = new antlr.collections.impl.BitSet(mk_tokenSet_0_());
	}
}
