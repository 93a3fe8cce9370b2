/*
 * Pairs a constant value with its pool tag. Unsigned integers are cast to the signed type of the
 * same width, so in the default unchecked context a uint of 0xFFFFFFFF is stored as -1. A string
 * gets the UTF8 tag unless the unicode flag is set.
 */
using System;

namespace JavaByteCode
{
	public class ConstantAttribute
	{
		private object val;
		private byte m_nType;
		public ConstantAttribute(UInt64 n)
		{
			m_nType=BytecodeParser.CONSTANT_Long;
			val=(Int64)n;
		}
		public ConstantAttribute(Int64 n)
		{
			m_nType=BytecodeParser.CONSTANT_Long;
			val=n;
		}
		public ConstantAttribute(float n)
		{
			m_nType=BytecodeParser.CONSTANT_Float;
			val=n;
		}
		public ConstantAttribute(UInt32 n)
		{
			m_nType=BytecodeParser.CONSTANT_Integer;
			val=(Int32)n;
		}
		public ConstantAttribute(Int32 n)
		{
			m_nType=BytecodeParser.CONSTANT_Integer;
			val=n;
		}
		public ConstantAttribute(double n)
		{
			m_nType=BytecodeParser.CONSTANT_Double;
			val=n;
		}
		public ConstantAttribute(string n):this(n,false)
		{
		}

		public ConstantAttribute(string n, bool unicode)
		{
			if(unicode)m_nType=BytecodeParser.CONSTANT_Unicode;
			else m_nType=BytecodeParser.CONSTANT_Utf8;
			val=n;
		}
		public byte Type
		{
			get
			{
				return m_nType;
			}
		}
		public object Value
		{
			get
			{
				return val;
			}
		}
	}
}
