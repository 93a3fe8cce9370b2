/*
 * Turns a byte array into lines of comma-separated C# hex literals, with splitBy (15) bytes per
 * line, so a byte buffer can be pasted into source code.
 */
using System.Collections;
namespace ByteCodeBuilder
{
	/// <summary>
	/// 被用于生成CLR类的Class文件Buffer。
	/// </summary>
	public class InterfaceImplementer
	{
		private byte[] bytes = null;
		private int splitBy=15;
		public InterfaceImplementer(byte[] bytes)
		{
			this.bytes=bytes;
		}
		/// <summary>
		/// 得到一个十六进制的表达式，可以用于拷贝进C#代码。
		/// </summary>
		public string[] HexCodes
		{
			get
			{
				ArrayList lines=new ArrayList();
				string bs="";
				for(int i=0;i<this.bytes.Length;i++)
				{
					if(i>0)
					{
						// A new line starts each time i is a multiple of splitBy. With 16 bytes,
						// bytes 0–14 make the first line and byte 15 sits alone on the second. No
						// line ends with a comma. An empty array still gives one empty string.
						if(i%splitBy==0){lines.Add(bs);bs="";}
						else bs+=",";
					}
					bs+="0x"+this.bytes[i].ToString("X2");
				}
				lines.Add(bs);
				return (string[])lines.ToArray(typeof(string));
			}
		}
	}
}
