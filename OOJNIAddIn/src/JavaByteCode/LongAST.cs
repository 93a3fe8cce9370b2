/*
 * Holds the long as unsigned bits: setValue sets value and text together, initialize copies them
 * from another LongAST, and bytes swaps the eight bytes into big-endian order.
 */
using System;
using antlr.collections;

namespace JavaByteCode
{
    /// <summary>
    /// Syntax tree node carrying a CONSTANT_LONG value, written out as its 8 big-endian bytes.
    /// </summary>
    public class LongAST : ByteCodeAST
    {
        public LongAST()
        {
        }

        public LongAST(int type, ulong val)
        {
            this.setType(type);
            this.setValue(val);
        }

        public override void initialize(AST t)
        {
            base.initialize(t);
            this.setValue(((LongAST)t).getValue());
        }

        public override byte[] bytes()
        {
            // For example 0x0102030405060708 is written 01 02 03 04 05 06 07 08.
            return BitConverter.GetBytes(EndianConverter.ChangeEndian(val));
        }

        public override int count()
        {
            return 8;
        }

        public override object getValue()
        {
            return val;
        }

        public override void setValue(object v)
        {
            // Needs a boxed ulong, so a Java -1 is held, and shown, as 18446744073709551615; a
            // boxed long throws here.
            val = (ulong)v;
            this.setText(v.ToString());
        }

        private ulong val = 0;
    }
}
