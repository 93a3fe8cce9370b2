/*
 * Turns its input into a stream of one-character tokens for the antlr token-stream machinery: each
 * character from 0 to 255 becomes one BYTE token, end of input becomes an EOF token, and any other
 * character raises an error. Every constructor funnels into the shared-input-state constructor,
 * which calls initialize before any token is read. nextToken holds the lookahead test and the
 * error mapping, and mBYTE consumes exactly one character and builds the token. The integer
 * constants are the token-type numbers used with the antlr token and tree types.
 */
namespace JavaByteCode {
	using System;
	using System.IO;
	using System.Collections;
	using antlr;
	using antlr.collections;
	using antlr.collections.impl;
	using Token = antlr.Token;
	using TokenStream = antlr.TokenStream;
	using TokenStreamException = antlr.TokenStreamException;
	using TokenStreamIOException = antlr.TokenStreamIOException;
	using TokenStreamRecognitionException = antlr.TokenStreamRecognitionException;
	using CharStreamException = antlr.CharStreamException;
	using CharStreamIOException = antlr.CharStreamIOException;
	using ANTLRException = antlr.ANTLRException;

	
	public class ByteLexer : antlr.CharScanner, TokenStream
	 {
		/// <summary>
		/// Token-type numbers for the antlr token and tree types; only BYTE is assigned by this
		/// lexer's own rule.
		/// </summary>
		public const int EOF=1;
		public const int NULL_TREE_LOOKAHEAD=3;
		public const int MAGIC_NUMBER=4;
		public const int VERSION=5;
		public const int MAJOR=6;
		public const int MINOR=7;
		public const int CONSTANT_POOL=8;
		public const int CONSTANT_UTF8=9;
		public const int CONSTANT_UNICODE=10;
		public const int CONSTANT_INTEGER=11;
		public const int CONSTANT_FLOAT=12;
		public const int CONSTANT_LONG=13;
		public const int CONSTANT_DOUBLE=14;
		public const int CONSTANT_CLASS=15;
		public const int CONSTANT_STRING=16;
		public const int CONSTANT_FIELDREF=17;
		public const int CONSTANT_METHODREF=18;
		public const int CONSTANT_INTERFACEMETHODREF=19;
		public const int CONSTANT_NAMEANDTYPE=20;
		public const int THIS_CLASS=21;
		public const int THIS_INTERFACE=22;
		public const int CLASS_INDEX=23;
		public const int STRING_INDEX=24;
		public const int NAME=25;
		public const int NAME_AND_TYPE_INDEX=26;
		public const int ACCESS_FLAGS=27;
		public const int CLASS_INFO=28;
		public const int TYPE=29;
		public const int IMPLEMENTS=30;
		public const int EXTENDS=31;
		public const int FIELDS=32;
		public const int FIELD_ATTRIBUTES=33;
		public const int FIELD_INFO=34;
		public const int METHODS=35;
		public const int METHOD_INFO=36;
		public const int METHOD_ATTRIBUTES=37;
		public const int SIGNATURE=38;
		public const int ATTRIBUTES=39;
		public const int MAXSTACK=40;
		public const int MAXLOCALS=41;
		public const int CODE_BYTES=42;
		public const int ATTR_CODE=43;
		public const int EXCEPTION_INFO=44;
		public const int START_PC=45;
		public const int END_PC=46;
		public const int HANDLER_PC=47;
		public const int CATCH_TYPE=48;
		public const int ATTRIBUTE_INFO_LENGTH=49;
		public const int LINE_NUMBER=50;
		public const int LINE_NUMBER_ENTRY=51;
		public const int EXCEPTION_CLASS=52;
		public const int LENGTH=53;
		public const int INDEX=54;
		public const int LOCAL_VARIABLE_TABLE_ENTRY=55;
		public const int ATTR_LINE_NUMBER_TABLE=56;
		public const int ATTR_EXCEPTIONS=57;
		public const int ATTR_SOURCE_FILE=58;
		public const int ATTR_CONSTANT_VALUE=59;
		public const int ATTR_LOCAL_VARIABLE_TABLE=60;
		public const int ATTR_STACK_MAP=61;
		public const int ATTR_SYNTHETIC=62;
		public const int ATTR_DEPRECATED=63;
		public const int ATTR_PMG=64;
		public const int ATTR_INNER_CLASSES=65;
		public const int ATTR_SIGNATURE=66;
		public const int ATTR_UNKNOWN=67;
		public const int ATTR_STACK_MAP_LOCALS=68;
		public const int ATTR_STACK_MAP_ITEMS=69;
		public const int ATTR_ENCLOSINGMETHOD=70;
		public const int ATTR_RUNTIMEVISIBLEANNOTATIONS=71;
		public const int ANNOTATION=72;
		public const int ATTR_RUNTIMEINVISIBLEANNOTATIONS=73;
		public const int TAG=74;
		public const int VALUE_INDEX=75;
		public const int ARRAY_VALUES=76;
		public const int ANNOTATION_DEFAULT=77;
		public const int VALUE_PAIR=78;
		public const int VALUE_PAIRS=79;
		public const int VALUE=80;
		public const int SIGNATURE_INDEX=81;
		public const int INNER_CLASS=82;
		public const int INNER_CLASS_INFO=83;
		public const int OUTER_CLASS_INFO=84;
		public const int INNER_CLASS_NAME=85;
		public const int INNER_ACCESS_FLAGS=86;
		public const int ITEM_BOGUS=87;
		public const int ITEM_INTEGER=88;
		public const int ITEM_FLOAT=89;
		public const int ITEM_DOUBLE=90;
		public const int ITEM_LONG=91;
		public const int ITEM_NULL=92;
		public const int ITEM_UNINITIALIZEDTHIS=93;
		public const int ITEM_OBJECT=94;
		public const int ITEM_UNINITIALIZED=95;
		public const int CONSTANT_CONTINUED=96;
		public const int DEBUG_ATTRIBUTES=97;
		public const int UNKNOWN_ATTRIBUTE_NAME=98;
		public const int BYTE=99;

