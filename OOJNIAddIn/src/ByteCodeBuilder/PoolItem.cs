/*
 * Models the entries of a Java class-file constant pool. Each entry knows its tag (Type), its own
 * 1-based pool slot (Index) and how to build an antlr AST node for emitting. Entries that point at
 * other entries, such as class, string, name-and-type and member refs, keep both a raw slot number
 * and a PoolItem reference. validateRefs resolves raw numbers into references against the pool
 * list. updateRefs copies slot numbers back from the references after slots have been assigned.
 * The Node getters cache their AST on first read, so indexes must be settled before anything reads
 * Node.
 */
using System;
using System.Text;
using antlr.collections;
namespace ByteCodeBuilder
{
	/// <summary>
	/// Base entry that holds the entry's own pool slot and the cached AST node. Its virtual members
	/// are no-ops, so plain tag-less entries return Type 0, an empty Name and a null Node.
	/// </summary>
	public class PoolItem:JavaByteCode.ByteCodeTokenTypes
	{
		protected ushort index = 0;
		protected antlr.collections.AST node = null;
		/// <summary>
		/// The copy constructor first calls the virtual copy, so the derived type copies its
		/// payload. It then takes the source's own slot number.
		/// </summary>
		protected PoolItem(PoolItem o):base()
		{
			this.copy(o);
			this.index = o.index;
		}
		public PoolItem(){}
		public virtual void copy(PoolItem o){}
		public virtual byte Type {get{return 0;}}
		public virtual antlr.collections.AST Node{get{return node;}}
		public virtual bool isUTF8{get{return false;}}
		public virtual void updateRefs(){}
		public virtual ushort Index{get{return index;} set{index = value;}}
		public virtual string Name{get{return "";}set{}}
		public virtual void validateRefs(System.Collections.ArrayList cp){}
	}

	/// <summary>
	/// UTF8 entry whose payload is the string itself. It is the only type here that reports isUTF8
	/// as true.
	/// </summary>
	public class Constant_UTF8:PoolItem
	{
		private string bytes = "";
		/// <summary>
		/// Takes the Name of any pool item. For a plain PoolItem that Name is always empty.
		/// </summary>
		public Constant_UTF8(PoolItem poolItem)
		{
			this.bytes=poolItem.Name;
		}
		public Constant_UTF8(Constant_UTF8 o):base(o)
		{
			this.bytes=o.bytes;
		}
		public Constant_UTF8(string bytes)
		{
			this.bytes=bytes;
		}
		public override byte Type {get{return JavaByteCode.BytecodeParser.CONSTANT_Utf8;}}
		public override bool isUTF8{get{return true;}}
		public override antlr.collections.AST Node
		{
			get
			{
				// The node is built once from the string as it is at first read. A later Name
				// assignment does not change an already built node.
				if(node == null){
						node = new JavaByteCode.StringAST(CONSTANT_UTF8,bytes);
				}
				return node;
			}
		}
		public override string Name{get{return bytes;}set{bytes=value;}}
		public override void copy(PoolItem o)
		{
			this.bytes = ((Constant_UTF8)o).bytes;
		}
	}

	/// <summary>
	/// Unicode string entry. Bytes() gives its payload as raw two-byte units.
	/// </summary>
	internal class Constant_Unicode:PoolItem
	{
		protected byte[] bv = null;
		private string bytes = "";
		public Constant_Unicode(Constant_Unicode o):base(o)
		{
			this.bytes=o.bytes;
		}
		public Constant_Unicode(string bytes)
		{
			this.bytes=bytes;
		}

		public override byte Type {get{return JavaByteCode.BytecodeParser.CONSTANT_Unicode;}}

		public override antlr.collections.AST Node{
			get{
				if(node == null){
						node=new JavaByteCode.WStringAST(CONSTANT_UNICODE,bytes);
				}
				return node;
			}
		}
		public override string Name{get{return bytes;}set{bytes=value;}}

