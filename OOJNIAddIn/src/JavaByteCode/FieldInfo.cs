/*
 * Holds one field's access flags, name and type string, fixed at construction, plus an optional
 * ConstantAttribute value that stays null until the Value setter assigns it.
 */
using System;

namespace JavaByteCode
{
    public class FieldInfo
    {
        public FieldInfo(ushort acc_flags, string name, string type)
        {
            this.acc_flags = acc_flags;
            this.name = name;
            this.type = type;
        }

        public ushort Flags
        {
            get { return acc_flags; }
        }

        public string Name
        {
            get { return name; }
        }

        public string Type
        {
            get { return type; }
        }

        /// <summary>
        /// Settable after construction; a field with no constant keeps null here.
        /// </summary>
        public ConstantAttribute Value
        {
            get { return constant; }
            set { constant = value; }
        }

        ushort acc_flags;
        string name, type;
        ConstantAttribute constant = null;
    }
}
