/*
 * Stores a byte array in a tree node, keeping its own copy of the bytes and setting the node's
 * text to them in uppercase hexadecimal, two digits per byte. Copying from another node and the
 * type-and-array constructor both fill the node through setValue.
 */
namespace JavaByteCode
{

public class ByteArrayAST : ByteCodeAST {
public ByteArrayAST() { }

public ByteArrayAST(antlr.collections.AST t)
{
	base.initialize(t);
}

public ByteArrayAST(int type, byte[] val) 
{
	this.setType(type);
	setValue(val);
}

public override void initialize(antlr.collections.AST t)
{
	base.initialize(t);
	setValue(((ByteArrayAST)t).getValue());
}
	
public override byte[] bytes () {
	return bv;
}

public override int count () {
	return (bv == null)?0:bv.Length;
}

public override System.Object getValue() {
	return bv;
}

/// <summary>
/// Example: bytes 0x0A and 0xF3 give the text "0AF3", since digit values 10 to 15 map to 'A' to
/// 'F'. A null argument throws when its length is read.
/// </summary>
public override void setValue (System.Object v) {
	string hex = "";
	bv = new byte[((byte[])v).Length];
	int i = 0;
	foreach(byte b in (byte[])v)
	{
		char[] ch = new char[2];
		byte bHi = (byte)((b & 0xf0) >> 4);
		byte bLo = (byte)(b & 0x0f); 
		ch[0] =  (char)(bHi < 10 ? '0' + bHi : 'A' + bHi - 10);
		ch[1] =  (char)(bLo < 10 ? '0' + bLo : 'A' + bLo - 10);
		hex = hex + new string(ch);
		bv[i++] = b;
	}
	setText(hex);
}

public override bool isByteArray() {
	return true;
}

public override void xmlSerializeNode(System.IO.TextWriter o) {
	base.xmlSerializeNode(o);
}

public static antlr.collections.AST factory() {
	return new ByteArrayAST();
}
}
}
