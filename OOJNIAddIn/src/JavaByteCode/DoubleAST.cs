/*
 * Keeps one double and its text in step for the ANTLR tree: setValue stores both, initialize
 * copies them from another DoubleAST, and bytes turns the double's raw bits into the class file's
 * byte order.
 */
using System;
using antlr.collections;

namespace JavaByteCode
{
    /// <summary>
    /// Syntax tree node carrying a CONSTANT_DOUBLE value, written out as its 8 big-endian bytes.
    /// </summary>
    public class DoubleAST : ByteCodeAST
    {
        public DoubleAST()
        {
        }

        public DoubleAST(int type, double val)
        {
            this.setType(type);
            this.setValue(val);
        }

        public override void initialize(AST t)
        {
            base.initialize(t);
            this.setValue(((DoubleAST)t).getValue());
        }

        public override byte[] bytes()
        {
            // The raw IEEE 754 bits are kept exactly; for example 1.0 has the bits
            // 0x3FF0000000000000, written 3F F0 00 00 00 00 00 00.
            ulong bits = (ulong)BitConverter.DoubleToInt64Bits(val);
            return BitConverter.GetBytes(EndianConverter.ChangeEndian(bits));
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
            val = (double)v;
            this.setText(v.ToString());
        }

        private double val = 0;
    }
}
