using System;
using antlr.collections;

namespace JavaByteCode
{
    /// <summary>
    /// Syntax tree node carrying a string: the text of a CONSTANT_UTF8 entry (one char per class
    /// file byte, as the parser reads it) or none for a structural node. Written out as those bytes.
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
            for (int i = 0; i < b.Length; i++)
                b[i] = (byte)val[i];
            return b;
        }

        public override int count()
        {
            return (val == null) ? 0 : val.Length;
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
