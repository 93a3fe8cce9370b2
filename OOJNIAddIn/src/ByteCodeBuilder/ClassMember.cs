using System;
using JavaByteCode;
using antlr;
using antlr.collections;

namespace ByteCodeBuilder 
{
	//this is the parent class of FieldItem and MethodItem
	public abstract class ClassMember : ByteCodeTokenTypes
	{
		//the node to be added to classfile node list
		abstract public AST Node {
			get;
		}
		
		//if it is a method or field
		protected bool is_method = false;
		//access type of the member
		protected ushort access = 0;
		//the index of the name of the member
		protected ushort name_index = 0;
		//the index of the this class
		protected ushort this_index = 0;
		/// <summary>
		/// Pool item the class index is taken from; updateRefs copies its Index into this_index, so
		/// it must be set before that call.
		/// </summary>
		protected PoolItem refthis_index = null;
		//the pool item of name
		protected PoolItem refname_index = null;
		//the class file node
		protected AST node = null;
		//clone an existing member	
		public ClassMember(ClassMember o){
			// The copy shares the same pool items and AST node as the source, so a later change to
			// either one's node is seen by both.
			is_method = o.is_method;
			access = o.access;
			name_index = o.name_index;
			this_index = o.this_index;
			node = o.node;
			refname_index = o.refname_index;
			refthis_index = o.refthis_index;
		}
		public ClassMember() {}	
		public ClassMember(bool ismethod){
			is_method = ismethod;
		}
		//set/get access type
		public ushort AccessType{
			set{access = value;}
			get{return access;}
		}
			
		//set/get name pool item
		public PoolItem NameIndexRef{
			set{refname_index = value;}
			get{return refname_index;}
		}	
		
		//set/get name index
		public ushort NameIndex{
			set{name_index = value;}
			get{return name_index;}
		}
		
		//set/get class index
		public PoolItem ThisRef{
			set{refthis_index = value;}
			get{return refthis_index;}
		}
		//set/get class index
		public ushort This{
			set{this_index = value;}
			get{return this_index;}
		}

    //set name and this indexes according to the new constant pool (after adding new items)
		public virtual void updateRefs(){
			// Both refs must be non-null here; each pool item's Index is its one-based position in
			// the constant pool after insertion.
			name_index = refname_index.Index;
			this_index = refthis_index.Index;
		}

    //if it is a method
		public bool isMethod{get {return is_method;}}
	}
}
