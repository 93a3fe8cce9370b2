/*
 * Parses a Java class file, supplied as a stream of single-byte BYTE tokens, into a tree of typed
 * ByteCodeAST nodes and records a few facts about the class along the way. classfile is the entry
 * point: it resets the per-file state and then calls one rule per class-file section in file
 * order. Each rule reads bytes through u1, u2, u4 and u8 and leaves its subtree in returnAST for
 * the caller to link in. The constant pool rule fills m_oCPNodeList, and later rules turn pool
 * indexes into names through getConstantPoolEntry, so the pool has to be parsed first. While
 * reading the type header the parser derives and registers a class path root and passes the
 * superclass and interface names to ByteCodeTreeBuilder.loadClass; afterwards ThisClass,
 * IsInterface, HasNatives, ClassPath, Version and getAST expose the results.
 */
using System;

namespace JavaByteCode {
  /// <summary>
  /// Extends ANTLR's LL(k) parser. All parse state is kept in instance fields that classfile
  /// resets, so the accessors always describe the most recent call to classfile.
  /// </summary>
  public class BytecodeParser : antlr.LLkParser {
    /// <summary>
    /// Node type numbers, used both as token types and as AST node types. Each value is the index
    /// of its quoted name in tokenNames_; for example, MAGIC_NUMBER 4 matches "MAGIC_NUMBER" at
    /// index 4. The numbering continues at EXTENDS further down and ends with BYTE.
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

    #region Default Constructor
    /// <summary>
    /// The lookahead depth k is passed on to LLkParser. Each constructor that reaches the base
    /// class then calls initialize, so token names and the AST factory are ready before the first
    /// rule runs.
    /// </summary>
    protected BytecodeParser(antlr.TokenBuffer tokenBuf, int k) : base(tokenBuf, k) {
      initialize();
    }

    /// <summary>
    /// Lookahead is fixed at 1, because every decision in this grammar looks only at LA(1) or
    /// LT(1).
    /// </summary>
    public BytecodeParser(antlr.TokenBuffer tokenBuf) : this(tokenBuf,1) {
    }

    /// <summary>
    /// Same setup as the TokenBuffer overload, but starting from any TokenStream that yields BYTE
    /// tokens.
    /// </summary>
    protected BytecodeParser(antlr.TokenStream lexer, int k) : base(lexer,k) {
      initialize();
    }

    /// <summary>
    /// Public entry for a token stream, again with one token of lookahead.
    /// </summary>
    public BytecodeParser(antlr.TokenStream lexer) : this(lexer,1) {
    }

    /// <summary>
    /// Shares input state with another parser; lookahead is fixed at 1 here as well.
    /// </summary>
    public BytecodeParser(antlr.ParserSharedInputState state) : base(state,1) {
      initialize();
    }
    #endregion

    /// <summary>
    /// Parses one whole class file in file order. Each step reads on from where the previous one
    /// stopped, so the sequence cannot be reordered. `classFilePath` is the path of the class file. It is used
    /// to work out the class path root, and an empty or null value skips that step.
    /// </summary>
    public void classfile(string classFilePath) {
      // returnAST is how every rule hands its subtree to its caller. It is cleared first so that
      // the tree from an earlier parse is not returned.
      returnAST = null;
      antlr.ASTPair currentAST = new antlr.ASTPair();
      ByteCodeAST classfile_AST = null;
      // Resets the per-file state so that a reused parser does not report values from an earlier
      // class.
      m_oCPNodeList.Clear();
      strThisClass = "";
      // type_definition reads this path and, once it finds the class's relative file name inside
      // it, overwrites it with the class path root.
      strClassFilePath = classFilePath;
      strClassPath = "";
      hasNatives = false;
      version = null;
      isInterface = false;
      
      // ANTLR's addASTChild makes the first node the root of currentAST and links each later node
      // as the next sibling of the one before. The finished result is therefore a sibling chain
      // that starts at the MAGIC_NUMBER node and runs through the sections in file order.
      magic_number();
      astFactory.addASTChild(currentAST, returnAST);
      version_number();
      astFactory.addASTChild(currentAST, returnAST);
      // Must run before type_definition and the attribute rules, because they resolve names
      // through m_oCPNodeList, which this call fills.
      constant_pool();
      astFactory.addASTChild(currentAST, returnAST);
      type_definition();
      astFactory.addASTChild(currentAST, returnAST);
      fields();
      astFactory.addASTChild(currentAST, returnAST);
      methods();
      astFactory.addASTChild(currentAST, returnAST);
      attributes();
      astFactory.addASTChild(currentAST, returnAST);
      // The head of the section chain is left in returnAST, where getAST picks it up.
      classfile_AST = (ByteCodeAST)currentAST.root;
      returnAST = classfile_AST;
    }

    #region Accessors
    /// <summary>
    /// Class name as stored in the pool, with '/' separators (for example "com/x/a"). Empty until
    /// type_definition has run for the current parse.
    /// </summary>
    public string ThisClass {
      get {
        return strThisClass;
      }
    }
    
    /// <summary>
    /// True when the class's access flags have the ACC_INTERFACE bit set, as decided in
    /// type_definition.
    /// </summary>
    public bool IsInterface {
      get {
        return isInterface;
      }
    }
    
    /// <summary>
    /// True if any parsed method has ACC_NATIVE set. During a parse it only ever changes from false
    /// to true.
    /// </summary>
    public bool HasNatives {
      get {
        return hasNatives;
      }
    }
    
    /// <summary>
    /// Class path root derived in type_definition. It stays empty when classfile was given a null
    /// or empty path.
    /// </summary>
    public string ClassPath {
      get {
        return strClassPath;
      }
    }
    
    /// <summary>
    /// The four packed version bytes. classfile sets version to null, and it stays null until
    /// version_number runs, so reading this property earlier throws NullReferenceException.
    /// </summary>
    public byte[] Version {
      get {
        return version.bytes;
      }
    }
    #endregion
    
    /// <summary>
    /// Resolves a CLASS_INFO node to a class name in two steps: the node's value is the pool index
    /// of a Class entry, and that entry's value is the index of a Utf8 entry that holds the name.
    /// For example, CLASS_INFO 7 leads to pool[7], a Class entry with value 12, and then to
    /// pool[12], the Utf8 entry "com/x/a". A null node or a node of another type gives "". A bad
    /// index or a wrong entry type throws SemanticException.
    /// </summary>
    public string getClassNameFromClassInfo(ByteCodeAST ast) {
      string s = "";
      if (ast!=null && ast.Type == CLASS_INFO) {
        ushort index =  (ushort)ast.getValue();
        index = (ushort)getConstantPoolEntry(index, CONSTANT_CLASS).getValue();
        if (index >= 0) {
          s = (string)getConstantPoolEntry(index, CONSTANT_UTF8).getValue();
        }
      }
      return s;
    }

    /// <summary>
    /// Looks up a pool entry by its file index. This equals the list position because slot 0 and
    /// the second slot of each long or double hold null. Index 0, any index at or past the list
    /// size, a null slot and an entry of another node type all throw SemanticException, so callers
    /// get either a node of the requested type or an exception.
    /// </summary>
    private ByteCodeAST getConstantPoolEntry(int index, int type) {
      if (index <= 0 || index >= m_oCPNodeList.Count)
        throw new antlr.SemanticException("constant pool index out of range");
      ByteCodeAST entry = (ByteCodeAST)m_oCPNodeList[index];
      if (entry == null || entry.Type != type)
        throw new antlr.SemanticException("unexpected constant pool entry type");
      return entry;
    }
    
    /// <summary>
    /// Hides the base initialize with new. It installs this grammar's token names and the
    /// node-class mapping of the AST factory.
    /// </summary>
    protected new void initialize() {
      tokenNames = tokenNames_;
      initializeFactory();
    }
    
    // Tokens
    // Utils
      internal const byte 
      CONSTANT_Utf8			= 1,
      CONSTANT_Unicode		= 2,
      CONSTANT_Integer		= 3,
      CONSTANT_Float		        = 4,
      CONSTANT_Long			= 5,
      CONSTANT_Double		        = 6,
      CONSTANT_Class		        = 7,
      CONSTANT_String		        = 8,
      CONSTANT_Fieldref		= 9,
      CONSTANT_Methodref	        = 10,
      CONSTANT_InterfaceMethodref       = 11,
      CONSTANT_NameAndType              = 12;

      /// <summary>
      /// Access-flag bit masks from the class file format, tested with a bitwise AND against
      /// decoded flags. type_definition tests ACC_INTERFACE and method_info tests ACC_NATIVE.
      /// </summary>
      internal const ushort
      ACC_PUBLIC		= 0x0001,
      ACC_PRIVATE		= 0x0002, 
      ACC_PROTECTED 	= 0x0004, 
      ACC_STATIC		= 0x0008, 
      ACC_FINAL		    = 0x0010, 
      ACC_SYNCHRONIZED	= 0x0020, 
      ACC_VOLATILE		= 0x0040, 
      ACC_TRANSIENT		= 0x0080, 
      ACC_NATIVE		= 0x0100, 
      ACC_INTERFACE		= 0x0200, 
      ACC_ABSTRACT		= 0x0400, 
      ACC_STRICT		= 0x0800;

      /// <summary>
      /// Verification type tags as they appear in a stack map. stackmap_type compares the raw tag
      /// byte with these and maps each one to the ITEM_ node type with the same name in upper case.
      /// </summary>
      internal const byte 
          ITEM_Bogus			        = 0,
          ITEM_Integer		            = 1,
          ITEM_Float			        = 2,
          ITEM_Double		            = 3,
          ITEM_Long			        = 4,
          ITEM_Null                     = 5,
          ITEM_UninitializedThis        = 6,
          ITEM_Object		            = 7,
          ITEM_Uninitialized            = 8;
    
    /// <summary>
    /// Indexed directly by constant pool index. It is filled only while constant_pool runs, and
    /// classfile clears it before each parse.
    /// </summary>
    System.Collections.ArrayList m_oCPNodeList = new System.Collections.ArrayList();
      
    /// <summary>
    /// Name of the type being parsed, resolved from its CLASS_INFO node in type_definition.
    /// </summary>
    private string strThisClass;
    /// <summary>
    /// Holds the path passed to classfile until type_definition cuts it down to the class path
    /// root.
    /// </summary>
    private string strClassFilePath;
    /// <summary>
    /// Class path root exposed through ClassPath. It is set only when the file path contains the
    /// class's package-relative file name.
    /// </summary>
    private string strClassPath;
    
    /// <summary>
    /// More node type numbers, continuing the same sequence up to BYTE at 99. That is also the
    /// highest type given to setMaxNodeType.
    /// </summary>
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
    /// Set in type_definition from the ACC_INTERFACE bit of the class's access flags.
    /// </summary>
    bool isInterface;
    /// <summary>
    /// Accumulated across methods in method_info and reset only by classfile.
    /// </summary>
    bool hasNatives;
    
    /// <summary>
    /// Null until version_number runs for the current parse.
    /// </summary>
    tagVersion version;

	/// <summary>
	/// Packs the minor version into the low 16 bits and the major version into the high 16 bits,
	/// then turns the result into four bytes.
	/// </summary>
	private class tagVersion {
		/// <summary>
		/// This is the array that Version returns; the constructor replaces the initial array with
		/// the packed bytes.
		/// </summary>
		public byte[] bytes = new byte[4];

		public tagVersion(ushort minor, ushort major) {
			// BitConverter.GetBytes uses the machine's byte order. On a little-endian machine,
			// minor 3 and major 50 give 0x00320003 and the bytes 03 00 32 00.
			uint packed = (uint)(minor & 0xffff) | (uint)(major << 16);
			bytes = BitConverter.GetBytes(packed);
        }
	}

        /// <summary>
        /// Reads a Fieldref pool entry: two u2 indexes, the class entry first and the name-and-type
        /// entry second, each passed through EndianConverter.ChangeEndian. The result is a
        /// CONSTANT_FIELDREF root with CLASS_INDEX and NAME_AND_TYPE_INDEX children.
        /// </summary>
        public void constant_fieldref_info() {
                returnAST = null;
                antlr.ASTPair currentAST = new antlr.ASTPair();
                ByteCodeAST constant_fieldref_info_AST = null;
                ushort class_index= 0;
                ushort name_and_type_index= 0;

                class_index = u2();
                class_index = EndianConverter.ChangeEndian(class_index);
                astFactory.addASTChild(currentAST, returnAST);
                name_and_type_index = u2();
                name_and_type_index = EndianConverter.ChangeEndian(name_and_type_index);
                astFactory.addASTChild(currentAST, returnAST);
                constant_fieldref_info_AST = (ByteCodeAST)currentAST.root;
                // ASTFactory.make takes the first array element as the root and attaches the rest,
                // in order, as its children.
                constant_fieldref_info_AST =  (ByteCodeAST)astFactory.make( new antlr.ASTArray(3).add(new StringAST(CONSTANT_FIELDREF)).add(new ShortAST(CLASS_INDEX, class_index)).add(new ShortAST(NAME_AND_TYPE_INDEX, name_and_type_index)));
                currentAST.root = constant_fieldref_info_AST;
                // Points currentAST.child at the built node's first child and then advances along
                // its siblings to the last one, so any later addASTChild appends after them. The
                // same pattern follows every node a rule builds.
                currentAST.child = constant_fieldref_info_AST!=null &&constant_fieldref_info_AST.getFirstChild()!=null ?
                    constant_fieldref_info_AST.getFirstChild() : constant_fieldref_info_AST;
                currentAST.advanceChildToEnd();
                returnAST = constant_fieldref_info_AST;
        }

	/// <summary>
	/// Reads the four leading bytes and throws SemanticException unless they equal the fixed
	/// class-file signature. The bytes are kept in a MAGIC_NUMBER ByteArrayAST.
	/// </summary>
	private void magic_number() {
		returnAST = null;
		antlr.ASTPair currentAST = new antlr.ASTPair();
		ByteCodeAST magic_number_AST = null;
		
		byte ca= 0;
		byte fe= 0;
		byte ba= 0;
		byte be= 0;
		
		ca = u1();
		{	fe = u1();
		}
		ba = u1();
		{	be = u1();
		}
		// All four bytes are consumed before the check, so a mismatch is reported only after the
		// whole signature has been read.
		if (!(ca == 0xca && fe == 0xfe && ba == 0xba && be == 0xbe))
		  throw new antlr.SemanticException("ca == 0xca && fe == 0xfe && ba == 0xba && be == 0xbe");		magic_number_AST = (ByteCodeAST)currentAST.root;
		
		System.IO.MemoryStream ms = new System.IO.MemoryStream();
		ms.WriteByte(ca);
		ms.WriteByte(fe);
		ms.WriteByte(ba);
		ms.WriteByte(be);
		
		ms.Flush();
		
		// GetBuffer returns the stream's whole internal buffer, which can be longer than the data
		// written, so only the first Length bytes are copied into an array of exact size.
		byte[] buf = new byte[ms.Length];
		for (uint i = 0; i < ms.Length; i++) {
		  buf[i] = ms.GetBuffer()[i];
		}
		
		magic_number_AST = new ByteArrayAST(MAGIC_NUMBER, buf);
		
		currentAST.root = magic_number_AST;
		currentAST.child = magic_number_AST!=null &&magic_number_AST.getFirstChild()!=null ?
		  magic_number_AST.getFirstChild() : magic_number_AST;
		currentAST.advanceChildToEnd();
		returnAST = magic_number_AST;
	}
	
	/// <summary>
	/// Reads minor_version and then major_version, the order in which they appear in the file. Both
	/// go into the VERSION node and into the version field behind the Version accessor.
	/// </summary>
	private void version_number() {
		returnAST = null;
		antlr.ASTPair currentAST = new antlr.ASTPair();
		ByteCodeAST version_number_AST = null;
		
		ushort minor_version= 0;
		ushort major_version= 0;
		
		minor_version = u2();
		major_version = u2();
		version_number_AST = (ByteCodeAST)currentAST.root;
		
		// As everywhere else in the parser, each u2 result is passed through
		// EndianConverter.ChangeEndian before it is used.
		minor_version = EndianConverter.ChangeEndian(minor_version);
		major_version = EndianConverter.ChangeEndian(major_version);
		

		// The values are stored after ChangeEndian, so Version packs the same numbers that the
		// MINOR and MAJOR nodes hold.
		version = new tagVersion(minor_version, major_version);
		
		version_number_AST =  (ByteCodeAST)astFactory.make( new antlr.ASTArray(3).add(new StringAST(VERSION)).add(new ShortAST(MINOR, minor_version)).add(new ShortAST(MAJOR, major_version)));
		currentAST.root = version_number_AST;
		currentAST.child = version_number_AST!=null &&version_number_AST.getFirstChild()!=null ?
		version_number_AST.getFirstChild() : version_number_AST;
		currentAST.advanceChildToEnd();
		returnAST = version_number_AST;
	}
	
