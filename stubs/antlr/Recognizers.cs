// Replacement of the ANTLR 2.7 C# runtime, written for this project (the runtime is served by no
// registry here): tokens, byte and char input, the lexer base, the LL(k) parser base and the
// tree-parser base. No mutable static state: parses nest (a parse loads base classes) and run on
// worker threads.
using System;
using System.Collections;
using System.IO;
using System.Text;
using antlr.collections;

namespace antlr
{
	public interface IToken
	{
		int Type { get; set; }
		string getText();
		void setText(string text);
	}

	/// <summary>
	/// Unlike ANTLR's tokens, this one carries no line, column or file name.
	/// </summary>
	public class Token : IToken
	{
		public const int INVALID_TYPE = 0;
		public const int EOF_TYPE = 1;
		public const int NULL_TREE_LOOKAHEAD = 3;
		public const int SKIP = -1;

		private int type;
		private string text;

		public Token(int type)
		{
			this.type = type;
		}

		public int Type
		{
			get { return type; }
			set { type = value; }
		}

		public string getText()
		{
			return text;
		}

		public void setText(string text)
		{
			this.text = text;
		}
	}

	public interface TokenStream
	{
		IToken nextToken();
	}

	/// <summary>Input characters with lookahead; EOF_CHAR past the end.</summary>
	public abstract class InputBuffer
	{
		private readonly StringBuilder queue = new StringBuilder();
		private bool atEnd = false;

		/// <summary>Reads the next character, or -1 at the end of input.</summary>
		protected abstract int read();

		public char LA(int i)
		{
			while (queue.Length < i && !atEnd)
			{
				int c = read();
				if (c < 0)
					atEnd = true;
				else
					queue.Append((char)c);
			}
			return queue.Length < i ? CharScanner.EOF_CHAR : queue[i - 1];
		}

		public void consume()
		{
			if (queue.Length > 0)
				queue.Remove(0, 1);
		}
	}

	/// <summary>One character 0..255 per byte of the stream.</summary>
	public class ByteBuffer : InputBuffer
	{
		private readonly Stream input;
		private readonly byte[] buf = new byte[4096];
		private int pos = 0, len = 0;

		public ByteBuffer(Stream input)
		{
			this.input = input;
		}

		protected override int read()
		{
			if (pos == len)
			{
				try
				{
					len = input.Read(buf, 0, buf.Length);
				}
				catch (IOException io)
				{
					throw new CharStreamIOException(io);
				}
				pos = 0;
				if (len <= 0)
				{
					len = 0;
					return -1;
				}
			}
			return buf[pos++];
		}
	}

	public class CharBuffer : InputBuffer
	{
		private readonly TextReader input;

		public CharBuffer(TextReader input)
		{
			this.input = input;
		}

		protected override int read()
		{
			try
			{
				return input.Read();
			}
			catch (IOException io)
			{
				throw new CharStreamIOException(io);
			}
		}
	}

	public class LexerSharedInputState
	{
		public InputBuffer input;
		public int line = 1;
		public int column = 1;
		public string filename = null;

		public LexerSharedInputState(InputBuffer inbuf)
		{
			input = inbuf;
		}
	}

	public abstract class CharScanner : TokenStream
	{
		public const char EOF_CHAR = (char)0xFFFF;

		protected char cached_LA1;
		protected StringBuilder text = new StringBuilder();
		protected IToken returnToken_;
		protected bool caseSensitiveLiterals = true;
		protected bool caseSensitive = true;
		protected Hashtable literals;
		protected LexerSharedInputState inputState;

		public CharScanner(LexerSharedInputState state)
		{
			inputState = state;
			cached_LA1 = LA(1);
		}

		public abstract IToken nextToken();

		public char LA(int i)
		{
			char c = inputState.input.LA(i);
			return caseSensitive || c == EOF_CHAR ? c : char.ToLower(c);
		}

		public void consume()
		{
			// ANTLR appends the original character when the scanner is case-insensitive and widens
			// the column at a tab; here the lowercased LA(1) is appended, and every character, a
			// tab included, counts as one column.
			text.Append(cached_LA1);
			inputState.input.consume();
			inputState.column++;
			cached_LA1 = LA(1);
		}

		public void resetText()
		{
			text.Length = 0;
		}

		public void setCaseSensitive(bool t)
		{
			caseSensitive = t;
		}

		public virtual void uponEOF()
		{
		}

		protected virtual IToken makeToken(int t)
		{
			return new Token(t);
		}

		public virtual int testLiteralsTable(int ttype)
		{
			if (literals == null || literals.Count == 0)
				return ttype;
			object o = literals[caseSensitiveLiterals ? text.ToString() : text.ToString().ToLower()];
			return o == null ? ttype : (int)o;
		}

		public void matchNot(char c)
		{
			// ANTLR throws MismatchedCharException here; this stub throws a plain
			// RecognitionException.
			if (cached_LA1 == c)
				throw new RecognitionException("unexpected char 0x" + ((int)c).ToString("X"));
			consume();
		}

		public string getFilename()
		{
			return inputState.filename;
		}

		public int getLine()
		{
			return inputState.line;
		}

		public int getColumn()
		{
			return inputState.column;
		}
	}

	/// <summary>Tokens fetched from the lexer on demand, for lookahead.</summary>
	public class TokenBuffer
	{
		private readonly TokenStream input;
		private readonly ArrayList queue = new ArrayList();

		public TokenBuffer(TokenStream input)
		{
			this.input = input;
		}

		public IToken LT(int i)
		{
			while (queue.Count < i)
				queue.Add(input.nextToken());
			return (IToken)queue[i - 1];
		}

		public void consume()
		{
			LT(1);
			queue.RemoveAt(0);
		}
	}

	public class ParserSharedInputState
	{
		public TokenBuffer input;
		public string filename = null;
	}

	public class LLkParser
	{
		protected AST returnAST;
		protected ASTFactory astFactory;
		protected string[] tokenNames;
		protected ParserSharedInputState inputState;

		public LLkParser(ParserSharedInputState state, int k)
		{
			inputState = state;
		}

		public LLkParser(TokenBuffer tokenBuf, int k)
		{
			inputState = new ParserSharedInputState();
			inputState.input = tokenBuf;
		}

		public LLkParser(TokenStream lexer, int k) : this(new TokenBuffer(lexer), k)
		{
		}

		public int LA(int i)
		{
			return LT(i).Type;
		}

		public IToken LT(int i)
		{
			return inputState.input.LT(i);
		}

		public void match(int t)
		{
			if (LA(1) != t)
				throw new MismatchedTokenException("expecting token " + t + ", found " + LA(1));
			inputState.input.consume();
		}

		public string getFilename()
		{
			return inputState.filename;
		}

		public string[] getTokenNames()
		{
			return tokenNames;
		}
	}

	public class TreeParser
	{
		public static readonly AST ASTNULL = new ASTNULLType();

		protected AST retTree_;
		protected AST returnAST;
		protected ASTFactory astFactory = new ASTFactory();
		protected string[] tokenNames;

		/// <summary>Throws unless t is a real node of type ttype; does not advance.</summary>
		protected void match(AST t, int ttype)
		{
			if (t == null || t == ASTNULL || t.Type != ttype)
				throw new MismatchedTokenException("expecting node " + ttype + ", found "
					+ (t == null ? "null" : t.Type.ToString()));
		}

		public virtual void reportError(RecognitionException ex)
		{
			Console.Error.WriteLine(ex.Message);
		}

		public void setASTFactory(ASTFactory f)
		{
			astFactory = f;
		}
	}
}