		public byte[] Bytes()
		{
			// The converted bytes are cached in bv. If Name changes after the first call, Bytes()
			// still returns the old bytes.
			if(bv==null)
			{
				bv = new System.Text.UnicodeEncoding().GetBytes(bytes);
				// UnicodeEncoding gives two bytes per UTF-16 unit, so the loop walks in steps of
				// 2. Each unit is read as a UInt16 with BitConverter, passed through
				// EndianConverter.ChangeEndian and written back in place. A 3-character string
				// gives 6 bytes and 3 iterations.
				for(long n=0;n<bv.Length;n+=2){
					byte[] swapped;
					byte[] bt=new byte[2];
					bt[0]=bv[n];
					bt[1]=bv[n+1];
					swapped = System.BitConverter.GetBytes(JavaByteCode.EndianConverter.ChangeEndian(System.BitConverter.ToUInt16(bt,0)));
					bv[n]=swapped[0];
					bv[n+1]=swapped[1];
				}
			}
			return bv;
		}
		public override void copy(PoolItem o)
		{
			this.bytes=((Constant_Unicode)o).bytes;
		}
	}

	/// <summary>
	/// Integer entry that keeps its 32-bit value unsigned.
	/// </summary>
	internal class Constant_Integer:PoolItem
	{
		private uint bytes;
		public Constant_Integer(Constant_Integer o):base(o)
		{
			this.bytes=o.bytes;
		}
		public Constant_Integer(uint bytes)
		{
			this.bytes=bytes;
		}
		public override byte Type {get{return JavaByteCode.BytecodeParser.CONSTANT_Integer;}}

		public override antlr.collections.AST Node{
			get{
				if(node == null){
						node=new JavaByteCode.IntAST(CONSTANT_INTEGER,bytes);
				}
				return node;
			}
		}
		public override void copy(PoolItem o)
		{
			this.bytes=((Constant_Integer)o).bytes;
		}
	}

	/// <summary>
	/// Float entry holding a single-precision value.
	/// </summary>
	public class Constant_Float:PoolItem
	{
		private float bytes = 0;
		public Constant_Float(Constant_Float o):base(o)
		{
			this.bytes=o.bytes;
		}
		public Constant_Float(float bytes)
		{
			this.bytes=bytes;
		}

		public override byte Type {get{return JavaByteCode.BytecodeParser.CONSTANT_Float;}}

		public override antlr.collections.AST Node{
			get{
				if(node == null){
						node=new JavaByteCode.FloatAST(CONSTANT_FLOAT,bytes);
				}
				return node;
			}
		}
		public override void copy(PoolItem o)
		{
			this.bytes=((Constant_Float)o).bytes;
		}
	}

	/// <summary>
	/// Long entry that keeps its 64-bit value unsigned.
	/// </summary>
	public class Constant_Long:PoolItem
	{
		private ulong bytes;
		public Constant_Long(Constant_Long o):base(o)
		{
			this.bytes=o.bytes;
		}
		public Constant_Long(ulong bytes)
		{
			this.bytes=bytes;
		}
		public override byte Type {get{return JavaByteCode.BytecodeParser.CONSTANT_Long;}}
		public override antlr.collections.AST Node{
			get{
				if(node == null){
						node=new JavaByteCode.LongAST(CONSTANT_LONG,bytes);
				}
				return node;
			}
		}
		public override void copy(PoolItem o)
		{
			this.bytes=((Constant_Long)o).bytes;
		}
	}

	/// <summary>
	/// Double entry holding a double-precision value.
	/// </summary>
	public class Constant_Double:PoolItem
	{
		private double bytes = 0;
		public Constant_Double(Constant_Double o):base(o)
		{
			this.bytes=o.bytes;
		}
		public Constant_Double(double bytes)
		{
			this.bytes=bytes;
		}
		public override byte Type {get{return JavaByteCode.BytecodeParser.CONSTANT_Double;}}

		public override antlr.collections.AST Node{
			get{
				if(node == null){
						node=new JavaByteCode.DoubleAST(CONSTANT_DOUBLE,bytes);
				}
				return node;
			}
		}
		public override void copy(PoolItem o)
		{
			this.bytes=((Constant_Double)o).bytes;
		}
	}

