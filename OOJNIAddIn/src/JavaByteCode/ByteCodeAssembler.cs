/*
 * Walks a tree of ByteCodeAST nodes that already hold encoded values and writes them to a stream
 * as a Java class file: magic number, version, constant pool, class header, fields, methods and
 * class attributes, in that order. Each rule method matches one node kind, writes the node's bytes
 * or a computed count, and leaves the next node to visit in retTree_, which the caller reads
 * straight after the call. While walking the constant pool it records the pool indexes of UTF8
 * entries, so later attribute headers can emit name indexes. Attribute lengths travel from the
 * enclosing length node to attribute_info through sizeStack. With no stream, every rule still
 * walks the tree, so isInterface and hasNatives can be collected without writing anything.
 */
namespace  JavaByteCode {
using System;
using System.IO;

/// <summary>
/// Extends antlr.TreeParser for match, ASTNULL, retTree_ and reportError. All per-file state lives
/// in instance fields that every rule method reads or changes, so the rules depend on being called
/// in tree order on one instance.
/// </summary>
public 	class ByteCodeAssembler : antlr.TreeParser
{
	/// <summary>
	/// Token type numbers of the tree nodes. Each value is also the index of its name in
	/// tokenNames_, so renumbering a constant needs the same change there. NULL_TREE_LOOKAHEAD is
	/// the type of ASTNULL, which is how the rules detect a missing optional child.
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
		/// Output stream. When it is null the walk still matches nodes, counts pool entries and
		/// balances sizeStack, but every write is skipped, because each write is guarded on this
		/// field.
		/// </summary>
		private System.IO.Stream os = null;
		/// <summary>
		/// Maps the text of each CONSTANT_UTF8 entry to the pool index it was written at. When the
		/// same text appears twice, the later index replaces the earlier one. It is read only when
		/// writing the name index of an unknown attribute.
		/// </summary>
		private System.Collections.Hashtable mapCPool = new System.Collections.Hashtable();
		/// <summary>
		/// Pool index of each standard attribute name, filled in as UTF8 entries are written.
		/// Values must be boxed ushort, because readers unbox them with (ushort), and unboxing a
		/// boxed int that way throws InvalidCastException.
		/// </summary>
		private System.Collections.Hashtable mapAttrNames = new System.Collections.Hashtable();		
		/// <summary>
		/// Holds attribute lengths. A loop that finds an ATTRIBUTE_INFO_LENGTH node pushes the
		/// length, and the matching attribute_info case peeks at it and then pops it. Because it is
		/// a stack, the attributes nested inside Code each see their own length on top.
		/// </summary>
		private System.Collections.Stack sizeStack = new  System.Collections.Stack();
		/// <summary>
		/// Set by type_definition: true for a THIS_INTERFACE header and false for a THIS_CLASS
		/// header.
		/// </summary>
		private bool isInterface = false;
		/// <summary>
		/// Becomes true at the first method whose access flags have the native bit set.
		/// </summary>
		private bool hasNatives = false;
		/// <summary>
		/// Index that the next constant pool entry will take. Pool numbering starts at 1, so the
		/// first entry written gets index 1.
		/// </summary>
		private ushort currPoolIndex = 1;

		/// <summary>
		/// Chains to the parameterless constructor so tokenNames is set, then keeps the stream. The
		/// stream may be null for a walk that produces no output.
		/// </summary>
		public  ByteCodeAssembler(System.IO.Stream stream): this()
		{
			os = stream;
			currPoolIndex = 1;
		}

		/// <summary>
		/// Meaningful only after classfile has run type_definition.
		/// </summary>
		public bool IsInterface()
		{
			return isInterface;
		}

		/// <summary>
		/// Covers only the methods walked so far, so read it after classfile returns.
		/// </summary>
		public bool HasNatives()
		{
		    return hasNatives;
		}

/// <summary>
/// Hands the base class the name table it uses when it reports recognition errors.
/// </summary>
public ByteCodeAssembler() {
	tokenNames = tokenNames_;
}

	/// <summary>
	/// Entry rule. It empties sizeStack and seeds the listed attribute names with index 0, so a
	/// header for a name the pool never contained is written with 0 instead of failing on a null
	/// lookup. It then runs each section of the class file in turn.
	/// </summary>
	public void classfile(antlr.collections.AST _t) //throws RecognitionException
{
		
		ByteCodeAST classfile_AST_in = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
		sizeStack.Clear();
		mapAttrNames.Clear();
		mapAttrNames["Code"] = (ushort) 0;
		mapAttrNames["ConstantValue"] = (ushort) 0;
		mapAttrNames["Exceptions"] = (ushort) 0;
		mapAttrNames["LineNumberTable"] = (ushort) 0;
		mapAttrNames["LocalVariableTable"] = (ushort) 0;
		mapAttrNames["SourceFile"] = (ushort) 0;
		mapAttrNames["StackMap"] = (ushort) 0;
		mapAttrNames["InnerClasses"] = (ushort) 0;
		mapAttrNames["Synthetic"] = (ushort) 0;
		mapAttrNames["Deprecated"] = (ushort) 0;
		mapAttrNames["PMGClass"] = (ushort) 0;
		mapAttrNames["EnclosingMethod"] = (ushort) 0;
		
	// Each section starts at the node that the previous section left in retTree_. Swapping two
	// calls would write the sections in the wrong order, and the next match would fail on an
	// unexpected node type.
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
		// Runs after the attributes section. An exception other than a recognition error, such as
		// a stream failure, propagates out of classfile before this flush.
		if(os != null) os.Flush();
	}
	catch (antlr.RecognitionException ex) {
		// Same recovery as every rule here: report the error and step past the current node.
		// retTree_ is still set, so the caller carries on with the next sibling instead of
		// stopping.
		reportError(ex);
		if (null != _t)
			{
			_t = _t.getNextSibling();
			}
	}
	retTree_ = _t;
}
	
