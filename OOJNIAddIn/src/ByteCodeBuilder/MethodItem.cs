using System.Collections;
using JavaByteCode;
using antlr.collections;

namespace ByteCodeBuilder {
	//method member
	public class MethodItem :ClassMember {
    //JNI native method prefix
    private const string strNativePref = "native0";
    //token type of the method signature index node
    private const int MethodSignatureToken = SIGNATURE;
    //token type of the method attributes count node
    private const int MethodAttributesCountToken = METHOD_ATTRIBUTES;
		private ushort signature_index = 0;
    private ushort base_signature_index = 0;
    private PoolItem refsignature_index = null;
    private PoolItem refbase_signature_index = null;
		private ArrayList constanPoolContainer = null;
    #region field declaration
		public AST astCode = null;
		public AST astAcc = null;
		public AST astName = null;
		//method signature
		public AST astSignature = null;
		public AST astAttributes = null;
    #endregion
		public MethodItem(){}
		public MethodItem(MethodItem o):base(o){
			signature_index = o.signature_index;
			astCode = o.astCode;
			astAcc = o.astAcc;
			astName = o.astName;
			astSignature = o.astSignature;
			astAttributes = o.astAttributes;
			refsignature_index = o.refsignature_index;
			refbase_signature_index = o.refbase_signature_index;
			constanPoolContainer = o.constanPoolContainer;
		}

		public MethodItem(ArrayList cp, ushort access,PoolItem refname_index, PoolItem refsignature_index){
			constanPoolContainer = cp;
      astAcc = new ShortAST(ACCESS_FLAGS, access);
			astAttributes = new ShortAST(MethodAttributesCountToken, (ushort)0);
      this.access = access;
      this.refname_index = refname_index;
			this.refsignature_index = refsignature_index;
			signature_index = refsignature_index.Index;
			name_index = refname_index.Index;
      base_signature_index = 0;
      is_method = true;
	  	}

    //Collection of java attributes(such as Synthetic)
    public void addAttributes(AST astAttributes){
      if(node != null)
        node.addChild(astAttributes);
    }
 
    //base method signature index setter/getter
    public PoolItem MethodBaseSignatureIndexRef{
      get{return refbase_signature_index;}
      set{refbase_signature_index = value;}
    }

    //method signature index setter/getter
    public PoolItem MethodSignatureIndexRef{
      get{return refsignature_index;}
      set{refsignature_index = value;}
    }
    
		public ushort MethodSignatureIndex{
			get{return signature_index;}
		}
		
		public override void updateRefs(){
			base.updateRefs();
			signature_index = refsignature_index.Index;
      if(refbase_signature_index != null)
        base_signature_index = refbase_signature_index.Index;
      else
        base_signature_index = 0;
		}
		
    //return method ref
		public PoolItem getMethodref(ArrayList cp, PoolItem refImplementingClass){
			return getMethodref(cp, refImplementingClass, null);
		}

    //return method ref
		public PoolItem getMethodref(ArrayList cp, PoolItem refImplementingClass, PoolItem refExtendedClass){
			//Constant_NameAndType and Constant_Methodref will be added to
			//the constant pool and used to refer to this member

			PoolItem cname = null, cmethod = null;
			
			// Each call appends two new pool entries even when an equal NameAndType or Methodref
			// already exists; entries are never reused.
			cname = new Constant_NameAndType(refname_index, refsignature_index);
			cp.Add(cname);
			// Indexes are one-based, so the item just added is at Count: with 10 entries before
			// the Add, the new item gets index 11.
			cname.Index = (ushort)cp.Count;				
			cname.updateRefs();	
			
			// The method is referenced through the extended class when one is given, otherwise
			// through the implementing class.
			cmethod = new Constant_Methodref(refExtendedClass == null? refImplementingClass: refExtendedClass, cname);
			cp.Add(cmethod);
			cmethod.Index = (ushort)cp.Count;				
			cmethod.updateRefs();
			
			return cmethod;
		}

    #region refresh AST
		public override AST Node {
			get{
				// The node is built once and cached, so access, name or signature changes made
				// afterwards are not reflected in it.
				if(node == null){
  				node = new StringAST(METHOD_INFO);
  				astAcc = new ShortAST(ACCESS_FLAGS, access);
  				astName = new ShortAST(NAME, name_index);
  				astSignature = new ShortAST(MethodSignatureToken, signature_index);
  				astAttributes = new ShortAST(MethodAttributesCountToken, (ushort)0);
  				node.addChild(astAcc);
  				node.addChild(astName);
  				node.addChild(astSignature);
  				node.addChild(astAttributes);

  				if(astCode != null){
            AST attributes;
  					// The last child is the attributes-count node; the walk steps there and
  					// increments it from 0 to 1 before hanging the Code attribute under it.
  					int childCount = node.getNumberOfChildren();
  					int j = 0;
  					attributes = node.getFirstChild();
  					for( ; j < childCount - 1; j++)
  						attributes = attributes.getNextSibling();
 						((ShortAST)attributes).setValue((ushort)((ushort)((ShortAST)attributes).getValue() + 1));
  					attributes.addChild(astCode);
  				}
        }
				return node;
			}
		}
    #endregion refresh

