/*
 * Builds the Code attribute for a wrapper method that forwards its call to the method reference it
 * is given. getImplemenantionNode stores the constant pool and resolves the peer field and method
 * references through initialize. generateCode then emits the instructions into byteCodes, while
 * growStack, shrinkStack and local keep max_stack and max_locals up to date. The bytes and both
 * limits are finally wrapped in an AST. Constant-pool entries are one-based, so every list lookup
 * subtracts one from the index.
 */
using System;
using System.Collections;
using JavaByteCode;
using antlr;
using antlr.collections;

namespace ByteCodeBuilder {
	//Code and Stack Map attribute
	public class CodeAttribute : ByteCodeTokenTypes {
		//java byte codes
		private ArrayList byteCodes = new ArrayList();
    //Constant pool from the class file stream
    private ArrayList m_oRefConstantPool = null;
    //peer field reference
    private Constant_Fieldref m_oPeerFieldRef= null;
    //java method reference
    private Constant_Methodref m_oMethodRef = null;
		//max stack
    private ushort max_stack = 0;
    //current stack
    private ushort cur_stack = 0;
    //max local stack
    private ushort max_locals = 0;
    /// <summary>
    /// Counts the bytes appended so far, so it stays equal to byteCodes.Count.
    /// </summary>
    private ushort currentOffset = 0;
    //using to tell if the method is a constructor
    private bool isConstructor = false;

    //creator
		public CodeAttribute(){
      isConstructor = false;
		}
		//creator: to tell if the method to be is a constructor.
		//since the structure of constructor byte code is slightly different
		public CodeAttribute(bool isConstructor){
			this.isConstructor = isConstructor;
		}
		//java AST node of byte code 
		public AST getImplemenantionNode(ArrayList constantPool, PoolItem methodRef, ClassMember peerFieldRef){
      // The pool must be stored before initialize, because getFieldRef adds entries to it and the
      // descriptor lookups in generateCode read from it.
      m_oRefConstantPool = constantPool;
      initialize(methodRef, peerFieldRef);

			generateCode();

      // The attribute length comes from CodeAttributeSize, so generateCode must run first for the
      // byte count to be correct.
      AST code = new IntAST(ATTRIBUTE_INFO_LENGTH, CodeAttributeSize);
			AST attrCode = new StringAST(ATTR_CODE);
			code.addChild(attrCode);

      AST impmax_stack = new ShortAST(MAXSTACK, max_stack);
			attrCode.addChild(impmax_stack);
			AST impmax_locals = new ShortAST(MAXLOCALS, max_locals);			
			attrCode.addChild(impmax_locals);

   		// ToArray with typeof(Byte) needs every element to be a byte; appendByte is the only
   		// writer and adds bytes only.
   		AST impcode = new ByteArrayAST(CODE_BYTES, (byte[])byteCodes.ToArray(typeof(System.Byte)));
      attrCode.addChild(impcode);

			// Writes an empty exception table and no nested attributes, which the 12 fixed bytes
			// in CodeAttributeSize assume.
			AST impexception = new ShortAST(ATTR_EXCEPTIONS,(ushort)0);
			attrCode.addChild(impexception);
			AST impattribute_count = new ShortAST(DEBUG_ATTRIBUTES, (ushort)0);			
			attrCode.addChild(impattribute_count);

			return code;
		}
    //no hook node is generated
		public AST getHookNode(Hashtable oRefConstantPool, Constant_Fieldref oFieldRef, Constant_Fieldref oPeerRef, Constant_Methodref oMethodRef){
       return null;  
      }
    //size of the attribute
    public uint CodeAttributeSize{
      // The 12 bytes are max_stack (2), max_locals (2), code length (4), exception table length
      // (2) and attribute count (2); 5 code bytes give 17.
      get{return 12 + (uint)byteCodes.Count;}
    }
    //initialize field and method ref
    private void initialize(PoolItem oMethodRef, ClassMember oPeerFieldRef){
      // The cast requires a FieldItem. On its first call getFieldRef appends a NameAndType and a
      // Fieldref entry to the pool.
      m_oPeerFieldRef = ((FieldItem)oPeerFieldRef).getFieldRef(m_oRefConstantPool);
      m_oMethodRef = (Constant_Methodref)oMethodRef;
      //calculated when adding bytecode
      max_stack = 0;
      cur_stack = 0;
      max_locals = 0;
      //search instruction will need this
      currentOffset = 0;
      }

    #region byte code generating rules
		/// <summary>
		/// max_locals is one past the highest slot used, so touching slot 3 makes it 4.
		/// </summary>
		private void local(int referencedLocal) { 
			if (referencedLocal >= max_locals) {
				max_locals = (ushort)(referencedLocal+1);
			} 
		}

		/// <summary>
		/// cur_stack is the running depth and max_stack its high-water mark, which becomes the
		/// attribute's max_stack.
		/// </summary>
		private void growStack(ushort nCount) {
			cur_stack += nCount;
			if (max_stack < cur_stack) {
				max_stack = cur_stack;
			} 
		}

