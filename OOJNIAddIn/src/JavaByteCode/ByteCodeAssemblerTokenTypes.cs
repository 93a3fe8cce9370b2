/*
 * Integer codes naming the token and tree-node kinds of a byte-code assembler, one public constant
 * per kind. The kinds cover the parts of a Java class file, such as the constant pool, class info,
 * fields, methods, their attributes and stack-map entries. A kind is told apart only by its
 * number, so every value here is distinct and must stay so.
 */
namespace JavaByteCode {
/// <summary>
/// Because the members are const, their values are copied into each assembly that uses them at
/// compile time, so renumbering one means rebuilding every user.
/// </summary>
public class ByteCodeAssemblerTokenTypes {
	/// <summary>
	/// EOF and NULL_TREE_LOOKAHEAD sit apart at 1 and 3, and the remaining kinds run without gaps
	/// from 4 up to 99.
	/// </summary>
	public const int EOF = 1;
	public const int NULL_TREE_LOOKAHEAD = 3;
	public const int MAGIC_NUMBER = 4;
	public const int VERSION = 5;
	public const int MAJOR = 6;
	public const int MINOR = 7;
	/// <summary>
	/// Constant-pool entry kinds take the block 8 to 20, one code per entry type, while
	/// CONSTANT_CONTINUED is placed later at 96.
	/// </summary>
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
	/// <summary>
	/// Most attribute kinds form the run 56 to 73, but ATTR_CODE sits earlier at 43, next to
	/// MAXSTACK, MAXLOCALS and CODE_BYTES.
	/// </summary>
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
	/// Stack-map item kinds fill the contiguous range 87 to 95.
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
	/// <summary>
	/// BYTE, at 99, is the highest code, so a kind added after it would take 100.
	/// </summary>
	public const int BYTE = 99;
}

}
