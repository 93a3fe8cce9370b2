/*
 * Defines typed value nodes for a byte-code syntax tree built on ANTLR's CommonAST. ByteCodeAST
 * requires each subclass to supply its raw bytes, byte count and boxed value, and its type-test
 * predicates all default to false so that a subclass overrides only its own. ShortAST holds an
 * unsigned 16-bit value and keeps the node text equal to it. Token names are held statically and
 * shared by every node.
 */
using System;
using System.IO;
using System.Resources;
using antlr;
using antlr.collections;
using Support;
using System.Runtime.InteropServices;

namespace JavaByteCode {
    /**
     * Base class for all Byte Code ASTs.
     */
    public abstract class ByteCodeAST : CommonAST {
        protected byte[] bv = null;

        protected ByteCodeAST() : base() {
        }

        public abstract byte[] bytes();

        public abstract Object getValue();

        public abstract void setValue(Object o);

        public abstract int count();

        public virtual bool isString() {
            return false;
        }

        public virtual bool isDouble() {
            return false;
        }

        public virtual bool isFloat() {
            return false;
        }

        public virtual bool isInt() {
            return false;
        }

        public virtual bool isLong() {
            return false;
        }

        public virtual bool isShort() {
            return false;
        }

        public virtual bool isByteArray() {
            return false;
        }

        /// <summary>
        /// Shared by all nodes and null until setTokenNames runs, so typeName throws before then.
        /// </summary>
        public static String[] tokenNames = null;

        public static void setTokenNames(string[] tn) {
            tokenNames = tn;
        }

        public String typeName() {
            // The node's token type is used directly as an index into tokenNames.
            return tokenNames[base.Type];
        }

        public override void xmlSerializeNode(TextWriter o) {
            base.xmlSerializeNode(o);
        }

        public new static AST factory() {
            return new CommonAST();
        }
        
    }

    public class ShortAST : ByteCodeAST {
        private ushort val = 0;

        public ShortAST() : base() {
        }

        public ShortAST(AST t) {
            initialize(t);
        }
        
        public ShortAST(int type, ushort val) {
            setType(type);
            setValue(val);
        }
        public override void initialize(AST t) {
            base.initialize(t);
            // The cast requires t to be a ShortAST, or an InvalidCastException is thrown.
            setValue(((ShortAST)t).getValue());
        }
        public override byte[] bytes() {
            // The value passes through EndianConverter.ChangeEndian before BitConverter, which
            // writes in machine byte order.
            ushort sv = EndianConverter.ChangeEndian(val);
            return BitConverter.GetBytes(sv);
        }
        public override int count() {
            // This is 2, which matches the length of the array that bytes() returns.
            return Marshal.SizeOf(typeof(Int16));
        }

        public override Object getValue() {
            return val;
        }

        public override void setValue(Object v) {
            // Unboxing needs a boxed ushort exactly, so a boxed int throws here. setText then
            // mirrors the value: 258 gives the text "258".
            val = (ushort) v;
            setText(v.ToString());
        }

        public override bool isShort() {
            return true;
        }

        public override void xmlSerializeNode(TextWriter o) {
            base.xmlSerializeNode(o);
        }

       new public static AST factory() {
            return new ShortAST();
        }

    }

}
