// Replacement of the ANTLR 2.7 C# runtime, written for this project (the runtime is served by no
// registry here): tree nodes, the node factory and the helpers the generated code builds trees with.
using System;
using System.Collections.Generic;
using System.IO;
using antlr.collections;

namespace antlr.collections
{
	/// <summary>A tree node: a type, a text, a first child and a next sibling.</summary>
	public interface AST
	{
		int Type { get; set; }
		string getText();
		void setText(string text);
		AST getFirstChild();
		void setFirstChild(AST c);
		AST getNextSibling();
		void setNextSibling(AST n);
		void addChild(AST c);
		int getNumberOfChildren();
		void initialize(AST t);
		void initialize(antlr.IToken tok);
	}
}

namespace antlr.collections.impl
{
	/// <summary>A set of token types held as 64-bit words, lowest bit first.</summary>
	public class BitSet
	{
		private readonly long[] bits;

		public BitSet(long[] bits)
		{
			this.bits = bits;
		}

		public bool member(int el)
		{
			if (el < 0 || (el >> 6) >= bits.Length)
				return false;
			return (bits[el >> 6] & (1L << (el & 63))) != 0;
		}
	}

	/// <summary>Named by an alias of the generated tree parser only.</summary>
	public class ASTArray
	{
	}
}

namespace antlr
{
	public abstract class BaseAST : AST
	{
		private int ttype = Token.INVALID_TYPE;
		private string text;
		private AST down;
		private AST right;

		public virtual int Type
		{
			get { return ttype; }
			set { ttype = value; }
		}

		public virtual void setType(int type)
		{
			ttype = type;
		}

		public virtual string getText()
		{
			return text;
		}

		public virtual void setText(string text)
		{
			this.text = text;
		}

		public virtual AST getFirstChild()
		{
			return down;
		}

		public virtual void setFirstChild(AST c)
		{
			down = c;
		}

		public virtual AST getNextSibling()
		{
			return right;
		}

		public virtual void setNextSibling(AST n)
		{
			right = n;
		}

		/// <summary>Appends c, with its own siblings, after the last child; null adds nothing.</summary>
		public virtual void addChild(AST c)
		{
			if (c == null)
				return;
			if (down == null)
			{
				down = c;
				return;
			}
			AST t = down;
			while (t.getNextSibling() != null)
				t = t.getNextSibling();
			t.setNextSibling(c);
		}

		public virtual int getNumberOfChildren()
		{
			int n = 0;
			for (AST t = down; t != null; t = t.getNextSibling())
				n++;
			return n;
		}

		/// <summary>Copies the type and the text of t, not its children.</summary>
		public virtual void initialize(AST t)
		{
			setType(t.Type);
			setText(t.getText());
		}

		public virtual void initialize(IToken tok)
		{
			setType(tok.Type);
			setText(tok.getText());
		}

		public virtual void xmlSerializeNode(TextWriter o)
		{
			o.Write("<" + GetType().Name + " type=\"" + Type + "\" text=\""
				+ System.Security.SecurityElement.Escape(getText() ?? "") + "\"/>");
		}
	}

	public class CommonAST : BaseAST
	{
		public CommonAST()
		{
		}
	}

	/// <summary>The one shared node standing for "no tree" in tree parsers.</summary>
	public sealed class ASTNULLType : AST
	{
		internal ASTNULLType() { }
		public int Type { get { return Token.NULL_TREE_LOOKAHEAD; } set { } }
		public string getText() { return "<ASTNULL>"; }
		public void setText(string text) { }
		public AST getFirstChild() { return null; }
		public void setFirstChild(AST c) { }
		public AST getNextSibling() { return null; }
		public void setNextSibling(AST n) { }
		public void addChild(AST c) { }
		public int getNumberOfChildren() { return 0; }
		public void initialize(AST t) { }
		public void initialize(IToken tok) { }
	}

	/// <summary>Array of nodes for ASTFactory.make: slot 0 is the root, the others its children.</summary>
	public class ASTArray
	{
		public int size = 0;
		public AST[] array;

		public ASTArray(int capacity)
		{
			array = new AST[capacity];
		}