	/// <summary>
	/// Reads the pool count and then the entries for indexes 1 up to count - 1. The result is a
	/// CONSTANT_POOL node whose value is the count as read and whose children are the entries in
	/// order.
	/// </summary>
	private void constant_pool() {
		returnAST = null;
		antlr.ASTPair currentAST = new antlr.ASTPair();
		ByteCodeAST constant_pool_AST = null;
		ByteCodeAST e = null;
		
		ushort count;
		// Pool indexes start at 1, so i starts there, and the loop ends once i reaches count.
		ushort i = 1;
		count = u2();
		constant_pool_AST = (ByteCodeAST)currentAST.root;
		
		count = EndianConverter.ChangeEndian(count);
		
		constant_pool_AST = new ShortAST(CONSTANT_POOL, count);
		// Slot 0 holds null so that list positions equal pool indexes.
		m_oCPNodeList.Add(null);
		
		currentAST.root = constant_pool_AST;
		currentAST.child = constant_pool_AST!=null &&constant_pool_AST.getFirstChild()!=null ?
		constant_pool_AST.getFirstChild() : constant_pool_AST;
		currentAST.advanceChildToEnd();
		
		
		{
			// The loop also stops when the next token is not a BYTE, which leaves fewer entries
			// than count.
			for (;(LA(1)==BYTE && i < count);) {
				cp_entry();
				e = (ByteCodeAST)returnAST;
				constant_pool_AST = (ByteCodeAST)currentAST.root;
				constant_pool_AST.addChild(e);
				
				m_oCPNodeList.Add(e);
				i++;

				// A long or double takes two pool indexes. The second index gets a null list slot
				// and a CONSTANT_CONTINUED marker child so that later indexes still line up. For
				// example, with count 5 and the entries Utf8, Long, Class: the Utf8 is at 1, the
				// Long at 2, the filler at 3 and the Class at 4, and i reaches 5, which ends the
				// loop.
				if (e.Type == CONSTANT_LONG || e.Type == CONSTANT_DOUBLE) {
					i++;
					constant_pool_AST.addChild(new StringAST(CONSTANT_CONTINUED));
					m_oCPNodeList.Add(null);
				}
			}
		}
		returnAST = constant_pool_AST;
	}
	
	/// <summary>
	/// Reads the class header in file order: access flags, this class, superclass and interfaces.
	/// Between this class and the superclass, it resolves the class name and, when a file path was
	/// given, derives and registers the class path root. The result is a THIS_CLASS or
	/// THIS_INTERFACE root whose children are the flags, the class index, an EXTENDS node and an
	/// IMPLEMENTS node.
	/// </summary>
	private void type_definition() {
		returnAST = null;
		antlr.ASTPair currentAST = new antlr.ASTPair();
		ByteCodeAST type_definition_AST = null;
		ByteCodeAST ai = null;
		ByteCodeAST ti= null;
		ByteCodeAST si = null;
		ByteCodeAST ibi= null;
		
		access_modifiers();
		ai = (ByteCodeAST)returnAST;
		class_info();
		ti = (ByteCodeAST)returnAST;
		
		// Needs the constant pool to be filled already, because the name is resolved through
		// m_oCPNodeList.
		strThisClass = getClassNameFromClassInfo(ti);
		
		// The path and the class name are compared lowercased so that the search is not case
		// sensitive. The class name's '/' separators are turned into the platform's directory
		// separator to match a file path.
		if (strClassFilePath != null && strClassFilePath.Length > 0) {
		  // For class com/x/a on a system whose separator is '\', this gives com\x\a.
		  string stripPath = strThisClass.Replace('/', System.IO.Path.DirectorySeparatorChar);
		  stripPath = stripPath.ToLower();
		  // The class path root is the part of the file path before the class's package-relative
		  // file name. For a file path ending in "com\x\a.class" for class com/x/a, that suffix is
		  // found and cut off. The character before the suffix, the separator, is dropped as well;
		  // a path that is only "com\x\a.class" leaves an empty root.
		  int i = strClassFilePath.ToLower().LastIndexOf(stripPath + ".class");
		  if (i != -1) {
		    // Example: for the path C:\cp\com\x\a.class, the match starts at index 6, Substring(0,
		    // 5) keeps C:\cp, and that value becomes both strClassFilePath and strClassPath.
		    strClassFilePath = strClassFilePath.Substring(0, i > 0 ? i-1 : 0);
		    strClassPath = strClassFilePath;
		    // The root is registered before superclass_info and interface_block pass names to
		    // loadClass.
		    ByteCodeTreeBuilder.addClassPath(strClassFilePath);
		  } else {
		    // A path that does not contain the class's relative file name at all ends the parse
		    // with this exception.
		    throw new antlr.ANTLRException("Wrong Path!");
		  }
		}

		// superclass_info and interface_block can call ByteCodeTreeBuilder.loadClass while this
		// file is still being parsed.
		superclass_info();
		si = (ByteCodeAST)returnAST;
		interface_block();
		ibi = (ByteCodeAST)returnAST;
		type_definition_AST = (ByteCodeAST)currentAST.root;
		
		antlr.collections.AST type_AST;
		// The access flags decide the root type. With the ACC_INTERFACE bit (0x0200) set, as in
		// flags 0x0601, the root is THIS_INTERFACE; flags 0x0021 give THIS_CLASS.
		if (((ushort)ai.getValue() & ACC_INTERFACE) != 0) {
		  type_AST = new StringAST(THIS_INTERFACE);
		  isInterface = true;
		} else {
		  type_AST = new StringAST(THIS_CLASS);
		  isInterface = false;
		}
		// EXTENDS and IMPLEMENTS are each built as a small tree of their own, so the superclass
		// node and the interface chain hang under labelled parents.
		type_definition_AST = (ByteCodeAST)astFactory.make(
		  new antlr.ASTArray(5).add(type_AST)
		  .add(ai)
		  .add(ti)
		  .add((ByteCodeAST)astFactory.make(new antlr.ASTArray(2).add(new StringAST(EXTENDS)).add(si)))
		  .add((ByteCodeAST)astFactory.make(new antlr.ASTArray(2).add(new StringAST(IMPLEMENTS)).add(ibi))));
		currentAST.root = type_definition_AST;
		currentAST.child = type_definition_AST!=null &&type_definition_AST.getFirstChild()!=null ?
		  type_definition_AST.getFirstChild() : type_definition_AST;
		currentAST.advanceChildToEnd();
		returnAST = type_definition_AST;
	}
	
	/// <summary>
	/// Reads fields_count and then that many field_info entries under a FIELDS node whose value is
	/// the declared count.
	/// </summary>
	private void fields() {
		returnAST = null;
		antlr.ASTPair currentAST = new antlr.ASTPair();
		ByteCodeAST fields_AST = null;
		ByteCodeAST fi = null;
		
		ushort count;
		
		count = u2();
		fields_AST = (ByteCodeAST)currentAST.root;
		
		count = EndianConverter.ChangeEndian(count);
		
		fields_AST = new ShortAST(FIELDS, count);
		
		currentAST.root = fields_AST;
		currentAST.child = fields_AST!=null &&fields_AST.getFirstChild()!=null ?
		  fields_AST.getFirstChild() : fields_AST;
		currentAST.advanceChildToEnd();
		
		{
		  // count goes down by one per entry and must reach zero. If the BYTE tokens end first,
		  // the check after the loop throws SemanticException.
		  for (;(LA(1)==BYTE && count > 0);) {
		    field_info();
		    fi = (ByteCodeAST)returnAST;
		    fields_AST = (ByteCodeAST)currentAST.root;
		    fields_AST.addChild(fi);
		    count--;
		  }
		}
		
		if (!(count == 0)) throw new antlr.SemanticException("fields_count==0");		returnAST = fields_AST;
	}
	
	/// <summary>
	/// Same shape as fields: a METHODS node with the declared count as its value and one child per
	/// method_info, with the same zero-count check at the end.
	/// </summary>
	private void methods() {
		returnAST = null;
		antlr.ASTPair currentAST = new antlr.ASTPair();
		ByteCodeAST methods_AST = null;
		ByteCodeAST mi = null;
		
		ushort count;
		
		count = u2();
		methods_AST = (ByteCodeAST)currentAST.root;
		
		count = EndianConverter.ChangeEndian(count);
		methods_AST = new ShortAST(METHODS, count);
		
		currentAST.root = methods_AST;
		currentAST.child = methods_AST!=null &&methods_AST.getFirstChild()!=null ?
		  methods_AST.getFirstChild() : methods_AST;
		currentAST.advanceChildToEnd();
		
		{
		  for (;(LA(1)==BYTE && count > 0);) {
		    method_info();
		    mi = (ByteCodeAST)returnAST;
		    methods_AST = (ByteCodeAST)currentAST.root;
		    methods_AST.addChild(mi);
		    count--;
		  }
		}
		
		if (!(count == 0)) throw new antlr.SemanticException("methods_count==0");		returnAST = methods_AST;
	}
	
	/// <summary>
	/// Reads the class-level attributes that follow the methods: a count, then that many
	/// attribute_info entries under an ATTRIBUTES node, again requiring the full count.
	/// </summary>
	private void attributes() {
		returnAST = null;
		antlr.ASTPair currentAST = new antlr.ASTPair();
		ByteCodeAST attributes_AST = null;
		ByteCodeAST ai;
		
		ushort count = 0; 
		
		count = u2();
		attributes_AST = (ByteCodeAST)currentAST.root;

		count = EndianConverter.ChangeEndian(count);
		attributes_AST = new ShortAST(ATTRIBUTES, count);
		
		currentAST.root = attributes_AST;
		currentAST.child = attributes_AST!=null &&attributes_AST.getFirstChild()!=null ?
		  attributes_AST.getFirstChild() : attributes_AST;
		currentAST.advanceChildToEnd();
		
		{
		  for (;(LA(1)==BYTE && count > 0);) {
		    attribute_info();
		    ai = (ByteCodeAST)returnAST;
		    attributes_AST = (ByteCodeAST)currentAST.root;
		    attributes_AST.addChild(ai);
		    count--;
		  }
		}
		
		if (!(count == 0)) throw new antlr.SemanticException("attributes_count == 0");		returnAST = attributes_AST;
	}
	
	/// <summary>
	/// Consumes one BYTE token and returns the code of the first character of its text as a byte.
	/// match throws ANTLR's mismatch exception when the next token is not a BYTE. returnAST is left
	/// null, so byte reads add no nodes of their own.
	/// </summary>
	private byte u1() {
	  returnAST = null;
	  byte b;
	  antlr.ASTPair currentAST = new antlr.ASTPair();
	  ByteCodeAST u1_AST = null;
	  
	  antlr.IToken  BYTE1 = null;
	  antlr.CommonAST BYTE1_AST = null;
	  
	  BYTE1 = LT(1);
	  // astFactory.create uses the factory mapping for BYTE, which is antlr.CommonAST, so the cast
	  // on this line holds.
	  BYTE1_AST = (antlr.CommonAST)astFactory.create(BYTE1);
	  
	  match(BYTE);
	  
	  // The cast keeps the low eight bits of the character code, so a token whose text starts with
	  // character 0x41 yields byte 0x41.
	  b = (byte)BYTE1_AST.getText()[0];
	  returnAST = u1_AST;
	  return b;
	}
	
	/// <summary>
	/// Combines two bytes with the first one in the low eight bits: 0x01 followed by 0x02 gives
	/// 0x0201. The rules that read u2 fields pass the result through EndianConverter.ChangeEndian
	/// before they use it.
	/// </summary>
	private ushort u2() {
	  returnAST = null;
	  ushort us;
	  antlr.ASTPair currentAST = new antlr.ASTPair();
	  ByteCodeAST u2_AST = null;
	  
	  byte b1 = u1();
	  
	  {	byte b2 = u1();
	  us = (ushort)((b1 & 0xff) | (b2 << 8));
	  }
	  returnAST = u2_AST;
	  return us;
	}
	
	/// <summary>
	/// Combines two u2 halves with the first in the low 16 bits, so the first byte read ends up
	/// lowest: 00 00 01 00 gives 0x00010000. Callers then apply ChangeEndian to the uint.
	/// </summary>
	private uint u4() {
	  returnAST = null;
	  uint i;
	  antlr.ASTPair currentAST = new antlr.ASTPair();
	  ByteCodeAST u4_AST = null;
	  
	  ushort s0 = u2();
	  ushort s1 = u2();
	  i = (uint)(s0 & 0xffff) | (uint)s1 << 16;
	  returnAST = u4_AST;
	  return i;
	}
	
	/// <summary>
	/// Same scheme for eight bytes: the first u4 becomes the low 32 bits and the second the high 32
	/// bits. constant_double_info applies ChangeEndian to the whole ulong afterwards.
	/// </summary>
	private ulong u8() {
	  returnAST = null;
	  ulong l;
	  antlr.ASTPair currentAST = new antlr.ASTPair();
	  ByteCodeAST u8_AST = null;
	  
	  uint l0 = u4();
	  uint l1 = u4();
	  l = (ulong)(l0 & 0xffffffff) | (ulong)l1 << 32;
	  returnAST = u8_AST;
	  return l;
	}
	
