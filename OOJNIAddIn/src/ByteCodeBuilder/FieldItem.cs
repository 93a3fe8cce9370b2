using System.Collections;
using JavaByteCode;
using antlr.collections;

namespace ByteCodeBuilder {
	//field member
	public class FieldItem : ClassMember 
	{			
    //token type of the field type index node
    private const int FieldTypeToken = TYPE;
    //token type of the field attributes count node
    private const int FieldAttributesCountToken = FIELD_ATTRIBUTES;
    //ref pointed to java type
		private ushort type_index = 0;
		private PoolItem reftype_index = null;
    //ref pointed to java fieldRef
    Constant_Fieldref fieldRef = null;
    #region AST for the JVM file parsing
	  public AST astAcc = null;
		public AST astName = null;
		public AST astType = null;
		public AST astAttributes = null;
    #endregion
		//create a new field, then insert node to the constant pool
		// cpNew: new constant pool
		// oNewItemMap: map used to compare and filter objects that already existed
		// name: filed name signature
		// type: field type signature
		public FieldItem(ArrayList cpNew, Hashtable oNewItemMap, ushort access, string name, string type):base(false){

			this.access = access;
      // The map only filters names that were already added; a name not in the map is added again
      // even if the pool already holds an equal UTF8 entry.
      if(!oNewItemMap.ContainsKey(name))
      {
          cpNew.Add(refname_index = new Constant_UTF8(name));
			    refname_index.Index = (ushort)cpNew.Count;
      }
			else
        refname_index = (PoolItem)cpNew[(int)oNewItemMap[name]];
			// Both indexes are one-based pool positions, taken from the pool items once they are
			// in place.
			name_index = refname_index.Index;

	    if(!oNewItemMap.ContainsKey(type))
      {
          cpNew.Add(reftype_index = new Constant_UTF8(type));
			    reftype_index.Index = (ushort)cpNew.Count;
      }
			else
        reftype_index = (PoolItem)cpNew[(int)oNewItemMap[type]];

			type_index = reftype_index.Index;					
		}

    #region AST refresh
		public override AST Node {
			get{
				if(node == null){
  				node = new StringAST(FIELD_INFO);//create a node for a new field			
  				astAcc = new ShortAST(ACCESS_FLAGS, access);
  				astName = new ShortAST(NAME, name_index);
  				astType = new ShortAST(FieldTypeToken, type_index);
  				astAttributes = new ShortAST(FieldAttributesCountToken, (ushort)0);
  				node.addChild(astAcc);
  				node.addChild(astName);
  				node.addChild(astType);
  				node.addChild(astAttributes);
          }
				return node;
			}
		}
    #endregion AST refresh

    //get field ref
    public Constant_Fieldref getFieldRef(ArrayList cpNew){
      PoolItem refNameType;

      // Created lazily and cached, so repeated calls add the NameAndType and Fieldref to the pool
      // only once, for whichever pool the first call was given.
      if(fieldRef == null){
        cpNew.Add(refNameType = new Constant_NameAndType(refname_index, reftype_index));
        refNameType.Index = (ushort)cpNew.Count;				
        refNameType.updateRefs();				
        
        // ThisRef must already be set, or the Fieldref will have no owning class.
        cpNew.Add(fieldRef = new Constant_Fieldref(ThisRef, refNameType));
        fieldRef.Index = (ushort)cpNew.Count;				
        fieldRef.updateRefs();
        }

      return fieldRef
      ;
      }
		
		public override void updateRefs(){
			base.updateRefs();
			// reftype_index must be set, either by the constructor or through TypeRef, before this
			// runs.
			type_index = reftype_index.Index;					
		}

    //type reference setter
    public PoolItem TypeRef{
      set{reftype_index = value;}
    }

    //field type index
    public ushort Type {
      set{type_index = value;}
      get{return type_index;}
    }
	}
}
