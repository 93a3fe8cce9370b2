namespace JavaByteCode
{
	/// <summary>
	/// JVM opcodes the code generators emit (values from the JVM specification); the *_0 forms are
	/// the first of four consecutive short forms for local slots 0 to 3.
	/// </summary>
	public partial class ByteCodeTokenTypes
	{
		public const byte JVM_ILOAD = 0x15;
		public const byte JVM_LLOAD = 0x16;
		public const byte JVM_FLOAD = 0x17;
		public const byte JVM_DLOAD = 0x18;
		public const byte JVM_ALOAD = 0x19;
		public const byte JVM_ILOAD_0 = 0x1a;
		public const byte JVM_LLOAD_0 = 0x1e;
		public const byte JVM_FLOAD_0 = 0x22;
		public const byte JVM_DLOAD_0 = 0x26;
		public const byte JVM_ALOAD_0 = 0x2a;
		public const byte JVM_IRETURN = 0xac;
		public const byte JVM_LRETURN = 0xad;
		public const byte JVM_FRETURN = 0xae;
		public const byte JVM_DRETURN = 0xaf;
		public const byte JVM_ARETURN = 0xb0;
		public const byte JVM_RETURN = 0xb1;
		public const byte JVM_GETFIELD = 0xb4;
		public const byte JVM_INVOKEVIRTUAL = 0xb6;
		public const byte JVM_INVOKESPECIAL = 0xb7;
	}
}