		/// <summary>
		/// A Stream is read through a ByteBuffer, so each input byte arrives as one character in
		/// the 0 to 255 range that nextToken accepts.
		/// </summary>
		public ByteLexer(Stream ins) : this(new ByteBuffer(ins))
		{
		}

		/// <summary>
		/// Characters from a TextReader above 255 fall outside the accepted range and make
		/// nextToken throw.
		/// </summary>
		public ByteLexer(TextReader r) : this(new CharBuffer(r))
		{
		}
		
		public ByteLexer(InputBuffer ib)		 : this(new LexerSharedInputState(ib))
		{
		}

		public ByteLexer(LexerSharedInputState state) : base(state)
		{
			initialize();
		}

		/// <summary>
		/// Literal matching is case sensitive, and the literals table is created empty (capacity
		/// 100, load factor 0.4), since nothing is added to it here.
		/// </summary>
		private void initialize()
		{
			caseSensitiveLiterals = true;
			setCaseSensitive(true);
			literals = new Hashtable(100, (float) 0.4, null, Comparer.Default);
		}

		/// <summary>
		/// Returns the next token, converting character-level failures into token-stream exceptions
		/// so callers only handle the TokenStream exception family.
		/// </summary>
		public override IToken nextToken()
		{
			IToken theRetToken = null;
			for (;;)
			{
				IToken _token = null;
				int _ttype = Token.INVALID_TYPE;
				// Clears the token text buffer so mBYTE's text slice starts from an empty buffer
				// on each pass.
				resetText();
				try
				{
					// for char stream error handling
					try
					{   // for lexical error handling
						// Any lookahead character from 0 to 255 is a valid BYTE, so a single range
						// test selects the only rule.
						if ((cached_LA1 >= '\u0000' && cached_LA1 <= '\u00ff'))
						{
							mBYTE(true);
							theRetToken = returnToken_;
						}
						else
						{
							if (cached_LA1 == EOF_CHAR)
							{
								// uponEOF is called before the EOF token is built.
								uponEOF();
								returnToken_ = makeToken(Token.EOF_TYPE);
							}
							else
							{
								throw new NoViableAltForCharException(cached_LA1, getFilename(), getLine(), getColumn());
							}
						}

						// A rule that produces no token restarts the loop to read the next one.
						if (null == returnToken_) 
							continue; // found SKIP token

						_ttype = returnToken_.Type;
						// The type is passed through the literals table, which can replace a
						// token's type when its text matches an entry.
						_ttype = testLiteralsTable(_ttype);
						returnToken_.Type = _ttype;
						return returnToken_;
					}
					catch (RecognitionException e) {
						throw new TokenStreamRecognitionException(e);
					}
				}
				catch (CharStreamException cse) {
					// An I/O failure keeps its inner I/O exception; any other character-stream
					// failure is reduced to its message.
					if ( cse is CharStreamIOException ) {
						throw new TokenStreamIOException(((CharStreamIOException)cse).io);
					}
					else {
						throw new TokenStreamException(cse.Message);
					}
				}
			}
		}

	public void mBYTE(bool _createToken) {
		// _begin marks where this token's text starts in the shared buffer, so only the characters
		// matched here become the token text.
		int _ttype; IToken _token=null; int _begin=text.Length;
		_ttype = BYTE;
		{
			// Consumes any character but end of input; at end of input this throws a recognition
			// error, which nextToken wraps.
			matchNot(EOF_CHAR);
		}
		if ( _createToken && null == _token && _ttype != Token.SKIP ) {
			_token = makeToken(_ttype);
			_token.setText(text.ToString(_begin, text.Length-_begin));
		}
		// With _createToken false, returnToken_ is set to null and only the character is consumed.
		returnToken_ = _token;
	}
	
	}
}