	/// <summary>
	/// Reads one pool entry: a tag byte, then the body that tag selects. The body's node is
	/// returned as the entry. The cases use the byte tag constants CONSTANT_Utf8 (1) through
	/// CONSTANT_NameAndType (12), not the upper-case node type numbers.
	/// </summary>
	private void cp_entry() {
	  returnAST = null;
	  antlr.ASTPair currentAST = new antlr.ASTPair();
	  ByteCodeAST cp_entry_AST = null;
	  ByteCodeAST cl = null;
	  ByteCodeAST cfi = null;
	  ByteCodeAST mr = null;
	  ByteCodeAST imr = null;
	  ByteCodeAST cs = null;
	  ByteCodeAST ci = null;
	  ByteCodeAST fl = null;
	  ByteCodeAST lo = null;
	  ByteCodeAST db = null;
	  ByteCodeAST na = null;
	  ByteCodeAST utf8 = null;
	  ByteCodeAST uc = null;
	  
	  byte tag = 0;
	  antlr.collections.AST BYTE_AST = null;
	  tag = u1();
	  astFactory.addASTChild(currentAST, returnAST);
	  // Every entry kind has at least one body byte, so a tag with no BYTE token after it is
	  // rejected before the switch.
	  if (LA(1) != BYTE) {
	    throw new antlr.NoViableAltException(LT(1), getFilename());
	  }
	  // Each case parses the body and makes its node this rule's root. The node that constant_pool
	  // stores is therefore the body node itself, typed CONSTANT_CLASS, CONSTANT_UTF8 and so on,
	  // which is the type getConstantPoolEntry checks.
	  switch ( tag ) {
	  case CONSTANT_Class:
	    {
		  constant_class_info();
		  cl = (ByteCodeAST)returnAST;
		  astFactory.addASTChild(currentAST, returnAST);
		  cp_entry_AST = (ByteCodeAST)currentAST.root;
		  cp_entry_AST = cl;
		  BYTE_AST = cl;
		  currentAST.root = cp_entry_AST;
		  currentAST.child = cp_entry_AST!=null &&cp_entry_AST.getFirstChild()!=null ?
		  cp_entry_AST.getFirstChild() : cp_entry_AST;
		  currentAST.advanceChildToEnd();
		  break;
	    }
	  case CONSTANT_Fieldref:
	    {
		  constant_fieldref_info();
		  cfi = (ByteCodeAST)returnAST;
		  astFactory.addASTChild(currentAST, returnAST);
		  cp_entry_AST = (ByteCodeAST)currentAST.root;
		  cp_entry_AST = cfi;
		  BYTE_AST = cfi;
		  currentAST.root = cp_entry_AST;
		  currentAST.child = cp_entry_AST!=null &&cp_entry_AST.getFirstChild()!=null ?
		  cp_entry_AST.getFirstChild() : cp_entry_AST;
		  currentAST.advanceChildToEnd();
		  break;
	    }
	  case CONSTANT_Methodref:
	    {
		  constant_methodref_info();
		  mr = (ByteCodeAST)returnAST;
		  astFactory.addASTChild(currentAST, returnAST);
		  cp_entry_AST = (ByteCodeAST)currentAST.root;
		  cp_entry_AST = mr;
		  BYTE_AST = mr;
		  currentAST.root = cp_entry_AST;
		  currentAST.child = cp_entry_AST!=null &&cp_entry_AST.getFirstChild()!=null ?
		  cp_entry_AST.getFirstChild() : cp_entry_AST;
		  currentAST.advanceChildToEnd();
		  break;
	    }
	  case CONSTANT_InterfaceMethodref:
	    {
		  constant_interface_methodref_info();
		  imr = (ByteCodeAST)returnAST;
		  astFactory.addASTChild(currentAST, returnAST);
		  cp_entry_AST = (ByteCodeAST)currentAST.root;
		  cp_entry_AST = imr;
		  BYTE_AST = imr;
		  currentAST.root = cp_entry_AST;
		  currentAST.child = cp_entry_AST!=null &&cp_entry_AST.getFirstChild()!=null ?
		  cp_entry_AST.getFirstChild() : cp_entry_AST;
		  currentAST.advanceChildToEnd();
		  break;
	    }
	  case CONSTANT_String:
	    {
		  constant_string_info();
		  cs = (ByteCodeAST)returnAST;
		  astFactory.addASTChild(currentAST, returnAST);
		  cp_entry_AST = (ByteCodeAST)currentAST.root;
		  cp_entry_AST = cs;
		  BYTE_AST = cs;
		  currentAST.root = cp_entry_AST;
		  currentAST.child = cp_entry_AST!=null &&cp_entry_AST.getFirstChild()!=null ?
		  cp_entry_AST.getFirstChild() : cp_entry_AST;
		  currentAST.advanceChildToEnd();
		  break;
	    }
	  case CONSTANT_Integer:
	    {
		  constant_integer_info();
		  ci = (ByteCodeAST)returnAST;
		  astFactory.addASTChild(currentAST, returnAST);
		  cp_entry_AST = (ByteCodeAST)currentAST.root;
		  cp_entry_AST = ci;
		  BYTE_AST = ci;
		  currentAST.root = cp_entry_AST;
		  currentAST.child = cp_entry_AST!=null &&cp_entry_AST.getFirstChild()!=null ?
		  cp_entry_AST.getFirstChild() : cp_entry_AST;
		  currentAST.advanceChildToEnd();
		  break;
	    }
	  case CONSTANT_Float:
	    {
		  constant_float_info();
		  fl = (ByteCodeAST)returnAST;
		  astFactory.addASTChild(currentAST, returnAST);
		  cp_entry_AST = (ByteCodeAST)currentAST.root;
		  cp_entry_AST = fl;
		  BYTE_AST = fl;
		  currentAST.root = cp_entry_AST;
		  currentAST.child = cp_entry_AST!=null &&cp_entry_AST.getFirstChild()!=null ?
		  cp_entry_AST.getFirstChild() : cp_entry_AST;
		  currentAST.advanceChildToEnd();
		  break;
	    }
	  case CONSTANT_Long:
	    {
		  // A long is read as two u4 words, and constant_pool then reserves the following index
		  // for it.
		  constant_long_info();
		  lo = (ByteCodeAST)returnAST;
		  astFactory.addASTChild(currentAST, returnAST);
		  cp_entry_AST = (ByteCodeAST)currentAST.root;
		  cp_entry_AST = lo;
		  BYTE_AST = lo;
		  currentAST.root = cp_entry_AST;
		  currentAST.child = cp_entry_AST!=null &&cp_entry_AST.getFirstChild()!=null ?
		  cp_entry_AST.getFirstChild() : cp_entry_AST;
		  currentAST.advanceChildToEnd();
		  break;
	    }
	  case CONSTANT_Double:
	    {
		  constant_double_info();
		  db = (ByteCodeAST)returnAST;
		  astFactory.addASTChild(currentAST, returnAST);
		  cp_entry_AST = (ByteCodeAST)currentAST.root;
		  cp_entry_AST = db;
		  BYTE_AST = db;
		  currentAST.root = cp_entry_AST;
		  currentAST.child = cp_entry_AST!=null &&cp_entry_AST.getFirstChild()!=null ?
		  cp_entry_AST.getFirstChild() : cp_entry_AST;
		  currentAST.advanceChildToEnd();
		  break;
	    }
	  case CONSTANT_NameAndType:
	    {
		  constant_name_and_type_info();
		  na = (ByteCodeAST)returnAST;
		  astFactory.addASTChild(currentAST, returnAST);
		  cp_entry_AST = (ByteCodeAST)currentAST.root;
		  cp_entry_AST = na;
		  BYTE_AST = na;
		  currentAST.root = cp_entry_AST;
		  currentAST.child = cp_entry_AST!=null &&cp_entry_AST.getFirstChild()!=null ?
		  cp_entry_AST.getFirstChild() : cp_entry_AST;
		  currentAST.advanceChildToEnd();
		  break;
	    }
	  case CONSTANT_Utf8:
	    {
		  constant_utf8_info();
		  utf8 = (ByteCodeAST)returnAST;
		  astFactory.addASTChild(currentAST, returnAST);
		  cp_entry_AST = (ByteCodeAST)currentAST.root;
		  cp_entry_AST = utf8;
		  BYTE_AST = utf8;
		  currentAST.root = cp_entry_AST;
		  currentAST.child = cp_entry_AST!=null &&cp_entry_AST.getFirstChild()!=null ?
		  cp_entry_AST.getFirstChild() : cp_entry_AST;
		  currentAST.advanceChildToEnd();
		  break;
	    }
	  case CONSTANT_Unicode:
	    {
		  constant_unicode_info();
		  uc = (ByteCodeAST)returnAST;
		  astFactory.addASTChild(currentAST, returnAST);
		  cp_entry_AST = (ByteCodeAST)currentAST.root;
		  cp_entry_AST = uc;
		  BYTE_AST = uc;
		  currentAST.root = cp_entry_AST;
		  currentAST.child = cp_entry_AST!=null &&cp_entry_AST.getFirstChild()!=null ?
		  cp_entry_AST.getFirstChild() : cp_entry_AST;
		  currentAST.advanceChildToEnd();
		  break;
	    }
	  // Any tag outside 1 to 12, such as 0 or 13, stops the parse with NoViableAltException.
	  default:
	    {
		  throw new antlr.NoViableAltException(LT(1), getFilename());
	    }
	  }
	  cp_entry_AST = (ByteCodeAST)currentAST.root;
	  returnAST = cp_entry_AST;
	}
	
	/// <summary>
	/// Reads the class's access flags into an ACCESS_FLAGS node, whose value type_definition tests
	/// for ACC_INTERFACE.
	/// </summary>
	private void access_modifiers() {
	  returnAST = null;
	  antlr.ASTPair currentAST = new antlr.ASTPair();
	  ByteCodeAST access_modifiers_AST = null;
	  
	  ushort acc = u2();
	  
	  acc = EndianConverter.ChangeEndian(acc);
	  access_modifiers_AST = (ByteCodeAST)currentAST.root;
	  
	  access_modifiers_AST = new ShortAST(ACCESS_FLAGS, acc);
	  
	  currentAST.root = access_modifiers_AST;
	  currentAST.child = access_modifiers_AST!=null &&access_modifiers_AST.getFirstChild()!=null ?
	  access_modifiers_AST.getFirstChild() : access_modifiers_AST;
	  currentAST.advanceChildToEnd();
	  returnAST = access_modifiers_AST;
	}
	
	/// <summary>
	/// Reads this_class as a CLASS_INFO node whose value is a pool index, later resolved by
	/// getClassNameFromClassInfo.
	/// </summary>
	private void class_info() {
	  returnAST = null;
	  antlr.ASTPair currentAST = new antlr.ASTPair();
	  ByteCodeAST class_info_AST = null;
	  
	  ushort ci = u2();
	  
	  class_info_AST = (ByteCodeAST)currentAST.root;
	  
	  ci = EndianConverter.ChangeEndian(ci);
	  class_info_AST = new ShortAST(CLASS_INFO, ci);
	  
	  currentAST.root = class_info_AST;
	  currentAST.child = class_info_AST!=null &&class_info_AST.getFirstChild()!=null ?
	  class_info_AST.getFirstChild() : class_info_AST;
	  currentAST.advanceChildToEnd();
	  returnAST = class_info_AST;
	}
	
	/// <summary>
	/// Reads super_class as a CLASS_INFO node. When it names a class, the name is resolved and
	/// passed to loadClass on a new ByteCodeTreeBuilder.
	/// </summary>
	private void superclass_info() {
	  returnAST = null;
	  antlr.ASTPair currentAST = new antlr.ASTPair();
	  ByteCodeAST superclass_info_AST = null;
	  
	  ushort ci = u2();
	  
	  superclass_info_AST = (ByteCodeAST)currentAST.root;
	  
	  ci = EndianConverter.ChangeEndian(ci);
	  superclass_info_AST = new ShortAST(CLASS_INFO, ci);
	  
	  // Index 0 is skipped, since getConstantPoolEntry would throw for it. Any other index must
	  // resolve to a Class entry, or a SemanticException ends the parse.
	  if (ci > 0) {
	    string className = getClassNameFromClassInfo(superclass_info_AST);
	    ByteCodeTreeBuilder sbt = new ByteCodeTreeBuilder();
	    sbt.loadClass(className);
	  }
	  
	  currentAST.root = superclass_info_AST;
	  currentAST.child = superclass_info_AST!=null &&superclass_info_AST.getFirstChild()!=null ?
	  superclass_info_AST.getFirstChild() : superclass_info_AST;
	  currentAST.advanceChildToEnd();
	  returnAST = superclass_info_AST;
	}
	
	/// <summary>
	/// Reads interfaces_count and then that many CLASS_INFO indexes. Each index is resolved to a
	/// name and passed to loadClass on a new ByteCodeTreeBuilder as soon as it is read.
	/// </summary>
	private void interface_block() {
	  returnAST = null;
	  antlr.ASTPair currentAST = new antlr.ASTPair();
	  ByteCodeAST interface_block_AST = null;
	  ByteCodeAST ii= null;

	  ushort count = u2();
	  astFactory.addASTChild(currentAST, returnAST);

	  count = EndianConverter.ChangeEndian(count);
	  
	  {
	    // addASTChild links the interfaces into a sibling chain that starts at the first one, and
	    // type_definition's make puts the whole chain under IMPLEMENTS. With a count of 0 the
	    // chain is null and IMPLEMENTS has no child.
	    for (;(LA(1)==BYTE && count > 0);) {
	      interface_info();
	      ii = (ByteCodeAST)returnAST;
	      astFactory.addASTChild(currentAST, returnAST);
	      string className = getClassNameFromClassInfo(ii);
	      ByteCodeTreeBuilder sbt = new ByteCodeTreeBuilder();
	      sbt.loadClass(className);
	      count--;
	    }
	  }
	  interface_block_AST = (ByteCodeAST)currentAST.root;
	  returnAST = interface_block_AST;
	}
	
	private void interface_info() {
	  returnAST = null;
	  antlr.ASTPair currentAST = new antlr.ASTPair();
	  ByteCodeAST interface_info_AST = null;
	  
	  ushort ci = u2();
	  
	  interface_info_AST = (ByteCodeAST)currentAST.root;
	  
	  ci = EndianConverter.ChangeEndian(ci);
	  interface_info_AST = new ShortAST(CLASS_INFO, ci);
	  
	  currentAST.root = interface_info_AST;
	  currentAST.child = interface_info_AST!=null &&interface_info_AST.getFirstChild()!=null ?
	  interface_info_AST.getFirstChild() : interface_info_AST;
	  currentAST.advanceChildToEnd();
	  returnAST = interface_info_AST;
	}
	
	/// <summary>
	/// Reads one field into a FIELD_INFO node: access flags, name index, descriptor index and
	/// attribute count, then the attributes. The node's children are ACCESS_FLAGS, NAME, TYPE and
	/// FIELD_ATTRIBUTES.
	/// </summary>
	private void field_info() {
	  returnAST = null;
	  antlr.ASTPair currentAST = new antlr.ASTPair();
	  ByteCodeAST field_info_AST = null;
	  ByteCodeAST ai = null;
	  
	  ushort access_flags = u2();
	  
	  access_flags = EndianConverter.ChangeEndian(access_flags);
	  
	  ushort name_index = u2();
	  
	  name_index = EndianConverter.ChangeEndian(name_index);
	  
	  ushort type_index = u2();
	  
	  type_index = EndianConverter.ChangeEndian(type_index);
	  
	  ushort attr_count  = u2();
	  
	  antlr.collections.AST FIELD_ATTRIBUTES_AST = null;
	  field_info_AST = (ByteCodeAST)currentAST.root;
	  
	  attr_count = EndianConverter.ChangeEndian(attr_count);
	  // The count node is created before the loop and is already in the tree, so attributes added
	  // to it below appear under FIELD_INFO. Its value stays the declared count because the ushort
	  // was copied in.
	  FIELD_ATTRIBUTES_AST = new ShortAST(FIELD_ATTRIBUTES, attr_count);
	  
	  field_info_AST = (ByteCodeAST)astFactory.make(
	    new antlr.ASTArray(5).add(
	    new StringAST(FIELD_INFO)).add(
	    new ShortAST(ACCESS_FLAGS, access_flags)).add(
	    new ShortAST(NAME, name_index)).add(
	    new ShortAST(TYPE, type_index)).add(
	    FIELD_ATTRIBUTES_AST));
	  currentAST.root = field_info_AST;
	  currentAST.child = field_info_AST!=null &&field_info_AST.getFirstChild()!=null ?
	  field_info_AST.getFirstChild() : field_info_AST;
	  currentAST.advanceChildToEnd();
	  
	  {
	    for (;(LA(1)==BYTE && attr_count > 0);) {
	      attribute_info();
	      ai = (ByteCodeAST)returnAST;
	      FIELD_ATTRIBUTES_AST.addChild(ai);
	      attr_count--;
	    }
	  }
	  
	  if (!(attr_count == 0)) throw new antlr.SemanticException("attributes_count==0");	  returnAST = field_info_AST;
	}
	
