using System;

namespace JavaByteCode
{
    /// <summary>
    /// A generated method's access flags, name and descriptor, the counterpart of FieldInfo.
    /// </summary>
    public class MethodInfo
    {
        public ushort Flags
        {
            set { acc_flags = value; }
        }

        public string Name
        {
            set { name = value; }
        }

        public string Signature
        {
            set { signature = value; }
        }

        ushort acc_flags;
        string name, signature;
    }
}