	/// <summary>
	/// Copies the MAGIC_NUMBER node's bytes unchanged. The node itself decides their value and
	/// length.
	/// </summary>
	public void magic_number(antlr.collections.AST _t) //throws RecognitionException
{
		
		ByteCodeAST magic_number_AST_in = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
		
	try {      // for error handling
		ByteCodeAST tmp6_AST_in = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
		match(_t,MAGIC_NUMBER);
		_t = _t.getNextSibling();
		
		if(os != null) os.Write(tmp6_AST_in.bytes(), 0, tmp6_AST_in.count());
		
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
	/// The VERSION node's children come minor first, then major. They are written in that same
	/// order, which is the order of the fields in a class file.
	/// </summary>
	public void version_number(antlr.collections.AST _t) //throws RecognitionException
{
		
		ByteCodeAST version_number_AST_in = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
		
	try {      // for error handling
		// __t11 keeps the VERSION node so the walk can return to it after its children. Every rule
		// with children uses a saved __t variable this way.
		antlr.collections.AST __t11 = _t;
		ByteCodeAST tmp7_AST_in = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
		match(_t,VERSION);
		_t = _t.getFirstChild();
		ByteCodeAST tmp8_AST_in = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
		match(_t,MINOR);
		_t = _t.getNextSibling();
		ByteCodeAST tmp9_AST_in = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
		match(_t,MAJOR);
		_t = _t.getNextSibling();
		// Returning to the saved VERSION node and taking its sibling moves past the whole subtree,
		// whatever children remain under it.
		_t = __t11;
		_t = _t.getNextSibling();
		
		// Both writes come after both children have matched, so a mismatch on MAJOR writes neither
		// value.
		if(os != null)
		{
			os.Write(tmp8_AST_in.bytes(), 0, tmp8_AST_in.count());
			os.Write(tmp9_AST_in.bytes(), 0, tmp9_AST_in.count());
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
	/// Writes the CONSTANT_POOL node's own bytes, then one or more pool entries through cp_entry.
	/// An empty pool raises NoViableAltException, which is then reported. currPoolIndex advances
	/// once for every entry node.
	/// </summary>
	public void constant_pool(antlr.collections.AST _t) //throws RecognitionException
{
		
		ByteCodeAST constant_pool_AST_in = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
		
	try {      // for error handling
		antlr.collections.AST __t21 = _t;
		ByteCodeAST tmp10_AST_in = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
		match(_t,CONSTANT_POOL);
		_t = _t.getFirstChild();
		
		// The pool node's bytes go out before the tag byte of the first entry.
		if(os != null) os.Write(tmp10_AST_in.bytes(), 0, tmp10_AST_in.count());
		
		{
		// _cnt23 counts the entries matched so far and makes this loop one-or-more. If the first
		// child is not an entry, the loop throws. After at least one entry, a non-entry child just
		// ends the loop.
		int _cnt23=0;
		for(;;)
		{
			if (_t==null)
				_t=ASTNULL;
			// tokenSet_0_ holds the node types that may start a pool entry, and any other type
			// ends the pool. A null child becomes ASTNULL first, so the Type read cannot fail.
			if ((tokenSet_0_.member(_t.Type)))
			{
				cp_entry(_t);
				_t = retTree_;
				
				// Incremented after cp_entry returns, so the entry just handled used the old
				// value. For example, starting from 1, the third entry records index 3 and leaves
				// currPoolIndex at 4.
				currPoolIndex++;
				
			}
			else
			{
				if (_cnt23 >= 1) { break; } else { throw new antlr.NoViableAltException(_t);; }
			}
			
			_cnt23++;
		}
		}    // ( ... )+
		// Back to the CONSTANT_POOL node, so the caller continues at the class header that follows
		// the pool.
		_t = __t21;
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
	/// Handles a THIS_CLASS or THIS_INTERFACE subtree. Both have the same layout: access flags,
	/// this-class bytes, an optional superclass, then the interface list. The branches differ only
	/// in the value stored in isInterface. Any other node type throws, is reported, and the walk
	/// skips that node.
	/// </summary>
	public void type_definition(antlr.collections.AST _t) //throws RecognitionException
{
		
		ByteCodeAST type_definition_AST_in = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
		
	try {      // for error handling
		if (null == _t)
			_t = ASTNULL;
		switch ( _t.Type )
		{
		case THIS_CLASS:
		{
			antlr.collections.AST __t25 = _t;
			ByteCodeAST tmp11_AST_in = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
			match(_t,THIS_CLASS);
			_t = _t.getFirstChild();
			// access_modifiers writes the flags and returns the sibling node, which must be the
			// CLASS_INFO matched next.
			access_modifiers(_t);
			_t = retTree_;
			ByteCodeAST tmp12_AST_in = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
			match(_t,CLASS_INFO);
			_t = _t.getNextSibling();
			
			// Assigned only after CLASS_INFO has matched, so a failed match leaves the earlier
			// value in place.
			isInterface = false;
			
			// The this-class bytes follow the access flags written by access_modifiers, which is
			// the class file order.
			if(os != null) os.Write(tmp12_AST_in.bytes(), 0, tmp12_AST_in.count());
			
			antlr.collections.AST __t26 = _t;
			ByteCodeAST tmp13_AST_in = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
			match(_t,EXTENDS);
			_t = _t.getFirstChild();
			if (null == _t)
				_t = ASTNULL;
			// EXTENDS may have no child. The null first child is then replaced by ASTNULL, whose
			// type is NULL_TREE_LOOKAHEAD, and nothing is written for the superclass.
			switch ( _t.Type )
			{
			case CLASS_INFO:
			{
				ByteCodeAST tmp14_AST_in = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
				match(_t,CLASS_INFO);
				_t = _t.getNextSibling();
				
				if(os != null) os.Write(tmp14_AST_in.bytes(), 0, tmp14_AST_in.count());
				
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
			// Back to the EXTENDS node, so implements starts at its sibling no matter what was
			// matched inside.
			_t = __t26;
			_t = _t.getNextSibling();
			// implements writes the interface count and the interface entries. It leaves the node
			// after IMPLEMENTS in retTree_, which ends this subtree.
			implements(_t);
			_t = retTree_;
			// Back to THIS_CLASS, so the caller resumes after the whole class header rather than
			// inside it.
			_t = __t25;
			_t = _t.getNextSibling();
			break;
		}
		case THIS_INTERFACE:
		{
			antlr.collections.AST __t28 = _t;
			ByteCodeAST tmp15_AST_in = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
			match(_t,THIS_INTERFACE);
			_t = _t.getFirstChild();
			access_modifiers(_t);
			_t = retTree_;
			ByteCodeAST tmp16_AST_in = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
			match(_t,CLASS_INFO);
			_t = _t.getNextSibling();
			
			// Same steps as the class branch, except that here isInterface becomes true.
			isInterface = true;
			
			if(os != null) os.Write(tmp16_AST_in.bytes(), 0, tmp16_AST_in.count());
			
			antlr.collections.AST __t29 = _t;
			ByteCodeAST tmp17_AST_in = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
			match(_t,EXTENDS);
			_t = _t.getFirstChild();
			if (null == _t)
				_t = ASTNULL;
			switch ( _t.Type )
			{
			case CLASS_INFO:
			{
				ByteCodeAST tmp18_AST_in = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
				match(_t,CLASS_INFO);
				_t = _t.getNextSibling();
				
				if(os != null) os.Write(tmp18_AST_in.bytes(), 0, tmp18_AST_in.count());
				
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
			_t = __t29;
			_t = _t.getNextSibling();
			implements(_t);
			_t = retTree_;
			_t = __t28;
			_t = _t.getNextSibling();
			break;
		}
		default:
		{
			// Neither header kind is present. The exception goes to the catch below, which reports
			// it and moves to the next sibling.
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
	/// Writes the FIELDS node's bytes, then zero or more FIELD_INFO entries. The loop ends at the
	/// first child of another type, or when the children run out.
	/// </summary>
	public void fields(antlr.collections.AST _t) //throws RecognitionException
{
		
		ByteCodeAST fields_AST_in = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
		
	try {      // for error handling
		antlr.collections.AST __t32 = _t;
		ByteCodeAST tmp19_AST_in = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
		match(_t,FIELDS);
		_t = _t.getFirstChild();
		
		if(os != null) os.Write(tmp19_AST_in.bytes(), 0, tmp19_AST_in.count());
		
		{    // ( ... )*
		for (;;)
		{
			// Null marks the end of the child list. Turning it into ASTNULL lets the type test
			// below run without a separate null check.
			if (_t==null)
				_t=ASTNULL;
			if ((_t.Type==FIELD_INFO))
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
		_t = __t32;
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
	/// Writes the METHODS node's bytes, then every METHOD_INFO child through method_info. This is
	/// the only path that sets hasNatives.
	/// </summary>
	public void methods(antlr.collections.AST _t) //throws RecognitionException
{
		
		ByteCodeAST methods_AST_in = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
		
	try {      // for error handling
		antlr.collections.AST __t36 = _t;
		ByteCodeAST tmp20_AST_in = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
		match(_t,METHODS);
		_t = _t.getFirstChild();
		
		if(os != null) os.Write(tmp20_AST_in.bytes(), 0, tmp20_AST_in.count());
		
		{    // ( ... )*
		for (;;)
		{
			if (_t==null)
				_t=ASTNULL;
			if ((_t.Type==METHOD_INFO))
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
		_t = __t36;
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
	/// Class-level attribute list. The ATTRIBUTES node's bytes come first. Each attribute is then
	/// wrapped in an ATTRIBUTE_INFO_LENGTH node whose value is that attribute's length.
	/// </summary>
	public void attributes(antlr.collections.AST _t) //throws RecognitionException
{
		
		ByteCodeAST attributes_AST_in = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
		
	try {      // for error handling
		antlr.collections.AST __t40 = _t;
		ByteCodeAST tmp21_AST_in = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
		match(_t,ATTRIBUTES);
		_t = _t.getFirstChild();
		
		if(os != null) os.Write(tmp21_AST_in.bytes(), 0, tmp21_AST_in.count());
		
		{    // ( ... )*
		for (;;)
		{
			if (_t==null)
				_t=ASTNULL;
			if ((_t.Type==ATTRIBUTE_INFO_LENGTH))
			{
				antlr.collections.AST __t42 = _t;
				ByteCodeAST tmp22_AST_in = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
				match(_t,ATTRIBUTE_INFO_LENGTH);
				_t = _t.getFirstChild();
				
				// The value is cast to uint before it is pushed, because attribute_info unboxes it
				// with (uint), and unboxing needs that exact type. The push must come before the
				// attribute_info call, which reads the length from the top of the stack and pops
				// it.
				uint size = (uint)tmp22_AST_in.getValue();
				sizeStack.Push(size);
				
				attribute_info(_t);
				_t = retTree_;
				// Back to the length node, so the next loop pass looks at its sibling and not at
				// anything inside the attribute.
				_t = __t42;
				_t = _t.getNextSibling();
			}
			else
			{
				break;
			}
			
		}
		}    // ( ... )*
		_t = __t40;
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
	/// Writes one constant pool entry. It emits a one-byte tag from BytecodeParser and then either
	/// the node's own bytes or, for reference kinds, the bytes of each child in order. UTF8 entries
	/// also record currPoolIndex in mapCPool and mapAttrNames; constant_pool advances that index
	/// after this returns.
	/// </summary>
	public void cp_entry(antlr.collections.AST _t) //throws RecognitionException
{
		
		ByteCodeAST cp_entry_AST_in = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
		
	try {      // for error handling
		if (null == _t)
			_t = ASTNULL;
		switch ( _t.Type )
		{
		case CONSTANT_CLASS:
		{
			ByteCodeAST tmp23_AST_in = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
			match(_t,CONSTANT_CLASS);
			_t = _t.getNextSibling();
			
			if(os != null)
			{
				// The tag byte goes first, and the node's own bytes follow it directly.
				os.WriteByte(BytecodeParser.CONSTANT_Class);
				os.Write(tmp23_AST_in.bytes(), 0, tmp23_AST_in.count());
			}
			
			break;
		}
		case CONSTANT_FIELDREF:
		{
			antlr.collections.AST __t46 = _t;
			ByteCodeAST tmp24_AST_in = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
			match(_t,CONSTANT_FIELDREF);
			_t = _t.getFirstChild();
			ByteCodeAST tmp25_AST_in = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
			match(_t,CLASS_INDEX);
			_t = _t.getNextSibling();
			ByteCodeAST tmp26_AST_in = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
			match(_t,NAME_AND_TYPE_INDEX);
			_t = _t.getNextSibling();
			// Both children have matched before anything is written, so a missing
			// NAME_AND_TYPE_INDEX leaves no partial entry in the stream.
			_t = __t46;
			_t = _t.getNextSibling();
			
			if(os != null)
			{
				// Fieldref, Methodref and InterfaceMethodref share one layout: tag, class index
				// bytes, then name-and-type bytes. Only the tag byte differs between the three
				// cases.
				os.WriteByte(BytecodeParser.CONSTANT_Fieldref);
				os.Write(tmp25_AST_in.bytes(), 0, tmp25_AST_in.count());
				os.Write(tmp26_AST_in.bytes(), 0, tmp26_AST_in.count());
			}
			
			break;
		}
		case CONSTANT_METHODREF:
		{
			antlr.collections.AST __t47 = _t;
			ByteCodeAST tmp27_AST_in = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
			match(_t,CONSTANT_METHODREF);
			_t = _t.getFirstChild();
			ByteCodeAST tmp28_AST_in = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
			match(_t,CLASS_INDEX);
			_t = _t.getNextSibling();
			ByteCodeAST tmp29_AST_in = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
			match(_t,NAME_AND_TYPE_INDEX);
			_t = _t.getNextSibling();
			_t = __t47;
			_t = _t.getNextSibling();
			
			if(os != null)
			{
				os.WriteByte(BytecodeParser.CONSTANT_Methodref);
				os.Write(tmp28_AST_in.bytes(), 0, tmp28_AST_in.count());
				os.Write(tmp29_AST_in.bytes(), 0, tmp29_AST_in.count());
			}
			
			break;
		}
		case CONSTANT_INTERFACEMETHODREF:
		{
			antlr.collections.AST __t48 = _t;
			ByteCodeAST tmp30_AST_in = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
			match(_t,CONSTANT_INTERFACEMETHODREF);
			_t = _t.getFirstChild();
			ByteCodeAST tmp31_AST_in = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
			match(_t,CLASS_INDEX);
			_t = _t.getNextSibling();
			ByteCodeAST tmp32_AST_in = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
			match(_t,NAME_AND_TYPE_INDEX);
			_t = _t.getNextSibling();
			_t = __t48;
			_t = _t.getNextSibling();
			
			if(os != null)
			{
				os.WriteByte(BytecodeParser.CONSTANT_InterfaceMethodref);
				os.Write(tmp31_AST_in.bytes(), 0, tmp31_AST_in.count());
				os.Write(tmp32_AST_in.bytes(), 0, tmp32_AST_in.count());
			}
			
			break;
		}
		case CONSTANT_STRING:
		{
			antlr.collections.AST __t49 = _t;
			ByteCodeAST tmp33_AST_in = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
			match(_t,CONSTANT_STRING);
			_t = _t.getFirstChild();
			ByteCodeAST tmp34_AST_in = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
			match(_t,STRING_INDEX);
			_t = _t.getNextSibling();
			_t = __t49;
			_t = _t.getNextSibling();
			
			if(os != null)
			{
				// The parent node adds nothing itself. Only the STRING_INDEX child's bytes follow
				// the tag.
				os.WriteByte(BytecodeParser.CONSTANT_String);
				os.Write(tmp34_AST_in.bytes(), 0, tmp34_AST_in.count());
			}
			
			break;
		}
		case CONSTANT_INTEGER:
		{
			ByteCodeAST tmp35_AST_in = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
			match(_t,CONSTANT_INTEGER);
			_t = _t.getNextSibling();
			
			if(os != null)
			{
				// Integer, float, long and double entries share one shape: the tag, then the
				// node's bytes exactly as stored.
				os.WriteByte(BytecodeParser.CONSTANT_Integer);
				os.Write(tmp35_AST_in.bytes(), 0, tmp35_AST_in.count());
			}
			
			break;
		}
		case CONSTANT_FLOAT:
		{
			ByteCodeAST tmp36_AST_in = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
			match(_t,CONSTANT_FLOAT);
			_t = _t.getNextSibling();
			
			if(os != null)
			{
				os.WriteByte(BytecodeParser.CONSTANT_Float);
				os.Write(tmp36_AST_in.bytes(), 0, tmp36_AST_in.count());		
			}
			
			break;
		}
		case CONSTANT_LONG:
		{
			ByteCodeAST tmp37_AST_in = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
			match(_t,CONSTANT_LONG);
			_t = _t.getNextSibling();
			
			if(os != null)
			{
				os.WriteByte(BytecodeParser.CONSTANT_Long);
				os.Write(tmp37_AST_in.bytes(), 0, tmp37_AST_in.count());		
			}
			
			break;
		}
		case CONSTANT_DOUBLE:
		{
			ByteCodeAST tmp38_AST_in = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
			match(_t,CONSTANT_DOUBLE);
			_t = _t.getNextSibling();
			
			if(os != null)
			{
				os.WriteByte(BytecodeParser.CONSTANT_Double);
				os.Write(tmp38_AST_in.bytes(), 0, tmp38_AST_in.count());		
			}
			
			break;
		}
		case CONSTANT_NAMEANDTYPE:
		{
			antlr.collections.AST __t50 = _t;
			ByteCodeAST tmp39_AST_in = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
			match(_t,CONSTANT_NAMEANDTYPE);
			_t = _t.getFirstChild();
			ByteCodeAST tmp40_AST_in = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
			match(_t,NAME);
			_t = _t.getNextSibling();
			ByteCodeAST tmp41_AST_in = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
			match(_t,TYPE);
			_t = _t.getNextSibling();
			_t = __t50;
			_t = _t.getNextSibling();
			
			if(os != null)
			{
				// The NAME child's bytes are written before the TYPE child's bytes, the same order
				// in which the two are matched.
				os.WriteByte(BytecodeParser.CONSTANT_NameAndType);
				os.Write(tmp40_AST_in.bytes(), 0, tmp40_AST_in.count());
				os.Write(tmp41_AST_in.bytes(), 0, tmp41_AST_in.count());		
			}
			
			break;
		}
		case CONSTANT_UTF8:
		{
			ByteCodeAST tmp42_AST_in = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
			match(_t,CONSTANT_UTF8);
			_t = _t.getNextSibling();
			
				// The two-byte length is the node's count() cast to ushort. For example, a name of
				// 4 bytes gives 4. Under the unchecked cast, a count above 65535 wraps.
				ushort tmp42_count = EndianConverter.ChangeEndian((ushort)tmp42_AST_in.count());
				// Recorded whether or not there is a stream, so a walk without output still builds
				// the name lookup. A repeated text overwrites the earlier index.
				mapCPool[tmp42_AST_in.getText()] = currPoolIndex;
			
			if(os != null)
			{
				os.WriteByte(BytecodeParser.CONSTANT_Utf8);
				// BitConverter returns exactly two bytes for a ushort, so the length prefix is
				// always two bytes.
				byte[] tmp42_length = BitConverter.GetBytes(tmp42_count);
				os.Write(tmp42_length, 0, tmp42_length.Length);
				os.Write(tmp42_AST_in.bytes(), 0, tmp42_AST_in.count());
			}
				
			// A name counts when CompareTo returns 0, and the else-if chain stops at the first
			// match. For example, if Code is the fifth pool entry, currPoolIndex is 5 here, and
			// every Code attribute header written later carries name index 5.
			if("Code".CompareTo(tmp42_AST_in.getText()) == 0)
				mapAttrNames["Code"] = currPoolIndex;
			else if("ConstantValue".CompareTo(tmp42_AST_in.getText()) == 0)
				mapAttrNames["ConstantValue"] = currPoolIndex;
			else if("Exceptions".CompareTo(tmp42_AST_in.getText()) == 0)
				mapAttrNames["Exceptions"] = currPoolIndex;
			else if("LineNumberTable".CompareTo(tmp42_AST_in.getText()) == 0)
				mapAttrNames["LineNumberTable"] = currPoolIndex;
			else if("LocalVariableTable".CompareTo(tmp42_AST_in.getText()) == 0)
				mapAttrNames["LocalVariableTable"] = currPoolIndex;
			else if("SourceFile".CompareTo(tmp42_AST_in.getText()) == 0)
				mapAttrNames["SourceFile"] = currPoolIndex;
			else if("StackMap".CompareTo(tmp42_AST_in.getText()) == 0)
				mapAttrNames["StackMap"] = currPoolIndex;
			else if("InnerClasses".CompareTo(tmp42_AST_in.getText()) == 0)
				mapAttrNames["InnerClasses"] = currPoolIndex;
			else if("Synthetic".CompareTo(tmp42_AST_in.getText()) == 0)
				mapAttrNames["Synthetic"] = currPoolIndex;
			else if("Deprecated".CompareTo(tmp42_AST_in.getText()) == 0)
				mapAttrNames["Deprecated"] = currPoolIndex;
			else if("PMGClass".CompareTo(tmp42_AST_in.getText()) == 0)
				mapAttrNames["PMGClass"] = currPoolIndex;
			else if("Signature".CompareTo(tmp42_AST_in.getText()) == 0)
				mapAttrNames["Signature"] = currPoolIndex;
			else if("EnclosingMethod".CompareTo(tmp42_AST_in.getText()) == 0)
				mapAttrNames["EnclosingMethod"] = currPoolIndex;
			
			break;
		}
		case CONSTANT_UNICODE:
		{
			ByteCodeAST tmp43_AST_in = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
			match(_t,CONSTANT_UNICODE);
			_t = _t.getNextSibling();
			
			if(os != null)
			{
				// The length prefix uses the count seen through WStringAST. The node must be a
				// WStringAST, or this cast throws InvalidCastException.
				ushort tmp43_count = EndianConverter.ChangeEndian((ushort)((WStringAST)tmp43_AST_in).count());
				os.WriteByte(BytecodeParser.CONSTANT_Unicode);
				byte[] tmp43_length = BitConverter.GetBytes(tmp43_count);
				os.Write(tmp43_length, 0, tmp43_length.Length);
				os.Write(tmp43_AST_in.bytes(), 0, tmp43_AST_in.count());
			}
			
			break;
		}
		// A continuation node writes nothing, but constant_pool still advances currPoolIndex for
		// it. This keeps indexes in line with pool slots, such as the second slot a long or double
		// takes.
		case CONSTANT_CONTINUED:
		{
			ByteCodeAST tmp44_AST_in = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
			match(_t,CONSTANT_CONTINUED);
			_t = _t.getNextSibling();
			break;
		}
		default:
		{
			// Unknown entry type. The error is reported, and constant_pool continues with the next
			// sibling.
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
	/// Copies the ACCESS_FLAGS node's bytes and returns its sibling in retTree_, which the caller
	/// matches next.
	/// </summary>
	public void access_modifiers(antlr.collections.AST _t) //throws RecognitionException
{
		
		ByteCodeAST access_modifiers_AST_in = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
		
	try {      // for error handling
		ByteCodeAST tmp45_AST_in = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
		match(_t,ACCESS_FLAGS);
		_t = _t.getNextSibling();
		
		if(os != null) os.Write(tmp45_AST_in.bytes(), 0, tmp45_AST_in.count());
		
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
	/// Writes a two-byte interface count, then the bytes of each CLASS_INFO child. The count comes
	/// from getNumberOfChildren, not from the loop. For example, two children produce the two bytes
	/// for 2 before either interface is written.
	/// </summary>
	public void implements(antlr.collections.AST _t) //throws RecognitionException
{
		
		ByteCodeAST implements_AST_in = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
		
	try {      // for error handling
		antlr.collections.AST __t56 = _t;
		ByteCodeAST tmp46_AST_in = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
		match(_t,IMPLEMENTS);
		_t = _t.getFirstChild();
		
		if(os != null)
		{
			// Counted up front because the count comes before the entries in the output, and the
			// stream is written in a single forward pass.
			ushort tmp47_count = (ushort)tmp46_AST_in.getNumberOfChildren();
			tmp47_count = EndianConverter.ChangeEndian(tmp47_count);
			byte[] tmp47_length = BitConverter.GetBytes(tmp47_count);
			os.Write(tmp47_length, 0, tmp47_length.Length);
		}
		
		{    // ( ... )*
		// Stops at the first child that is not CLASS_INFO, or at the end of the children.
		for (;;)
		{
			if (_t==null)
				_t=ASTNULL;
			if ((_t.Type==CLASS_INFO))
			{
				ByteCodeAST tmp48_AST_in = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
				match(_t,CLASS_INFO);
				_t = _t.getNextSibling();
				
				if(os != null) os.Write(tmp48_AST_in.bytes(), 0, tmp48_AST_in.count());
				
			}
			else
			{
				break;
			}
			
		}
		}    // ( ... )*
		_t = __t56;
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
	/// Matches access flags, name and descriptor, then writes all three in that order. A mismatch
	/// on any of them writes none. The node after TYPE then goes to field_attributes.
	/// </summary>
	public void field_info(antlr.collections.AST _t) //throws RecognitionException
{
		
		ByteCodeAST field_info_AST_in = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
		
	try {      // for error handling
		antlr.collections.AST __t61 = _t;
		ByteCodeAST tmp49_AST_in = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
		match(_t,FIELD_INFO);
		_t = _t.getFirstChild();
		ByteCodeAST tmp50_AST_in = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
		match(_t,ACCESS_FLAGS);
		_t = _t.getNextSibling();
		ByteCodeAST tmp51_AST_in = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
		match(_t,NAME);
		_t = _t.getNextSibling();
		ByteCodeAST tmp52_AST_in = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
		match(_t,TYPE);
		_t = _t.getNextSibling();
		
		if(os != null)
		{
			os.Write(tmp50_AST_in.bytes(), 0, tmp50_AST_in.count());
			os.Write(tmp51_AST_in.bytes(), 0, tmp51_AST_in.count());
			os.Write(tmp52_AST_in.bytes(), 0, tmp52_AST_in.count());
		}
		
		field_attributes(_t);
		_t = retTree_;
		_t = __t61;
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
	/// Same scheme as the class-level attribute list: the FIELD_ATTRIBUTES node's bytes first, then
	/// each length-wrapped attribute, with its length pushed on sizeStack before dispatch.
	/// </summary>
	public void field_attributes(antlr.collections.AST _t) //throws RecognitionException
{
		
		ByteCodeAST field_attributes_AST_in = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
		
	try {      // for error handling
		antlr.collections.AST __t63 = _t;
		ByteCodeAST tmp53_AST_in = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
		match(_t,FIELD_ATTRIBUTES);
		_t = _t.getFirstChild();
		
		if(os != null) os.Write(tmp53_AST_in.bytes(), 0, tmp53_AST_in.count());
		
		{    // ( ... )*
		for (;;)
		{
			if (_t==null)
				_t=ASTNULL;
			if ((_t.Type==ATTRIBUTE_INFO_LENGTH))
			{
				antlr.collections.AST __t65 = _t;
				ByteCodeAST tmp54_AST_in = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
				match(_t,ATTRIBUTE_INFO_LENGTH);
				_t = _t.getFirstChild();
				
				// Cast to uint so that the later (uint) unboxing of the stack top succeeds.
				uint size = (uint)tmp54_AST_in.getValue();
				sizeStack.Push(size);
				
				attribute_info(_t);
				_t = retTree_;
				_t = __t65;
				_t = _t.getNextSibling();
			}
			else
			{
				break;
			}
			
		}
		}    // ( ... )*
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
	/// Writes one attribute. Every case emits a header of a two-byte name index and a four-byte
	/// length taken from the top of sizeStack, then the body. Each case pops its length even when
	/// there is no stream, which keeps the stack balanced for the next attribute. The caller must
	/// push first: an empty stack makes Peek or Pop throw InvalidOperationException.
	/// </summary>
	public void attribute_info(antlr.collections.AST _t) //throws RecognitionException
{
		
		ByteCodeAST attribute_info_AST_in = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
		
	try {      // for error handling
		if (null == _t)
			_t = ASTNULL;
		switch ( _t.Type )
		{
		// Code attribute: header, max stack and max locals bytes, a four-byte code length, the
		// code bytes, the exception table, then nested attributes.
		case ATTR_CODE:
		{
			antlr.collections.AST __t69 = _t;
			ByteCodeAST tmp55_AST_in = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
			match(_t,ATTR_CODE);
			_t = _t.getFirstChild();
			ByteCodeAST tmp56_AST_in = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
			match(_t,MAXSTACK);
			_t = _t.getNextSibling();
			ByteCodeAST tmp57_AST_in = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
			match(_t,MAXLOCALS);
			_t = _t.getNextSibling();
			ByteCodeAST tmp58_AST_in = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
			match(_t,CODE_BYTES);
			_t = _t.getNextSibling();
			
			if(os != null)
			{
				// Set while the pool was written. If no UTF8 entry read Code, the 0 seeded by
				// classfile is written instead.
				ushort tmp59_name_index = (ushort) mapAttrNames["Code"];
				tmp59_name_index = EndianConverter.ChangeEndian(tmp59_name_index);
				byte[] tmp59_ni = BitConverter.GetBytes(tmp59_name_index);
				os.Write(tmp59_ni, 0, tmp59_ni.Length);
				
				// Peek rather than Pop, so the value stays on the stack while the header is
				// written. The Pop further down runs whether or not there is a stream.
				uint tmp59_length = (uint)sizeStack.Peek();
				tmp59_length = EndianConverter.ChangeEndian(tmp59_length);
				byte[] tmp59_li = BitConverter.GetBytes(tmp59_length);
				os.Write(tmp59_li, 0, tmp59_li.Length);

				os.Write(tmp56_AST_in.bytes(), 0, tmp56_AST_in.count());
				os.Write(tmp57_AST_in.bytes(), 0, tmp57_AST_in.count());
				
				// The code length comes from the byte array node itself, not from the attribute
				// length. For example, a 12-byte code array writes 12 as four bytes, while the
				// header length also covers the tables that follow.
				uint tmp58_count = (uint)((ByteArrayAST)tmp58_AST_in).count();
				tmp58_count = EndianConverter.ChangeEndian(tmp58_count);
				byte[] tmp58_length = BitConverter.GetBytes(tmp58_count);
				os.Write(tmp58_length, 0, tmp58_length.Length);
				
				os.Write(tmp58_AST_in.bytes(), 0, tmp58_AST_in.count());
			}
			
			// Popped before the nested attributes. Each length that code_method_attribute pushes
			// for them is then the only one on top, not stacked above the Code length.
			sizeStack.Pop();
			
			// Exception table: the ATTR_EXCEPTIONS child's value is written as the two-byte entry
			// count, then each EXCEPTION_INFO entry through exception_table_entry.
			antlr.collections.AST __t71 = _t;
			ByteCodeAST tmp60_AST_in = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
			match(_t,ATTR_EXCEPTIONS);
			_t = _t.getFirstChild();
			
			if(os != null)
			{
				// The value is cast to ushort. What is written is the node's value, not the number
				// of EXCEPTION_INFO children the loop walks.
				ushort tmp61_exp_count = (ushort)tmp60_AST_in.getValue();
				tmp61_exp_count = EndianConverter.ChangeEndian(tmp61_exp_count);
				byte[] tmp61_length = BitConverter.GetBytes(tmp61_exp_count);
				os.Write(tmp61_length, 0, tmp61_length.Length);
			}
			
			{    // ( ... )*
			for (;;)
			{
				if (_t==null)
					_t=ASTNULL;
				if ((_t.Type==EXCEPTION_INFO))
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
			_t = __t71;
			_t = _t.getNextSibling();
			
			
			// The DEBUG_ATTRIBUTES node's value becomes the two-byte count of nested attributes.
			// Each nested attribute then goes through code_method_attribute, which recurses into
			// attribute_info.
			antlr.collections.AST __t74 = _t;
			ByteCodeAST tmp62_AST_in = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
			match(_t,DEBUG_ATTRIBUTES);
			_t = _t.getFirstChild();
			
			if(os != null)
			{
				ushort tmp63_cat_count = (ushort)tmp62_AST_in.getValue();
				tmp63_cat_count = EndianConverter.ChangeEndian(tmp63_cat_count);
				byte[] tmp63_length = BitConverter.GetBytes(tmp63_cat_count);
				os.Write(tmp63_length, 0, tmp63_length.Length);
			}
			
			{    // ( ... )*
			for (;;)
			{
				if (_t==null)
					_t=ASTNULL;
				if ((_t.Type==ATTRIBUTE_INFO_LENGTH))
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
			_t = __t74;
			_t = _t.getNextSibling();
			// Back to ATTR_CODE, so the caller resumes after the whole Code subtree.
			_t = __t69;
			_t = _t.getNextSibling();
			break;
		}
		// ConstantValue has no children. The body is the node's own bytes after the header.
		case ATTR_CONSTANT_VALUE:
		{
			ByteCodeAST tmp64_AST_in = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
			match(_t,ATTR_CONSTANT_VALUE);
			_t = _t.getNextSibling();
			
			if(os != null)
			{
				ushort tmp65_cv_name_index = (ushort) mapAttrNames["ConstantValue"];
				tmp65_cv_name_index = EndianConverter.ChangeEndian(tmp65_cv_name_index);
				byte[] tmp65_ni = BitConverter.GetBytes(tmp65_cv_name_index);
				os.Write(tmp65_ni, 0, tmp65_ni.Length);
				
				uint tmp65_cv_length = (uint)sizeStack.Peek();
				tmp65_cv_length = EndianConverter.ChangeEndian(tmp65_cv_length);
				byte[] tmp65_li = BitConverter.GetBytes(tmp65_cv_length);
				os.Write(tmp65_li, 0, tmp65_li.Length);

				os.Write(tmp64_AST_in.bytes(), 0, tmp64_AST_in.count());
			}
			
			sizeStack.Pop();
			break;
		}
		// The node's bytes follow the header, then each EXCEPTION_CLASS child's bytes. The length
		// is popped before the loop, since nothing inside the loop pushes one.
		case ATTR_EXCEPTIONS:
		{
			antlr.collections.AST __t77 = _t;
			ByteCodeAST tmp66_AST_in = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
			match(_t,ATTR_EXCEPTIONS);
			_t = _t.getFirstChild();
			
			if(os != null)
			{
				ushort tmp67_exp_name_index = (ushort) mapAttrNames["Exceptions"];
				tmp67_exp_name_index = EndianConverter.ChangeEndian(tmp67_exp_name_index);
				byte[] tmp67_ni = BitConverter.GetBytes(tmp67_exp_name_index);
				os.Write(tmp67_ni, 0, tmp67_ni.Length);

				uint tmp67_exp_length = (uint)sizeStack.Peek();
				tmp67_exp_length = EndianConverter.ChangeEndian(tmp67_exp_length);
				byte[] tmp67_li = BitConverter.GetBytes(tmp67_exp_length);
				os.Write(tmp67_li, 0, tmp67_li.Length);

				os.Write(tmp66_AST_in.bytes(), 0, tmp66_AST_in.count());
			}
			
			sizeStack.Pop();
			
			{    // ( ... )*
			for (;;)
			{
				if (_t==null)
					_t=ASTNULL;
				if ((_t.Type==EXCEPTION_CLASS))
				{
					ByteCodeAST tmp68_AST_in = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
					match(_t,EXCEPTION_CLASS);
					_t = _t.getNextSibling();
					
					if(os != null) os.Write(tmp68_AST_in.bytes(), 0, tmp68_AST_in.count());
					
				}
				else
				{
					break;
				}
				
			}
			}    // ( ... )*
			_t = __t77;
			_t = _t.getNextSibling();
			break;
		}
		// The header and the node's bytes come first, then each LINE_NUMBER_ENTRY through
		// line_number_entry, until a child of another type appears.
		case ATTR_LINE_NUMBER_TABLE:
		{
			antlr.collections.AST __t81 = _t;
			ByteCodeAST tmp69_AST_in = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
			match(_t,ATTR_LINE_NUMBER_TABLE);
			_t = _t.getFirstChild();
			
			if(os != null)
			{
				ushort tmp70_lnt_name_index = (ushort) mapAttrNames["LineNumberTable"];
				tmp70_lnt_name_index = EndianConverter.ChangeEndian(tmp70_lnt_name_index);
				byte[] tmp70_ni = BitConverter.GetBytes(tmp70_lnt_name_index);
				os.Write(tmp70_ni, 0, tmp70_ni.Length);
				
				uint tmp70_lnt_length = (uint)sizeStack.Peek();
				tmp70_lnt_length = EndianConverter.ChangeEndian(tmp70_lnt_length);
				byte[] tmp70_li = BitConverter.GetBytes(tmp70_lnt_length);
				os.Write(tmp70_li, 0, tmp70_li.Length);

				os.Write(tmp69_AST_in.bytes(), 0, tmp69_AST_in.count());
			}
			
			sizeStack.Pop();
			
			{    // ( ... )*
			for (;;)
			{
				if (_t==null)
					_t=ASTNULL;
				if ((_t.Type==LINE_NUMBER_ENTRY))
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
			_t = __t81;
			_t = _t.getNextSibling();
			break;
		}
		// The header and the node's bytes come first, then each LOCAL_VARIABLE_TABLE_ENTRY through
		// localVariableTableEntry.
		case ATTR_LOCAL_VARIABLE_TABLE:
		{
			antlr.collections.AST __t84 = _t;
			ByteCodeAST tmp71_AST_in = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
			match(_t,ATTR_LOCAL_VARIABLE_TABLE);
			_t = _t.getFirstChild();
			
			if(os != null)
			{
				ushort tmp72_lvt_name_index = (ushort) mapAttrNames["LocalVariableTable"];
				tmp72_lvt_name_index = EndianConverter.ChangeEndian(tmp72_lvt_name_index);
				byte[] tmp72_ni = BitConverter.GetBytes(tmp72_lvt_name_index);
				os.Write(tmp72_ni, 0, tmp72_ni.Length);
				
				uint tmp72_lvt_length = (uint)sizeStack.Peek();
				tmp72_lvt_length = EndianConverter.ChangeEndian(tmp72_lvt_length);
				byte[] tmp72_li = BitConverter.GetBytes(tmp72_lvt_length);
				os.Write(tmp72_li, 0, tmp72_li.Length);

				os.Write(tmp71_AST_in.bytes(), 0, tmp71_AST_in.count());
			}
			
			sizeStack.Pop();
			
			{    // ( ... )*
			for (;;)
			{
				if (_t==null)
					_t=ASTNULL;
				if ((_t.Type==LOCAL_VARIABLE_TABLE_ENTRY))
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
			_t = __t84;
			_t = _t.getNextSibling();
			break;
		}
		// SourceFile has no children. The body is the node's own bytes.
		case ATTR_SOURCE_FILE:
		{
			ByteCodeAST tmp73_AST_in = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
			match(_t,ATTR_SOURCE_FILE);
			_t = _t.getNextSibling();
			
			if(os != null)
			{
				ushort tmp74_sf_name_index = (ushort) mapAttrNames["SourceFile"];
				tmp74_sf_name_index = EndianConverter.ChangeEndian(tmp74_sf_name_index);
				byte[] tmp74_ni = BitConverter.GetBytes(tmp74_sf_name_index);
				os.Write(tmp74_ni, 0, tmp74_ni.Length);
				
				uint tmp74_sf_length = (uint)sizeStack.Peek();
				tmp74_sf_length = EndianConverter.ChangeEndian(tmp74_sf_length);
				byte[] tmp74_li = BitConverter.GetBytes(tmp74_sf_length);
				os.Write(tmp74_li, 0, tmp74_li.Length);
				
				os.Write(tmp73_AST_in.bytes(), 0, tmp73_AST_in.count());
			}
			
			sizeStack.Pop();
			break;
		}
		// The stack map entries are children of the same ATTR_STACK_MAP type. Each is written by
		// stackmap_entry after the header and the node's bytes.
		case ATTR_STACK_MAP:
		{
			antlr.collections.AST __t88 = _t;
			ByteCodeAST tmp75_AST_in = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
			match(_t,ATTR_STACK_MAP);
			_t = _t.getFirstChild();
			
			if(os != null)
			{
				ushort tmp76_sm_name_index = (ushort) mapAttrNames["StackMap"];
				tmp76_sm_name_index = EndianConverter.ChangeEndian(tmp76_sm_name_index);
				byte[] tmp76_ni = BitConverter.GetBytes(tmp76_sm_name_index);
				os.Write(tmp76_ni, 0, tmp76_ni.Length);
				
				uint tmp76_sm_length = (uint)sizeStack.Peek();
				tmp76_sm_length = EndianConverter.ChangeEndian(tmp76_sm_length);
				byte[] tmp76_li = BitConverter.GetBytes(tmp76_sm_length);
				os.Write(tmp76_li, 0, tmp76_li.Length);
				
				os.Write(tmp75_AST_in.bytes(), 0, tmp75_AST_in.count());
			}
			
			sizeStack.Pop();
			
			{    // ( ... )*
			for (;;)
			{
				if (_t==null)
					_t=ASTNULL;
				if ((_t.Type==ATTR_STACK_MAP))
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
			_t = __t88;
			_t = _t.getNextSibling();
			break;
		}
		// The header and the node's bytes come first, then each INNER_CLASS child through
		// inner_class.
		case ATTR_INNER_CLASSES:
		{
			antlr.collections.AST __t92 = _t;
			ByteCodeAST tmp77_AST_in = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
			match(_t,ATTR_INNER_CLASSES);
			_t = _t.getFirstChild();
			
			if(os != null)
			{
				ushort tmp78_ic_name_index = (ushort) mapAttrNames["InnerClasses"];
				tmp78_ic_name_index = EndianConverter.ChangeEndian(tmp78_ic_name_index);
				byte[] tmp78_ni = BitConverter.GetBytes(tmp78_ic_name_index);
				os.Write(tmp78_ni, 0, tmp78_ni.Length);
				
				uint tmp78_ic_length = (uint)sizeStack.Peek();
				tmp78_ic_length = EndianConverter.ChangeEndian(tmp78_ic_length);
				byte[] tmp78_li = BitConverter.GetBytes(tmp78_ic_length);
				os.Write(tmp78_li, 0, tmp78_li.Length);

				os.Write(tmp77_AST_in.bytes(), 0, tmp77_AST_in.count());
			}
			
			sizeStack.Pop();
			
			{    // ( ... )*
			for (;;)
			{
				if (_t==null)
					_t=ASTNULL;
				if ((_t.Type==INNER_CLASS))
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
			_t = __t92;
			_t = _t.getNextSibling();
			break;
		}
		// Only the name index and the length are written. This case writes no body bytes.
		case ATTR_SYNTHETIC:
		{
			ByteCodeAST tmp79_AST_in = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
			match(_t,ATTR_SYNTHETIC);
			_t = _t.getNextSibling();
			
			if(os != null)
			{
				ushort tmp80_s_name_index = (ushort) mapAttrNames["Synthetic"];
				tmp80_s_name_index = EndianConverter.ChangeEndian(tmp80_s_name_index);
				byte[] tmp80_ni = BitConverter.GetBytes(tmp80_s_name_index);
				os.Write(tmp80_ni, 0, tmp80_ni.Length);
				
				uint tmp80_s_length = (uint)sizeStack.Peek();
				tmp80_s_length = EndianConverter.ChangeEndian(tmp80_s_length);
				byte[] tmp80_li = BitConverter.GetBytes(tmp80_s_length);
				os.Write(tmp80_li, 0, tmp80_li.Length);
			}
			
			sizeStack.Pop();
			break;
		}
		// Like Synthetic, only the name index and the length are written.
		case ATTR_DEPRECATED:
		{
			ByteCodeAST tmp81_AST_in = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
			match(_t,ATTR_DEPRECATED);
			_t = _t.getNextSibling();
			
			if(os != null)
			{
				ushort tmp82_d_name_index = (ushort) mapAttrNames["Deprecated"];
				tmp82_d_name_index = EndianConverter.ChangeEndian(tmp82_d_name_index);
				byte[] tmp82_ni = BitConverter.GetBytes(tmp82_d_name_index);
				os.Write(tmp82_ni, 0, tmp82_ni.Length);
				
				uint tmp82_d_length = (uint)sizeStack.Peek();
				tmp82_d_length = EndianConverter.ChangeEndian(tmp82_d_length);
				byte[] tmp82_li = BitConverter.GetBytes(tmp82_d_length);
				os.Write(tmp82_li, 0, tmp82_li.Length);
			}
			
			sizeStack.Pop();
			break;
		}
		// The body is the NAME child's bytes followed by the CLASS_INFO child's bytes, written
		// only after both have matched.
		case ATTR_PMG:
		{
			antlr.collections.AST __t98 = _t;
			ByteCodeAST tmp83_AST_in = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
			match(_t,ATTR_PMG);
			_t = _t.getFirstChild();
			ByteCodeAST tmp84_AST_in = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
			match(_t,NAME);
			_t = _t.getNextSibling();
			ByteCodeAST tmp85_AST_in = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
			match(_t,CLASS_INFO);
			_t = _t.getNextSibling();
			_t = __t98;
			_t = _t.getNextSibling();
			
			if(os != null)
			{
				ushort tmp86_pmg_name_index = (ushort) mapAttrNames["PMGClass"];
				tmp86_pmg_name_index = EndianConverter.ChangeEndian(tmp86_pmg_name_index);
				byte[] tmp86_ni = BitConverter.GetBytes(tmp86_pmg_name_index);
				os.Write(tmp86_ni, 0, tmp86_ni.Length);
				
				uint tmp86_pmg_length = (uint)sizeStack.Peek();
				tmp86_pmg_length = EndianConverter.ChangeEndian(tmp86_pmg_length);
				byte[] tmp86_li = BitConverter.GetBytes(tmp86_pmg_length);
				os.Write(tmp86_li, 0, tmp86_li.Length);

				os.Write(tmp84_AST_in.bytes(), 0, tmp84_AST_in.count());
				os.Write(tmp85_AST_in.bytes(), 0, tmp85_AST_in.count());
			}
			
			sizeStack.Pop();
			
			break;
		}
		// The body is the SIGNATURE_INDEX child's bytes, written after the header.
		case ATTR_SIGNATURE:
		{
			antlr.collections.AST __t99 = _t;
			ByteCodeAST tmp87_AST_in = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
			match(_t,ATTR_SIGNATURE);
			_t = _t.getFirstChild();
			ByteCodeAST tmp88_AST_in = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
			match(_t,SIGNATURE_INDEX);
			_t = _t.getNextSibling();
			_t = __t99;
			_t = _t.getNextSibling();
			
			if(os != null)
			{
				ushort tmp89_s_name_index = (ushort) mapAttrNames["Signature"];
				tmp89_s_name_index = EndianConverter.ChangeEndian(tmp89_s_name_index);
				byte[] tmp89_ni = BitConverter.GetBytes(tmp89_s_name_index);
				os.Write(tmp89_ni, 0, tmp89_ni.Length);
				
				uint tmp89_s_length = (uint)sizeStack.Peek();
				tmp89_s_length = EndianConverter.ChangeEndian(tmp89_s_length);
				byte[] tmp89_li = BitConverter.GetBytes(tmp89_s_length);
				os.Write(tmp89_li, 0, tmp89_li.Length);
				
				os.Write(tmp88_AST_in.bytes(), 0, tmp88_AST_in.count());
			}
			
			sizeStack.Pop();
			break;
		}
		// The body is the CLASS_INFO child's bytes followed by the METHOD_INFO child's bytes.
		case ATTR_ENCLOSINGMETHOD:
		{
			antlr.collections.AST __t100 = _t;
			ByteCodeAST tmp90_AST_in = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
			match(_t,ATTR_ENCLOSINGMETHOD);
			_t = _t.getFirstChild();
			ByteCodeAST tmp91_AST_in = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
			match(_t,CLASS_INFO);
			_t = _t.getNextSibling();
			ByteCodeAST tmp92_AST_in = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
			match(_t,METHOD_INFO);
			_t = _t.getNextSibling();
			_t = __t100;
			_t = _t.getNextSibling();
			
			if(os != null)
			{
				ushort tmp93_s_name_index = (ushort) mapAttrNames["EnclosingMethod"];
				tmp93_s_name_index = EndianConverter.ChangeEndian(tmp93_s_name_index);
				byte[] tmp93_ni = BitConverter.GetBytes(tmp93_s_name_index);
				os.Write(tmp93_ni, 0, tmp93_ni.Length);
				
				uint tmp93_s_length = (uint)sizeStack.Peek();
				tmp93_s_length = EndianConverter.ChangeEndian(tmp93_s_length);
				byte[] tmp93_li = BitConverter.GetBytes(tmp93_s_length);
				os.Write(tmp93_li, 0, tmp93_li.Length);

				os.Write(tmp91_AST_in.bytes(), 0, tmp91_AST_in.count());
				os.Write(tmp92_AST_in.bytes(), 0, tmp92_AST_in.count());
			}
			
			sizeStack.Pop();
			break;
		}
		// The body is the ATTR_UNKNOWN node's own bytes. Its name index is found by text rather
		// than from the fixed name table.
		case ATTR_UNKNOWN:
		{
			antlr.collections.AST __t101 = _t;
			ByteCodeAST tmp94_AST_in = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
			match(_t,ATTR_UNKNOWN);
			_t = _t.getFirstChild();
			ByteCodeAST tmp95_AST_in = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
			match(_t,UNKNOWN_ATTRIBUTE_NAME);
			_t = _t.getNextSibling();
			_t = __t101;
			_t = _t.getNextSibling();
			
			if(os != null)
			{
				// The name must have appeared earlier as a UTF8 pool entry. If it did not, the
				// Hashtable returns null, the unboxing cast throws NullReferenceException, and
				// that exception is not caught by this rule. The child must also be a StringAST
				// for the cast to succeed.
				ushort tmp96_u_name_index = (ushort) mapCPool[(string)((StringAST)tmp95_AST_in).getValue()];
				tmp96_u_name_index = EndianConverter.ChangeEndian(tmp96_u_name_index);
				byte[] tmp96_ni = BitConverter.GetBytes(tmp96_u_name_index);
				os.Write(tmp96_ni, 0, tmp96_ni.Length);
				
				uint tmp96_u_length = (uint)sizeStack.Peek();
				tmp96_u_length = EndianConverter.ChangeEndian(tmp96_u_length);
				byte[] tmp96_li = BitConverter.GetBytes(tmp96_u_length);
				os.Write(tmp96_li, 0, tmp96_li.Length);

				os.Write(tmp94_AST_in.bytes(), 0, tmp94_AST_in.count());
			}
			
			sizeStack.Pop();
			break;
		}
		default:
		{
			// Unhandled attribute kind. The error is reported and the length stays on the stack,
			// because no case ran its Pop.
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
	/// Matches all four children, then writes start, end and handler offsets and the catch type in
	/// that order. A mismatch writes nothing.
	/// </summary>
	public void exception_table_entry(antlr.collections.AST _t) //throws RecognitionException
{
		
		ByteCodeAST exception_table_entry_AST_in = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
		
	try {      // for error handling
		antlr.collections.AST __t104 = _t;
		ByteCodeAST tmp97_AST_in = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
		match(_t,EXCEPTION_INFO);
		_t = _t.getFirstChild();
		ByteCodeAST tmp98_AST_in = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
		match(_t,START_PC);
		_t = _t.getNextSibling();
		ByteCodeAST tmp99_AST_in = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
		match(_t,END_PC);
		_t = _t.getNextSibling();
		ByteCodeAST tmp100_AST_in = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
		match(_t,HANDLER_PC);
		_t = _t.getNextSibling();
		ByteCodeAST tmp101_AST_in = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
		match(_t,CATCH_TYPE);
		_t = _t.getNextSibling();
		_t = __t104;
		_t = _t.getNextSibling();
		
		if(os != null)
		{
			os.Write(tmp98_AST_in.bytes(), 0, tmp98_AST_in.count());
			os.Write(tmp99_AST_in.bytes(), 0, tmp99_AST_in.count());
			os.Write(tmp100_AST_in.bytes(), 0, tmp100_AST_in.count());
			os.Write(tmp101_AST_in.bytes(), 0, tmp101_AST_in.count());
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
	/// Pushes one nested attribute's length and dispatches to attribute_info, which pops it. The
	/// Code case calls this only after popping its own length.
	/// </summary>
	public void code_method_attribute(antlr.collections.AST _t) //throws RecognitionException
{
		
		ByteCodeAST code_method_attribute_AST_in = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
		
	try {      // for error handling
		antlr.collections.AST __t106 = _t;
		ByteCodeAST tmp102_AST_in = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
		match(_t,ATTRIBUTE_INFO_LENGTH);
		_t = _t.getFirstChild();
		
		uint size = (uint)tmp102_AST_in.getValue();
		sizeStack.Push(size);
		
		attribute_info(_t);
		_t = retTree_;
		_t = __t106;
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
	/// Writes the START_PC child's bytes and then the LINE_NUMBER child's bytes, once both have
	/// matched.
	/// </summary>
	public void line_number_entry(antlr.collections.AST _t) //throws RecognitionException
{
		
		ByteCodeAST line_number_entry_AST_in = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
		
	try {      // for error handling
		antlr.collections.AST __t108 = _t;
		ByteCodeAST tmp103_AST_in = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
		match(_t,LINE_NUMBER_ENTRY);
		_t = _t.getFirstChild();
		ByteCodeAST tmp104_AST_in = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
		match(_t,START_PC);
		_t = _t.getNextSibling();
		ByteCodeAST tmp105_AST_in = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
		match(_t,LINE_NUMBER);
		_t = _t.getNextSibling();
		_t = __t108;
		_t = _t.getNextSibling();
		
		if(os != null)
		{
			os.Write(tmp104_AST_in.bytes(), 0, tmp104_AST_in.count());
			os.Write(tmp105_AST_in.bytes(), 0, tmp105_AST_in.count());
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
	/// Writes five fields in order: start, length, name, descriptor and index. The name's byte
	/// count is read through ShortAST, so that child must be a ShortAST or the cast throws
	/// InvalidCastException.
	/// </summary>
	public void localVariableTableEntry(antlr.collections.AST _t) //throws RecognitionException
{
		
		ByteCodeAST localVariableTableEntry_AST_in = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
		
	try {      // for error handling
		antlr.collections.AST __t110 = _t;
		ByteCodeAST tmp106_AST_in = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
		match(_t,LOCAL_VARIABLE_TABLE_ENTRY);
		_t = _t.getFirstChild();
		ByteCodeAST tmp107_AST_in = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
		match(_t,START_PC);
		_t = _t.getNextSibling();
		ByteCodeAST tmp108_AST_in = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
		match(_t,LENGTH);
		_t = _t.getNextSibling();
		ByteCodeAST tmp109_AST_in = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
		match(_t,NAME);
		_t = _t.getNextSibling();
		ByteCodeAST tmp110_AST_in = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
		match(_t,TYPE);
		_t = _t.getNextSibling();
		ByteCodeAST tmp111_AST_in = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
		match(_t,INDEX);
		_t = _t.getNextSibling();
		_t = __t110;
		_t = _t.getNextSibling();
		
		if(os != null)
		{
			os.Write(tmp107_AST_in.bytes(), 0, tmp107_AST_in.count());
			os.Write(tmp108_AST_in.bytes(), 0, tmp108_AST_in.count());
			os.Write(tmp109_AST_in.bytes(), 0, ((ShortAST)tmp109_AST_in).count());
			os.Write(tmp110_AST_in.bytes(), 0, tmp110_AST_in.count());
			os.Write(tmp111_AST_in.bytes(), 0, tmp111_AST_in.count());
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
	/// Writes the entry node's bytes, then its locals list and its stack item list. stack_locals
	/// must run first, because it consumes the first child and returns the node that stack_items
	/// expects.
	/// </summary>
	public void stackmap_entry(antlr.collections.AST _t) //throws RecognitionException
{
		
		ByteCodeAST stackmap_entry_AST_in = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
		
	try {      // for error handling
		antlr.collections.AST __t112 = _t;
		ByteCodeAST tmp112_AST_in = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
		match(_t,ATTR_STACK_MAP);
		_t = _t.getFirstChild();
		
		if(os != null) os.Write(tmp112_AST_in.bytes(), 0, tmp112_AST_in.count());
		
		stack_locals(_t);
		_t = retTree_;
		stack_items(_t);
		_t = retTree_;
		_t = __t112;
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
	/// Writes the inner class info, outer class info, inner name and inner access flags children in
	/// that order, after all four have matched.
	/// </summary>
	public void inner_class(antlr.collections.AST _t) //throws RecognitionException
{
		
		ByteCodeAST inner_class_AST_in = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
		
	try {      // for error handling
		antlr.collections.AST __t118 = _t;
		ByteCodeAST tmp113_AST_in = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
		match(_t,INNER_CLASS);
		_t = _t.getFirstChild();
		ByteCodeAST tmp114_AST_in = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
		match(_t,INNER_CLASS_INFO);
		_t = _t.getNextSibling();
		ByteCodeAST tmp115_AST_in = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
		match(_t,OUTER_CLASS_INFO);
		_t = _t.getNextSibling();
		ByteCodeAST tmp116_AST_in = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
		match(_t,INNER_CLASS_NAME);
		_t = _t.getNextSibling();
		ByteCodeAST tmp117_AST_in = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
		match(_t,INNER_ACCESS_FLAGS);
		_t = _t.getNextSibling();
		_t = __t118;
		_t = _t.getNextSibling();
		
		if(os != null)
		{
			os.Write(tmp114_AST_in.bytes(), 0, tmp114_AST_in.count());
			os.Write(tmp115_AST_in.bytes(), 0, tmp115_AST_in.count());
			os.Write(tmp116_AST_in.bytes(), 0, tmp116_AST_in.count());
			os.Write(tmp117_AST_in.bytes(), 0, tmp117_AST_in.count());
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
	/// Writes the frame's bytecode offset (the node's value), then the number of locals as a
	/// big-endian ushort from the child count, then each verification type. The range check relies
	/// on the ITEM_* token numbers being contiguous from ITEM_BOGUS to ITEM_UNINITIALIZED.
	/// </summary>
	public void stack_locals(antlr.collections.AST _t) //throws RecognitionException
{
		
		ByteCodeAST stack_locals_AST_in = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
		
	try {      // for error handling
		antlr.collections.AST __t114 = _t;
		ByteCodeAST tmp118_AST_in = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
		match(_t,ATTR_STACK_MAP_LOCALS);
		_t = _t.getFirstChild();
		
		if(os != null)
		{
			os.Write(tmp118_AST_in.bytes(), 0, tmp118_AST_in.count());
			// Counted before the loop, because the count comes before the items in the output. For
			// example, three item children write the two bytes for 3.
			ushort tmp119_count = (ushort)tmp118_AST_in.getNumberOfChildren();
			tmp119_count = EndianConverter.ChangeEndian(tmp119_count);
			byte[] tmp119_length = BitConverter.GetBytes(tmp119_count);
			os.Write(tmp119_length, 0, tmp119_length.Length);
		}
		
		{    // ( ... )*
		for (;;)
		{
			if (_t==null)
				_t=ASTNULL;
			if (((_t.Type >= ITEM_BOGUS && _t.Type <= ITEM_UNINITIALIZED)))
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
		_t = __t114;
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
	/// Same layout as stack_locals without the offset, for the operand stack items.
	/// </summary>
	public void stack_items(antlr.collections.AST _t) //throws RecognitionException
{
		
		ByteCodeAST stack_items_AST_in = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
		
	try {      // for error handling
		antlr.collections.AST __t120 = _t;
		ByteCodeAST tmp120_AST_in = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
		match(_t,ATTR_STACK_MAP_ITEMS);
		_t = _t.getFirstChild();
		
		if(os != null)
		{
			// As in stack_locals, the count is taken from the child count up front, before any
			// item is written.
			ushort tmp121_count = (ushort)tmp120_AST_in.getNumberOfChildren();
			tmp121_count = EndianConverter.ChangeEndian(tmp121_count);
			byte[] tmp121_length = BitConverter.GetBytes(tmp121_count);
			os.Write(tmp121_length, 0, tmp121_length.Length);
		}
		
		{    // ( ... )*
		for (;;)
		{
			if (_t==null)
				_t=ASTNULL;
			if (((_t.Type >= ITEM_BOGUS && _t.Type <= ITEM_UNINITIALIZED)))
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
	/// Writes a one-byte verification type tag from 0 to 8. Only the object and uninitialized items
	/// carry extra bytes here, their node's own two-byte value.
	/// </summary>
	public void stackmap_type(antlr.collections.AST _t) //throws RecognitionException
{
		
		ByteCodeAST stackmap_type_AST_in = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
		
	try {      // for error handling
		if (null == _t)
			_t = ASTNULL;
		switch ( _t.Type )
		{
		case ITEM_BOGUS:
		{
			ByteCodeAST tmp122_AST_in = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
			match(_t,ITEM_BOGUS);
			_t = _t.getNextSibling();
			
			if(os != null) os.WriteByte(BytecodeParser.ITEM_Bogus);
			
			break;
		}
		case ITEM_INTEGER:
		{
			ByteCodeAST tmp123_AST_in = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
			match(_t,ITEM_INTEGER);
			_t = _t.getNextSibling();
			
			if(os != null) os.WriteByte(BytecodeParser.ITEM_Integer);
			
			break;
		}
		case ITEM_FLOAT:
		{
			ByteCodeAST tmp124_AST_in = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
			match(_t,ITEM_FLOAT);
			_t = _t.getNextSibling();
			
			if(os != null) os.WriteByte(BytecodeParser.ITEM_Float);
			
			break;
		}
		case ITEM_DOUBLE:
		{
			ByteCodeAST tmp125_AST_in = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
			match(_t,ITEM_DOUBLE);
			_t = _t.getNextSibling();
			
			if(os != null) os.WriteByte(BytecodeParser.ITEM_Double);
			
			break;
		}
		case ITEM_LONG:
		{
			ByteCodeAST tmp126_AST_in = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
			match(_t,ITEM_LONG);
			_t = _t.getNextSibling();
			
			if(os != null) os.WriteByte(BytecodeParser.ITEM_Long);
			
			break;
		}
		case ITEM_NULL:
		{
			ByteCodeAST tmp127_AST_in = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
			match(_t,ITEM_NULL);
			_t = _t.getNextSibling();
			
			if(os != null) os.WriteByte(BytecodeParser.ITEM_Null);
			
			break;
		}
		case ITEM_UNINITIALIZEDTHIS:
		{
			ByteCodeAST tmp128_AST_in = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
			match(_t,ITEM_UNINITIALIZEDTHIS);
			_t = _t.getNextSibling();
			
			if(os != null) os.WriteByte(BytecodeParser.ITEM_UninitializedThis);
			
			break;
		}
		// The tag byte comes first, then the node's own bytes.
		case ITEM_OBJECT:
		{
			ByteCodeAST tmp130_AST_in = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
			match(_t,ITEM_OBJECT);
			_t = _t.getNextSibling();
			
			if(os != null)
			{
				os.WriteByte(BytecodeParser.ITEM_Object);
				os.Write(tmp130_AST_in.bytes(), 0, tmp130_AST_in.count());
			}
			
			break;
		}
		case ITEM_UNINITIALIZED:
		{
			ByteCodeAST tmp131_AST_in = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
			match(_t,ITEM_UNINITIALIZED);
			_t = _t.getNextSibling();
			
			if(os != null)
			{
				os.WriteByte(BytecodeParser.ITEM_Uninitialized);
				os.Write(tmp131_AST_in.bytes(), 0, tmp131_AST_in.count());
			}
			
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
	/// Matches access flags, name and descriptor, updates hasNatives, writes the three values, then
	/// hands the remaining children to method_attributes.
	/// </summary>
	public void method_info(antlr.collections.AST _t) //throws RecognitionException
{
		
		ByteCodeAST method_info_AST_in = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
		
	try {      // for error handling
		antlr.collections.AST __t136 = _t;
		ByteCodeAST tmp133_AST_in = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
		match(_t,METHOD_INFO);
		_t = _t.getFirstChild();
		ByteCodeAST tmp134_AST_in = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
		match(_t,ACCESS_FLAGS);
		_t = _t.getNextSibling();
		ByteCodeAST tmp135_AST_in = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
		match(_t,NAME);
		_t = _t.getNextSibling();
		ByteCodeAST tmp136_AST_in = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
		match(_t,SIGNATURE);
		_t = _t.getNextSibling();
		
		// Checked before the writes, so hasNatives is collected in a walk without output too.
		// Testing hasNatives first skips the flag test once the value is already true.
		if (hasNatives == false && (((ushort)tmp134_AST_in.getValue()) & BytecodeParser.ACC_NATIVE) != 0) hasNatives = true;
		
		if(os != null)
		{
			os.Write(tmp134_AST_in.bytes(), 0, tmp134_AST_in.count());
			os.Write(tmp135_AST_in.bytes(), 0, tmp135_AST_in.count());
			os.Write(tmp136_AST_in.bytes(), 0, tmp136_AST_in.count());
		}
		
		method_attributes(_t);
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
	/// Same scheme as the class-level attribute list: the METHOD_ATTRIBUTES node's bytes first,
	/// then each length-wrapped attribute, with its length pushed before attribute_info runs.
	/// </summary>
	public void method_attributes(antlr.collections.AST _t) //throws RecognitionException
{
		
		ByteCodeAST method_attributes_AST_in = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
		
	try {      // for error handling
		antlr.collections.AST __t138 = _t;
		ByteCodeAST tmp137_AST_in = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
		match(_t,METHOD_ATTRIBUTES);
		_t = _t.getFirstChild();
		
		if(os != null) os.Write(tmp137_AST_in.bytes(), 0, tmp137_AST_in.count());
		
		{    // ( ... )*
		for (;;)
		{
			if (_t==null)
				_t=ASTNULL;
			if ((_t.Type==ATTRIBUTE_INFO_LENGTH))
			{
				antlr.collections.AST __t140 = _t;
				ByteCodeAST tmp138_AST_in = (_t == ASTNULL) ? null : (ByteCodeAST)_t;
				match(_t,ATTRIBUTE_INFO_LENGTH);
				_t = _t.getFirstChild();
				
				// Cast to uint so that the (uint) unboxing in attribute_info succeeds.
				uint size = (uint)tmp138_AST_in.getValue();
				sizeStack.Push(size);
				
				attribute_info(_t);
				_t = retTree_;
				_t = __t140;
				_t = _t.getNextSibling();
			}
			else
			{
				break;
			}
			
		}
		}    // ( ... )*
		_t = __t138;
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
	/// Casts the base class's returnAST. The cast throws InvalidCastException if it holds a node
	/// that is not a ByteCodeAST.
	/// </summary>
	public ByteCodeAST getAST()
	{
		return (ByteCodeAST)returnAST;
	}
	 

	/// <summary>
	/// Builds the words of tokenSet_0_, which constant_pool tests before each cp_entry call. Adding
	/// a pool entry type or renumbering the tokens requires these words to be rebuilt to match.
	/// </summary>
	private static long[] mk_tokenSet_0_() {
		long[] data = { 2096640L, 4294967296L, 0L, 0L};
		return data;
	}
	/// <summary>
	/// Indexed by token type and used in error messages. The placeholder entries at indexes 0 and 2
	/// keep each name at the index of its constant.
	/// </summary>
	public static readonly string[] tokenNames_ = new string[] {
		"\"<0>\"",
		"\"EOF\"",
		"\"<2>\"",
		"\"NULL_TREE_LOOKAHEAD\"",
		"\"MAGIC_NUMBER\"",
		"\"VERSION\"",
		"\"MAJOR\"",
		"\"MINOR\"",
		"\"CONSTANT_POOL\"",
		"\"CONSTANT_UTF8\"",
		"\"CONSTANT_UNICODE\"",
		"\"CONSTANT_INTEGER\"",
		"\"CONSTANT_FLOAT\"",
		"\"CONSTANT_LONG\"",
		"\"CONSTANT_DOUBLE\"",
		"\"CONSTANT_CLASS\"",
		"\"CONSTANT_STRING\"",
		"\"CONSTANT_FIELDREF\"",
		"\"CONSTANT_METHODREF\"",
		"\"CONSTANT_INTERFACEMETHODREF\"",
		"\"CONSTANT_NAMEANDTYPE\"",
		"\"THIS_CLASS\"",
		"\"THIS_INTERFACE\"",
		"\"CLASS_INDEX\"",
		"\"STRING_INDEX\"",
		"\"NAME\"",
		"\"NAME_AND_TYPE_INDEX\"",
		"\"ACCESS_FLAGS\"",
		"\"CLASS_INFO\"",
		"\"TYPE\"",
		"\"IMPLEMENTS\"",
		"\"EXTENDS\"",
		"\"FIELDS\"",
		"\"FIELD_ATTRIBUTES\"",
		"\"FIELD_INFO\"",
		"\"METHODS\"",
		"\"METHOD_INFO\"",
		"\"METHOD_ATTRIBUTES\"",
		"\"SIGNATURE\"",
		"\"ATTRIBUTES\"",
		"\"MAXSTACK\"",
		"\"MAXLOCALS\"",
		"\"CODE_BYTES\"",
		"\"ATTR_CODE\"",
		"\"EXCEPTION_INFO\"",
		"\"START_PC\"",
		"\"END_PC\"",
		"\"HANDLER_PC\"",
		"\"CATCH_TYPE\"",
		"\"ATTRIBUTE_INFO_LENGTH\"",
		"\"LINE_NUMBER\"",
		"\"LINE_NUMBER_ENTRY\"",
		"\"EXCEPTION_CLASS\"",
		"\"LENGTH\"",
		"\"INDEX\"",
		"\"LOCAL_VARIABLE_TABLE_ENTRY\"",
		"\"ATTR_LINE_NUMBER_TABLE\"",
		"\"ATTR_EXCEPTIONS\"",
		"\"ATTR_SOURCE_FILE\"",
		"\"ATTR_CONSTANT_VALUE\"",
		"\"ATTR_LOCAL_VARIABLE_TABLE\"",
		"\"ATTR_STACK_MAP\"",
		"\"ATTR_SYNTHETIC\"",
		"\"ATTR_DEPRECATED\"",
		"\"ATTR_PMG\"",
		"\"ATTR_INNER_CLASSES\"",
		"\"ATTR_SIGNATURE\"",
		"\"ATTR_UNKNOWN\"",
		"\"ATTR_STACK_MAP_LOCALS\"",
		"\"ATTR_STACK_MAP_ITEMS\"",
		"\"ATTR_ENCLOSINGMETHOD\"",
		"\"ATTR_RUNTIMEVISIBLEANNOTATIONS\"",
		"\"ANNOTATION\"",
		"\"ATTR_RUNTIMEINVISIBLEANNOTATIONS\"",
		"\"TAG\"",
		"\"VALUE_INDEX\"",
		"\"ARRAY_VALUES\"",
		"\"ANNOTATION_DEFAULT\"",
		"\"VALUE_PAIR\"",
		"\"VALUE_PAIRS\"",
		"\"VALUE\"",
		"\"SIGNATURE_INDEX\"",
		"\"INNER_CLASS\"",
		"\"INNER_CLASS_INFO\"",
		"\"OUTER_CLASS_INFO\"",
		"\"INNER_CLASS_NAME\"",
		"\"INNER_ACCESS_FLAGS\"",
		"\"ITEM_BOGUS\"",
		"\"ITEM_INTEGER\"",
		"\"ITEM_FLOAT\"",
		"\"ITEM_DOUBLE\"",
		"\"ITEM_LONG\"",
		"\"ITEM_NULL\"",
		"\"ITEM_UNINITIALIZEDTHIS\"",
		"\"ITEM_OBJECT\"",
		"\"ITEM_UNINITIALIZED\"",
		"\"CONSTANT_CONTINUED\"",
		"\"DEBUG_ATTRIBUTES\"",
		"\"UNKNOWN_ATTRIBUTE_NAME\"",
		"\"BYTE\""
	};
	

	/// <summary>
	/// Built once from mk_tokenSet_0_. Because it is static readonly, all instances share the same
	/// set.
	/// </summary>
	public static readonly antlr.collections.impl.BitSet tokenSet_0_ = new antlr.collections.impl.BitSet(mk_tokenSet_0_());
	
}
}