		private void shrinkStack(int nCount) {
			cur_stack -= (ushort)nCount;
			if (cur_stack < 0) throw new System.Exception("ByteCodeGenerator stack underflow"); 	
		}

		private void pushStack() { growStack(1); }

		private void popStack()  { 
			cur_stack--;
			if (cur_stack < 0) throw new System.Exception("ByteCodeGenerator stack underflow"); 
		}

		private void appendByte(byte b) {
			byteCodes.Add(b);	
			currentOffset ++;
		}

		/// <summary>
		/// Writes big-endian, so 0x0102 is appended as 0x01 then 0x02.
		/// </summary>
		private void appendShort(ushort s) {
			appendByte((byte)(s>>8));
			appendByte((byte)s);
		}

 		private bool isByteSized(int n) { return (n >= -128 && n <= 127); }
  	/// <summary>
  	/// B, C, S and Z fall through to the iload forms. Long and double take two slots on both the
  	/// stack and the locals.
  	/// </summary>
  	private int xload(char type, int n) {
			pushStack();
			local(n);
			byte loadOpcode, loadBase;
 
			switch (type) {
			case 'A':
				loadOpcode =		JVM_ALOAD;
				loadBase =	JVM_ALOAD_0;
				break;
			case 'D':
				loadOpcode =		JVM_DLOAD;
				loadBase =	JVM_DLOAD_0;
				pushStack();
				local(n+1);
				break;
			case 'F':
				loadOpcode =		JVM_FLOAD;
				loadBase =	JVM_FLOAD_0;
				break;
			case 'J':
				loadOpcode =		JVM_LLOAD;
				loadBase =	JVM_LLOAD_0;
				pushStack();
				local(n+1);
				break;
			default:
				loadOpcode =		JVM_ILOAD;
				loadBase =	JVM_ILOAD_0;
				break;
			}
 
   		// Slots 0 to 3 use the one-byte short forms, e.g. loadBase + 2 for slot 2. Slots up to 127
   		// use the opcode followed by a one-byte index.
   		if ( n > -1 && n < 4) {
				appendByte((byte)(loadBase + n));
			} else if (isByteSized(n)) {
				appendByte(loadOpcode);
				appendByte((byte)n);
			} else {
				throw new System.Exception("not implemented yet");
			}
			// Returns the last slot read, so a long loaded at slot 1 returns 2 and the caller's
			// increment gives 3.
			int nRet = n;
			switch (type) {
			case 'D':
			case 'J':
				nRet = nRet + 1;
				break;
			default:
				break;
			}

			return nRet;
		}

		private void areturn() { 
			popStack();
   		appendByte(JVM_ARETURN); 
		}

		private void dreturn() { 
			// A double occupies two stack slots.
			shrinkStack(2);	//long: JVM_LRETURN and double: JVM_DRETURN	
      appendByte(JVM_DRETURN); 
		}

		private void freturn() { 
			popStack();
      appendByte(JVM_FRETURN); 
		}

		private void ireturn() { 
			popStack();
      appendByte(JVM_IRETURN); 
		}

		private void lreturn() { 
			shrinkStack(2);
      appendByte(JVM_LRETURN); 
		}

		/// <summary>
		/// A void return leaves the stack unchanged.
		/// </summary>
		private void return_() { appendByte(JVM_RETURN); }

		/// <summary>
		/// Returns the slot count for a descriptor: D and J give 2, V gives 0. Anything else gives
		/// 1, including arrays such as "[J", whose length is greater than one.
		/// </summary>
		private ushort getSize(string type) {
			if (type.Length == 1) {
				if (string.Compare("D", type) == 0 || string.Compare("J", type) == 0) {
					return 2;
				} else if (string.Compare("V", type) == 0) {
					return 0;
				}
			}
			return 1;
		} 

    //generate the getfield instruction
		private void getfield(Constant_Fieldref oFieldRef){
		  ushort fieldRefIndex = oFieldRef.Index;//it would be 2 bytes index, fieldrefindex1, fieldrefindex2
		  ushort NAT_index = oFieldRef.NameAndTypeIndex;//get name and type index
		  //get field type
      string type = ((Constant_UTF8)m_oRefConstantPool[((Constant_NameAndType)m_oRefConstantPool[NAT_index - 1]).DescriptorIndex - 1]).Name;
      //if it's double or long should be 64bits
      if (getSize(type) == 2) {
					pushStack();
			}
			appendByte(JVM_GETFIELD);
      appendShort(fieldRefIndex);
		}
		
    //get the method's type
		private string methodType(){
      string strType = ((Constant_UTF8)m_oRefConstantPool[((Constant_NameAndType)m_oRefConstantPool[m_oMethodRef.NameAndTypeIndex - 1]).DescriptorIndex - 1]).Name;
      // Keeps the text after ')', so "(JI)V" yields "V".
      return strType.Substring(strType.IndexOf(")") + 1);
		}