    //clone a native method from an existing (java) method
    //oUTFRefs: used to record added refs
    public MethodItem cloneNativeMethod(ArrayList cp, Hashtable oUTFRefs){
      //new native method name
      string strNativeName = strNativePref + ((Constant_UTF8)cp[name_index - 1]).Name;

      // base_signature_index is one-based, so the list slot is index minus one; it must be
      // non-zero, which only holds after Move or updateRefs set a base signature.
      // The native copy takes a long (the peer handle) as its first parameter: "(I)V" becomes
      // "(JI)V".
      string strNativeSig = "(J" + ((Constant_UTF8)cp[base_signature_index - 1]).Name.Substring(1);
      PoolItem refUTF8 = null;

      if(!oUTFRefs.ContainsKey(strNativeName)){
        // The map stores the zero-based list slot (Count before the Add), which is why later
        // lookups use cp[slot] without subtracting one.
        oUTFRefs[strNativeName] = cp.Count;
        refUTF8 = new Constant_UTF8(strNativeName);
        cp.Add(refUTF8);
        refUTF8.Index = (ushort)cp.Count;
        }

      if(!oUTFRefs.ContainsKey(strNativeSig)){
        oUTFRefs[strNativeSig] = cp.Count;
        refUTF8 = new Constant_UTF8(strNativeSig);
        cp.Add(refUTF8);
        refUTF8.Index = (ushort)cp.Count;
        }

      //clear the abstract flag (0x0400) and set the native flag (0x0100)
      return new MethodItem(constanPoolContainer,
        (ushort)((access & (~BytecodeParser.ACC_ABSTRACT)) | BytecodeParser.ACC_NATIVE),
        (PoolItem)cp[(int)oUTFRefs[strNativeName]],
        (PoolItem)cp[(int)oUTFRefs[strNativeSig]]
       );
      }

    //create bytecodes for the method with code
    //constantpool: constant pool of the class
    //oNativeMethodref: the native method referred in the code
    //refImplementingClass: the class where the method defined
    //oFieldRef: the peer object's Field reference
    public void makeMethodWithCode(bool isConstructor, ArrayList oConstantPool, PoolItem oNativeMethodref, PoolItem refImplementingClass, ClassMember oFieldRef){
      //clear the abstract flag (0x0400)
      access = (ushort)((access & (~BytecodeParser.ACC_ABSTRACT)));
      // The access flag is rewritten before the code is generated, but Node is cached, so this
      // only takes effect if Node has not been built yet.
      astCode = new CodeAttribute(isConstructor).getImplemenantionNode(oConstantPool, oNativeMethodref, oFieldRef);
    }

    #region Move Constant_UTF8 for moving the code to another constant pool
    //move the name and signature index to a new constant pool 
    //and record them to a new map
    public void Move(ArrayList cpNew, Hashtable cpNewMap){
      Move(cpNew, cpNewMap, false);
    }

    //the isDelegator param is used for creating a delegator method
    public void Move(ArrayList cpNew, Hashtable cpNewMap, bool isDelegator){
      // The name is resolved through the old pool (constanPoolContainer), so this must run before
      // the refs are repointed to the new pool.
      PoolItem refName = (PoolItem)constanPoolContainer[refname_index.Index - 1];
      string strText = refName.Name;
      PoolItem refNewName = null;
      if(!cpNewMap.ContainsKey(strText)){
        // Map values are zero-based slots in cpNew, while the stored Index is one-based, so Index
        // always equals slot plus one.
        cpNewMap[strText] = cpNew.Count;
        cpNew.Add(refNewName = new Constant_UTF8(refName));
        refNewName.Index = (ushort)cpNew.Count;
      }
      refname_index = (PoolItem)cpNew[(int)cpNewMap[strText]];
      name_index = refname_index.Index;
			
      // Both the name and the signature are read from the old pool before any ref is replaced.
      PoolItem refSig = (PoolItem)constanPoolContainer[refsignature_index.Index - 1];
      //if a delegator, then init first
      if(isDelegator){
        strText = refSig.Name;
        if(!cpNewMap.ContainsKey(strText)){
          cpNewMap[strText] = cpNew.Count;
          cpNew.Add(refNewName = new Constant_UTF8(strText));
          refNewName.Index = (ushort)cpNew.Count;
        }
        refsignature_index = (PoolItem)cpNew[(int)cpNewMap[strText]];
        signature_index = refsignature_index.Index;
      }

      // In both branches the old signature text is also entered as the base signature; for a
      // delegator the signature and base signature point at the same entry.
      strText = refSig.Name;
      if(!cpNewMap.ContainsKey(strText)){
        cpNewMap[strText] = cpNew.Count;
        cpNew.Add(refNewName = new Constant_UTF8(strText));
        refNewName.Index = (ushort)cpNew.Count;
      }
      if(!isDelegator){
        refsignature_index = (PoolItem)cpNew[(int)cpNewMap[strText]];
        signature_index = refsignature_index.Index;
      }
      refbase_signature_index = (PoolItem)cpNew[(int)cpNewMap[strText]];
      base_signature_index = refbase_signature_index.Index;
      // Refreshes the ushort indexes from the new pool items so the cached values agree with
      // cpNew.
      updateRefs();
    }
    #endregion Move
	}
}
