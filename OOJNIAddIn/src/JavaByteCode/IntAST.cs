/*
 * An AST node that carries an unsigned 32-bit value, keeps its text equal to that value's string
 * form and emits it as four bytes. Those bytes are passed through EndianConverter.ChangeEndian
 * before BitConverter writes them.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using antlr.collections;

namespace JavaByteCode
{
    public class IntAST : ByteCodeAST
    {
        public IntAST()
        {
        }

        public IntAST(AST t)
        {
            initialize(t);
        }

        public IntAST(int type, uint val)
        {
            this.setType(type);
            this.setValue(val);
        }

        /// <summary>
        /// t must itself be an IntAST, or the cast throws; its value is copied in through setValue,
        /// which also refreshes the text.
        /// </summary>
        public override void initialize(AST t)
        {
            base.initialize(t);
            this.setValue(((IntAST)t).getValue());
        }

        public override byte[] bytes()
        {
            uint uval = EndianConverter.ChangeEndian(val);
            return BitConverter.GetBytes(uval);
        }

        /// <summary>
        /// Reports 4, the length of the array bytes() returns for the uint.
        /// </summary>
        public override int count()
        {
            return Marshal.SizeOf(typeof(int));
        }

        public override object getValue()
        {
            return val;
        }

        /// <summary>
        /// v must be a boxed uint: a boxed int such as 5 fails the unboxing cast even though the
        /// number would fit.
        /// </summary>
        public override void setValue(object v)
        {
            val = (uint)v;
            this.setText(v.ToString());
        }

        public override bool isInt()
        {
            return true;
        }

        public override void xmlSerializeNode(TextWriter o)
        {
            base.xmlSerializeNode(o);
        }

        public static AST factory()
        {
            return new IntAST();
        }

        private uint val = 0;
    }
}