	/// <summary>
	/// Reads one attribute header, a name index and a u4 length, and dispatches on the name's text
	/// to the matching body parser. It returns an ATTRIBUTE_INFO_LENGTH IntAST that holds the
	/// length and has the body node as its child. A name index that does not point to a Utf8 entry
	/// throws SemanticException before the length is read.
	/// </summary>
	private void attribute_info() {
	  returnAST = null;
	  antlr.ASTPair currentAST = new antlr.ASTPair();
	  ByteCodeAST attribute_info_AST = null;
	  ByteCodeAST ca = null;
	  ByteCodeAST cv = null;
	  ByteCodeAST exceptions_AST = null;
	  ByteCodeAST lnta = null;
	  ByteCodeAST lvta = null;
	  ByteCodeAST sf = null;
	  ByteCodeAST sm = null;
	  ByteCodeAST ics = null;
	  ByteCodeAST syn = null;
	  ByteCodeAST dpc = null;
	  ByteCodeAST pmg = null;
	  ByteCodeAST sig = null;
	  ByteCodeAST em = null;
	  ByteCodeAST unknown = null;
	  string name = "";
	  
	  ushort attribute_name_index = 0;
	  uint attribute_length = 0;
	  
	  attribute_name_index = u2();
	  
	  attribute_name_index = EndianConverter.ChangeEndian(attribute_name_index);
	  attribute_info_AST = (ByteCodeAST)currentAST.root;
	  // The first root set here is null; it is replaced once the length has been read.
	  attribute_info_AST = null;
	  
	  currentAST.root = attribute_info_AST;
	  currentAST.child = attribute_info_AST!=null &&attribute_info_AST.getFirstChild()!=null ?
	  attribute_info_AST.getFirstChild() : attribute_info_AST;
	  currentAST.advanceChildToEnd();
	  
	  // The name is taken from the text of the Utf8 pool entry, and it selects the branch below.
	  name = getConstantPoolEntry(attribute_name_index, CONSTANT_UTF8).getText();
	  
	  attribute_length = u4();
	  
	  attribute_length = EndianConverter.ChangeEndian(attribute_length);
	  attribute_info_AST = (ByteCodeAST)currentAST.root;
	  
	  // The length node becomes the root that the chosen body is attached under.
	  attribute_info_AST = new IntAST(ATTRIBUTE_INFO_LENGTH, attribute_length);
	  
	  currentAST.root = attribute_info_AST;
	  currentAST.child = attribute_info_AST!=null &&attribute_info_AST.getFirstChild()!=null ?
	  attribute_info_AST.getFirstChild() : attribute_info_AST;
	  currentAST.advanceChildToEnd();
	  
	  // Names are compared with string.CompareTo, which uses the current culture. The first
	  // matching branch wins; names that match no branch reach custom_attribute.
	  if (LA(1)==BYTE && "Code".CompareTo(name) == 0) {
	    code_attribute();
	    ca = (ByteCodeAST)returnAST;
	    attribute_info_AST = (ByteCodeAST)currentAST.root;
	    attribute_info_AST.addChild(ca);
	  }
	  else if (LA(1)==BYTE && "ConstantValue".CompareTo(name) == 0) {
	    constantValue_attribute();
	    cv = (ByteCodeAST)returnAST;
	    attribute_info_AST = (ByteCodeAST)currentAST.root;
	    attribute_info_AST.addChild(cv);
	  }
	  else if (LA(1)==BYTE && "Exceptions".CompareTo(name) == 0) {
	    exceptions_attribute();
	    exceptions_AST = (ByteCodeAST)returnAST;
	    attribute_info_AST = (ByteCodeAST)currentAST.root;
	    attribute_info_AST.addChild(exceptions_AST);
	  }
	  else if (LA(1)==BYTE && "LineNumberTable".CompareTo(name) == 0) {
	    lineNumberTable_attribute();
	    lnta = (ByteCodeAST)returnAST;
	    attribute_info_AST = (ByteCodeAST)currentAST.root;
	    attribute_info_AST.addChild(lnta);
	  }
	  else if (LA(1)==BYTE && "LocalVariableTable".CompareTo(name) == 0) {
	    localVariableTable_attribute();
	    lvta = (ByteCodeAST)returnAST;
	    attribute_info_AST = (ByteCodeAST)currentAST.root;
	    attribute_info_AST.addChild(lvta);
	  }
	  else if (LA(1)==BYTE && attribute_length == 2 && "SourceFile".CompareTo(name) == 0) {
	    sourcefile_attribute();
	    sf = (ByteCodeAST)returnAST;
	    attribute_info_AST = (ByteCodeAST)currentAST.root;
	    attribute_info_AST.addChild(sf);
	  }
	  else if (LA(1)==BYTE && "StackMap".CompareTo(name) == 0) {
	    stackmap_attribute();
	    sm = (ByteCodeAST)returnAST;
	    attribute_info_AST = (ByteCodeAST)currentAST.root;
	    attribute_info_AST.addChild(sm);
	  }
	  else if (LA(1)==BYTE && "InnerClasses".CompareTo(name) == 0) {
	    innerlasses_attribute();
	    ics = (ByteCodeAST)returnAST;
	    attribute_info_AST = (ByteCodeAST)currentAST.root;
	    attribute_info_AST.addChild(ics);
	  }
	  else if ((LA(1)==BYTE || LA(1) == EOF) && "Synthetic".CompareTo(name) == 0) {
	    synthetic_attribute(attribute_length);
	    syn = (ByteCodeAST)returnAST;
	    attribute_info_AST = (ByteCodeAST)currentAST.root;
	    attribute_info_AST.addChild(syn);
	  }
	  else if ((LA(1)==BYTE || LA(1) == EOF) && "Deprecated".CompareTo(name) == 0) {
	    deprecated_attribute(attribute_length);
	    dpc = (ByteCodeAST)returnAST;
	    attribute_info_AST = (ByteCodeAST)currentAST.root;
	    attribute_info_AST.addChild(dpc);
	  } 
	  else if (LA(1)==BYTE && "PMGClass".CompareTo(name) == 0) {
	    pmgclass_attribute();
	    pmg = (ByteCodeAST)returnAST;
	    attribute_info_AST = (ByteCodeAST)currentAST.root;
	    attribute_info_AST.addChild(pmg);
	  }
	  else if (LA(1)==BYTE && "Signature".CompareTo(name) == 0) {
	    signature_attribute();
	    sig = (ByteCodeAST)returnAST;
	    attribute_info_AST = (ByteCodeAST)currentAST.root;
	    attribute_info_AST.addChild(sig);
	  } 
	  else if (LA(1)==BYTE && "EnclosingMethod".CompareTo(name) == 0) {
	    enclosingmethod_attribute();
	    em = (ByteCodeAST)returnAST;
	    attribute_info_AST = (ByteCodeAST)currentAST.root;
	    attribute_info_AST.addChild(em);
	  } 
	  else if (LA(1)==BYTE || LA(1) == EOF) {
	    custom_attribute(attribute_length);
	    unknown = (ByteCodeAST)returnAST;
	    attribute_info_AST = (ByteCodeAST)currentAST.root;
	    attribute_info_AST.addChild(unknown);
	    unknown.addChild(new StringAST(UNKNOWN_ATTRIBUTE_NAME, name));
	  }
	  else {
	    throw new antlr.NoViableAltException(LT(1), getFilename());
	  }
	  
	  returnAST = attribute_info_AST;
	}
	
	/// <summary>
	/// Reads access flags, name index, descriptor index and attribute count, then the attributes.
	/// The METHOD_INFO node gets ACCESS_FLAGS, NAME, SIGNATURE and METHOD_ATTRIBUTES children, in
	/// that order.
	/// </summary>
	private void method_info() {
	  returnAST = null;
	  antlr.ASTPair currentAST = new antlr.ASTPair();
	  ByteCodeAST method_info_AST = null;
	  ByteCodeAST ai = null;
	  
	  ushort access_flags = u2();
	  
	  access_flags = EndianConverter.ChangeEndian(access_flags);
	  
	  ushort name_index = u2();
	  
	  name_index = EndianConverter.ChangeEndian(name_index);
	  
	  ushort signature_index = u2();
	  
	  signature_index = EndianConverter.ChangeEndian(signature_index);
	  
	  ushort attr_count = u2();
	  
	  attr_count = EndianConverter.ChangeEndian(attr_count);
	  method_info_AST = (ByteCodeAST)currentAST.root;
	  method_info_AST = new StringAST(METHOD_INFO);
	  // The ushort count is copied into the node here, so the node keeps the declared count while
	  // attr_count is counted down below.
	  antlr.collections.AST METHOD_ATTRIBUTES_AST = new ShortAST(METHOD_ATTRIBUTES, attr_count);
	  
	  currentAST.root = method_info_AST;
	  currentAST.child = method_info_AST!=null &&method_info_AST.getFirstChild()!=null ?
	  method_info_AST.getFirstChild() : method_info_AST;
	  currentAST.advanceChildToEnd();
	  
	  method_info_AST = (ByteCodeAST)currentAST.root;
	  method_info_AST.addChild(new ShortAST(ACCESS_FLAGS, access_flags));
	  method_info_AST.addChild(new ShortAST(NAME, name_index));
	  method_info_AST.addChild(new ShortAST(SIGNATURE, signature_index));
	  
	  // Once a method has ACC_NATIVE (0x0100) set, hasNatives stays true for the rest of the
	  // parse; flags 0x0109, for example, set it.
	  hasNatives = hasNatives || (access_flags & ACC_NATIVE) != 0;
	  
	  {
	    for (;(LA(1)==BYTE && attr_count > 0);) {
	      attribute_info();
	      ai = (ByteCodeAST)returnAST;
	      METHOD_ATTRIBUTES_AST.addChild(ai);
	      attr_count--;
	    }
	  }
	  
	  // A count still above zero means the BYTE tokens ran out before all declared attributes were
	  // read.
	  if (!(attr_count == 0)) throw new antlr.SemanticException("attributes_count==0");
	  method_info_AST = (ByteCodeAST)currentAST.root;
	  // METHOD_ATTRIBUTES is attached last, after its children are filled, so it follows the other
	  // three children.
	  method_info_AST.addChild(METHOD_ATTRIBUTES_AST);
	  returnAST = method_info_AST;
	}
	
	/// <summary>
	/// Parses the body of a Code attribute: max stack, max locals, the bytecode, the exception
	/// table and nested attributes. The ATTR_CODE node gets MAXSTACK, MAXLOCALS, CODE_BYTES,
	/// ATTR_EXCEPTIONS and DEBUG_ATTRIBUTES children, in that order.
	/// </summary>
	private void code_attribute() {
	  returnAST = null;
	  antlr.ASTPair currentAST = new antlr.ASTPair();
	  ByteCodeAST code_attribute_AST = null;
	  ByteCodeAST ee = null;
	  ByteCodeAST ai = null;
	  
	  ushort max_stack = 0;
	  ushort max_locals = 0;
	  uint code_length = 0; 
	  uint codepos = 0; 
	  byte code= 0;
	  ushort exception_table_length = 0;
	  uint exceptionpos = 0;
	  ushort attribute_count = 0;
	  uint attributepos = 0;
	  System.IO.MemoryStream ms = null;
	  
	  code_attribute_AST = (ByteCodeAST)currentAST.root;
	  code_attribute_AST = new StringAST(ATTR_CODE);
	  currentAST.root = code_attribute_AST;
	  currentAST.child = code_attribute_AST!=null &&code_attribute_AST.getFirstChild()!=null ?
	  code_attribute_AST.getFirstChild() : code_attribute_AST;
	  currentAST.advanceChildToEnd();
	  
	  max_stack = u2();
	  
	  code_attribute_AST = (ByteCodeAST)currentAST.root;
	  max_stack = EndianConverter.ChangeEndian(max_stack);
	  code_attribute_AST.addChild(new ShortAST(MAXSTACK, max_stack));
	  max_locals = u2();
	  
	  code_attribute_AST = (ByteCodeAST)currentAST.root;
	  max_locals = EndianConverter.ChangeEndian(max_locals);
	  code_attribute_AST.addChild(new ShortAST(MAXLOCALS, max_locals));
	  code_length = u4();
	  
	  code_length = EndianConverter.ChangeEndian(code_length);
	  ms = new System.IO.MemoryStream();

	  {
	    // Copies code_length bytes one token at a time. For code_length 5, exactly five BYTE
	    // tokens are consumed; if the tokens run out earlier, the check below throws
	    // SemanticException.
	    for (;(LA(1)==BYTE && codepos < code_length);) {
	      code = u1();
	      ms.WriteByte(code);
	      codepos++;
	    }
	  }
	  
	  if (!(codepos == code_length)) throw new antlr.SemanticException("codepos == code_length");	  code_attribute_AST = (ByteCodeAST)currentAST.root;
	  ms.Flush();
	  // Copies only the written bytes, because GetBuffer can return a longer internal array.
	  byte[] buf = new byte[ms.Length];
	  for (uint i = 0; i < ms.Length; i++) {
	    buf[i] = ms.GetBuffer()[i];
	  }
	  code_attribute_AST.addChild(new ByteArrayAST(CODE_BYTES, buf));
	  
	  exception_table_length = u2();
	  
	  exception_table_length = EndianConverter.ChangeEndian(exception_table_length);
	  antlr.collections.AST EXCEPTIONS_AST = null;
	  EXCEPTIONS_AST = new ShortAST(ATTR_EXCEPTIONS, exception_table_length);
	  
	  {
	    // exception_table_entry reads each entry as four u2 fields, eight bytes in all. A table
	    // cut short throws SemanticException after the loop.
	    for (;(LA(1)==BYTE && exceptionpos < (exception_table_length & 0xffff));) {
	      exception_table_entry();
	      ee = (ByteCodeAST)returnAST;
	      EXCEPTIONS_AST.addChild(ee);
	      exceptionpos++;
	    }
	  }
	  
	  if (!(exceptionpos == (exception_table_length & 0xffff))) throw new antlr.SemanticException("exceptionpos == ((int)exception_table_length & 0xffff)");	  code_attribute_AST = (ByteCodeAST)currentAST.root;
	  code_attribute_AST.addChild(EXCEPTIONS_AST);
	  
	  attribute_count = u2();
	  
	  attribute_count = EndianConverter.ChangeEndian(attribute_count);
	  code_attribute_AST = (ByteCodeAST)currentAST.root;
	  
	  antlr.collections.AST ATTR_AST = null;
	  // Nested attributes such as LineNumberTable are parsed by attribute_info, the same
	  // dispatcher used at class, field and method level, so their names must resolve in the pool
	  // too.
	  ATTR_AST = new ShortAST(DEBUG_ATTRIBUTES, attribute_count);
	  code_attribute_AST.addChild(ATTR_AST);
	  
	  {
	    for (;(LA(1)==BYTE && attributepos < (attribute_count & 0xffff));) {
	      attribute_info();
	      ai = (ByteCodeAST)returnAST;
	      ATTR_AST.addChild(ai);
	      attributepos++;
	    }
	  }
	  
	  if (!(attributepos == (attribute_count & 0xffff))) throw new antlr.SemanticException("attributepos == ((int)attribute_count & 0xffff)");	  returnAST = code_attribute_AST;
	}
	
	/// <summary>
	/// Reads the single u2 pool index of a ConstantValue attribute into an ATTR_CONSTANT_VALUE
	/// node.
	/// </summary>
	private void constantValue_attribute() {
	  returnAST = null;
	  antlr.ASTPair currentAST = new antlr.ASTPair();
	  ByteCodeAST constantValue_attribute_AST = null;
	  
	  ushort constantvalue_index = 0;
	  
	  constantvalue_index = u2();
	  astFactory.addASTChild(currentAST, returnAST);
	  constantvalue_index = EndianConverter.ChangeEndian(constantvalue_index);
	  constantValue_attribute_AST = (ByteCodeAST)currentAST.root;
	  constantValue_attribute_AST = new ShortAST(ATTR_CONSTANT_VALUE, constantvalue_index);
	  currentAST.root = constantValue_attribute_AST;
	  currentAST.child = constantValue_attribute_AST!=null &&constantValue_attribute_AST.getFirstChild()!=null ?
	    constantValue_attribute_AST.getFirstChild() : constantValue_attribute_AST;
	  currentAST.advanceChildToEnd();
	  constantValue_attribute_AST = (ByteCodeAST)currentAST.root;
	  returnAST = constantValue_attribute_AST;
	}
	
	/// <summary>
	/// Reads a count and then that many class indexes under an ATTR_EXCEPTIONS node whose value is
	/// the count. exception_index_entry requires each index to be non-zero.
	/// </summary>
	private void exceptions_attribute() {
	  returnAST = null;
	  antlr.ASTPair currentAST = new antlr.ASTPair();
	  ByteCodeAST exceptions_attribute_AST = null;
	  ByteCodeAST ei = null;
	  
	  ushort number_of_exceptions = 0;
	  uint entrypos = 0;
	  
	  number_of_exceptions = u2();
	  
	  number_of_exceptions = EndianConverter.ChangeEndian(number_of_exceptions);
	  
	  // make with a single element returns that node as it is.
	  ByteCodeAST EXCEPTIONS_AST_in = (ByteCodeAST)astFactory.make(new antlr.ASTArray(1).add(new ShortAST(ATTR_EXCEPTIONS, number_of_exceptions)));
	  {
	    for (;(LA(1)==BYTE && entrypos < (number_of_exceptions & 0xffff));) {
	      exception_index_entry();
	      ei = (ByteCodeAST)returnAST;
	      EXCEPTIONS_AST_in.addChild(ei);
	      entrypos++;
	    }
	  }
	  exceptions_attribute_AST = (ByteCodeAST)currentAST.root;
	  exceptions_attribute_AST = EXCEPTIONS_AST_in;
	  currentAST.root = exceptions_attribute_AST;
	  currentAST.child = exceptions_attribute_AST!=null &&exceptions_attribute_AST.getFirstChild()!=null ?
	  exceptions_attribute_AST.getFirstChild() : exceptions_attribute_AST;
	  currentAST.advanceChildToEnd();
	  returnAST = exceptions_attribute_AST;
	}
	
	/// <summary>
	/// Reads a count and that many LINE_NUMBER_ENTRY nodes, each a start_pc and a line number. It
	/// throws SemanticException if fewer entries were read.
	/// </summary>
	private void lineNumberTable_attribute() {
	  returnAST = null;
	  antlr.ASTPair currentAST = new antlr.ASTPair();
	  ByteCodeAST lineNumberTable_attribute_AST = null;
	  ByteCodeAST lnte = null;
	  
	  ushort line_number_table_length = 0;
	  uint entrypos = 0;
	  
	  line_number_table_length = u2();
	  
	  line_number_table_length = EndianConverter.ChangeEndian(line_number_table_length);
	  lineNumberTable_attribute_AST = (ByteCodeAST)currentAST.root;
	  lineNumberTable_attribute_AST = new ShortAST(ATTR_LINE_NUMBER_TABLE, line_number_table_length);
	  
	  currentAST.root = lineNumberTable_attribute_AST;
	  currentAST.child = lineNumberTable_attribute_AST!=null &&lineNumberTable_attribute_AST.getFirstChild()!=null ?
	  lineNumberTable_attribute_AST.getFirstChild() : lineNumberTable_attribute_AST;
	  currentAST.advanceChildToEnd();
	  
	  {
	    for (;(LA(1)==BYTE && entrypos < (line_number_table_length & 0xffff));) {
	      lineNumberTableEntry();
	      lnte = (ByteCodeAST)returnAST;
	      lineNumberTable_attribute_AST = (ByteCodeAST)currentAST.root;
	      lineNumberTable_attribute_AST.addChild(lnte);
	      entrypos++;
	    }
	  }
	  
	  if (!(entrypos == (line_number_table_length & 0xffff))) throw new antlr.SemanticException("entrypos == ((int)line_number_table_length & 0xffff)");	  returnAST = lineNumberTable_attribute_AST;
	}
	