		public ASTArray add(AST node)
		{
			array[size++] = node;
			return this;
		}
	}

	/// <summary>The root of the tree being built and its last child.</summary>
	public class ASTPair
	{
		public AST root;
		public AST child;

		public static ASTPair GetInstance()
		{
			return new ASTPair();
		}

		public static void PutInstance(ASTPair p)
		{
		}

		public void advanceChildToEnd()
		{
			if (child != null)
			{
				while (child.getNextSibling() != null)
					child = child.getNextSibling();
			}
		}

		public ASTPair copy()
		{
			ASTPair p = new ASTPair();
			p.root = root;
			p.child = child;
			return p;
		}
	}

	/// <summary>
	/// Makes tree nodes: by the class named for a token type (resolved once, falling back to the
	/// default class, then to CommonAST), or as a copy of a node of the same class.
	/// </summary>
	public class ASTFactory
	{
		private string defaultNodeName;
		private Type defaultNodeType;
		private string[] nodeNames = new string[100];
		private readonly Dictionary<string, Type> resolved = new Dictionary<string, Type>();

		public ASTFactory() : this(typeof(CommonAST).FullName)
		{
		}

		public ASTFactory(string nodeTypeName)
		{
			defaultNodeName = nodeTypeName;
		}

		public void setMaxNodeType(int type)
		{
			if (type >= nodeNames.Length)
				Array.Resize(ref nodeNames, type + 1);
		}

		public void setTokenTypeASTNodeType(int tokenType, string className)
		{
			setMaxNodeType(tokenType);
			nodeNames[tokenType] = className;
		}

		public AST create(IToken tok)
		{
			if (tok == null)
				return null;
			Type t = null;
			if (tok.Type >= 0 && tok.Type < nodeNames.Length && nodeNames[tok.Type] != null)
				t = resolve(nodeNames[tok.Type]);
			if (t == null)
			{
				if (defaultNodeType == null)
					defaultNodeType = resolve(defaultNodeName) ?? typeof(CommonAST);
				t = defaultNodeType;
			}
			AST node = instantiate(t);
			node.initialize(tok);
			return node;
		}

		/// <summary>A new node of the source's own class with its type and value; no children.</summary>
		public AST create(AST tr)
		{
			if (tr == null || tr is ASTNULLType)
				return null;
			AST node = instantiate(tr.GetType());
			node.initialize(tr);
			return node;
		}

		public void addASTChild(ASTPair currentAST, AST child)
		{
			if (child == null)
				return;
			if (currentAST.root == null)
				currentAST.root = child;
			else if (currentAST.child == null)
				currentAST.root.setFirstChild(child);
			else
				currentAST.child.setNextSibling(child);
			currentAST.child = child;
			currentAST.advanceChildToEnd();
		}

		public AST make(ASTArray nodes)
		{
			AST[] a = nodes.array;
			AST root = a[0];
			AST tail = null;
			if (root != null)
				root.setFirstChild(null);
			for (int i = 1; i < a.Length; i++)
			{
				if (a[i] == null)
					continue;
				if (root == null)
					root = tail = a[i];
				else if (tail == null)
				{
					root.setFirstChild(a[i]);
					tail = root.getFirstChild();
				}
				else
				{
					tail.setNextSibling(a[i]);
					tail = tail.getNextSibling();
				}
				while (tail.getNextSibling() != null)
					tail = tail.getNextSibling();
			}
			return root;
		}

		private static AST instantiate(Type t)
		{
			try
			{
				return (AST)Activator.CreateInstance(t);
			}
			catch (Exception)
			{
				return new CommonAST();
			}
		}

		private Type resolve(string name)
		{
			Type t;
			if (resolved.TryGetValue(name, out t))
				return t;
			t = Type.GetType(name, false);
			if (t == null)
			{
				foreach (System.Reflection.Assembly asm in AppDomain.CurrentDomain.GetAssemblies())
				{
					t = asm.GetType(name, false);
					if (t != null)
						break;
				}
			}
			if (t != null && (t.IsAbstract || !typeof(AST).IsAssignableFrom(t)))
				t = null;
			resolved[name] = t;
			return t;
		}
	}
}
