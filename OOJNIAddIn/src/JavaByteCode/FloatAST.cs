/*
 * Works like the double node with four bytes: setValue stores the float and its text, initialize
 * copies them from another FloatAST, and bytes rebuilds the float's raw bits as a uint before
 * swapping them.
 */
using System;
using antlr.collections;

namespace JavaByteCode
{
    /// <summary>
    /// Syntax tree node carrying a CONSTANT_FLOAT value, written out as its 4 big-endian bytes.
    /// </summary>
    public class FloatAST : ByteCodeAST
    {
        public FloatAST()
        {
        }

        public FloatAST(int type, float val)
        {
            this.setType(type);
            this.setValue(val);
        }

        public override void initialize(AST t)
        {
            base.initialize(t);
            this.setValue(((FloatAST)t).getValue());
        }

        public override byte[] bytes()
        {
            // For example 1.0f has the bits 0x3F800000 and is written 3F 80 00 00.
            uint bits = BitConverter.ToUInt32(BitConverter.GetBytes(val), 0);
            return BitConverter.GetBytes(EndianConverter.ChangeEndian(bits));
        }

        public override int count()
        {
            return 4;
        }

        public override object getValue()
        {
            return val;
        }

        public override void setValue(object v)
        {
            // v must be a boxed float; a boxed double or int throws on unboxing.
            val = (float)v;
            this.setText(v.ToString());
        }

        private float val = 0;
    }
}
