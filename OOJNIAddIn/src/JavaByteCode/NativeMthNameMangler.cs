using System;
using JavaByteCode;
using Support;
using antlr.collections;
using System.Text;
using antlr;

namespace JavaByteCode {
    public class NativeMthNameMangler {
        private NativeMthNameMangler() {
        }

        //Mangle a single byte
        private static String mangleChar(Byte b) {
            // Produces "_" and the byte as five zero-padded uppercase hex digits: s is always
            // 2 chars, so zeros is 3 and 0x3C becomes "_0003C".
            char[] buf = new char[2];
            Byte hi = (Byte)((b & unchecked((Byte)0xF0)) >>  4);
            Byte lo =        (Byte)(b & unchecked((Byte)0x0F));

            buf[0] = (char) ((hi < 10?'0': ('A' - 10)) + hi);
            buf[1] = (char) ((lo < 10?'0': ('A' - 10)) + lo);

            String s = new String(buf);
            int len = s.Length;
            int zeros = 5-len;


            char[] result = new char[6];
            result[0]='_';
            for (int i=1; i<=zeros; ++i ) result[i]='0';
            for (int i=zeros+1, j=0; i<6; ++i,++j) result[i] = s[j];

            return new String(result);

        }

        /// <summary>
        /// type selects which characters are copied or translated; every call in this file passes
        /// JNI.
        /// </summary>
        private static String mangle(String name, MthType type) {


            String buf = "";
            for (int i=0, len=name.Length; i < len; i++) {
                Char c = name[i];

                //Alphanumberic characters are directly copied across.
                if (c < 128 && Char.IsLetterOrDigit(c)) {
                    buf += c;
                    continue;
                }

                //Periods ('.') become underscores ('_')
                if (c == '.' && type == MthType.CLASS) {
                    buf += '_';
                    continue;
                }


                //Dollar signes ('$') become two underscores ('__')
                if (c == '$' && type == MthType.CLASS) {
                    buf += '_';
                    buf += '_';
                    continue;
                }

                //Underscores ('_') are copied across
                if (c == '_' && type == MthType.FIELDSTUB) {
                    buf += '_';
                    continue;
                }

                if (c == '_' && type == MthType.CLASS) {
                    buf += '_';
                    continue;
                }

                //Characters that don't fall into any of the above cases become an underscore ('_')
                //followed by a zero-padded uppercase hex encoding of one of their UTF-8 bytes.

                if (type == MthType.JNI) {
                     String n = "";
                     // JNI escapes: '_' gives "_1", ';' gives "_2", '[' gives "_3", '.' (package
                     // separator) gives "_"; other characters give "_0" and their UTF-16 code in
                     // four lowercase hex digits.
                     if (c == '_') n="_1";
                     else if (c == '.' ) n = "_";
                     else if (c == ';' ) n = "_2";
                     else if (c == '[' ) n = "_3";
                     if (n.Length > 0) {
                         buf+= n;
                     }
                     else buf += "_0" + ((int)c).ToString("x4");
                     continue;
                }

                if (type == MthType.SIGNATURE) {
                    if (Char.IsLetterOrDigit(c) || Char.IsSymbol(c) || Char.IsSeparator(c) || Char.IsPunctuation(c) || Char.IsWhiteSpace(c)) {
                        buf += c;
                        continue;
                    }
                    else buf += mangleChar(new UTF8Encoding().GetBytes(new char[]{c})[1]);
                    continue;
                }

                // Takes index 1 of the UTF-8 bytes, which throws IndexOutOfRangeException for
                // single-byte characters.
                buf += mangleChar(new UTF8Encoding().GetBytes(new char[]{c})[1]);

            }
            return buf;

        }

        //Mangle the long form method name
        public static String mangleMethod(String name, String signature, String className, bool isLongName) {
            String buf = "";
            buf += "Java_";
            buf += mangle(className, MthType.JNI);
            buf += '_';
            buf += mangle(name, MthType.JNI);
        
            // The overloaded form appends "__" and the mangled argument types: signature
            // "(I[Ljava/lang/String;)V" becomes "I[Ljava.lang.String;", then
            // "I_3Ljava_lang_String_2".
            if (isLongName == true) {
                buf+= "__";
                // signature must start with '(' and contain ')'; otherwise Substring or
                // LastIndexOf produces wrong text or throws.
                signature = signature.Substring(1);
                signature = signature.Substring(0, signature.LastIndexOf(')'));
                signature = signature.Replace('/', '.');
                buf += mangle(signature, MthType.JNI);
            }

            return buf;
        }
    }

}