	/// <summary>
	/// Reads a count and up to that many LOCAL_VARIABLE_TABLE_ENTRY nodes under an
	/// ATTR_LOCAL_VARIABLE_TABLE node whose value is the count.
	/// </summary>
	private void localVariableTable_attribute() {
	  returnAST = null;
	  antlr.ASTPair currentAST = new antlr.ASTPair();
	  ByteCodeAST localVariableTable_attribute_AST = null;
	  ByteCodeAST lvte = null;
	  
	  ushort local_variable_table_length = 0;
	  uint entrypos = 0;
	  
	  local_variable_table_length = u2();
	  
	  local_variable_table_length = EndianConverter.ChangeEndian(local_variable_table_length);
	  localVariableTable_attribute_AST = (ByteCodeAST)currentAST.root;
	  localVariableTable_attribute_AST = new ShortAST(ATTR_LOCAL_VARIABLE_TABLE, local_variable_table_length);
	  
	  currentAST.root = localVariableTable_attribute_AST;
	  currentAST.child = localVariableTable_attribute_AST!=null &&localVariableTable_attribute_AST.getFirstChild()!=null ?
	  localVariableTable_attribute_AST.getFirstChild() : localVariableTable_attribute_AST;
	  currentAST.advanceChildToEnd();
	  
	  {
	    for (;(LA(1)==BYTE && entrypos < (local_variable_table_length & 0xffff));) {
	      localVariableTableEntry();
	      lvte = (ByteCodeAST)returnAST;
	      localVariableTable_attribute_AST = (ByteCodeAST)currentAST.root;
	      localVariableTable_attribute_AST.addChild(lvte);
	      entrypos++;
	    }
	  }
	  returnAST = localVariableTable_attribute_AST;
	}
	
	/// <summary>
	/// Reads the u2 pool index of the source file name; attribute_info calls this only when the
	/// length is 2.
	/// </summary>
	private void sourcefile_attribute() {
	  returnAST = null;
	  antlr.ASTPair currentAST = new antlr.ASTPair();
	  ByteCodeAST sourcefile_attribute_AST = null;
	  
	  ushort sourcefile_index = 0;
	  
	  sourcefile_index = u2();
	  
	  sourcefile_index = EndianConverter.ChangeEndian(sourcefile_index);
	  sourcefile_attribute_AST = (ByteCodeAST)currentAST.root;
	  sourcefile_attribute_AST = new ShortAST(ATTR_SOURCE_FILE, sourcefile_index);
	  
	  currentAST.root = sourcefile_attribute_AST;
	  currentAST.child = sourcefile_attribute_AST!=null &&sourcefile_attribute_AST.getFirstChild()!=null ?
	  sourcefile_attribute_AST.getFirstChild() : sourcefile_attribute_AST;
	  currentAST.advanceChildToEnd();
	  returnAST = sourcefile_attribute_AST;
	}
	
	/// <summary>
	/// Reads the number of entries and one stackmap_entry per entry under an ATTR_STACK_MAP node,
	/// and requires the full count.
	/// </summary>
	private void stackmap_attribute() {
	  returnAST = null;
	  antlr.ASTPair currentAST = new antlr.ASTPair();
	  ByteCodeAST stackmap_attribute_AST = null;
	  ByteCodeAST sme = null;
	  
	  ushort number_of_entries = 0;
	  ushort entrypos = 0;
	  
	  number_of_entries = u2();
	  
	  number_of_entries = EndianConverter.ChangeEndian(number_of_entries);
	  stackmap_attribute_AST = (ByteCodeAST)currentAST.root;
	  stackmap_attribute_AST = new ShortAST(ATTR_STACK_MAP, number_of_entries);
	  
	  currentAST.root = stackmap_attribute_AST;
	  currentAST.child = stackmap_attribute_AST!=null &&stackmap_attribute_AST.getFirstChild()!=null ?
	  stackmap_attribute_AST.getFirstChild() : stackmap_attribute_AST;
	  currentAST.advanceChildToEnd();
	  
	  {
	    for (;(LA(1)==BYTE && entrypos < number_of_entries);) {
	      stackmap_entry();
	      sme = (ByteCodeAST)returnAST;
	      stackmap_attribute_AST = (ByteCodeAST)currentAST.root;
	      stackmap_attribute_AST.addChild(sme);
	      entrypos++;
	    }
	  }
	  
	  if (!(entrypos == number_of_entries)) throw new antlr.SemanticException("entrypos == frame_count");
	  returnAST = stackmap_attribute_AST;
	}
	
	/// <summary>
	/// Reads number_of_classes and one INNER_CLASS node per class, each holding four u2 fields, and
	/// requires the full count.
	/// </summary>
	private void innerlasses_attribute() {
	  returnAST = null;
	  antlr.ASTPair currentAST = new antlr.ASTPair();
	  ByteCodeAST innerlasses_attribute_AST = null;
	  ByteCodeAST ice = null;
	  
	  ushort number_of_classes = 0;
	  ushort entrypos = 0;
	  
	  number_of_classes = u2();
	  
	  number_of_classes = EndianConverter.ChangeEndian(number_of_classes);
	  innerlasses_attribute_AST = (ByteCodeAST)currentAST.root;
	  innerlasses_attribute_AST = new ShortAST(ATTR_INNER_CLASSES, number_of_classes);
	  
	  currentAST.root = innerlasses_attribute_AST;
	  currentAST.child = innerlasses_attribute_AST!=null &&innerlasses_attribute_AST.getFirstChild()!=null ?
	  innerlasses_attribute_AST.getFirstChild() : innerlasses_attribute_AST;
	  currentAST.advanceChildToEnd();
	  
	  {
	    for (;(LA(1)==BYTE && entrypos < number_of_classes);) {
	      inner_class();
	      ice = (ByteCodeAST)returnAST;
	      innerlasses_attribute_AST = (ByteCodeAST)currentAST.root;
	      innerlasses_attribute_AST.addChild(ice);
	      entrypos++;
	    }
	  }
	  if (!(entrypos == number_of_classes)) throw new antlr.SemanticException("entrypos == number_of_classes");	  returnAST = innerlasses_attribute_AST;
	}
	
	/// <summary>
	/// Builds a bare ATTR_SYNTHETIC marker without reading any bytes. The body is empty, so the
	/// header length must be 0 or SemanticException is thrown.
	/// </summary>
	private void synthetic_attribute( uint length ) {
	  returnAST = null;
	  antlr.ASTPair currentAST = new antlr.ASTPair();
	  ByteCodeAST synthetic_attribute_AST = null;
	  
	  if (!(length == 0)) throw new antlr.SemanticException("length == 0");	  synthetic_attribute_AST = (ByteCodeAST)currentAST.root;
	  synthetic_attribute_AST = new StringAST(ATTR_SYNTHETIC);
	  currentAST.root = synthetic_attribute_AST;
	  currentAST.child = synthetic_attribute_AST!=null &&synthetic_attribute_AST.getFirstChild()!=null ?
	  synthetic_attribute_AST.getFirstChild() : synthetic_attribute_AST;
	  currentAST.advanceChildToEnd();
	  returnAST = synthetic_attribute_AST;
	}
	
	/// <summary>
	/// Same as synthetic_attribute, but for the Deprecated marker.
	/// </summary>
	private void deprecated_attribute( uint length ) {
	  returnAST = null;
	  antlr.ASTPair currentAST = new antlr.ASTPair();
	  ByteCodeAST deprecated_attribute_AST = null;
	  
	  if (!(length == 0)) throw new antlr.SemanticException("length == 0");	  deprecated_attribute_AST = (ByteCodeAST)currentAST.root;
	  deprecated_attribute_AST =  new StringAST(ATTR_DEPRECATED);
	  currentAST.root = deprecated_attribute_AST;
	  currentAST.child = deprecated_attribute_AST!=null &&deprecated_attribute_AST.getFirstChild()!=null ?
	  deprecated_attribute_AST.getFirstChild() : deprecated_attribute_AST;
	  currentAST.advanceChildToEnd();
	  returnAST = deprecated_attribute_AST;
	}
	
	/// <summary>
	/// Reads two u2 pool indexes and stores them as the NAME and CLASS_INFO children of an ATTR_PMG
	/// node.
	/// </summary>
	private void pmgclass_attribute() {
	  returnAST = null;
	  antlr.ASTPair currentAST = new antlr.ASTPair();
	  ByteCodeAST pmgclass_attribute_AST = null;
	  
	  ushort pmgclass = 0;
	  ushort pmgrimarycc_index = 0;
	  
	  pmgclass = u2();
	  
	  pmgclass = EndianConverter.ChangeEndian(pmgclass);
	  pmgrimarycc_index = u2();
	  
	  pmgrimarycc_index = EndianConverter.ChangeEndian(pmgrimarycc_index);
	  pmgclass_attribute_AST = (ByteCodeAST)currentAST.root;
	  
	  pmgclass_attribute_AST =  (ByteCodeAST)astFactory.make(new antlr.ASTArray(3).add(
	    new StringAST(ATTR_PMG)).add(
	    new ShortAST(NAME, pmgclass)).add(
	    new ShortAST(CLASS_INFO, pmgrimarycc_index)));
	  currentAST.root = pmgclass_attribute_AST;
	  currentAST.child = pmgclass_attribute_AST!=null &&pmgclass_attribute_AST.getFirstChild()!=null ?
	  pmgclass_attribute_AST.getFirstChild() : pmgclass_attribute_AST;
	  currentAST.advanceChildToEnd();
	  returnAST = pmgclass_attribute_AST;
	}
	
	/// <summary>
	/// Reads a u2 index into a SIGNATURE_INDEX child under an ATTR_SIGNATURE node.
	/// </summary>
	private void signature_attribute() {
	  returnAST = null;
	  antlr.ASTPair currentAST = new antlr.ASTPair();
	  ByteCodeAST signature_attribute_AST = null;
	  
	  ushort signature_index = 0;
	  
	  signature_index = u2();
	  
	  signature_index = EndianConverter.ChangeEndian(signature_index);
	  signature_attribute_AST = (ByteCodeAST)currentAST.root;
	 
	  signature_attribute_AST = new StringAST(ATTR_SIGNATURE);
	  signature_attribute_AST.addChild(new ShortAST(SIGNATURE_INDEX, signature_index));
	  currentAST.root = signature_attribute_AST;
	  currentAST.child = signature_attribute_AST!=null &&signature_attribute_AST.getFirstChild()!=null ?
	  signature_attribute_AST.getFirstChild() : signature_attribute_AST;
	  currentAST.advanceChildToEnd();
	  returnAST = signature_attribute_AST;
	}
	
	/// <summary>
	/// Reads the class index and then the method index, kept as CLASS_INFO and METHOD_INFO
	/// children; both are stored as read, including 0.
	/// </summary>
	private void enclosingmethod_attribute() {
	  returnAST = null;
	  antlr.ASTPair currentAST = new antlr.ASTPair();
	  ByteCodeAST enclosingmethod_attribute_AST = null;
	  
	  ushort classindex = 0;
	  ushort methodindex = 0;
	  
	  classindex = u2();
	  
	  classindex = EndianConverter.ChangeEndian(classindex);
	  methodindex = u2();
	  
	  methodindex = EndianConverter.ChangeEndian(methodindex);
	  enclosingmethod_attribute_AST = (ByteCodeAST)currentAST.root;
	  enclosingmethod_attribute_AST = new StringAST(ATTR_ENCLOSINGMETHOD);
	  enclosingmethod_attribute_AST.addChild(new ShortAST(CLASS_INFO, classindex));
	  enclosingmethod_attribute_AST.addChild(new ShortAST(METHOD_INFO, methodindex));
	  currentAST.root = enclosingmethod_attribute_AST;
	  currentAST.child = enclosingmethod_attribute_AST!=null &&enclosingmethod_attribute_AST.getFirstChild()!=null ?
	  enclosingmethod_attribute_AST.getFirstChild() : enclosingmethod_attribute_AST;
	  currentAST.advanceChildToEnd();
	  returnAST = enclosingmethod_attribute_AST;
	}
	
	/// <summary>
	/// `pos` is a uint, compared against the uint length read from the attribute header.
	/// </summary>
	private void custom_attribute( uint length ) {
	  returnAST = null;
	  antlr.ASTPair currentAST = new antlr.ASTPair();
	  ByteCodeAST custom_attribute_AST = null;
	  System.IO.MemoryStream ms = new System.IO.MemoryStream();
	  uint pos = 0;
	  byte b;
	  
	  {
	    // Reads at most length bytes and stops early if the BYTE tokens end. For length 3, the
	    // ATTR_UNKNOWN node holds the next three bytes.
	    for (;(LA(1)==BYTE && pos < length);) {
	      b = u1();
	      ms.WriteByte(b);
	      pos++;
	    }
	  }
	  custom_attribute_AST = (ByteCodeAST)currentAST.root;
	  ms.Flush();
	  // Copies only the written bytes, because GetBuffer can return a longer internal array.
	  byte[] buf = new byte[ms.Length];
	  for (uint i = 0; i < ms.Length; i++) {
	    buf[i] = ms.GetBuffer()[i];
	  }
	  custom_attribute_AST = new ByteArrayAST(ATTR_UNKNOWN, buf);
	  currentAST.root = custom_attribute_AST;
	  currentAST.child = custom_attribute_AST!=null &&custom_attribute_AST.getFirstChild()!=null ?
	  custom_attribute_AST.getFirstChild() : custom_attribute_AST;
	  currentAST.advanceChildToEnd();
	  returnAST = custom_attribute_AST;
	}
	
	/// <summary>
	/// Reads start_pc, end_pc, handler_pc and catch_type in file order into an EXCEPTION_INFO node
	/// with one child for each. A catch_type of 0 is kept as read.
	/// </summary>
	private void exception_table_entry() {
	  returnAST = null;
	  antlr.ASTPair currentAST = new antlr.ASTPair();
	  ByteCodeAST exception_table_entry_AST = null;
	  ushort ipc = 0;
	  ushort epc= 0;
	  ushort hpc = 0;
	  ushort ci = 0;
	  antlr.collections.AST EXCEPTION_INFO_AST_in = null;
	  EXCEPTION_INFO_AST_in = new StringAST(EXCEPTION_INFO);
	  
	  ipc = u2();
	  
	  ipc = EndianConverter.ChangeEndian(ipc);
	  epc = u2();
	  
	  epc = EndianConverter.ChangeEndian(epc);
	  hpc = u2();
	  
	  hpc = EndianConverter.ChangeEndian(hpc);
	  ci = u2();
	  
	  ci = EndianConverter.ChangeEndian(ci);
	  exception_table_entry_AST = (ByteCodeAST)currentAST.root;
	  
	  exception_table_entry_AST =  (ByteCodeAST)astFactory.make(
	    new antlr.ASTArray(5).add(EXCEPTION_INFO_AST_in).add(
	    new ShortAST(START_PC, ipc)).add(
	    new ShortAST(END_PC, epc)).add(
	    new ShortAST(HANDLER_PC, hpc)).add(
	    new ShortAST(CATCH_TYPE, ci)));
	  currentAST.root = exception_table_entry_AST;
	  currentAST.child = exception_table_entry_AST!=null &&exception_table_entry_AST.getFirstChild()!=null ?
	  exception_table_entry_AST.getFirstChild() : exception_table_entry_AST;
	  currentAST.advanceChildToEnd();
	  returnAST = exception_table_entry_AST;
	}
	
	/// <summary>
	/// Reads one class index for an Exceptions attribute. Index 0 throws SemanticException; any
	/// other value becomes an EXCEPTION_CLASS node.
	/// </summary>
	private void exception_index_entry() {
	  returnAST = null;
	  antlr.ASTPair currentAST = new antlr.ASTPair();
	  ByteCodeAST exception_index_entry_AST = null;
	  ushort index = 0;
	  
	  index = u2();
	  
	  index = EndianConverter.ChangeEndian(index);
	  if (!(index > 0)) throw new antlr.SemanticException("index != 0");	  exception_index_entry_AST = (ByteCodeAST)currentAST.root;
	  exception_index_entry_AST = new ShortAST(EXCEPTION_CLASS, index);
	  currentAST.root = exception_index_entry_AST;
	  currentAST.child = exception_index_entry_AST!=null &&exception_index_entry_AST.getFirstChild()!=null ?
	  exception_index_entry_AST.getFirstChild() : exception_index_entry_AST;
	  currentAST.advanceChildToEnd();
	  returnAST = exception_index_entry_AST;
	}
	
