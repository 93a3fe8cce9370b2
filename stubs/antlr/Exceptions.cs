// Replacement of the ANTLR 2.7 C# runtime, written for this project (the runtime is served by no
// registry here): the exception types the generated lexer, parser and tree parsers throw and catch.
using System;
using System.IO;
using antlr.collections;

namespace antlr
{
	public class ANTLRException : Exception
	{
		public ANTLRException(string message) : base(message) { }
	}

	public class RecognitionException : ANTLRException
	{
		public RecognitionException(string message) : base(message) { }
	}

	/// <summary>
	/// Unlike ANTLR's runtime, these exceptions keep only a message: no token, node, file name,
	/// line or column is stored as a field, and fileName is ignored.
	/// </summary>
	public class NoViableAltException : RecognitionException
	{
		public NoViableAltException(IToken token, string fileName)
			: base("unexpected token: " + (token == null ? "null" : token.Type + " " + token.getText())) { }
		public NoViableAltException(AST node)
			: base("unexpected AST node: " + (node == null ? "null" : node.Type + " " + node.getText())) { }
	}

	public class NoViableAltForCharException : RecognitionException
	{
		public NoViableAltForCharException(char c, string fileName, int line, int column)
			: base("unexpected char: 0x" + ((int)c).ToString("X") + " at " + line + ":" + column) { }
	}

	public class MismatchedTokenException : RecognitionException
	{
		public MismatchedTokenException(string message) : base(message) { }
	}

	public class SemanticException : RecognitionException
	{
		public SemanticException(string message) : base(message) { }
	}

	public class TokenStreamException : ANTLRException
	{
		public TokenStreamException(string message) : base(message) { }
	}

	public class TokenStreamIOException : TokenStreamException
	{
		public TokenStreamIOException(IOException io) : base(io == null ? "I/O error" : io.Message)
		{
		}
	}

	public class TokenStreamRecognitionException : TokenStreamException
	{
		public TokenStreamRecognitionException(RecognitionException re) : base(re == null ? "recognition error" : re.Message)
		{
		}
	}

	public class CharStreamException : ANTLRException
	{
		public CharStreamException(string message) : base(message) { }
	}

	public class CharStreamIOException : CharStreamException
	{
		public IOException io;
		public CharStreamIOException(IOException io) : base(io.Message)
		{
			this.io = io;
		}
	}
}