	/// <summary>
	/// Class entry. name_index is the pool slot of the class-name entry, and poolItemRef is that
	/// entry itself once it is known.
	/// </summary>
	public class Constant_Class:PoolItem
	{
		private ushort name_index = 0;
		private PoolItem poolItemRef = null;
		public Constant_Class(Constant_Class o):base(o)
		{
			this.name_index=o.name_index;
			this.poolItemRef=o.poolItemRef;
		}
		public Constant_Class(ushort index)
		{
			name_index = index;
		}
		public Constant_Class(PoolItem poolItemRef)
		{
			this.poolItemRef = poolItemRef;
			// Reads the referenced item's slot at once. That slot must already be assigned, or the
			// stored index is stale until updateRefs runs.
			name_index = poolItemRef.Index;
		}
		public PoolItem PoolItemRef {
			get 
			{
				// Each read of PoolItemRef refreshes name_index from the referenced entry, so
				// reading it keeps the raw index in step with renumbering.
				name_index = poolItemRef.Index;
				return poolItemRef;
			}
			set
			{
				this.poolItemRef=value;
			}
		}
		/// <summary>
		/// Throws NullReferenceException if the entry was built from a raw index and validateRefs
		/// has not yet filled poolItemRef.
		/// </summary>
		public override void updateRefs()
		{
			name_index =  poolItemRef.Index;
		}
		public override byte Type {get{return JavaByteCode.BytecodeParser.CONSTANT_Class;}}
		public override antlr.collections.AST Node
		{
			get
			{
				// The child index is frozen into the node on first read. updateRefs must run
				// before this point for the output to match the final pool layout.
				if(node == null)
					return node=new JavaByteCode.ShortAST(CONSTANT_CLASS,	name_index);
				return node;
			}
		}
		public ushort ClassIndex {get{return name_index;} set{name_index = value;}}
		public override void copy(PoolItem o)
		{
			this.name_index=o.Index;
			this.poolItemRef=((Constant_Class)o).poolItemRef;
		}
		public override void validateRefs(System.Collections.ArrayList cp)
		{
			// Pool slots are 1-based and cp is a 0-based list, so slot 3 resolves to cp[2]. A slot
			// of 0 asks for cp[-1], and ArrayList throws ArgumentOutOfRangeException.
			if(poolItemRef==null)	poolItemRef=(PoolItem)cp[name_index-1];
		}
	}

	/// <summary>
	/// String entry that points at a UTF8 entry holding the text.
	/// </summary>
	public class Constant_String:PoolItem
	{
		private ushort string_index = 0;
		private PoolItem poolItemRef = null;
		public Constant_String(Constant_String o):base(o)
		{
			this.string_index=o.Index;
			this.poolItemRef=o.poolItemRef;
		}
		public Constant_String(ushort index)
		{
			string_index = index;
		}
		public Constant_String(PoolItem poolItemRef)
		{
			this.poolItemRef = poolItemRef;
			string_index = poolItemRef.Index;
		}
		public PoolItem PoolItemRef
		{ 
			get
			{
				string_index = poolItemRef.Index;
				return poolItemRef;
			}
			set
			{
				this.poolItemRef=value;
			}
		}
		public override void updateRefs()
		{
			string_index =  poolItemRef.Index;
		}
		public override byte Type {get{return JavaByteCode.BytecodeParser.CONSTANT_String;}}
		public override antlr.collections.AST Node
		{
			get
			{
				if(node == null){
					node = new JavaByteCode.StringAST(CONSTANT_STRING);
					node.addChild(new JavaByteCode.ShortAST(STRING_INDEX,	string_index));
				}
				return node;
			}
		}
		/// <summary>
		/// Index is overridden to mean the referenced string's slot, not this entry's own slot. Any
		/// code that sets Index on a Constant_String changes what it points at.
		/// </summary>
		public override ushort Index{get{return string_index;} set{string_index = value;}}
		public override void copy(PoolItem o)
		{
			this.string_index=o.Index;
			this.poolItemRef=((Constant_String)o).poolItemRef;
		}
		public override void validateRefs(System.Collections.ArrayList cp)
		{
			// Same 1-based to 0-based lookup as the class entry. It only fills the reference when
			// none was given at construction.
			if(poolItemRef==null)	poolItemRef=(PoolItem)cp[string_index-1];
		}
	}