	/// <summary>
	/// Reads start_pc and then line_number into a LINE_NUMBER_ENTRY node with START_PC and
	/// LINE_NUMBER children.
	/// </summary>
	private void lineNumberTableEntry() {
	  returnAST = null;
	  antlr.ASTPair currentAST = new antlr.ASTPair();
	  ByteCodeAST lineNumberTableEntry_AST = null;
	  ushort spc = 0;
	  ushort ln = 0;
	  
	  spc = u2();
	  
	  spc = EndianConverter.ChangeEndian(spc);
	  ln = u2();
	  
	  ln = EndianConverter.ChangeEndian(ln);
	  lineNumberTableEntry_AST = (ByteCodeAST)currentAST.root;
	  
	  lineNumberTableEntry_AST =  (ByteCodeAST)astFactory.make(
	    new antlr.ASTArray(3).add(
	    new StringAST(LINE_NUMBER_ENTRY)).add(
	    new ShortAST(START_PC, spc)).add(
	    new ShortAST(LINE_NUMBER, ln)));
	  currentAST.root = lineNumberTableEntry_AST;
	  currentAST.child = lineNumberTableEntry_AST!=null &&lineNumberTableEntry_AST.getFirstChild()!=null ?
	  lineNumberTableEntry_AST.getFirstChild() : lineNumberTableEntry_AST;
	  currentAST.advanceChildToEnd();
	  returnAST = lineNumberTableEntry_AST;
	}
	
	/// <summary>
	/// Reads five u2 fields (start_pc, length, name index, descriptor index and slot index) into a
	/// LOCAL_VARIABLE_TABLE_ENTRY node with one child for each.
	/// </summary>
	private void localVariableTableEntry() {
	  returnAST = null;
	  antlr.ASTPair currentAST = new antlr.ASTPair();
	  ByteCodeAST localVariableTableEntry_AST = null;
	  ushort spc = 0;
	  ushort len = 0;
	  ushort nm = 0;
	  ushort typ = 0;
	  ushort ind = 0;
	  
	  spc = u2();
	  
	  spc = EndianConverter.ChangeEndian(spc);
	  len = u2();
	  
	  len = EndianConverter.ChangeEndian(len);
	  nm = u2();
	  
	  nm = EndianConverter.ChangeEndian(nm);
	  typ = u2();
	  
	  typ = EndianConverter.ChangeEndian(typ);
	  ind = u2();
	  
	  ind = EndianConverter.ChangeEndian(ind);
	  localVariableTableEntry_AST = (ByteCodeAST)currentAST.root;
	  
	  localVariableTableEntry_AST =  (ByteCodeAST)astFactory.make(
	    new antlr.ASTArray(6).add(
	    new StringAST(LOCAL_VARIABLE_TABLE_ENTRY)).add(
	    new ShortAST(START_PC, spc)).add(
	    new ShortAST(LENGTH, len)).add(
	    new ShortAST(NAME, nm)).add(
	    new ShortAST(TYPE, typ)).add(
	    new ShortAST(INDEX, ind)));
	  currentAST.root = localVariableTableEntry_AST;
	  currentAST.child = localVariableTableEntry_AST!=null &&localVariableTableEntry_AST.getFirstChild()!=null ?
	  localVariableTableEntry_AST.getFirstChild() : localVariableTableEntry_AST;
	  currentAST.advanceChildToEnd();
	  returnAST = localVariableTableEntry_AST;
	}
	
	/// <summary>
	/// Reads the inner class index, outer class index, inner name index and access flags into an
	/// INNER_CLASS node. The indexes are kept as read and not resolved.
	/// </summary>
	private void inner_class() {
	  returnAST = null;
	  antlr.ASTPair currentAST = new antlr.ASTPair();
	  ByteCodeAST inner_class_AST = null;
	  
	  ushort innerClassInfoIndex = u2();
	  
	  innerClassInfoIndex = EndianConverter.ChangeEndian(innerClassInfoIndex);
	  
	  ushort outerClassInfoIndex = u2();
	  
	  outerClassInfoIndex = EndianConverter.ChangeEndian(outerClassInfoIndex);
	  
	  ushort innerClassNameIndex = u2();
	  
	  innerClassNameIndex = EndianConverter.ChangeEndian(innerClassNameIndex);
	  
	  ushort innerClassAccessFlag = u2();
	  
	  innerClassAccessFlag = EndianConverter.ChangeEndian(innerClassAccessFlag);
	  inner_class_AST = (ByteCodeAST)currentAST.root;
	  
	  inner_class_AST =  (ByteCodeAST)astFactory.make(
	    new antlr.ASTArray(5).add(
	    new StringAST(INNER_CLASS)).add(
	    new ShortAST(INNER_CLASS_INFO, innerClassInfoIndex)).add(
	    new ShortAST(OUTER_CLASS_INFO, outerClassInfoIndex)).add(
	    new ShortAST(INNER_CLASS_NAME, innerClassNameIndex)).add(
	    new ShortAST(INNER_ACCESS_FLAGS, innerClassAccessFlag)));
	  currentAST.root = inner_class_AST;
	  currentAST.child = inner_class_AST!=null &&inner_class_AST.getFirstChild()!=null ?
	  inner_class_AST.getFirstChild() : inner_class_AST;
	  currentAST.advanceChildToEnd();
	  returnAST = inner_class_AST;
	}
	
	/// <summary>
	/// Reads num_annotations and up to that many annotation trees under an
	/// ATTR_RUNTIMEINVISIBLEANNOTATIONS node whose value is the count.
	/// </summary>
	private void rtia_attribute() {
	  returnAST = null;
	  antlr.ASTPair currentAST = new antlr.ASTPair();
	  ByteCodeAST rtia_attribute_AST = null;
	  ByteCodeAST anno = null;
	  
	  ushort num_annotations = 0;
	  ushort entrypos = 0;
	  
	  num_annotations = u2();
	  
	  num_annotations = EndianConverter.ChangeEndian(num_annotations);
	  rtia_attribute_AST = (ByteCodeAST)currentAST.root;
	  rtia_attribute_AST = new ShortAST(ATTR_RUNTIMEINVISIBLEANNOTATIONS, num_annotations);
	  
	  currentAST.root = rtia_attribute_AST;
	  currentAST.child = rtia_attribute_AST!=null &&rtia_attribute_AST.getFirstChild()!=null ?
	  rtia_attribute_AST.getFirstChild() : rtia_attribute_AST;
	  currentAST.advanceChildToEnd();
	  
	  {
	    for (;(LA(1)==BYTE && entrypos < num_annotations);) {
	      annotation();
	      anno = (ByteCodeAST)returnAST;
	      rtia_attribute_AST = (ByteCodeAST)currentAST.root;
	      rtia_attribute_AST.addChild(anno);
	      entrypos++;
	    }
	  }
	  returnAST = rtia_attribute_AST;
	}
	
	/// <summary>
	/// Reads one annotation: a type index, then a pair count and the element-value pairs. The
	/// ANNOTATION node gets a TYPE child and a VALUE_PAIRS child, and the pairs go under
	/// VALUE_PAIRS. element_value also calls this recursively for the '@' tag.
	/// </summary>
	private void annotation() {
	  returnAST = null;
	  antlr.ASTPair currentAST = new antlr.ASTPair();
	  ByteCodeAST annotation_AST = null;
	  ByteCodeAST vpair = null;
	  
	  ushort type_index = 0;
	  ushort nump = 0;
	  ushort entrypos = 0;
	  
	  annotation_AST = (ByteCodeAST)currentAST.root;
	  annotation_AST = new StringAST(ANNOTATION);
	  currentAST.root = annotation_AST;
	  currentAST.child = annotation_AST!=null &&annotation_AST.getFirstChild()!=null ?
	  annotation_AST.getFirstChild() : annotation_AST;
	  currentAST.advanceChildToEnd();
	  
	  type_index = u2();
	  
	  type_index = EndianConverter.ChangeEndian(type_index);
	  annotation_AST = (ByteCodeAST)currentAST.root;
	  annotation_AST.addChild(new ShortAST(TYPE, type_index));
	  nump = u2();
	  
	  nump = EndianConverter.ChangeEndian(nump);
	  annotation_AST = (ByteCodeAST)currentAST.root;
	  
	  antlr.collections.AST VP_AST_in = null;
	  VP_AST_in = new ShortAST(VALUE_PAIRS, nump);
	  // VALUE_PAIRS is attached before the loop; the pairs added to it afterwards still appear
	  // under the annotation.
	  annotation_AST.addChild(VP_AST_in);
	  {
	    for (;(LA(1)==BYTE && entrypos < nump);) {
	      element_value_pair();
	      vpair = (ByteCodeAST)returnAST;
	      VP_AST_in.addChild(vpair);
	      entrypos++;
	    }
	  }
	  returnAST = annotation_AST;
	}
	
	/// <summary>
	/// Same as rtia_attribute, but the root is labelled ATTR_RUNTIMEVISIBLEANNOTATIONS.
	/// </summary>
	private void rtva_attribute() {
	  returnAST = null;
	  antlr.ASTPair currentAST = new antlr.ASTPair();
	  ByteCodeAST rtva_attribute_AST = null;
	  ByteCodeAST anno = null;
	  
	  ushort num_annotations = 0;
	  ushort entrypos = 0;
	  
	  num_annotations = u2();
	  
	  num_annotations = EndianConverter.ChangeEndian(num_annotations);
	  rtva_attribute_AST = (ByteCodeAST)currentAST.root;
	  rtva_attribute_AST = new ShortAST(ATTR_RUNTIMEVISIBLEANNOTATIONS, num_annotations);
	  
	  currentAST.root = rtva_attribute_AST;
	  currentAST.child = rtva_attribute_AST!=null &&rtva_attribute_AST.getFirstChild()!=null ?
	  rtva_attribute_AST.getFirstChild() : rtva_attribute_AST;
	  currentAST.advanceChildToEnd();
	  
	  {
	    for (;(LA(1)==BYTE && entrypos < num_annotations);) {
	      annotation();
	      anno = (ByteCodeAST)returnAST;
	      rtva_attribute_AST = (ByteCodeAST)currentAST.root;
	      rtva_attribute_AST.addChild(anno);
	      entrypos++;
	    }
	  }
	  returnAST = rtva_attribute_AST;
	}
	
	/// <summary>
	/// Builds a VALUE_PAIR node with the name index as a NAME child. element_value then appends the
	/// VALUE child to this node directly.
	/// </summary>
	private void element_value_pair() {
	  returnAST = null;
	  antlr.ASTPair currentAST = new antlr.ASTPair();
	  ByteCodeAST element_value_pair_AST = null;
	  ushort name_index = 0;
	  antlr.collections.AST VALUE_AST = null;
	  VALUE_AST = new StringAST(VALUE_PAIR);
	  element_value_pair_AST = (ByteCodeAST)VALUE_AST;
	  name_index = u2();
	  
	  name_index = EndianConverter.ChangeEndian(name_index);
	  ((ByteCodeAST)VALUE_AST).addChild(new ShortAST(NAME, name_index));
	  element_value(VALUE_AST);
	  returnAST = element_value_pair_AST;
	}
	
	/// <summary>
	/// Reads one tagged element value and attaches a VALUE node to rootval itself; returnAST is
	/// left null, so callers depend on that attachment. The tag byte selects the layout: 'e' two
	/// indexes, 'c' one class index, '@' a nested annotation, '[' an array, and B, C, D, F, I, S, Z
	/// or s one constant index.
	/// </summary>
	private void element_value(antlr.collections.AST rootval) {
	  returnAST = null;
	  antlr.ASTPair currentAST = new antlr.ASTPair();
	  ByteCodeAST element_value_AST = null;
	  ByteCodeAST av;
	  ByteCodeAST arr;
	  
	  byte tag;
	  ushort cvalue;
	  
	  antlr.collections.AST VALUE_AST = null;
	  VALUE_AST = new StringAST(VALUE);
	  ((ByteCodeAST)rootval).addChild(VALUE_AST);
	  
	  // The tag is one ASCII byte compared as a char; for example, 0x49 is 'I'.
	  tag = u1();
	  
	  char tagChar = (char)tag;
	  if (LA(1)==BYTE && tagChar == 'e') {
	    ((ByteCodeAST)VALUE_AST).addChild(new StringAST(TAG, "'e' - enum"));
	    enum_value(VALUE_AST);
	  }
	  else if (LA(1)==BYTE && tag == 'c') {
	    cvalue = u2();
	    
	    cvalue = EndianConverter.ChangeEndian(cvalue);
	    ((ByteCodeAST)VALUE_AST).addChild(new StringAST(TAG, "'c' - class"));
	    ((ByteCodeAST)VALUE_AST).addChild(new ShortAST(CLASS_INDEX, cvalue));
	  }
	  else if (LA(1)==BYTE && tagChar == '@') {
	    ((ByteCodeAST)VALUE_AST).addChild(new StringAST(TAG, "'@' - annotation"));
	    annotation();
	    av = (ByteCodeAST)returnAST;
	    ((ByteCodeAST)VALUE_AST).addChild(av);
	  }
	  else if (LA(1)==BYTE && tagChar == '[') {
	      ((ByteCodeAST)VALUE_AST).addChild(new StringAST(TAG, "'[' - array"));
	    array_value();
	    arr = (ByteCodeAST)returnAST;
	    ((ByteCodeAST)VALUE_AST).addChild(arr);
	  }
	  else if (LA(1)==BYTE && (tagChar == 'B' || tagChar == 'C' ||
	                           tagChar == 'D' || tagChar == 'F' ||
				   tagChar == 'I' || tagChar == 'S' ||
				   tagChar == 'Z' || tagChar == 's')) {
	    {
	      // The primitive and String tags all carry one u2 pool index, and the letter is recorded
	      // only in the TAG text. For example, tag 'I' with index 12 gives TAG "'I' - integer" and
	      // VALUE_INDEX 12.
	      cvalue = u2();
	      
	      cvalue = EndianConverter.ChangeEndian(cvalue);
	      
	      string tagstr = "unknown";
	      switch (tagChar) {
	        case 'B': tagstr = "'B' - byte"; break;
	        case 'C': tagstr = "'C' - char"; break;
	        case 'D': tagstr = "'D' - double"; break;
	        case 'F': tagstr = "'F' - float"; break;
	        case 'I': tagstr = "'I' - integer"; break;
	        case 'S': tagstr = "'S' - short"; break;
	        case 'Z': tagstr = "'Z' - boolean"; break;
	        case 's': tagstr = "'s' - String"; break;
	        default: break;
	      }
	      
	      ((ByteCodeAST)VALUE_AST).addChild(new StringAST(TAG, tagstr));
	      ((ByteCodeAST)VALUE_AST).addChild(new ShortAST(VALUE_INDEX, cvalue));
	    }
	  }
	  else {
	    // Any other tag, or a tag with no BYTE token after it, throws NoViableAltException.
	    throw new antlr.NoViableAltException(LT(1), getFilename());
	  }
	  
	  returnAST = element_value_AST;
	}
	
	/// <summary>
	/// Builds an ANNOTATION_DEFAULT node, and element_value appends the single default value under
	/// it.
	/// </summary>
	private void annotation_default_attribute() {
	  returnAST = null;
	  antlr.ASTPair currentAST = new antlr.ASTPair();
	  ByteCodeAST annotation_default_attribute_AST = null;
	  
	  annotation_default_attribute_AST = (ByteCodeAST)currentAST.root;
	  annotation_default_attribute_AST = new StringAST(ANNOTATION_DEFAULT);
	  element_value(annotation_default_attribute_AST);
	  currentAST.root = annotation_default_attribute_AST;
	  returnAST = annotation_default_attribute_AST;
	}
	
	/// <summary>
	/// Reads the type name index and then the constant name index, and appends them as TYPE and
	/// NAME to the given VALUE node. Nothing is returned through returnAST.
	/// </summary>
	private void enum_value(antlr.collections.AST rootval) {
	  returnAST = null;
	  antlr.ASTPair currentAST = new antlr.ASTPair();
	  ByteCodeAST enum_value_AST = null;
	  ushort typv;
	  ushort namv;
	  
	  typv = u2();
	  typv = EndianConverter.ChangeEndian(typv);
	  namv = u2();
	  namv = EndianConverter.ChangeEndian(namv);
	  ((ByteCodeAST)rootval).addChild(new ShortAST(TYPE, typv));
	  ((ByteCodeAST)rootval).addChild(new ShortAST(NAME, namv));
	  returnAST = enum_value_AST;
	}
	
	/// <summary>
	/// Reads num_values and that many element values. element_value attaches each one under the
	/// ARRAY_VALUES node, whose value is the count.
	/// </summary>
	private void array_value() {
	  returnAST = null;
	  antlr.ASTPair currentAST = new antlr.ASTPair();
	  ByteCodeAST array_value_AST = null;
	  ByteCodeAST av = null;
	  ushort num_values;
	  ushort entrypos = 0;
	  
	  num_values = u2();
	  
	  num_values = EndianConverter.ChangeEndian(num_values);
	  array_value_AST = (ByteCodeAST)currentAST.root;
	  antlr.collections.AST ARRVAL_AST_in = null;
	  ARRVAL_AST_in = new ShortAST(ARRAY_VALUES, num_values);
	  array_value_AST = (ByteCodeAST)ARRVAL_AST_in;
	  currentAST.root = array_value_AST;
	  currentAST.child = array_value_AST!=null &&array_value_AST.getFirstChild()!=null ?
	  array_value_AST.getFirstChild() : array_value_AST;
	  currentAST.advanceChildToEnd();
	  
	  {
	    for (;(LA(1)==BYTE && entrypos < num_values);) {
	      element_value(ARRVAL_AST_in);
	      av = (ByteCodeAST)returnAST;
	      // av is null here because element_value leaves returnAST null, and ANTLR's addChild
	      // ignores a null node. The element has already reached the array through the argument.
	      ARRVAL_AST_in.addChild(av);
	      entrypos++;
	    }
	  }
	  returnAST = array_value_AST;
	}
	
