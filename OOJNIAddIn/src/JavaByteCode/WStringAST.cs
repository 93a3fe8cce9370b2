/*
 * Writes the string as raw 16-bit units with no length prefix or terminator: count gives two bytes
 * per char, zero for null, bytes fills an array of that size high byte first, and setValue keeps
 * node text equal to the value.
 */
using System;
using antlr.collections;

namespace JavaByteCode
{
    /// <summary>
    /// Syntax tree node carrying a CONSTANT_UNICODE string, written out as big-endian UTF-16 units.
    /// </summary>
    public class WStringAST : ByteCodeAST
    {
        public WStringAST()
        {
        }

        public WStringAST(int type, string val)
        {
            this.setType(type);
            this.setValue(val);
        }

        public override void initialize(AST t)
        {
            base.initialize(t);
            this.setValue(((WStringAST)t).getValue());
        }

        public override byte[] bytes()
        {
            byte[] b = new byte[count()];
            for (int i = 0; i < val.Length; i++)
            {
                // For example U+00E9 gives 00 E9.
                b[2 * i] = (byte)(val[i] >> 8);
                b[2 * i + 1] = (byte)val[i];
            }
            return b;
        }

        public override int count()
        {
            // Counts UTF-16 units, so a surrogate pair takes four bytes.
            return (val == null) ? 0 : 2 * val.Length;
        }

        public override object getValue()
        {
            return val;
        }

        public override void setValue(object v)
        {
            val = (string)v;
            this.setText(val);
        }

        private string val = null;
    }
}