	/// <summary>
	/// Name-and-type entry that points at two UTF8 entries, one for the member name and one for its
	/// descriptor.
	/// </summary>
	public class Constant_NameAndType:PoolItem
	{
		private ushort name_index = 0;
		private ushort descriptor_index = 0;
		private PoolItem refname_index = null;
		private PoolItem refdescriptor_index = null;
		public Constant_NameAndType(Constant_NameAndType o):base(o)
		{
			this.name_index=o.name_index;
			this.descriptor_index=o.descriptor_index;
			this.refname_index=o.refname_index;
			this.refdescriptor_index=o.refdescriptor_index;
		}
		public Constant_NameAndType(ushort name_index,ushort descriptor_index)
		{
			this.name_index = name_index;
			this.descriptor_index = descriptor_index;
		}
		/// <summary>
		/// Both referenced items must already carry their slot numbers. Otherwise the raw indexes
		/// stay stale until updateRefs runs.
		/// </summary>
		public Constant_NameAndType(PoolItem nameRef,PoolItem descriptorRef)
		{
			refname_index = nameRef;
			refdescriptor_index = descriptorRef;
			this.name_index = refname_index.Index;
			this.descriptor_index = refdescriptor_index.Index;
		}
		public PoolItem NamePoolItemRef
		{
			set
			{
				this.refname_index=value;
				this.name_index=this.refname_index.Index;
			}
		}
		public PoolItem DescriptorPoolItemRef
		{
			set
			{
				this.refdescriptor_index=value;
				this.descriptor_index=this.refdescriptor_index.Index;
			}
		}
		public ushort NameIndex {get{return name_index;}}
		public ushort DescriptorIndex {get{return descriptor_index;}}
		/// <summary>
		/// Needs both references to be set, either by the reference constructor, by the setters or
		/// by validateRefs. Otherwise it throws NullReferenceException.
		/// </summary>
		public override void updateRefs()
		{
			name_index = refname_index.Index;
			descriptor_index = refdescriptor_index.Index;
		}
		public override byte Type {get{return JavaByteCode.BytecodeParser.CONSTANT_NameAndType;}}
		public override antlr.collections.AST Node
		{
			get
			{
				if(node == null){
					// Children are added in name-then-descriptor order, the order the two index
					// fields are read back in.
					node = new JavaByteCode.StringAST(CONSTANT_NAMEANDTYPE);
					node.addChild(new JavaByteCode.ShortAST(NAME,		name_index));
					node.addChild(new JavaByteCode.ShortAST(TYPE,		descriptor_index));
				}
				return node;
			}
		}
		public override void copy(PoolItem o)
		{
			this.name_index=((Constant_NameAndType)o).name_index;
			this.descriptor_index=((Constant_NameAndType)o).descriptor_index;
			this.refname_index=((Constant_NameAndType)o).refname_index;
			this.refdescriptor_index=((Constant_NameAndType)o).refdescriptor_index;
		}
		public override void validateRefs(System.Collections.ArrayList cp)
		{
			// Each reference is resolved on its own. A reference given earlier is kept, and only
			// the missing one is looked up by its 1-based slot.
			if(refname_index==null)refname_index=(PoolItem)cp[name_index-1];
			if(refdescriptor_index==null)refdescriptor_index=(PoolItem)cp[descriptor_index-1];
		}
	}

	/// <summary>
	/// Shared base for field, method and interface-method refs. Each holds a class entry and a
	/// name-and-type entry, either as raw slots or as references.
	/// </summary>
	public class ConstantCP:PoolItem
	{
		protected ushort class_index=0;
		protected ushort name_and_type_index=0;
		protected PoolItem refclass_index = null;
		protected PoolItem refname_and_type_index = null;
		public ConstantCP(ConstantCP o):base(o)
		{
			this.class_index=o.class_index;
			this.name_and_type_index=o.name_and_type_index;
			this.refclass_index=o.refclass_index;
			this.refname_and_type_index=o.refname_and_type_index;
		}
		public ConstantCP(ushort class_index,ushort name_and_type_index)
		{
			this.class_index = class_index;
			this.name_and_type_index = name_and_type_index;
		}
		public ConstantCP(PoolItem classRef,PoolItem nameAndTypeRef)
		{
			//因为是以按定义的先后次序排的，按理说要先定义refname_and_type_index，再定义refclass_index，
			//这样可以保证后续的CP对象引用前项时，能马上得到其索引值，自增产生的索引与最后validateRefs产生的应该一致
			//但基于某些内部结构的限制，实际上并不能保证这一点，因此需要先创建refclass_index再创建refname_and_type_index
			this.class_index=classRef.Index;
			this.name_and_type_index=nameAndTypeRef.Index;
			this.refclass_index=classRef;//实际
			this.refname_and_type_index=nameAndTypeRef;//实际
			
		}
		public PoolItem ClassRef
		{
			get
			{
				return refclass_index;
			}
			set
			{
				// Setting ClassRef takes the new entry's current slot at once. NameAndTypeRef does
				// the same for the second reference.
				this.class_index=value.Index;
				this.refclass_index=value;
			}
		}
		public ushort ClassIndex {get{return class_index;}}
		public ushort NameAndTypeIndex {get{return name_and_type_index;}}
		public PoolItem NameAndTypeRef
		{
			set
			{
				this.name_and_type_index=value.Index;
				this.refname_and_type_index=value;
			}
		}
		/// <summary>
		/// Re-reads both slots from the referenced entries. It runs after the pool is numbered so
		/// that the raw indexes match the final layout.
		/// </summary>
		public override void updateRefs()
		{
			class_index =  refclass_index.Index;
			name_and_type_index =  refname_and_type_index.Index;
		}
		public override void copy(PoolItem o)
		{
			this.class_index=((ConstantCP)o).class_index;
			this.name_and_type_index=((ConstantCP)o).name_and_type_index;
			this.refclass_index=((ConstantCP)o).refclass_index;
			this.refname_and_type_index=((ConstantCP)o).refname_and_type_index;
		}
		/// <summary>
		/// Used when entries were parsed as raw slot numbers. Slot n is cp[n-1].
		/// </summary>
		public override void validateRefs(System.Collections.ArrayList cp)
		{
			if(refclass_index==null)refclass_index=(PoolItem)cp[class_index-1];
			if(refname_and_type_index==null)refname_and_type_index=(PoolItem)cp[name_and_type_index-1];
		}
	}