	/// <summary>
	/// Reads one stack map frame: the bytecode offset, the locals with their count, then the stack
	/// items with their count. The ATTR_STACK_MAP node gets an ATTR_STACK_MAP_LOCALS child, whose
	/// value is the bytecode offset and whose children are the locals, followed by an
	/// ATTR_STACK_MAP_ITEMS child that holds the stack items.
	/// </summary>
	private void stackmap_entry() {
	  returnAST = null;
	  antlr.ASTPair currentAST = new antlr.ASTPair();
	  ByteCodeAST stackmap_entry_AST = null;
	  ByteCodeAST sml = null;
	  ByteCodeAST smi = null;
	  
	  ushort bytecode_offset = 0;
	  ushort number_of_locals = 0;
	  ushort number_of_stack_items = 0;
	  ushort entrypos = 0;
	  
	  bytecode_offset = u2();
	  
	  bytecode_offset = EndianConverter.ChangeEndian(bytecode_offset);
	  number_of_locals = u2();
	  
	  number_of_locals = EndianConverter.ChangeEndian(number_of_locals);
	  stackmap_entry_AST = (ByteCodeAST)currentAST.root;
	  
	  antlr.collections.AST SME_AST_in = null;
	  SME_AST_in = new ShortAST(ATTR_STACK_MAP_LOCALS, bytecode_offset);
	  stackmap_entry_AST = (ByteCodeAST)astFactory.make(new antlr.ASTArray(1).add(new StringAST(ATTR_STACK_MAP)));
	  stackmap_entry_AST.addChild(SME_AST_in);
	  currentAST.root = stackmap_entry_AST;
	  currentAST.child = stackmap_entry_AST!=null &&stackmap_entry_AST.getFirstChild()!=null ?
	  stackmap_entry_AST.getFirstChild() : stackmap_entry_AST;
	  currentAST.advanceChildToEnd();
	  
	  {
	    for (;(LA(1)==BYTE && entrypos < number_of_locals);) {
	      stackmap_type();
	      sml = (ByteCodeAST)returnAST;
	      SME_AST_in.addChild(sml);
	      entrypos++;
	    }
	  }
	  
	  // entrypos is reset to 0 here because the same counter drives the stack-items loop below.
	  if (!(entrypos == number_of_locals)) throw new antlr.SemanticException("entrypos == number_of_locals");	  entrypos = 0;
	  
	  stackmap_entry_AST = (ByteCodeAST)currentAST.root;
	  
	  antlr.collections.AST SMI_AST_in = null;
	  SMI_AST_in = new StringAST(ATTR_STACK_MAP_ITEMS);
	  stackmap_entry_AST.addChild(SMI_AST_in);
	  
	  // The stack item count is read only after all the locals, following the frame layout in the
	  // file.
	  number_of_stack_items = u2();
	  
	  number_of_stack_items = EndianConverter.ChangeEndian(number_of_stack_items);
	  
	  {
	    for (;(LA(1)==BYTE && entrypos < number_of_stack_items);) {
	      stackmap_type();
	      smi = (ByteCodeAST)returnAST;
	      SMI_AST_in.addChild(smi);
	      entrypos++;
	    }
	  }
	  
	  if (!(entrypos == number_of_stack_items)) throw new antlr.SemanticException("entrypos == number_of_stack_items");	  entrypos = 0;
	  returnAST = stackmap_entry_AST;
	}
	
	/// <summary>
	/// Reads one verification type tag. The object and uninitialized kinds carry an extra u2, kept
	/// as the node's value. The other known tags are mapped to marker nodes.
	/// </summary>
	private void stackmap_type() {
	  returnAST = null;
	  antlr.ASTPair currentAST = new antlr.ASTPair();
	  ByteCodeAST stackmap_type_AST = null;
	  
	  byte tag = 0xff;
	  ushort cvalue = 0xffff;
	  ByteCodeAST attr = null;
	  
	  // Stack map tags are a single byte, so the tag value is compared directly with the ITEM_
	  // byte constants.
	  tag = u1();
	  astFactory.addASTChild(currentAST, returnAST);
	  
	  // Default result: for a tag that none of the branches below recognise, such as 9, the node
	  // is TYPE holding the raw tag.
	  attr = new ShortAST(TYPE, (ushort)tag);
	  
	  // Only ITEM_Object and ITEM_Uninitialized have a two-byte operand after the tag.
	  if (LA(1)==BYTE && (tag == ITEM_Uninitialized ||
	        tag == ITEM_Object)) {
	    {
	      cvalue = u2();
	      astFactory.addASTChild(currentAST, returnAST);
	      cvalue = EndianConverter.ChangeEndian(cvalue);
	      if (tag == ITEM_Object)
	        attr = new ShortAST(ITEM_OBJECT, cvalue);
	      else
	        attr = new ShortAST(ITEM_UNINITIALIZED, cvalue);
	    }
	  }
	  else if (LA(1)==EOF || LA(1)==BYTE) {
	    // Tags 0 to 6 carry no operand and become marker nodes; tag 3, for example, gives
	    // ITEM_DOUBLE.
	    if (tag == ITEM_Bogus)        attr = new StringAST(ITEM_BOGUS);
	    else if (tag == ITEM_Integer) attr = new StringAST(ITEM_INTEGER);
	    else if (tag == ITEM_Float)   attr = new StringAST(ITEM_FLOAT);
	    else if (tag == ITEM_Double)  attr = new StringAST(ITEM_DOUBLE);
	    else if (tag == ITEM_Long)    attr = new StringAST(ITEM_LONG);
	    else if (tag == ITEM_Null)    attr = new StringAST(ITEM_NULL);
	    else if (tag == ITEM_UninitializedThis) attr = new StringAST(ITEM_UNINITIALIZEDTHIS);
	  }
	  else {
	    // Reached only when the next token is neither a BYTE nor EOF.
	    throw new antlr.NoViableAltException(LT(1), getFilename());
	  }
	  
	  stackmap_type_AST = (ByteCodeAST)currentAST.root;
	  stackmap_type_AST = attr;
	  currentAST.root = stackmap_type_AST;
	  currentAST.child = stackmap_type_AST!=null &&stackmap_type_AST.getFirstChild()!=null ?
	  stackmap_type_AST.getFirstChild() : stackmap_type_AST;
	  currentAST.advanceChildToEnd();
	  stackmap_type_AST = (ByteCodeAST)currentAST.root;
	  returnAST = stackmap_type_AST;
	}
	
	/// <summary>
	/// Reads the name index of a Class entry into a CONSTANT_CLASS node. getClassNameFromClassInfo
	/// follows this value to the Utf8 name.
	/// </summary>
	private void constant_class_info() {
	  returnAST = null;
	  antlr.ASTPair currentAST = new antlr.ASTPair();
	  ByteCodeAST constant_class_info_AST = null;
	  ushort name_index= 0;
	  
	  name_index = u2();
	  
	  constant_class_info_AST = (ByteCodeAST)currentAST.root;
	  
	  name_index = EndianConverter.ChangeEndian(name_index);
	  constant_class_info_AST = new ShortAST(CONSTANT_CLASS, name_index);
	  
	  currentAST.root = constant_class_info_AST;
	  currentAST.child = constant_class_info_AST!=null &&constant_class_info_AST.getFirstChild()!=null ?
	  constant_class_info_AST.getFirstChild() : constant_class_info_AST;
	  currentAST.advanceChildToEnd();
	  returnAST = constant_class_info_AST;
	}
	
	/// <summary>
	/// Same layout as constant_fieldref_info (a class index and a name-and-type index), under a
	/// CONSTANT_METHODREF root.
	/// </summary>
	private void constant_methodref_info() {
	  returnAST = null;
	  antlr.ASTPair currentAST = new antlr.ASTPair();
	  ByteCodeAST constant_methodref_info_AST = null;
	  ushort class_index= 0;
	  ushort name_and_type_index= 0;
	  
	  class_index = u2();
	  
	  class_index = EndianConverter.ChangeEndian(class_index);
	  name_and_type_index = u2();
	  
	  name_and_type_index = EndianConverter.ChangeEndian(name_and_type_index);
	  constant_methodref_info_AST = (ByteCodeAST)currentAST.root;
	  
	  constant_methodref_info_AST =  (ByteCodeAST)astFactory.make( new antlr.ASTArray(3).add(new StringAST(CONSTANT_METHODREF)).add(new ShortAST(CLASS_INDEX, class_index)).add(new ShortAST(NAME_AND_TYPE_INDEX, name_and_type_index)));
	  currentAST.root = constant_methodref_info_AST;
	  currentAST.child = constant_methodref_info_AST!=null &&constant_methodref_info_AST.getFirstChild()!=null ?
	  constant_methodref_info_AST.getFirstChild() : constant_methodref_info_AST;
	  currentAST.advanceChildToEnd();
	  returnAST = constant_methodref_info_AST;
	}
	
	/// <summary>
	/// Same layout again, under a CONSTANT_INTERFACEMETHODREF root.
	/// </summary>
	private void constant_interface_methodref_info() {
	  returnAST = null;
	  antlr.ASTPair currentAST = new antlr.ASTPair();
	  ByteCodeAST constant_interface_methodref_info_AST = null;
	  ushort class_index= 0;
	  ushort name_and_type_index= 0;
	  
	  class_index = u2();
	  
	  class_index = EndianConverter.ChangeEndian(class_index);
	  name_and_type_index = u2();
	  
	  name_and_type_index = EndianConverter.ChangeEndian(name_and_type_index);
	  constant_interface_methodref_info_AST = (ByteCodeAST)currentAST.root;
	  
	  constant_interface_methodref_info_AST =  (ByteCodeAST)astFactory.make( new antlr.ASTArray(3).add(new StringAST(CONSTANT_INTERFACEMETHODREF)).add(new ShortAST(CLASS_INDEX, class_index)).add(new ShortAST(NAME_AND_TYPE_INDEX, name_and_type_index)));
	  currentAST.root = constant_interface_methodref_info_AST;
	  currentAST.child = constant_interface_methodref_info_AST!=null &&constant_interface_methodref_info_AST.getFirstChild()!=null ?
	  constant_interface_methodref_info_AST.getFirstChild() : constant_interface_methodref_info_AST;
	  currentAST.advanceChildToEnd();
	  returnAST = constant_interface_methodref_info_AST;
	}
	
	/// <summary>
	/// Reads the Utf8 index of a String entry into a STRING_INDEX child under a CONSTANT_STRING
	/// root; the string text itself is not copied here.
	/// </summary>
	private void constant_string_info() {
	  returnAST = null;
	  antlr.ASTPair currentAST = new antlr.ASTPair();
	  ByteCodeAST constant_string_info_AST = null;
	  ushort string_index= 0;
	  
	  string_index = u2();
	  
	  string_index = EndianConverter.ChangeEndian(string_index);
	  constant_string_info_AST = (ByteCodeAST)currentAST.root;
	  ShortAST intBlock = new ShortAST(STRING_INDEX, string_index);
	  
	  constant_string_info_AST =  (ByteCodeAST)astFactory.make(new antlr.ASTArray(2).add(new StringAST(CONSTANT_STRING)).add(
	    intBlock));
	  currentAST.root = constant_string_info_AST;
	  currentAST.child = constant_string_info_AST!=null &&constant_string_info_AST.getFirstChild()!=null ?
	  constant_string_info_AST.getFirstChild() : constant_string_info_AST;
	  currentAST.advanceChildToEnd();
	  returnAST = constant_string_info_AST;
	}
	
	/// <summary>
	/// Reads four bytes through u4, applies ChangeEndian and stores the result as a uint in an
	/// IntAST of type CONSTANT_INTEGER.
	/// </summary>
	private void constant_integer_info() {
	  returnAST = null;
	  antlr.ASTPair currentAST = new antlr.ASTPair();
	  ByteCodeAST constant_integer_info_AST = null;
	  uint value= 0;
	  
	  value = u4();
	  
	  constant_integer_info_AST = (ByteCodeAST)currentAST.root;
	  value = EndianConverter.ChangeEndian(value);
	  constant_integer_info_AST = new IntAST(CONSTANT_INTEGER, value);
	  currentAST.root = constant_integer_info_AST;
	  currentAST.child = constant_integer_info_AST!=null &&constant_integer_info_AST.getFirstChild()!=null ?
	  constant_integer_info_AST.getFirstChild() : constant_integer_info_AST;
	  currentAST.advanceChildToEnd();
	  returnAST = constant_integer_info_AST;
	}
	
	/// <summary>
	/// Reads the four bytes of a float entry, applies ChangeEndian and converts the bit pattern
	/// with EndianConverter.IntToFloat into a FloatAST.
	/// </summary>
	private void constant_float_info() {
	  returnAST = null;
	  antlr.ASTPair currentAST = new antlr.ASTPair();
	  ByteCodeAST constant_float_info_AST = null;
	  uint value = 0;
	  
	  value = u4();
	  
	  constant_float_info_AST = (ByteCodeAST)currentAST.root;
	  uint bits = EndianConverter.ChangeEndian(value);
	  float f = EndianConverter.IntToFloat(bits);
	  constant_float_info_AST = new FloatAST(CONSTANT_FLOAT, f);
	  currentAST.root = constant_float_info_AST;
	  currentAST.child = constant_float_info_AST!=null &&constant_float_info_AST.getFirstChild()!=null ?
	  constant_float_info_AST.getFirstChild() : constant_float_info_AST;
	  currentAST.advanceChildToEnd();
	  returnAST = constant_float_info_AST;
	}
	
	/// <summary>
	/// Reads the high word first and the low word second, as stored in the file, and joins them
	/// after each has gone through ChangeEndian. High 0x00000001 and low 0x00000002 give
	/// 0x0000000100000002.
	/// </summary>
	private void constant_long_info() {
	  returnAST = null;
	  antlr.ASTPair currentAST = new antlr.ASTPair();
	  ByteCodeAST constant_long_info_AST = null;
	  uint high = 0; 
	  uint low = 0;
	  
	  high = u4();
	  high = EndianConverter.ChangeEndian(high);
	  
	  low = u4();
	  
	  low = EndianConverter.ChangeEndian(low);
	  constant_long_info_AST = (ByteCodeAST)currentAST.root;
	  constant_long_info_AST = new LongAST(CONSTANT_LONG, (ulong)high << 32 | low);
	  currentAST.root = constant_long_info_AST;
	  currentAST.child = constant_long_info_AST!=null &&constant_long_info_AST.getFirstChild()!=null ?
	  constant_long_info_AST.getFirstChild() : constant_long_info_AST;
	  currentAST.advanceChildToEnd();
	  returnAST = constant_long_info_AST;
	}
	
	/// <summary>
	/// Reads all eight bytes at once through u8, applies ChangeEndian to the whole ulong and
	/// converts the bits with EndianConverter.LongToDouble. The long entry, by contrast, swaps each
	/// word separately.
	/// </summary>
	private void constant_double_info() {
	  returnAST = null;
	  antlr.ASTPair currentAST = new antlr.ASTPair();
	  ByteCodeAST constant_double_info_AST = null;
	  ulong bits;
	  
	  ulong val = u8();
	  
	  constant_double_info_AST = (ByteCodeAST)currentAST.root;
	  bits = EndianConverter.ChangeEndian(val);
	  double d = EndianConverter.LongToDouble(bits);
	  constant_double_info_AST = new DoubleAST(CONSTANT_DOUBLE, d);
	  currentAST.root = constant_double_info_AST;
	  currentAST.child = constant_double_info_AST!=null &&constant_double_info_AST.getFirstChild()!=null ?
	  constant_double_info_AST.getFirstChild() : constant_double_info_AST;
	  currentAST.advanceChildToEnd();
	  returnAST = constant_double_info_AST;
	}
	
