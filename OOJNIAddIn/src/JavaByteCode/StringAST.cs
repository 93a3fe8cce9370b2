/*
 * Turns the node's string back into class-file bytes with a small modified UTF-8 encoder that
 * works one UTF-16 unit at a time; setValue keeps value and node text equal, and count keeps no
 * cache, so each call encodes again.
 */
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
            System.IO.MemoryStream b = new System.IO.MemoryStream();
            // A null value, as structural nodes have, gives an empty array.
            foreach (char c in val ?? "")
            {
                // U+0000 skips the one-byte form and falls to two bytes, C0 80, so the output
                // holds no zero byte; for example U+00E9 gives C3 A9.
                if (c != 0 && c < 0x80)
                    b.WriteByte((byte)c);
                else if (c < 0x800)
                {
                    b.WriteByte((byte)(0xC0 | (c >> 6)));
                    b.WriteByte((byte)(0x80 | (c & 0x3F)));
                }
                else
                {
                    // Each half of a surrogate pair is encoded on its own, so a character beyond
                    // U+FFFF takes six bytes, not four.
                    b.WriteByte((byte)(0xE0 | (c >> 12)));
                    b.WriteByte((byte)(0x80 | ((c >> 6) & 0x3F)));
                    b.WriteByte((byte)(0x80 | (c & 0x3F)));
                }
            }
            return b.ToArray();
        }

        public override int count()
        {
            return bytes().Length;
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