	/// <summary>
	/// Field ref entry. It differs from the other ConstantCP subclasses only in its tag and the AST
	/// node type.
	/// </summary>
	public class Constant_Fieldref:ConstantCP
	{
		public Constant_Fieldref(Constant_Fieldref o):base(o)
		{
		}
		public Constant_Fieldref(ushort class_index,ushort name_and_type_index):
			base(class_index, name_and_type_index)
		{}
		public Constant_Fieldref(PoolItem classRef,PoolItem nameAndTypeRef):
			base(classRef, nameAndTypeRef)
		{}
		public override byte Type {get{return JavaByteCode.BytecodeParser.CONSTANT_Fieldref;}}
		public override antlr.collections.AST Node
		{
			get
			{
				if(node == null){
					// The class index child comes first and the name-and-type index child second.
					node = new JavaByteCode.StringAST(CONSTANT_FIELDREF);
					node.addChild(new JavaByteCode.ShortAST(CLASS_INDEX,class_index));
					node.addChild(new JavaByteCode.ShortAST(NAME_AND_TYPE_INDEX,	name_and_type_index));
				}
				return node;
			}
		}
	}
	/// <summary>
	/// Method ref entry that reuses ConstantCP's storage and resolution.
	/// </summary>
	public class Constant_Methodref:ConstantCP
	{
		public Constant_Methodref(Constant_Methodref o):base(o)
		{
		}
		public Constant_Methodref(ushort class_index,ushort name_and_type_index):
			base(class_index, name_and_type_index)
		{}
		public Constant_Methodref(PoolItem classRef,PoolItem nameAndTypeRef):
			base(classRef, nameAndTypeRef)
		{}
		public override byte Type {get{return JavaByteCode.BytecodeParser.CONSTANT_Methodref;}}
		public override antlr.collections.AST Node
		{
			get
			{
				if(node == null){
					node = new JavaByteCode.StringAST(CONSTANT_METHODREF);
					node.addChild(new JavaByteCode.ShortAST(CLASS_INDEX,class_index));
					node.addChild(new JavaByteCode.ShortAST(NAME_AND_TYPE_INDEX,	name_and_type_index));
				}
				return node;
			}
		}
	}

	/// <summary>
	/// Interface method ref entry that reuses ConstantCP's storage and resolution.
	/// </summary>
	public class Constant_InterfaceMethodref:ConstantCP
	{
		public Constant_InterfaceMethodref(Constant_InterfaceMethodref o):base(o)
		{
		}
		public Constant_InterfaceMethodref(ushort class_index,ushort name_and_type_index):
			base(class_index, name_and_type_index)
		{}
		public Constant_InterfaceMethodref(PoolItem classRef,PoolItem nameAndTypeRef):
			base(classRef, nameAndTypeRef)
		{}
		public override byte Type {get{return JavaByteCode.BytecodeParser.CONSTANT_InterfaceMethodref;}}
		public override antlr.collections.AST Node
		{
			get
			{
				if(node == null){
					node = new JavaByteCode.StringAST(CONSTANT_INTERFACEMETHODREF);
					node.addChild(new JavaByteCode.ShortAST(CLASS_INDEX,class_index));
					node.addChild(new JavaByteCode.ShortAST(NAME_AND_TYPE_INDEX,	name_and_type_index));
				}
				return node;
			}
		}
	}
}