    //split the method's parameters
		private string[] splitParameters(){
      // Walks the descriptor from just after '('. "(J[ILjava/lang/String;)V" yields "J", "[I" and
      // "Ljava/lang/String;".
      string strType = ((Constant_UTF8)m_oRefConstantPool[((Constant_NameAndType)m_oRefConstantPool[m_oMethodRef.NameAndTypeIndex - 1]).DescriptorIndex - 1]).Name;
      ArrayList descriptors = new ArrayList();
      int offset = 1;
      int length;

      int closeParen = strType.IndexOf(')');
      int arraySize = 0;
      while (closeParen != -1 && (strType[offset] != ')')) {
        while (strType[offset + arraySize] == '[') {
            arraySize++;
			  }
        string descriptor;
        // The substring starts at offset, so any leading '[' characters stay part of an object or
        // array descriptor.
        if (strType[offset + arraySize] == 'L') {
          descriptor = strType.Substring(offset, strType.IndexOf(';', offset) - offset + 1);
          length = descriptor.Length;
          } else {
          descriptor = strType.Substring(offset, arraySize + 1);
          length = descriptor.Length;
          }
        descriptors.Add(descriptor);
        offset += length;
        arraySize = 0;
        }
      return (string[])descriptors.ToArray(typeof(System.String));
		}
		
    //generate java byte code
    private void generateCode() { 
			// Slot 0 holds this, which becomes the receiver of the invoke.
			xload('A', 0);
			int nLocalIndex = 1;
			// Counts the stack slots the invoke pops, starting with 1 for the receiver.
			int nStackArgs = 1; 

			// For ordinary methods, pushes this again and replaces it with the peer field's value,
			// which becomes the first argument.
			if (!isConstructor) {
				xload('A', 0);  
      	getfield(m_oPeerFieldRef);
			}

			string[] aParameters = splitParameters();
			int i = 0; 
			// Skips the first parameter of the target descriptor, because the peer field value
			// already supplies it.
			if (!isConstructor && i < aParameters.Length) i++;

      for (; i < aParameters.Length; i++) {
				nStackArgs += getSize(aParameters[i]);
        if (aParameters[i].Length == 1) {
          switch (aParameters[i][0]) {
            case 'I' : 
              nLocalIndex = xload('I', nLocalIndex); 
              break;
            case 'B' : 
              nLocalIndex = xload('B', nLocalIndex);
              break;
            case 'C' : 
              nLocalIndex = xload('C', nLocalIndex); 
              break;
            case 'D' : 
              nLocalIndex = xload('D', nLocalIndex); 
              break;
            case 'F' : 
              nLocalIndex = xload('F', nLocalIndex); 
              break;
            case 'J' : 
              nLocalIndex = xload('J', nLocalIndex); 
              break;
            case 'S' : 
              nLocalIndex = xload('S', nLocalIndex); 
              break;
            case 'Z' : 
              nLocalIndex = xload('Z', nLocalIndex); 
              break;
              default : 
                return;
            }
        } else if (aParameters[i][0] == '[' || aParameters[i][0] == 'L') {
          nLocalIndex = xload('A', nLocalIndex);
          }
        // Moves past the last slot that xload reported to reach the next free local.
        nLocalIndex++;
    		}

      // Constructors are called through invokespecial; all other methods use invokevirtual.
      if(!isConstructor)
    	  invokevirtual(nStackArgs);
      else
    	  invokespecial(nStackArgs);

			
			string strMethodType = methodType();
      //caculate the return value size
      nStackArgs -= getSize(strMethodType); 
      //generate return statement
      if (strMethodType.Length == 1 ) {
			  switch (strMethodType[0]) {
			    case 'D' : 
          dreturn(); 
				  break;
			    case 'F' : 
			  	freturn(); 
				  break;
			    case 'J' : 
			  	lreturn(); 
				  break;
			    case 'B' : 
			    case 'C' : 
			    case 'I' : 
			    case 'S' : 
			    case 'Z' : 
			  	ireturn(); 
				  break;
			    case 'V' : 
			  	return_(); 
				  break;
			    default : 
                return;
       		}
        } else if (strMethodType[0] == '[' || strMethodType[0] == 'L') {
        	areturn(); 
          }
    	}
    //invoke virtual intruction
    private void invokevirtual(int popcount) { 
      // Pops the argument slots, then emits the opcode followed by the two-byte Methodref index.
      shrinkStack(popcount);
      ushort methodRefIndex = m_oMethodRef.Index;
      appendByte(JVM_INVOKEVIRTUAL); 
      appendShort(methodRefIndex);
    }
    //invoke special instruction
    private void invokespecial(int popcount) {
      shrinkStack(popcount);
      ushort methodRefIndex = m_oMethodRef.Index;
      appendByte(JVM_INVOKESPECIAL); 
      appendShort(methodRefIndex);
    }
    #endregion byte code generating rules
	}
}