	/// <summary>
	/// Reads the name index and then the descriptor index into NAME and TYPE children under a
	/// CONSTANT_NAMEANDTYPE root.
	/// </summary>
	private void constant_name_and_type_info() {
	  returnAST = null;
	  antlr.ASTPair currentAST = new antlr.ASTPair();
	  ByteCodeAST constant_name_and_type_info_AST = null;
	  ushort name_index= 0;
	  ushort descriptor_index= 0; 
	  
	  name_index = u2();
	  
	  name_index = EndianConverter.ChangeEndian(name_index);
	  descriptor_index = u2();
	  
	  descriptor_index = EndianConverter.ChangeEndian(descriptor_index);
	  constant_name_and_type_info_AST = (ByteCodeAST)currentAST.root;
	  
	  constant_name_and_type_info_AST =  (ByteCodeAST)astFactory.make( new antlr.ASTArray(3).add(new StringAST(CONSTANT_NAMEANDTYPE)).add(new ShortAST(NAME, name_index)).add(new ShortAST(TYPE, descriptor_index)));
	  currentAST.root = constant_name_and_type_info_AST;
	  currentAST.child = constant_name_and_type_info_AST!=null &&constant_name_and_type_info_AST.getFirstChild()!=null ?
	  constant_name_and_type_info_AST.getFirstChild() : constant_name_and_type_info_AST;
	  currentAST.advanceChildToEnd();
	  returnAST = constant_name_and_type_info_AST;
	}
	
	/// <summary>
	/// Decodes Java's modified UTF-8: one, two or three bytes per char ('\0' as C0 80, a character
	/// beyond U+FFFF as its two surrogates, three bytes each). `length` counts bytes.
	/// </summary>
	private void constant_utf8_info() {
	  returnAST = null;
	  antlr.ASTPair currentAST = new antlr.ASTPair();
	  ByteCodeAST constant_utf8_info_AST = null;
	  ushort length= 0;
	  string name = "";
	  byte b;
	  
	  length = u2();
	  
	  // length is the byte count from the entry header. It goes down for the lead byte and for
	  // each continuation byte, so the loop consumes that many bytes when the input allows.
	  length = EndianConverter.ChangeEndian(length);
	  
	  {
	    for (;(LA(1)==BYTE && length > 0);) {
	      b = u1();
	      length--;
	      // A lead byte 110xxxxx or 1110xxxx brings one or two 10xxxxxx bytes, six bits each.
	      int more = (b >= 0xE0) ? 2 : (b >= 0xC0) ? 1 : 0;
	      // Example: the bytes C3 A9 give more = 1 and c = 0xC3 & 0x1F = 0x03, then (0x03 << 6) |
	      // 0x29 = 0xE9, which is é. The bytes E2 82 AC give more = 2 and c = 0x02, then 0x82,
	      // then 0x20AC, the euro sign.
	      int c = (more == 0) ? b : b & (0x3F >> more);
	      // If length reaches 0 in the middle of a character, the character is stored with only
	      // the bits read so far.
	      for (; more > 0 && LA(1)==BYTE && length > 0; more--, length--)
	        c = (c << 6) | (u1() & 0x3F);
	      name += (char)c;
	    }
	  }
	  constant_utf8_info_AST = (ByteCodeAST)currentAST.root;
	  constant_utf8_info_AST = new StringAST(CONSTANT_UTF8, name);
	  currentAST.root = constant_utf8_info_AST;
	  currentAST.child = constant_utf8_info_AST!=null &&constant_utf8_info_AST.getFirstChild()!=null ?
	  constant_utf8_info_AST.getFirstChild() : constant_utf8_info_AST;
	  currentAST.advanceChildToEnd();
	  returnAST = constant_utf8_info_AST;
	}
	
	/// <summary>
	/// Reads a count of 16-bit units rather than bytes, so each step consumes two BYTE tokens. Each
	/// unit goes through ChangeEndian and is appended as one char, giving a WStringAST of type
	/// CONSTANT_UNICODE.
	/// </summary>
	private void constant_unicode_info() {
	  returnAST = null;
	  antlr.ASTPair currentAST = new antlr.ASTPair();
	  ByteCodeAST constant_unicode_info_AST = null;
	  ushort length= 0;
	  string name = "";
	  ushort unit;
	  
	  length = u2();
	  
	  length = EndianConverter.ChangeEndian(length);
	  
	  {
	    for (;(LA(1)==BYTE && length > 0);) {
	      unit = u2();
	      
	      unit = EndianConverter.ChangeEndian(unit);
	      name += (char)unit;
	      length--;
	    }
	  }
	  constant_unicode_info_AST = (ByteCodeAST)currentAST.root;
	  constant_unicode_info_AST = new WStringAST(CONSTANT_UNICODE, name);
	  currentAST.root = constant_unicode_info_AST;
	  currentAST.child = constant_unicode_info_AST!=null &&constant_unicode_info_AST.getFirstChild()!=null ?
	  constant_unicode_info_AST.getFirstChild() : constant_unicode_info_AST;
	  currentAST.advanceChildToEnd();
	  returnAST = constant_unicode_info_AST;
	}
	
	/// <summary>
	/// After classfile returns, this is the head of the section chain, the MAGIC_NUMBER node.
	/// </summary>
	public ByteCodeAST getAST()
	{
	  return (ByteCodeAST)returnAST;
	}
	
	/// <summary>
	/// Creates a factory whose default node class is ByteCodeAST, only if no factory exists yet,
	/// and then registers the node class for each type.
	/// </summary>
	private void initializeFactory()
	{
	  if (astFactory == null)
	  {
	    astFactory = new antlr.ASTFactory("ByteCodeAST");
	  }
	  initializeASTFactory( astFactory );
	}
	/// <summary>
	/// Tells the factory which node class to create for each type when it builds nodes from a type
	/// or token; nodes built here with new are not affected. setMaxNodeType(99) sizes the table to
	/// reach BYTE, the highest type.
	/// </summary>
	public static void initializeASTFactory( antlr.ASTFactory factory )
	{
	  factory.setMaxNodeType(99);
	  factory.setTokenTypeASTNodeType(MAGIC_NUMBER, "JavaByteCode.ByteArrayAST");
	  factory.setTokenTypeASTNodeType(VERSION, "JavaByteCode.StringAST");
	  factory.setTokenTypeASTNodeType(MAJOR, "JavaByteCode.ShortAST");
	  factory.setTokenTypeASTNodeType(MINOR, "JavaByteCode.ShortAST");
	  factory.setTokenTypeASTNodeType(CONSTANT_POOL, "JavaByteCode.ShortAST");
	  factory.setTokenTypeASTNodeType(CONSTANT_UTF8, "JavaByteCode.StringAST");
	  factory.setTokenTypeASTNodeType(CONSTANT_UNICODE, "JavaByteCode.WStringAST");
	  factory.setTokenTypeASTNodeType(CONSTANT_INTEGER, "JavaByteCode.IntAST");
	  factory.setTokenTypeASTNodeType(CONSTANT_FLOAT, "JavaByteCode.FloatAST");
	  factory.setTokenTypeASTNodeType(CONSTANT_LONG, "JavaByteCode.LongAST");
	  factory.setTokenTypeASTNodeType(CONSTANT_DOUBLE, "JavaByteCode.DoubleAST");
	  factory.setTokenTypeASTNodeType(CONSTANT_CLASS, "JavaByteCode.ShortAST");
	  factory.setTokenTypeASTNodeType(CONSTANT_STRING, "JavaByteCode.ShortAST");
	  factory.setTokenTypeASTNodeType(CONSTANT_FIELDREF, "JavaByteCode.StringAST");
	  factory.setTokenTypeASTNodeType(CONSTANT_METHODREF, "JavaByteCode.StringAST");
	  factory.setTokenTypeASTNodeType(CONSTANT_INTERFACEMETHODREF, "JavaByteCode.StringAST");
	  factory.setTokenTypeASTNodeType(CONSTANT_NAMEANDTYPE, "JavaByteCode.StringAST");
	  factory.setTokenTypeASTNodeType(THIS_CLASS, "JavaByteCode.StringAST");
	  factory.setTokenTypeASTNodeType(THIS_INTERFACE, "JavaByteCode.StringAST");
	  factory.setTokenTypeASTNodeType(CLASS_INDEX, "JavaByteCode.ShortAST");
	  factory.setTokenTypeASTNodeType(STRING_INDEX, "JavaByteCode.ShortAST");
	  factory.setTokenTypeASTNodeType(NAME, "JavaByteCode.ShortAST");
	  factory.setTokenTypeASTNodeType(NAME_AND_TYPE_INDEX, "JavaByteCode.ShortAST");
	  factory.setTokenTypeASTNodeType(ACCESS_FLAGS, "JavaByteCode.ShortAST");
	  factory.setTokenTypeASTNodeType(CLASS_INFO, "JavaByteCode.ShortAST");
	  factory.setTokenTypeASTNodeType(TYPE, "JavaByteCode.ShortAST");
	  factory.setTokenTypeASTNodeType(IMPLEMENTS, "JavaByteCode.StringAST");
	  factory.setTokenTypeASTNodeType(EXTENDS, "JavaByteCode.StringAST");
	  factory.setTokenTypeASTNodeType(FIELDS, "JavaByteCode.ShortAST");
	  factory.setTokenTypeASTNodeType(FIELD_ATTRIBUTES, "JavaByteCode.ShortAST");
	  factory.setTokenTypeASTNodeType(FIELD_INFO, "JavaByteCode.StringAST");
	  factory.setTokenTypeASTNodeType(METHODS, "JavaByteCode.ShortAST");
	  factory.setTokenTypeASTNodeType(METHOD_INFO, "JavaByteCode.StringAST");
	  factory.setTokenTypeASTNodeType(METHOD_ATTRIBUTES, "JavaByteCode.ShortAST");
	  factory.setTokenTypeASTNodeType(SIGNATURE, "JavaByteCode.ShortAST");
	  factory.setTokenTypeASTNodeType(ATTRIBUTES, "JavaByteCode.ShortAST");
	  factory.setTokenTypeASTNodeType(MAXSTACK, "JavaByteCode.ShortAST");
	  factory.setTokenTypeASTNodeType(MAXLOCALS, "JavaByteCode.ShortAST");
	  factory.setTokenTypeASTNodeType(CODE_BYTES, "JavaByteCode.ByteArrayAST");
	  factory.setTokenTypeASTNodeType(ATTR_CODE, "JavaByteCode.StringAST");
	  factory.setTokenTypeASTNodeType(EXCEPTION_INFO, "JavaByteCode.StringAST");
	  factory.setTokenTypeASTNodeType(START_PC, "JavaByteCode.ShortAST");
	  factory.setTokenTypeASTNodeType(END_PC, "JavaByteCode.ShortAST");
	  factory.setTokenTypeASTNodeType(HANDLER_PC, "JavaByteCode.ShortAST");
	  factory.setTokenTypeASTNodeType(CATCH_TYPE, "JavaByteCode.ShortAST");
	  factory.setTokenTypeASTNodeType(ATTRIBUTE_INFO_LENGTH, "JavaByteCode.IntAST");
	  factory.setTokenTypeASTNodeType(LINE_NUMBER, "JavaByteCode.ShortAST");
	  factory.setTokenTypeASTNodeType(LINE_NUMBER_ENTRY, "JavaByteCode.StringAST");
	  factory.setTokenTypeASTNodeType(EXCEPTION_CLASS, "JavaByteCode.ShortAST");
	  factory.setTokenTypeASTNodeType(LENGTH, "JavaByteCode.ShortAST");
	  factory.setTokenTypeASTNodeType(INDEX, "JavaByteCode.ShortAST");
	  factory.setTokenTypeASTNodeType(LOCAL_VARIABLE_TABLE_ENTRY, "JavaByteCode.StringAST");
	  factory.setTokenTypeASTNodeType(ATTR_LINE_NUMBER_TABLE, "JavaByteCode.ShortAST");
	  factory.setTokenTypeASTNodeType(ATTR_EXCEPTIONS, "JavaByteCode.ShortAST");
	  factory.setTokenTypeASTNodeType(ATTR_SOURCE_FILE, "JavaByteCode.ShortAST");
	  factory.setTokenTypeASTNodeType(ATTR_CONSTANT_VALUE, "JavaByteCode.ShortAST");
	  factory.setTokenTypeASTNodeType(ATTR_LOCAL_VARIABLE_TABLE, "JavaByteCode.ShortAST");
	  factory.setTokenTypeASTNodeType(ATTR_STACK_MAP, "JavaByteCode.ShortAST");
	  factory.setTokenTypeASTNodeType(ATTR_SYNTHETIC, "JavaByteCode.StringAST");
	  factory.setTokenTypeASTNodeType(ATTR_DEPRECATED, "JavaByteCode.StringAST");
	  factory.setTokenTypeASTNodeType(ATTR_PMG, "JavaByteCode.StringAST");
	  factory.setTokenTypeASTNodeType(ATTR_INNER_CLASSES, "JavaByteCode.ShortAST");
	  factory.setTokenTypeASTNodeType(ATTR_SIGNATURE, "JavaByteCode.StringAST");
	  factory.setTokenTypeASTNodeType(ATTR_UNKNOWN, "JavaByteCode.ByteArrayAST");
	  factory.setTokenTypeASTNodeType(ATTR_STACK_MAP_LOCALS, "JavaByteCode.ShortAST");
	  factory.setTokenTypeASTNodeType(ATTR_STACK_MAP_ITEMS, "JavaByteCode.StringAST");
	  factory.setTokenTypeASTNodeType(ATTR_ENCLOSINGMETHOD, "JavaByteCode.ShortAST");
	  factory.setTokenTypeASTNodeType(ATTR_RUNTIMEVISIBLEANNOTATIONS, "JavaByteCode.ShortAST");
	  factory.setTokenTypeASTNodeType(ANNOTATION, "JavaByteCode.StringAST");
	  factory.setTokenTypeASTNodeType(ATTR_RUNTIMEINVISIBLEANNOTATIONS, "JavaByteCode.ShortAST");
	  factory.setTokenTypeASTNodeType(TAG, "JavaByteCode.StringAST");
	  factory.setTokenTypeASTNodeType(VALUE_INDEX, "JavaByteCode.ShortAST");
	  factory.setTokenTypeASTNodeType(ARRAY_VALUES, "JavaByteCode.ShortAST");
	  factory.setTokenTypeASTNodeType(ANNOTATION_DEFAULT, "JavaByteCode.StringAST");
	  factory.setTokenTypeASTNodeType(VALUE_PAIR, "JavaByteCode.StringAST");
	  factory.setTokenTypeASTNodeType(VALUE_PAIRS, "JavaByteCode.ShortAST");
	  factory.setTokenTypeASTNodeType(VALUE, "JavaByteCode.StringAST");
	  factory.setTokenTypeASTNodeType(SIGNATURE_INDEX, "JavaByteCode.ShortAST");
	  factory.setTokenTypeASTNodeType(INNER_CLASS, "JavaByteCode.StringAST");
	  factory.setTokenTypeASTNodeType(INNER_CLASS_INFO, "JavaByteCode.ShortAST");
	  factory.setTokenTypeASTNodeType(OUTER_CLASS_INFO, "JavaByteCode.ShortAST");
	  factory.setTokenTypeASTNodeType(INNER_CLASS_NAME, "JavaByteCode.ShortAST");
	  factory.setTokenTypeASTNodeType(INNER_ACCESS_FLAGS, "JavaByteCode.ShortAST");
	  factory.setTokenTypeASTNodeType(ITEM_BOGUS, "JavaByteCode.StringAST");
	  factory.setTokenTypeASTNodeType(ITEM_INTEGER, "JavaByteCode.StringAST");
	  factory.setTokenTypeASTNodeType(ITEM_FLOAT, "JavaByteCode.StringAST");
	  factory.setTokenTypeASTNodeType(ITEM_DOUBLE, "JavaByteCode.StringAST");
	  factory.setTokenTypeASTNodeType(ITEM_LONG, "JavaByteCode.StringAST");
	  factory.setTokenTypeASTNodeType(ITEM_NULL, "JavaByteCode.StringAST");
	  factory.setTokenTypeASTNodeType(ITEM_UNINITIALIZEDTHIS, "JavaByteCode.StringAST");
	  factory.setTokenTypeASTNodeType(ITEM_OBJECT, "JavaByteCode.ShortAST");
	  factory.setTokenTypeASTNodeType(ITEM_UNINITIALIZED, "JavaByteCode.ShortAST");
	  factory.setTokenTypeASTNodeType(CONSTANT_CONTINUED, "JavaByteCode.StringAST");
	  factory.setTokenTypeASTNodeType(DEBUG_ATTRIBUTES, "JavaByteCode.ShortAST");
	  factory.setTokenTypeASTNodeType(UNKNOWN_ATTRIBUTE_NAME, "JavaByteCode.StringAST");
	  // BYTE tokens become plain antlr.CommonAST nodes, which u1 relies on when it casts the node
	  // it creates.
	  factory.setTokenTypeASTNodeType(BYTE, "antlr.CommonAST");
	}
	
	/// <summary>
	/// Display names indexed by token type, each wrapped in double quotes. Entries 0 and 2 are
	/// placeholders, so EOF sits at 1 and NULL_TREE_LOOKAHEAD at 3, matching the constants.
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
	
  }
}
