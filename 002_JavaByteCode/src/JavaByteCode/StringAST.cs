using System;
using antlr.collections;

namespace JavaByteCode
{
    /// <summary>
    /// Syntax tree node carrying a string: the text of a CONSTANT_UTF8 entry (decoded from the class
    /// file's modified UTF-8) or none for a structural node. Written out in modified UTF-8 again.
    /// </summary>
    public class StringAST : ByteCodeAST
    {
        public StringAST()
        {
        }

        public StringAST(int type)
        {
            this.setType(type);
        }

        public StringAST(int type, string val)
        {
            this.setType(type);
            this.setValue(val);
        }

        public override void initialize(AST t)
        {
            base.initialize(t);
            this.setValue(((StringAST)t).getValue());
        }

        public override byte[] bytes()
        {
            byte[] b = new byte[count()];
            for (int i = 0, n = 0; n < b.Length; i++)
            {
                char c = val[i];
                if (c != 0 && c < 0x80)
                    b[n++] = (byte)c;
                else if (c < 0x800)
                {
                    b[n++] = (byte)(0xC0 | (c >> 6));
                    b[n++] = (byte)(0x80 | (c & 0x3F));
                }
                else
                {
                    b[n++] = (byte)(0xE0 | (c >> 12));
                    b[n++] = (byte)(0x80 | ((c >> 6) & 0x3F));
                    b[n++] = (byte)(0x80 | (c & 0x3F));
                }
            }
            return b;
        }

        public override int count()
        {
            int n = 0;
            for (int i = 0; val != null && i < val.Length; i++)
                n += (val[i] != 0 && val[i] < 0x80) ? 1 : (val[i] < 0x800) ? 2 : 3;
            return n;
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
