namespace OOJNIAddIn {
    /// <summary>
    ///OOJNIProject 的表示形式。
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("OOJNIProject")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public partial class OOJNIProject : global::System.Data.DataSet {
        
        /// <summary>
        ///表示 PropertyGroupRow 的类型化行。
        ///</summary>
        public partial class PropertyGroupRow : global::System.Data.DataRow {

            /// <summary>
            ///获取或设置与此 PropertyGroup 的 Item 属性对应的值。
            ///</summary>
            public string Item {
                // Reading a DBNull Item cell makes this cast throw InvalidCastException, because
                // the getter has no null guard.
                get {
                    return ((string)(this[this.tablePropertyGroup.ItemColumn]));
                }
                set {
                    // Assigning null stores null in the cell, not DBNull. Clearing the column
                    // means assigning Convert.DBNull directly.
                    this[this.tablePropertyGroup.ItemColumn] = value;
                }
            }
            
            /// <summary>
            ///获取或设置与此 PropertyGroup 的 MainClass 属性相关联的值。
            ///</summary>
            public string MainClass {
                get {
                    // MainClass can hold DBNull, as SetMainClassNull shows. The cast then throws
                    // InvalidCastException, and callers have no IsMainClassNull test on this row
                    // to check first.
                    return ((string)(this[this.tablePropertyGroup.MainClassColumn]));
                }
                set {
                    this[this.tablePropertyGroup.MainClassColumn] = value;
                }
            }

            /// <summary>
            ///获取或设置与此 PropertyGroup 的 extraClassPaths 属性对应的值。
            ///</summary>
            public string extraClassPaths {
                get {
                    // Call IsextraClassPathsNull first: a DBNull cell makes this cast throw
                    // instead of returning null.
                    return ((string)(this[this.tablePropertyGroup.extraClassPathsColumn]));
                }
                set {
                    this[this.tablePropertyGroup.extraClassPathsColumn] = value;
                }
            }
            
            /// <summary>
            ///获取或设置与此 PropertyGroup 的 ClassSearchTimeStamp 属性对应的值。
            ///</summary>
            public long ClassSearchTimeStamp {
                get {
                    // Unboxing needs the stored object to be exactly a long. A DBNull cell, or an
                    // int placed in the cell by other means, throws here.
                    return ((long)(this[this.tablePropertyGroup.ClassSearchTimeStampColumn]));
                }
                set {
                    this[this.tablePropertyGroup.ClassSearchTimeStampColumn] = value;
                }
            }
            
            /// <summary>
            ///获取或设置与此 PropertyGroup 的 Excluded 属性对应的值。
            ///</summary>
            public bool Excluded {
                get {
                    // Unboxing needs a stored bool. DBNull throws, so a row with no value set
                    // cannot be read through this property.
                    return ((bool)(this[this.tablePropertyGroup.ExcludedColumn]));
                }
                set {
                    this[this.tablePropertyGroup.ExcludedColumn] = value;
                }
            }

            /// <summary>
            ///设置与此 PropertyGroup 的 MainClass 属性对应的列的 column 值是否为 DBNull。
            ///</summary>
            public void SetMainClassNull() {
                // After this call the MainClass getter throws until a new string is assigned.
                this[this.tablePropertyGroup.MainClassColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///测试与此 PropertyGroup 的 extraClassPaths 属性对应的列是否为 DBNull。
            ///</summary>
            public bool IsextraClassPathsNull() {
                // This is the only guard before reading extraClassPaths. Test it whenever the
                // column may be unset.
                return this.IsNull(this.tablePropertyGroup.extraClassPathsColumn);
            }
            
            /// <summary>
            ///设置与此 PropertyGroup 的 extraClassPaths 属性对应的列的 column 值是否为 DBNull。
            ///</summary>
            public void SetextraClassPathsNull() {
                // Marks the value as absent. IsextraClassPathsNull then returns true, and the
                // getter throws.
                this[this.tablePropertyGroup.extraClassPathsColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///测试与此 PropertyGroup 的 ClassSearchTimeStamp 属性对应的列是否为 DBNull。
            ///</summary>
            public bool IsClassSearchTimeStampNull() {
                // Check this before reading ClassSearchTimeStamp. The getter unboxes to long and
                // cannot return a default for DBNull.
                return this.IsNull(this.tablePropertyGroup.ClassSearchTimeStampColumn);
            }
            
            /// <summary>
            ///设置与此 PropertyGroup 的 ClassSearchTimeStamp 属性对应的列的 column 值是否为 DBNull。
            ///</summary>
            public void SetClassSearchTimeStampNull() {
                // The timestamp getter throws after this call until a long is stored again.
                this[this.tablePropertyGroup.ClassSearchTimeStampColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///表示 IncludeDirRow 的类型化行。
        ///</summary>
        public partial class IncludeDirRow : global::System.Data.DataRow {
            
            /// <summary>
            ///获取或设置与此 IncludeDir 的 Item 属性对应的值。
            ///</summary>
            public string Item {
                get {
                    // Reading a DBNull cell throws InvalidCastException.
                    return ((string)(this[this.tableIncludeDir.ItemColumn]));
                }
                set {
                    this[this.tableIncludeDir.ItemColumn] = value;
                }
            }
            
            /// <summary>
            ///获取或设置与此 IncludeDir 的 Value 属性相关联的值。
            ///</summary>
            public string Value {
                get {
                    // Reading a DBNull cell throws InvalidCastException.
                    return ((string)(this[this.tableIncludeDir.ValueColumn]));
                }
                set {
                    this[this.tableIncludeDir.ValueColumn] = value;
                }
            }
            
            /// <summary>
            ///获取或设置与此 IncludeDir 的 RelativePath 属性对应的值。
            ///</summary>
            public bool RelativePath {
                get {
                    // The stored object must be a bool. DBNull throws on unboxing.
                    return ((bool)(this[this.tableIncludeDir.RelativePathColumn]));
                }
                set {
                    this[this.tableIncludeDir.RelativePathColumn] = value;
                }
            }
        }
        
        /// <summary>
        ///表示 AdvancedOptionRow 的类型化行。
        ///</summary>
        public partial class AdvancedOptionRow : global::System.Data.DataRow {

            /// <summary>
            ///获取或设置与此 AdvancedOption 的 Item 属性对应的值。
            ///</summary>
            public string Item {
                get {
                    // Reading a DBNull cell throws InvalidCastException.
                    return ((string)(this[this.tableAdvancedOption.ItemColumn]));
                }
                set {
                    this[this.tableAdvancedOption.ItemColumn] = value;
                }
            }
            
            /// <summary>
            ///获取或设置与此 AdvancedOption 的 Value 属性相关联的值。
            ///</summary>
            public string Value {
                get {
                    // Reading a DBNull cell throws InvalidCastException.
                    return ((string)(this[this.tableAdvancedOption.ValueColumn]));
                }
                set {
                    this[this.tableAdvancedOption.ValueColumn] = value;
                }
            }
        }
        
        /// <summary>
        ///表示 ClassInfoRow 的类型化行。
        ///</summary>
        public partial class ClassInfoRow : global::System.Data.DataRow {

            /// <summary>
            ///获取或设置与此 ClassInfo 的 name 属性对应的值。
            ///</summary>
            public string name {
                get {
                    // MemberFilter builds filter expressions such as "name='x'" from this value. A
                    // quote inside the name changes or breaks that expression.
                    return ((string)(this[this.tableClassInfo.nameColumn]));
                }
                set {
                    this[this.tableClassInfo.nameColumn] = value;
                }
            }
            
            /// <summary>
            ///获取或设置与此 ClassInfo 的 isInterface 属性对应的值。
            ///</summary>
            public bool isInterface {
                get {
                    // Unboxing needs a bool. MemberFilter reads this to pick the class or
                    // interface icon, so a DBNull row throws while the list is filled.
                    return ((bool)(this[this.tableClassInfo.isInterfaceColumn]));
                }
                set {
                    this[this.tableClassInfo.isInterfaceColumn] = value;
                }
            }
            
            /// <summary>
            ///获取或设置与此 ClassInfo 的 isNested 属性对应的值。
            ///</summary>
            public bool isNested {
                get {
                    // Reading a DBNull cell throws InvalidCastException.
                    return ((bool)(this[this.tableClassInfo.isNestedColumn]));
                }
                set {
                    this[this.tableClassInfo.isNestedColumn] = value;
                }
            }
            
            /// <summary>
            ///获取或设置与此 ClassInfo 的 signature 属性对应的值。
            ///</summary>
            public string signature {
                get {
                    // Reading a DBNull cell throws InvalidCastException.
                    return ((string)(this[this.tableClassInfo.signatureColumn]));
                }
                set {
                    this[this.tableClassInfo.signatureColumn] = value;
                }
            }
            
            /// <summary>
            ///获取或设置与此 ClassInfo 的 selected 属性对应的值。
            ///</summary>
            public bool selected {
                get {
                    // MemberFilter lists a class only when this is true and implementInterface is
                    // false. DBNull throws during that scan.
                    return ((bool)(this[this.tableClassInfo.selectedColumn]));
                }
                set {
                    this[this.tableClassInfo.selectedColumn] = value;
                }
            }
            
            /// <summary>
            ///获取或设置与此 ClassInfo 的 parentClass 属性对应的值。
            ///</summary>
            public string parentClass {
                get {
                    // This column may hold DBNull (see SetparentClassNull), and there is no
                    // Is...Null test on this row. Reading an unset value throws.
                    return ((string)(this[this.tableClassInfo.parentClassColumn]));
                }
                set {
                    this[this.tableClassInfo.parentClassColumn] = value;
                }
            }
            
            /// <summary>
            ///获取或设置与此 ClassInfo 的 implementInterface 属性对应的值。
            ///</summary>
            public bool implementInterface {
                get {
                    return ((bool)(this[this.tableClassInfo.implementInterfaceColumn]));
                }
                set {
                    this[this.tableClassInfo.implementInterfaceColumn] = value;
                }
            }
            
            /// <summary>
            ///获取或设置与此 ClassInfo 的 modifier 属性对应的值。
            ///</summary>
            public ushort modifier {
                get {
                    // Stored as ushort, while member rows store modifiers as uint. The cast needs
                    // the exact boxed type, so putting a uint or int in this cell throws here.
                    return ((ushort)(this[this.tableClassInfo.modifierColumn]));
                }
                set {
                    this[this.tableClassInfo.modifierColumn] = value;
                }
            }
            
            /// <summary>
            ///获取或设置与此 ClassInfo 的 modified 属性对应的值。
            ///</summary>
            public bool modified {
                get {
                    // Reading a DBNull cell throws InvalidCastException.
                    return ((bool)(this[this.tableClassInfo.modifiedColumn]));
                }
                set {
                    this[this.tableClassInfo.modifiedColumn] = value;
                }
            }
            
            /// <summary>
            ///获取或设置与此 ClassInfo 的 accessible 属性对应的值。
            ///</summary>
            public bool accessible {
                get {
                    // Can be set to DBNull by SetaccessibleNull. Reading it afterwards throws.
                    return ((bool)(this[this.tableClassInfo.accessibleColumn]));
                }
                set {
                    this[this.tableClassInfo.accessibleColumn] = value;
                }
            }
            
            /// <summary>
            ///获取或设置与此 ClassInfo 的 implementNatives 属性对应的值。
            ///</summary>
            public bool implementNatives {
                get {
                    // When true, MemberFilter hides this class's methods that carry the 0x0100
                    // modifier bit.
                    return ((bool)(this[this.tableClassInfo.implementNativesColumn]));
                }
                set {
                    this[this.tableClassInfo.implementNativesColumn] = value;
                }
            }
            
            /// <summary>
            ///获取或设置与此 ClassInfo 的 implicitClassName 属性对应的值。
            ///</summary>
            public string implicitClassName {
                get {
                    // Can be set to DBNull by SetimplicitClassNameNull. Reading it afterwards
                    // throws.
                    return ((string)(this[this.tableClassInfo.implicitClassNameColumn]));
                }
                set {
                    this[this.tableClassInfo.implicitClassNameColumn] = value;
                }
            }
            
            /// <summary>
            ///获取或设置与此 ClassInfo 的 JNI_OnLoadClassName 属性对应的值。
            ///</summary>
            public string JNI_OnLoadClassName {
                get {
                    // Can be set to DBNull by SetJNI_OnLoadClassNameNull. Reading it afterwards
                    // throws.
                    return ((string)(this[this.tableClassInfo.JNI_OnLoadClassNameColumn]));
                }
                set {
                    this[this.tableClassInfo.JNI_OnLoadClassNameColumn] = value;
                }
            }
            
            /// <summary>
            ///获取或设置与此 ClassInfo 的 ImplicitLoadDll 属性对应的值。
            ///</summary>
            public string ImplicitLoadDll {
                get {
                    // Can be set to DBNull by SetImplicitLoadDllNull. Reading it afterwards
                    // throws.
                    return ((string)(this[this.tableClassInfo.ImplicitLoadDllColumn]));
                }
                set {
                    this[this.tableClassInfo.ImplicitLoadDllColumn] = value;
                }
            }
            
            /// <summary>
            ///获取或设置与此 ClassInfo 的 RegisterNatives 属性对应的值。
            ///</summary>
            public bool RegisterNatives {
                get {
                    // Reading a DBNull cell throws InvalidCastException.
                    return ((bool)(this[this.tableClassInfo.RegisterNativesColumn]));
                }
                set {
                    this[this.tableClassInfo.RegisterNativesColumn] = value;
                }
            }
            
            /// <summary>
            ///获取或设置与此 ClassInfo 的 extraGlueCode 属性对应的值。
            ///</summary>
            public bool extraGlueCode {
                get {
                    // Reading a DBNull cell throws InvalidCastException.
                    return ((bool)(this[this.tableClassInfo.extraGlueCodeColumn]));
                }
                set {
                    this[this.tableClassInfo.extraGlueCodeColumn] = value;
                }
            }
            
            /// <summary>
            ///获取或设置与此 ClassInfo 的 extraGlueCodeMethods 属性对应的值。
            ///</summary>
            public string extraGlueCodeMethods {
                get {
                    // Reading a DBNull cell throws InvalidCastException.
                    return ((string)(this[this.tableClassInfo.extraGlueCodeMethodsColumn]));
                }
                set {
                    this[this.tableClassInfo.extraGlueCodeMethodsColumn] = value;
                }
            }
            
            /// <summary>
            ///获取或设置与此 ClassInfo 的 ImplicitLoadEmbeddedDll 属性对应的值。
            ///</summary>
            public string ImplicitLoadEmbeddedDll {
                get {
                    // Can be set to DBNull by SetImplicitLoadEmbeddedDllNull. Reading it
                    // afterwards throws.
                    return ((string)(this[this.tableClassInfo.ImplicitLoadEmbeddedDllColumn]));
                }
                set {
                    this[this.tableClassInfo.ImplicitLoadEmbeddedDllColumn] = value;
                }
            }

            /// <summary>
            ///设置与此 ClassInfo 的 parentClass 属性对应的列的 column 值是否为 DBNull。
            ///</summary>
            public void SetparentClassNull() {
                // The parentClass getter throws after this call until a string is stored again.
                this[this.tableClassInfo.parentClassColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///设置与此 ClassInfo 的 modifier 属性对应的列的 column 值是否为 DBNull。
            ///</summary>
            public void SetmodifierNull() {
                // The modifier getter throws after this call until a ushort is stored again.
                this[this.tableClassInfo.modifierColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///设置与此 ClassInfo 的 accessible 属性对应的列的 column 值是否为 DBNull。
            ///</summary>
            public void SetaccessibleNull() {
                // The accessible getter throws after this call until a bool is stored again.
                this[this.tableClassInfo.accessibleColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///设置与此 ClassInfo 的 implicitClassName 属性对应的列的 column 值是否为 DBNull。
            ///</summary>
            public void SetimplicitClassNameNull() {
                // The implicitClassName getter throws after this call until a string is stored
                // again.
                this[this.tableClassInfo.implicitClassNameColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///设置与此 ClassInfo 的 JNI_OnLoadClassName 属性对应的列的 column 值是否为 DBNull。
            ///</summary>
            public void SetJNI_OnLoadClassNameNull() {
                // The JNI_OnLoadClassName getter throws after this call until a string is stored
                // again.
                this[this.tableClassInfo.JNI_OnLoadClassNameColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///设置与此 ClassInfo 的 ImplicitLoadDll 属性对应的列的 column 值是否为 DBNull。
            ///</summary>
            public void SetImplicitLoadDllNull() {
                // The ImplicitLoadDll getter throws after this call until a string is stored
                // again.
                this[this.tableClassInfo.ImplicitLoadDllColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///设置与此 ClassInfo 的 ImplicitLoadEmbeddedDll 属性对应的列的 column 值是否为 DBNull。
            ///</summary>
            public void SetImplicitLoadEmbeddedDllNull() {
                // The ImplicitLoadEmbeddedDll getter throws after this call until a string is
                // stored again.
                this[this.tableClassInfo.ImplicitLoadEmbeddedDllColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///表示 ClassPathRow 的类型化行。
        ///</summary>
        public partial class ClassPathRow : global::System.Data.DataRow {
            
            /// <summary>
            ///获取或设置与此 ClassPath 的 path 属性对应的值。
            ///</summary>
            public string path {
                get {
                    // Reading a DBNull cell throws InvalidCastException.
                    return ((string)(this[this.tableClassPath.pathColumn]));
                }
                set {
                    this[this.tableClassPath.pathColumn] = value;
                }
            }
        }
        
        /// <summary>
        ///表示 ThisConstantRow 的类型化行。
        ///</summary>
        public partial class ThisConstantRow : global::System.Data.DataRow {

            /// <summary>
            ///获取或设置与此 ThisConstant 的 name 属性对应的值。
            ///</summary>
            public string name {
                get {
                    // Together with signature, this forms the tree node key that MemberFilter uses
                    // to find and de-duplicate nodes, for example name "MAX" plus signature "I"
                    // gives "MAXI". ItemComparer also sorts on it by reflection.
                    return ((string)(this[this.tableThisConstant.nameColumn]));
                }
                set {
                    this[this.tableThisConstant.nameColumn] = value;
                }
            }
            
            /// <summary>
            ///获取或设置与此 ThisConstant 的 selected 属性对应的值。
            ///</summary>
            public bool selected {
                get {
                    // Mirrors the check box of this constant's tree node. MemberFilter writes it
                    // whenever the node is checked or unchecked.
                    return ((bool)(this[this.tableThisConstant.selectedColumn]));
                }
                set {
                    this[this.tableThisConstant.selectedColumn] = value;
                }
            }
            
            /// <summary>
            ///获取或设置与此 ThisConstant 的 modifiers 属性对应的值。
            ///</summary>
            public uint modifiers {
                get {
                    // Holds Java access bits as MemberFilter reads them: 0x01 selects the public
                    // icon, 0x02 private, 0x04 protected, and none of the three counts as
                    // internal. The cell must hold a boxed uint, or the unboxing throws.
                    return ((uint)(this[this.tableThisConstant.modifiersColumn]));
                }
                set {
                    this[this.tableThisConstant.modifiersColumn] = value;
                }
            }
            
            /// <summary>
            ///获取或设置与此 ThisConstant 的 type 属性对应的值。
            ///</summary>
            public string type {
                get {
                    // May be DBNull (see SettypeNull). Reading it then throws.
                    return ((string)(this[this.tableThisConstant.typeColumn]));
                }
                set {
                    this[this.tableThisConstant.typeColumn] = value;
                }
            }

            /// <summary>
            ///获取或设置与此 ThisConstant 的 signature 属性对应的值。
            ///</summary>
            public string signature {
                get {
                    // Part of the node key name + signature. Changing it orphans an existing tree
                    // node.
                    return ((string)(this[this.tableThisConstant.signatureColumn]));
                }
                set {
                    this[this.tableThisConstant.signatureColumn] = value;
                }
            }
            
            /// <summary>
            ///获取或设置与此 ThisConstant 的 className 属性对应的值。
            ///</summary>
            public string className {
                get {
                    // MemberFilter selects rows by this value inside a quoted filter expression,
                    // so it has to match ClassInfo.name exactly.
                    return ((string)(this[this.tableThisConstant.classNameColumn]));
                }
                set {
                    this[this.tableThisConstant.classNameColumn] = value;
                }
            }
            
            /// <summary>
            ///获取或设置与此 ThisConstant 的 StringValue 属性对应的值。
            ///</summary>
            public string StringValue {
                get {
                    // Usually only the ...Value column that matches the constant's type is set.
                    // The others may be DBNull and then throw when read.
                    return ((string)(this[this.tableThisConstant.StringValueColumn]));
                }
                set {
                    this[this.tableThisConstant.StringValueColumn] = value;
                }
            }
            
            /// <summary>
            ///获取或设置与此 ThisConstant 的 ByteValue 属性对应的值。
            ///</summary>
            public byte ByteValue {
                get {
                    // The cell must hold a byte. DBNull or another numeric type throws.
                    return ((byte)(this[this.tableThisConstant.ByteValueColumn]));
                }
                set {
                    this[this.tableThisConstant.ByteValueColumn] = value;
                }
            }
            
            /// <summary>
            ///获取或设置与此 ThisConstant 的 ShortValue 属性对应的值。
            ///</summary>
            public short ShortValue {
                get {
                    // The cell must hold a short. DBNull throws.
                    return ((short)(this[this.tableThisConstant.ShortValueColumn]));
                }
                set {
                    this[this.tableThisConstant.ShortValueColumn] = value;
                }
            }
            
            /// <summary>
            ///获取或设置与此 ThisConstant 的 IntValue 属性对应的值。
            ///</summary>
            public int IntValue {
                get {
                    // The cell must hold an int. DBNull throws.
                    return ((int)(this[this.tableThisConstant.IntValueColumn]));
                }
                set {
                    this[this.tableThisConstant.IntValueColumn] = value;
                }
            }
            
            /// <summary>
            ///获取或设置与此 ThisConstant 的 LongValue 属性对应的值。
            ///</summary>
            public long LongValue {
                get {
                    // The cell must hold a long. DBNull throws.
                    return ((long)(this[this.tableThisConstant.LongValueColumn]));
                }
                set {
                    this[this.tableThisConstant.LongValueColumn] = value;
                }
            }
            
            /// <summary>
            ///获取或设置与此 ThisConstant 的 BooleanValue 属性对应的值。
            ///</summary>
            public bool BooleanValue {
                get {
                    // The cell must hold a bool. DBNull throws.
                    return ((bool)(this[this.tableThisConstant.BooleanValueColumn]));
                }
                set {
                    this[this.tableThisConstant.BooleanValueColumn] = value;
                }
            }
            
            /// <summary>
            ///获取或设置与此 ThisConstant 的 CharValue 属性对应的值。
            ///</summary>
            public char CharValue {
                get {
                    // The cell must hold a char. DBNull throws.
                    return ((char)(this[this.tableThisConstant.CharValueColumn]));
                }
                set {
                    this[this.tableThisConstant.CharValueColumn] = value;
                }
            }
            
            /// <summary>
            ///获取或设置与此 ThisConstant 的 FloatValue 属性对应的值。
            ///</summary>
            public float FloatValue {
                get {
                    // The cell must hold a float. A boxed double here throws rather than
                    // converting.
                    return ((float)(this[this.tableThisConstant.FloatValueColumn]));
                }
                set {
                    this[this.tableThisConstant.FloatValueColumn] = value;
                }
            }
            
            /// <summary>
            ///获取或设置与此 ThisConstant 的 DoubleValue 属性对应的值。
            ///</summary>
            public double DoubleValue {
                get {
                    // The cell must hold a double. DBNull throws.
                    return ((double)(this[this.tableThisConstant.DoubleValueColumn]));
                }
                set {
                    this[this.tableThisConstant.DoubleValueColumn] = value;
                }
            }
            
            /// <summary>
            ///设置与此 ThisConstant 的 type 属性对应的列的 column 值是否为 DBNull。
            ///</summary>
            public void SettypeNull() {
                // The type getter throws after this call until a value is stored.
                this[this.tableThisConstant.typeColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            ///设置与此 ThisConstant 的 StringValue 属性对应的列的 column 值是否为 DBNull。
            ///</summary>
            public void SetStringValueNull() {
                // Marks this value slot as unused for the row. The matching getter throws
                // afterwards.
                this[this.tableThisConstant.StringValueColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///设置与此 ThisConstant 的 ByteValue 属性对应的列的 column 值是否为 DBNull。
            ///</summary>
            public void SetByteValueNull() {
                // The ByteValue getter throws after this call.
                this[this.tableThisConstant.ByteValueColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///设置与此 ThisConstant 的 ShortValue 属性对应的列的 column 值是否为 DBNull。
            ///</summary>
            public void SetShortValueNull() {
                // The ShortValue getter throws after this call.
                this[this.tableThisConstant.ShortValueColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///设置与此 ThisConstant 的 IntValue 属性对应的列的 column 值是否为 DBNull。
            ///</summary>
            public void SetIntValueNull() {
                // The IntValue getter throws after this call.
                this[this.tableThisConstant.IntValueColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///设置与此 ThisConstant 的 LongValue 属性对应的列的 column 值是否为 DBNull。
            ///</summary>
            public void SetLongValueNull() {
                // The LongValue getter throws after this call.
                this[this.tableThisConstant.LongValueColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///设置与此 ThisConstant 的 BooleanValue 属性对应的列的 column 值是否为 DBNull。
            ///</summary>
            public void SetBooleanValueNull() {
                // The BooleanValue getter throws after this call.
                this[this.tableThisConstant.BooleanValueColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///设置与此 ThisConstant 的 CharValue 属性对应的列的 column 值是否为 DBNull。
            ///</summary>
            public void SetCharValueNull() {
                // The CharValue getter throws after this call.
                this[this.tableThisConstant.CharValueColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///设置与此 ThisConstant 的 FloatValue 属性对应的列的 column 值是否为 DBNull。
            ///</summary>
            public void SetFloatValueNull() {
                // The FloatValue getter throws after this call.
                this[this.tableThisConstant.FloatValueColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///设置与此 ThisConstant 的 DoubleValue 属性对应的列的 column 值是否为 DBNull。
            ///</summary>
            public void SetDoubleValueNull() {
                // The DoubleValue getter throws after this call.
                this[this.tableThisConstant.DoubleValueColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///表示 BaseClassConstantRow 的类型化行。
        ///</summary>
        public partial class BaseClassConstantRow : global::System.Data.DataRow {

            /// <summary>
            ///获取或设置与此 BaseClassConstant 的 name 属性对应的值。
            ///</summary>
            public string name {
                get {
                    // Reading a DBNull cell throws InvalidCastException.
                    return ((string)(this[this.tableBaseClassConstant.nameColumn]));
                }
                set {
                    this[this.tableBaseClassConstant.nameColumn] = value;
                }
            }
            
            /// <summary>
            ///获取或设置与此 BaseClassConstant 的 selected 属性对应的值。
            ///</summary>
            public bool selected {
                get {
                    // Reading a DBNull cell throws InvalidCastException.
                    return ((bool)(this[this.tableBaseClassConstant.selectedColumn]));
                }
                set {
                    this[this.tableBaseClassConstant.selectedColumn] = value;
                }
            }
            
            /// <summary>
            ///获取或设置与此 BaseClassConstant 的 modifiers 属性对应的值。
            ///</summary>
            public uint modifiers {
                get {
                    // Same access-bit layout as ThisConstantRow.modifiers. The cell must hold a
                    // boxed uint.
                    return ((uint)(this[this.tableBaseClassConstant.modifiersColumn]));
                }
                set {
                    this[this.tableBaseClassConstant.modifiersColumn] = value;
                }
            }
            
            /// <summary>
            ///获取或设置与此 BaseClassConstant 的 type 属性对应的值。
            ///</summary>
            public string type {
                get {
                    // May be DBNull (see SettypeNull). Reading it then throws.
                    return ((string)(this[this.tableBaseClassConstant.typeColumn]));
                }
                set {
                    this[this.tableBaseClassConstant.typeColumn] = value;
                }
            }
            
            /// <summary>
            ///获取或设置与此 BaseClassConstant 的 signature 属性对应的值。
            ///</summary>
            public string signature {
                get {
                    // Reading a DBNull cell throws InvalidCastException.
                    return ((string)(this[this.tableBaseClassConstant.signatureColumn]));
                }
                set {
                    this[this.tableBaseClassConstant.signatureColumn] = value;
                }
            }
            
            /// <summary>
            ///获取或设置与此 BaseClassConstant 的 className 属性对应的值。
            ///</summary>
            public string className {
                get {
                    // Reading a DBNull cell throws InvalidCastException.
                    return ((string)(this[this.tableBaseClassConstant.classNameColumn]));
                }
                set {
                    this[this.tableBaseClassConstant.classNameColumn] = value;
                }
            }

            /// <summary>
            ///获取或设置与此 BaseClassConstant 的 StringValue 属性对应的值。
            ///</summary>
            public string StringValue {
                get {
                    // Only the slot that matches the type is expected to be set. Unset slots throw
                    // when read.
                    return ((string)(this[this.tableBaseClassConstant.StringValueColumn]));
                }
                set {
                    this[this.tableBaseClassConstant.StringValueColumn] = value;
                }
            }
            
            /// <summary>
            ///获取或设置与此 BaseClassConstant 的 ByteValue 属性对应的值。
            ///</summary>
            public byte ByteValue {
                get {
                    // The cell must hold a byte.
                    return ((byte)(this[this.tableBaseClassConstant.ByteValueColumn]));
                }
                set {
                    this[this.tableBaseClassConstant.ByteValueColumn] = value;
                }
            }
            
            /// <summary>
            ///获取或设置与此 BaseClassConstant 的 ShortValue 属性对应的值。
            ///</summary>
            public short ShortValue {
                get {
                    // The cell must hold a short.
                    return ((short)(this[this.tableBaseClassConstant.ShortValueColumn]));
                }
                set {
                    this[this.tableBaseClassConstant.ShortValueColumn] = value;
                }
            }
            
            /// <summary>
            ///获取或设置与此 BaseClassConstant 的 IntValue 属性对应的值。
            ///</summary>
            public int IntValue {
                get {
                    // The cell must hold an int.
                    return ((int)(this[this.tableBaseClassConstant.IntValueColumn]));
                }
                set {
                    this[this.tableBaseClassConstant.IntValueColumn] = value;
                }
            }
            
            /// <summary>
            ///获取或设置与此 BaseClassConstant 的 LongValue 属性对应的值。
            ///</summary>
            public long LongValue {
                get {
                    // The cell must hold a long.
                    return ((long)(this[this.tableBaseClassConstant.LongValueColumn]));
                }
                set {
                    this[this.tableBaseClassConstant.LongValueColumn] = value;
                }
            }
            
            /// <summary>
            ///获取或设置与此 BaseClassConstant 的 BooleanValue 属性对应的值。
            ///</summary>
            public bool BooleanValue {
                get {
                    // The cell must hold a bool.
                    return ((bool)(this[this.tableBaseClassConstant.BooleanValueColumn]));
                }
                set {
                    this[this.tableBaseClassConstant.BooleanValueColumn] = value;
                }
            }
            
            /// <summary>
            ///获取或设置与此 BaseClassConstant 的 CharValue 属性对应的值。
            ///</summary>
            public char CharValue {
                get {
                    // The cell must hold a char.
                    return ((char)(this[this.tableBaseClassConstant.CharValueColumn]));
                }
                set {
                    this[this.tableBaseClassConstant.CharValueColumn] = value;
                }
            }
            
            /// <summary>
            ///获取或设置与此 BaseClassConstant 的 FloatValue 属性对应的值。
            ///</summary>
            public float FloatValue {
                get {
                    // The cell must hold a float.
                    return ((float)(this[this.tableBaseClassConstant.FloatValueColumn]));
                }
                set {
                    this[this.tableBaseClassConstant.FloatValueColumn] = value;
                }
            }
            
            /// <summary>
            ///获取或设置与此 BaseClassConstant 的 DoubleValue 属性对应的值。
            ///</summary>
            public double DoubleValue {
                get {
                    // The cell must hold a double.
                    return ((double)(this[this.tableBaseClassConstant.DoubleValueColumn]));
                }
                set {
                    this[this.tableBaseClassConstant.DoubleValueColumn] = value;
                }
            }

            /// <summary>
            ///设置与此 BaseClassConstant 的 type 属性对应的列的 column 值是否为 DBNull。
            ///</summary>
            public void SettypeNull() {
                // The type getter throws after this call until a value is stored.
                this[this.tableBaseClassConstant.typeColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///设置与此 BaseClassConstant 的 StringValue 属性对应的列的 column 值是否为 DBNull。
            ///</summary>
            public void SetStringValueNull() {
                // The StringValue getter throws after this call.
                this[this.tableBaseClassConstant.StringValueColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///设置与此 BaseClassConstant 的 ByteValue 属性对应的列的 column 值是否为 DBNull。
            ///</summary>
            public void SetByteValueNull() {
                // The ByteValue getter throws after this call.
                this[this.tableBaseClassConstant.ByteValueColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///设置与此 BaseClassConstant 的 ShortValue 属性对应的列的 column 值是否为 DBNull。
            ///</summary>
            public void SetShortValueNull() {
                // The ShortValue getter throws after this call.
                this[this.tableBaseClassConstant.ShortValueColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///设置与此 BaseClassConstant 的 IntValue 属性对应的列的 column 值是否为 DBNull。
            ///</summary>
            public void SetIntValueNull() {
                // The IntValue getter throws after this call.
                this[this.tableBaseClassConstant.IntValueColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///设置与此 BaseClassConstant 的 LongValue 属性对应的列的 column 值是否为 DBNull。
            ///</summary>
            public void SetLongValueNull() {
                // The LongValue getter throws after this call.
                this[this.tableBaseClassConstant.LongValueColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///设置与此 BaseClassConstant 的 BooleanValue 属性对应的列的 column 值是否为 DBNull。
            ///</summary>
            public void SetBooleanValueNull() {
                // The BooleanValue getter throws after this call.
                this[this.tableBaseClassConstant.BooleanValueColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///设置与此 BaseClassConstant 的 CharValue 属性对应的列的 column 值是否为 DBNull。
            ///</summary>
            public void SetCharValueNull() {
                // The CharValue getter throws after this call.
                this[this.tableBaseClassConstant.CharValueColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///设置与此 BaseClassConstant 的 FloatValue 属性对应的列的 column 值是否为 DBNull。
            ///</summary>
            public void SetFloatValueNull() {
                // The FloatValue getter throws after this call.
                this[this.tableBaseClassConstant.FloatValueColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///设置与此 BaseClassConstant 的 DoubleValue 属性对应的列的 column 值是否为 DBNull。
            ///</summary>
            public void SetDoubleValueNull() {
                // The DoubleValue getter throws after this call.
                this[this.tableBaseClassConstant.DoubleValueColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///表示 ThisFieldRow 的类型化行。
        ///</summary>
        public partial class ThisFieldRow : global::System.Data.DataRow {
            
            /// <summary>
            ///获取或设置与此 ThisField 的 name 属性对应的值。
            ///</summary>
            public string name {
                get {
                    // Combined with signature to form the tree node key, and used as the sort key
                    // by ItemComparer.
                    return ((string)(this[this.tableThisField.nameColumn]));
                }
                set {
                    this[this.tableThisField.nameColumn] = value;
                }
            }
            
            /// <summary>
            ///获取或设置与此 ThisField 的 selected 属性对应的值。
            ///</summary>
            public bool selected {
                get {
                    // Kept in step with the field node's check box by MemberFilter.
                    return ((bool)(this[this.tableThisField.selectedColumn]));
                }
                set {
                    this[this.tableThisField.selectedColumn] = value;
                }
            }
            
            /// <summary>
            ///获取或设置与此 ThisField 的 modifiers 属性对应的值。
            ///</summary>
            public uint modifiers {
                get {
                    // Java access bits. MemberFilter's field filter hides by 0x02 private, 0x04
                    // protected, or none of 0x07 set for internal. Must hold a boxed uint.
                    return ((uint)(this[this.tableThisField.modifiersColumn]));
                }
                set {
                    this[this.tableThisField.modifiersColumn] = value;
                }
            }
            
            /// <summary>
            ///获取或设置与此 ThisField 的 type 属性对应的值。
            ///</summary>
            public string type {
                get {
                    // May be DBNull (see SettypeNull). Reading it then throws.
                    return ((string)(this[this.tableThisField.typeColumn]));
                }
                set {
                    this[this.tableThisField.typeColumn] = value;
                }
            }
            
            /// <summary>
            ///获取或设置与此 ThisField 的 signature 属性对应的值。
            ///</summary>
            public string signature {
                get {
                    // Part of the node key name + signature.
                    return ((string)(this[this.tableThisField.signatureColumn]));
                }
                set {
                    this[this.tableThisField.signatureColumn] = value;
                }
            }
            
            /// <summary>
            ///获取或设置与此 ThisField 的 isStatic 属性对应的值。
            ///</summary>
            public bool isStatic {
                get {
                    // Reading a DBNull cell throws InvalidCastException.
                    return ((bool)(this[this.tableThisField.isStaticColumn]));
                }
                set {
                    this[this.tableThisField.isStaticColumn] = value;
                }
            }
            
            /// <summary>
            ///获取或设置与此 ThisField 的 className 属性对应的值。
            ///</summary>
            public string className {
                get {
                    // Matched exactly against the class name in MemberFilter's filter expressions.
                    return ((string)(this[this.tableThisField.classNameColumn]));
                }
                set {
                    this[this.tableThisField.classNameColumn] = value;
                }
            }
            
            /// <summary>
            ///获取或设置与此 ThisField 的 StringValue 属性对应的值。
            ///</summary>
            public string StringValue {
                get {
                    // Unset value slots are DBNull and throw when read.
                    return ((string)(this[this.tableThisField.StringValueColumn]));
                }
                set {
                    this[this.tableThisField.StringValueColumn] = value;
                }
            }
            
            /// <summary>
            ///获取或设置与此 ThisField 的 ByteValue 属性对应的值。
            ///</summary>
            public byte ByteValue {
                get {
                    // The cell must hold a byte.
                    return ((byte)(this[this.tableThisField.ByteValueColumn]));
                }
                set {
                    this[this.tableThisField.ByteValueColumn] = value;
                }
            }
            
            /// <summary>
            ///获取或设置与此 ThisField 的 ShortValue 属性对应的值。
            ///</summary>
            public short ShortValue {
                get {
                    // The cell must hold a short.
                    return ((short)(this[this.tableThisField.ShortValueColumn]));
                }
                set {
                    this[this.tableThisField.ShortValueColumn] = value;
                }
            }
            
            /// <summary>
            ///获取或设置与此 ThisField 的 IntValue 属性对应的值。
            ///</summary>
            public int IntValue {
                get {
                    // The cell must hold an int.
                    return ((int)(this[this.tableThisField.IntValueColumn]));
                }
                set {
                    this[this.tableThisField.IntValueColumn] = value;
                }
            }
            
            /// <summary>
            ///获取或设置与此 ThisField 的 LongValue 属性对应的值。
            ///</summary>
            public long LongValue {
                get {
                    // The cell must hold a long.
                    return ((long)(this[this.tableThisField.LongValueColumn]));
                }
                set {
                    this[this.tableThisField.LongValueColumn] = value;
                }
            }
            
            /// <summary>
            ///获取或设置与此 ThisField 的 BooleanValue 属性对应的值。
            ///</summary>
            public bool BooleanValue {
                get {
                    // The cell must hold a bool.
                    return ((bool)(this[this.tableThisField.BooleanValueColumn]));
                }
                set {
                    this[this.tableThisField.BooleanValueColumn] = value;
                }
            }
            
            /// <summary>
            ///获取或设置与此 ThisField 的 CharValue 属性对应的值。
            ///</summary>
            public char CharValue {
                get {
                    // The cell must hold a char.
                    return ((char)(this[this.tableThisField.CharValueColumn]));
                }
                set {
                    this[this.tableThisField.CharValueColumn] = value;
                }
            }

            /// <summary>
            ///获取或设置与此 ThisField 的 FloatValue 属性对应的值。
            ///</summary>
            public float FloatValue {
                get {
                    // The cell must hold a float.
                    return ((float)(this[this.tableThisField.FloatValueColumn]));
                }
                set {
                    this[this.tableThisField.FloatValueColumn] = value;
                }
            }
            
            /// <summary>
            ///获取或设置与此 ThisField 的 DoubleValue 属性对应的值。
            ///</summary>
            public double DoubleValue {
                get {
                    // The cell must hold a double.
                    return ((double)(this[this.tableThisField.DoubleValueColumn]));
                }
                set {
                    this[this.tableThisField.DoubleValueColumn] = value;
                }
            }
            
            /// <summary>
            ///设置与此 ThisField 的 type 属性对应的列的 column 值是否为 DBNull。
            ///</summary>
            public void SettypeNull() {
                // The type getter throws after this call.
                this[this.tableThisField.typeColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///设置与此 ThisField 的 StringValue 属性对应的列的 column 值是否为 DBNull。
            ///</summary>
            public void SetStringValueNull() {
                // The StringValue getter throws after this call.
                this[this.tableThisField.StringValueColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///设置与此 ThisField 的 ByteValue 属性对应的列的 column 值是否为 DBNull。
            ///</summary>
            public void SetByteValueNull() {
                // The ByteValue getter throws after this call.
                this[this.tableThisField.ByteValueColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///设置与此 ThisField 的 ShortValue 属性对应的列的 column 值是否为 DBNull。
            ///</summary>
            public void SetShortValueNull() {
                // The ShortValue getter throws after this call.
                this[this.tableThisField.ShortValueColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///设置与此 ThisField 的 IntValue 属性对应的列的 column 值是否为 DBNull。
            ///</summary>
            public void SetIntValueNull() {
                // The IntValue getter throws after this call.
                this[this.tableThisField.IntValueColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///设置与此 ThisField 的 LongValue 属性对应的列的 column 值是否为 DBNull。
            ///</summary>
            public void SetLongValueNull() {
                // The LongValue getter throws after this call.
                this[this.tableThisField.LongValueColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///设置与此 ThisField 的 BooleanValue 属性对应的列的 column 值是否为 DBNull。
            ///</summary>
            public void SetBooleanValueNull() {
                // The BooleanValue getter throws after this call.
                this[this.tableThisField.BooleanValueColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///设置与此 ThisField 的 CharValue 属性对应的列的 column 值是否为 DBNull。
            ///</summary>
            public void SetCharValueNull() {
                // The CharValue getter throws after this call.
                this[this.tableThisField.CharValueColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///设置与此 ThisField 的 FloatValue 属性对应的列的 column 值是否为 DBNull。
            ///</summary>
            public void SetFloatValueNull() {
                // The FloatValue getter throws after this call.
                this[this.tableThisField.FloatValueColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///设置与此 ThisField 的 DoubleValue 属性对应的列的 column 值是否为 DBNull。
            ///</summary>
            public void SetDoubleValueNull() {
                // The DoubleValue getter throws after this call.
                this[this.tableThisField.DoubleValueColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///表示 BaseClassFieldRow 的类型化行。
        ///</summary>
        public partial class BaseClassFieldRow : global::System.Data.DataRow {

            /// <summary>
            ///获取或设置与此 BaseClassField 的 name 属性对应的值。
            ///</summary>
            public string name {
                get {
                    // Reading a DBNull cell throws InvalidCastException.
                    return ((string)(this[this.tableBaseClassField.nameColumn]));
                }
                set {
                    this[this.tableBaseClassField.nameColumn] = value;
                }
            }
            
            /// <summary>
            ///获取或设置与此 BaseClassField 的 selected 属性对应的值。
            ///</summary>
            public bool selected {
                get {
                    // Reading a DBNull cell throws InvalidCastException.
                    return ((bool)(this[this.tableBaseClassField.selectedColumn]));
                }
                set {
                    this[this.tableBaseClassField.selectedColumn] = value;
                }
            }
            
            /// <summary>
            ///获取或设置与此 BaseClassField 的 modifiers 属性对应的值。
            ///</summary>
            public uint modifiers {
                get {
                    // Same access-bit layout as ThisFieldRow.modifiers. Must hold a boxed uint.
                    return ((uint)(this[this.tableBaseClassField.modifiersColumn]));
                }
                set {
                    this[this.tableBaseClassField.modifiersColumn] = value;
                }
            }
            
            /// <summary>
            ///获取或设置与此 BaseClassField 的 type 属性对应的值。
            ///</summary>
            public string type {
                get {
                    // May be DBNull (see SettypeNull). Reading it then throws.
                    return ((string)(this[this.tableBaseClassField.typeColumn]));
                }
                set {
                    this[this.tableBaseClassField.typeColumn] = value;
                }
            }
            
            /// <summary>
            ///获取或设置与此 BaseClassField 的 signature 属性对应的值。
            ///</summary>
            public string signature {
                get {
                    // Reading a DBNull cell throws InvalidCastException.
                    return ((string)(this[this.tableBaseClassField.signatureColumn]));
                }
                set {
                    this[this.tableBaseClassField.signatureColumn] = value;
                }
            }
            
            /// <summary>
            ///获取或设置与此 BaseClassField 的 isStatic 属性对应的值。
            ///</summary>
            public bool isStatic {
                get {
                    // Reading a DBNull cell throws InvalidCastException.
                    return ((bool)(this[this.tableBaseClassField.isStaticColumn]));
                }
                set {
                    this[this.tableBaseClassField.isStaticColumn] = value;
                }
            }
            
            /// <summary>
            ///获取或设置与此 BaseClassField 的 className 属性对应的值。
            ///</summary>
            public string className {
                get {
                    // Reading a DBNull cell throws InvalidCastException.
                    return ((string)(this[this.tableBaseClassField.classNameColumn]));
                }
                set {
                    this[this.tableBaseClassField.classNameColumn] = value;
                }
            }
            
            /// <summary>
            ///获取或设置与此 BaseClassField 的 StringValue 属性对应的值。
            ///</summary>
            public string StringValue {
                get {
                    // Unset value slots are DBNull and throw when read.
                    return ((string)(this[this.tableBaseClassField.StringValueColumn]));
                }
                set {
                    this[this.tableBaseClassField.StringValueColumn] = value;
                }
            }
            
            /// <summary>
            ///获取或设置与此 BaseClassField 的 ByteValue 属性对应的值。
            ///</summary>
            public byte ByteValue {
                get {
                    // The cell must hold a byte.
                    return ((byte)(this[this.tableBaseClassField.ByteValueColumn]));
                }
                set {
                    this[this.tableBaseClassField.ByteValueColumn] = value;
                }
            }
            
            /// <summary>
            ///获取或设置与此 BaseClassField 的 ShortValue 属性对应的值。
            ///</summary>
            public short ShortValue {
                get {
                    // The cell must hold a short.
                    return ((short)(this[this.tableBaseClassField.ShortValueColumn]));
                }
                set {
                    this[this.tableBaseClassField.ShortValueColumn] = value;
                }
            }
            
            /// <summary>
            ///获取或设置与此 BaseClassField 的 IntValue 属性对应的值。
            ///</summary>
            public int IntValue {
                get {
                    // The cell must hold an int.
                    return ((int)(this[this.tableBaseClassField.IntValueColumn]));
                }
                set {
                    this[this.tableBaseClassField.IntValueColumn] = value;
                }
            }
            
            /// <summary>
            ///获取或设置与此 BaseClassField 的 LongValue 属性对应的值。
            ///</summary>
            public long LongValue {
                get {
                    // The cell must hold a long.
                    return ((long)(this[this.tableBaseClassField.LongValueColumn]));
                }
                set {
                    this[this.tableBaseClassField.LongValueColumn] = value;
                }
            }
            
            /// <summary>
            ///获取或设置与此 BaseClassField 的 BooleanValue 属性对应的值。
            ///</summary>
            public bool BooleanValue {
                get {
                    // The cell must hold a bool.
                    return ((bool)(this[this.tableBaseClassField.BooleanValueColumn]));
                }
                set {
                    this[this.tableBaseClassField.BooleanValueColumn] = value;
                }
            }
            
            /// <summary>
            ///获取或设置与此 BaseClassField 的 CharValue 属性对应的值。
            ///</summary>
            public char CharValue {
                get {
                    // The cell must hold a char.
                    return ((char)(this[this.tableBaseClassField.CharValueColumn]));
                }
                set {
                    this[this.tableBaseClassField.CharValueColumn] = value;
                }
            }
            
            /// <summary>
            ///获取或设置与此 BaseClassField 的 FloatValue 属性对应的值。
            ///</summary>
            public float FloatValue {
                get {
                    // The cell must hold a float.
                    return ((float)(this[this.tableBaseClassField.FloatValueColumn]));
                }
                set {
                    this[this.tableBaseClassField.FloatValueColumn] = value;
                }
            }
            
            /// <summary>
            ///获取或设置与此 BaseClassField 的 DoubleValue 属性对应的值。
            ///</summary>
            public double DoubleValue {
                get {
                    // The cell must hold a double.
                    return ((double)(this[this.tableBaseClassField.DoubleValueColumn]));
                }
                set {
                    this[this.tableBaseClassField.DoubleValueColumn] = value;
                }
            }

            /// <summary>
            ///设置与此 BaseClassField 的 type 属性对应的列的 column 值是否为 DBNull。
            ///</summary>
            public void SettypeNull() {
                // The type getter throws after this call.
                this[this.tableBaseClassField.typeColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            ///设置与此 BaseClassField 的 StringValue 属性对应的列的 column 值是否为 DBNull。
            ///</summary>
            public void SetStringValueNull() {
                // The StringValue getter throws after this call.
                this[this.tableBaseClassField.StringValueColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///设置与此 BaseClassField 的 ByteValue 属性对应的列的 column 值是否为 DBNull。
            ///</summary>
            public void SetByteValueNull() {
                // The ByteValue getter throws after this call.
                this[this.tableBaseClassField.ByteValueColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///设置与此 BaseClassField 的 ShortValue 属性对应的列的 column 值是否为 DBNull。
            ///</summary>
            public void SetShortValueNull() {
                // The ShortValue getter throws after this call.
                this[this.tableBaseClassField.ShortValueColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///设置与此 BaseClassField 的 IntValue 属性对应的列的 column 值是否为 DBNull。
            ///</summary>
            public void SetIntValueNull() {
                // The IntValue getter throws after this call.
                this[this.tableBaseClassField.IntValueColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///设置与此 BaseClassField 的 LongValue 属性对应的列的 column 值是否为 DBNull。
            ///</summary>
            public void SetLongValueNull() {
                // The LongValue getter throws after this call.
                this[this.tableBaseClassField.LongValueColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///设置与此 BaseClassField 的 BooleanValue 属性对应的列的 column 值是否为 DBNull。
            ///</summary>
            public void SetBooleanValueNull() {
                // The BooleanValue getter throws after this call.
                this[this.tableBaseClassField.BooleanValueColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///设置与此 BaseClassField 的 CharValue 属性对应的列的 column 值是否为 DBNull。
            ///</summary>
            public void SetCharValueNull() {
                // The CharValue getter throws after this call.
                this[this.tableBaseClassField.CharValueColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///设置与此 BaseClassField 的 FloatValue 属性对应的列的 column 值是否为 DBNull。
            ///</summary>
            public void SetFloatValueNull() {
                // The FloatValue getter throws after this call.
                this[this.tableBaseClassField.FloatValueColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///设置与此 BaseClassField 的 DoubleValue 属性对应的列的 column 值是否为 DBNull。
            ///</summary>
            public void SetDoubleValueNull() {
                // The DoubleValue getter throws after this call.
                this[this.tableBaseClassField.DoubleValueColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///表示 ThisConstructorRow 的类型化行。
        ///</summary>
        public partial class ThisConstructorRow : global::System.Data.DataRow {

            /// <summary>
            ///获取或设置与此 ThisConstructor 的 selected 属性对应的值。
            ///</summary>
            public bool selected {
                get {
                    // Kept in step with the constructor node's check box by MemberFilter.
                    return ((bool)(this[this.tableThisConstructor.selectedColumn]));
                }
                set {
                    this[this.tableThisConstructor.selectedColumn] = value;
                }
            }
            
            /// <summary>
            ///获取或设置与此 ThisConstructor 的 modifiers 属性对应的值。
            ///</summary>
            public uint modifiers {
                get {
                    // MemberFilter lists a constructor only if bit 0x01 is set or the value is
                    // exactly 0. For example, 0x0004 (protected only) is never shown, whatever the
                    // filters say.
                    return ((uint)(this[this.tableThisConstructor.modifiersColumn]));
                }
                set {
                    this[this.tableThisConstructor.modifiersColumn] = value;
                }
            }
            
            /// <summary>
            ///获取或设置与此 ThisConstructor 的 retType 属性对应的值。
            ///</summary>
            public string retType {
                get {
                    // Reading a DBNull cell throws InvalidCastException.
                    return ((string)(this[this.tableThisConstructor.retTypeColumn]));
                }
                set {
                    this[this.tableThisConstructor.retTypeColumn] = value;
                }
            }
            
            /// <summary>
            ///获取或设置与此 ThisConstructor 的 signature 属性对应的值。
            ///</summary>
            public string signature {
                get {
                    // Constructor nodes are keyed "<init>" + signature, since the row has no name
                    // column.
                    return ((string)(this[this.tableThisConstructor.signatureColumn]));
                }
                set {
                    this[this.tableThisConstructor.signatureColumn] = value;
                }
            }
            
            /// <summary>
            ///获取或设置与此 ThisConstructor 的 className 属性对应的值。
            ///</summary>
            public string className {
                get {
                    // Reading a DBNull cell throws InvalidCastException.
                    return ((string)(this[this.tableThisConstructor.classNameColumn]));
                }
                set {
                    this[this.tableThisConstructor.classNameColumn] = value;
                }
            }
            
            /// <summary>
            ///获取或设置与此 ThisConstructor 的 paramTypes 属性对应的值。
            ///</summary>
            public string paramTypes {
                get {
                    // May be DBNull (see SetparamTypesNull). Reading it then throws.
                    return ((string)(this[this.tableThisConstructor.paramTypesColumn]));
                }
                set {
                    this[this.tableThisConstructor.paramTypesColumn] = value;
                }
            }
            
            /// <summary>
            ///获取或设置与此 ThisConstructor 的 paramNames 属性对应的值。
            ///</summary>
            public string paramNames {
                get {
                    // May be DBNull (see SetparamNamesNull). Reading it then throws.
                    return ((string)(this[this.tableThisConstructor.paramNamesColumn]));
                }
                set {
                    this[this.tableThisConstructor.paramNamesColumn] = value;
                }
            }

            /// <summary>
            ///设置与此 ThisConstructor 的 paramTypes 属性对应的列的 column 值是否为 DBNull。
            ///</summary>
            public void SetparamTypesNull() {
                // The paramTypes getter throws after this call.
                this[this.tableThisConstructor.paramTypesColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            ///设置与此 ThisConstructor 的 paramNames 属性对应的列的 column 值是否为 DBNull。
            ///</summary>
            public void SetparamNamesNull() {
                // The paramNames getter throws after this call.
                this[this.tableThisConstructor.paramNamesColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///表示 BaseClassConstructorRow 的类型化行。
        ///</summary>
        public partial class BaseClassConstructorRow : global::System.Data.DataRow {

            /// <summary>
            ///获取或设置与此 BaseClassConstructor 的 selected 属性对应的值。
            ///</summary>
            public bool selected {
                get {
                    // Reading a DBNull cell throws InvalidCastException.
                    return ((bool)(this[this.tableBaseClassConstructor.selectedColumn]));
                }
                set {
                    this[this.tableBaseClassConstructor.selectedColumn] = value;
                }
            }
            
            /// <summary>
            ///获取或设置与此 BaseClassConstructor 的 modifiers 属性对应的值。
            ///</summary>
            public uint modifiers {
                get {
                    // The cell must hold a boxed uint.
                    return ((uint)(this[this.tableBaseClassConstructor.modifiersColumn]));
                }
                set {
                    this[this.tableBaseClassConstructor.modifiersColumn] = value;
                }
            }
            
            /// <summary>
            ///获取或设置与此 BaseClassConstructor 的 retType 属性对应的值。
            ///</summary>
            public string retType {
                get {
                    // Reading a DBNull cell throws InvalidCastException.
                    return ((string)(this[this.tableBaseClassConstructor.retTypeColumn]));
                }
                set {
                    this[this.tableBaseClassConstructor.retTypeColumn] = value;
                }
            }
            
            /// <summary>
            ///获取或设置与此 BaseClassConstructor 的 signature 属性对应的值。
            ///</summary>
            public string signature {
                get {
                    // Reading a DBNull cell throws InvalidCastException.
                    return ((string)(this[this.tableBaseClassConstructor.signatureColumn]));
                }
                set {
                    this[this.tableBaseClassConstructor.signatureColumn] = value;
                }
            }
            
            /// <summary>
            ///获取或设置与此 BaseClassConstructor 的 className 属性对应的值。
            ///</summary>
            public string className {
                get {
                    // Reading a DBNull cell throws InvalidCastException.
                    return ((string)(this[this.tableBaseClassConstructor.classNameColumn]));
                }
                set {
                    this[this.tableBaseClassConstructor.classNameColumn] = value;
                }
            }
            
            /// <summary>
            ///获取或设置与此 BaseClassConstructor 的 paramTypes 属性对应的值。
            ///</summary>
            public string paramTypes {
                get {
                    // May be DBNull. Reading it then throws.
                    return ((string)(this[this.tableBaseClassConstructor.paramTypesColumn]));
                }
                set {
                    this[this.tableBaseClassConstructor.paramTypesColumn] = value;
                }
            }
            
            /// <summary>
            ///获取或设置与此 BaseClassConstructor 的 paramNames 属性对应的值。
            ///</summary>
            public string paramNames {
                get {
                    // May be DBNull. Reading it then throws.
                    return ((string)(this[this.tableBaseClassConstructor.paramNamesColumn]));
                }
                set {
                    this[this.tableBaseClassConstructor.paramNamesColumn] = value;
                }
            }

            /// <summary>
            ///设置与此 BaseClassConstructor 的 paramTypes 属性对应的列的 column 值是否为 DBNull。
            ///</summary>
            public void SetparamTypesNull() {
                // The paramTypes getter throws after this call.
                this[this.tableBaseClassConstructor.paramTypesColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///设置与此 BaseClassConstructor 的 paramNames 属性对应的列的 column 值是否为 DBNull。
            ///</summary>
            public void SetparamNamesNull() {
                // The paramNames getter throws after this call.
                this[this.tableBaseClassConstructor.paramNamesColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///表示 ThisMethodRow 的类型化行。
        ///</summary>
        public partial class ThisMethodRow : global::System.Data.DataRow {
            
            /// <summary>
            ///获取或设置与此 ThisMethod 的 name 属性对应的值。
            ///</summary>
            public string name {
                get {
                    // Combined with signature to form the node key, and used as the sort key by
                    // ItemComparer.
                    return ((string)(this[this.tableThisMethod.nameColumn]));
                }
                set {
                    this[this.tableThisMethod.nameColumn] = value;
                }
            }
            
            /// <summary>
            ///获取或设置与此 ThisMethod 的 selected 属性对应的值。
            ///</summary>
            public bool selected {
                get {
                    // Kept in step with the method node's check box by MemberFilter.
                    return ((bool)(this[this.tableThisMethod.selectedColumn]));
                }
                set {
                    this[this.tableThisMethod.selectedColumn] = value;
                }
            }
            
            /// <summary>
            ///获取或设置与此 ThisMethod 的 modifiers 属性对应的值。
            ///</summary>
            public uint modifiers {
                get {
                    // Besides the access bits, MemberFilter tests 0x0100. When the owning class
                    // has implementNatives set, methods with that bit are left out of the tree.
                    return ((uint)(this[this.tableThisMethod.modifiersColumn]));
                }
                set {
                    this[this.tableThisMethod.modifiersColumn] = value;
                }
            }
            
            /// <summary>
            ///获取或设置与此 ThisMethod 的 retType 属性对应的值。
            ///</summary>
            public string retType {
                get {
                    // Reading a DBNull cell throws InvalidCastException.
                    return ((string)(this[this.tableThisMethod.retTypeColumn]));
                }
                set {
                    this[this.tableThisMethod.retTypeColumn] = value;
                }
            }
            
            /// <summary>
            ///获取或设置与此 ThisMethod 的 signature 属性对应的值。
            ///</summary>
            public string signature {
                get {
                    // Part of the node key name + signature. Overloads stay distinct only through
                    // this value.
                    return ((string)(this[this.tableThisMethod.signatureColumn]));
                }
                set {
                    this[this.tableThisMethod.signatureColumn] = value;
                }
            }
            
            /// <summary>
            ///获取或设置与此 ThisMethod 的 className 属性对应的值。
            ///</summary>
            public string className {
                get {
                    // Reading a DBNull cell throws InvalidCastException.
                    return ((string)(this[this.tableThisMethod.classNameColumn]));
                }
                set {
                    this[this.tableThisMethod.classNameColumn] = value;
                }
            }
            
            /// <summary>
            ///获取或设置与此 ThisMethod 的 paramTypes 属性对应的值。
            ///</summary>
            public string paramTypes {
                get {
                    // May be DBNull. Reading it then throws.
                    return ((string)(this[this.tableThisMethod.paramTypesColumn]));
                }
                set {
                    this[this.tableThisMethod.paramTypesColumn] = value;
                }
            }
            
            /// <summary>
            ///获取或设置与此 ThisMethod 的 paramNames 属性对应的值。
            ///</summary>
            public string paramNames {
                get {
                    // May be DBNull. Reading it then throws.
                    return ((string)(this[this.tableThisMethod.paramNamesColumn]));
                }
                set {
                    this[this.tableThisMethod.paramNamesColumn] = value;
                }
            }
            
            /// <summary>
            ///获取或设置与此 ThisMethod 的 nativeFdef 属性对应的值。
            ///</summary>
            public string nativeFdef {
                get {
                    // May be DBNull (see SetnativeFdefNull). Reading it then throws.
                    return ((string)(this[this.tableThisMethod.nativeFdefColumn]));
                }
                set {
                    this[this.tableThisMethod.nativeFdefColumn] = value;
                }
            }
            
            /// <summary>
            ///获取或设置与此 ThisMethod 的 nativeFdecl 属性对应的值。
            ///</summary>
            public string nativeFdecl {
                get {
                    // May be DBNull. Reading it then throws.
                    return ((string)(this[this.tableThisMethod.nativeFdeclColumn]));
                }
                set {
                    this[this.tableThisMethod.nativeFdeclColumn] = value;
                }
            }
            
            /// <summary>
            ///获取或设置与此 ThisMethod 的 nativeFimpl 属性对应的值。
            ///</summary>
            public string nativeFimpl {
                get {
                    // May be DBNull. Reading it then throws.
                    return ((string)(this[this.tableThisMethod.nativeFimplColumn]));
                }
                set {
                    this[this.tableThisMethod.nativeFimplColumn] = value;
                }
            }
            
            /// <summary>
            ///获取或设置与此 ThisMethod 的 nativeJimpl 属性对应的值。
            ///</summary>
            public string nativeJimpl {
                get {
                    // May be DBNull. Reading it then throws.
                    return ((string)(this[this.tableThisMethod.nativeJimplColumn]));
                }
                set {
                    this[this.tableThisMethod.nativeJimplColumn] = value;
                }
            }

            /// <summary>
            ///设置与此 ThisMethod 的 paramTypes 属性对应的列的 column 值是否为 DBNull。
            ///</summary>
            public void SetparamTypesNull() {
                // The paramTypes getter throws after this call.
                this[this.tableThisMethod.paramTypesColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///设置与此 ThisMethod 的 paramNames 属性对应的列的 column 值是否为 DBNull。
            ///</summary>
            public void SetparamNamesNull() {
                // The paramNames getter throws after this call.
                this[this.tableThisMethod.paramNamesColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///设置与此 ThisMethod 的 nativeFdef 属性对应的列的 column 值是否为 DBNull。
            ///</summary>
            public void SetnativeFdefNull() {
                // The nativeFdef getter throws after this call.
                this[this.tableThisMethod.nativeFdefColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///设置与此 ThisMethod 的 nativeFdecl 属性对应的列的 column 值是否为 DBNull。
            ///</summary>
            public void SetnativeFdeclNull() {
                // The nativeFdecl getter throws after this call.
                this[this.tableThisMethod.nativeFdeclColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///设置与此 ThisMethod 的 nativeFimpl 属性对应的列的 column 值是否为 DBNull。
            ///</summary>
            public void SetnativeFimplNull() {
                // The nativeFimpl getter throws after this call.
                this[this.tableThisMethod.nativeFimplColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///设置与此 ThisMethod 的 nativeJimpl 属性对应的列的 column 值是否为 DBNull。
            ///</summary>
            public void SetnativeJimplNull() {
                // The nativeJimpl getter throws after this call.
                this[this.tableThisMethod.nativeJimplColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///表示 BaseClassMethodRow 的类型化行。
        ///</summary>
        public partial class BaseClassMethodRow : global::System.Data.DataRow {

            /// <summary>
            ///获取或设置与此 BaseClassMethod 的 name 属性对应的值。
            ///</summary>
            public string name {
                get {
                    // Reading a DBNull cell throws InvalidCastException.
                    return ((string)(this[this.tableBaseClassMethod.nameColumn]));
                }
                set {
                    this[this.tableBaseClassMethod.nameColumn] = value;
                }
            }
            
            /// <summary>
            ///获取或设置与此 BaseClassMethod 的 selected 属性对应的值。
            ///</summary>
            public bool selected {
                get {
                    // Reading a DBNull cell throws InvalidCastException.
                    return ((bool)(this[this.tableBaseClassMethod.selectedColumn]));
                }
                set {
                    this[this.tableBaseClassMethod.selectedColumn] = value;
                }
            }
            
            /// <summary>
            ///获取或设置与此 BaseClassMethod 的 modifiers 属性对应的值。
            ///</summary>
            public uint modifiers {
                get {
                    // The cell must hold a boxed uint.
                    return ((uint)(this[this.tableBaseClassMethod.modifiersColumn]));
                }
                set {
                    this[this.tableBaseClassMethod.modifiersColumn] = value;
                }
            }
            
            /// <summary>
            ///获取或设置与此 BaseClassMethod 的 retType 属性对应的值。
            ///</summary>
            public string retType {
                get {
                    // Reading a DBNull cell throws InvalidCastException.
                    return ((string)(this[this.tableBaseClassMethod.retTypeColumn]));
                }
                set {
                    this[this.tableBaseClassMethod.retTypeColumn] = value;
                }
            }

            /// <summary>
            ///获取或设置与此 BaseClassMethod 的 signature 属性对应的值。
            ///</summary>
            public string signature {
                get {
                    // Reading a DBNull cell throws InvalidCastException.
                    return ((string)(this[this.tableBaseClassMethod.signatureColumn]));
                }
                set {
                    this[this.tableBaseClassMethod.signatureColumn] = value;
                }
            }
            
            /// <summary>
            ///获取或设置与此 BaseClassMethod 的 className 属性对应的值。
            ///</summary>
            public string className {
                get {
                    // Reading a DBNull cell throws InvalidCastException.
                    return ((string)(this[this.tableBaseClassMethod.classNameColumn]));
                }
                set {
                    this[this.tableBaseClassMethod.classNameColumn] = value;
                }
            }
            
            /// <summary>
            ///获取或设置与此 BaseClassMethod 的 paramTypes 属性对应的值。
            ///</summary>
            public string paramTypes {
                get {
                    // May be DBNull. Reading it then throws.
                    return ((string)(this[this.tableBaseClassMethod.paramTypesColumn]));
                }
                set {
                    this[this.tableBaseClassMethod.paramTypesColumn] = value;
                }
            }
            
            /// <summary>
            ///获取或设置与此 BaseClassMethod 的 paramNames 属性对应的值。
            ///</summary>
            public string paramNames {
                get {
                    // May be DBNull. Reading it then throws.
                    return ((string)(this[this.tableBaseClassMethod.paramNamesColumn]));
                }
                set {
                    this[this.tableBaseClassMethod.paramNamesColumn] = value;
                }
            }
            
            /// <summary>
            ///获取或设置与此 BaseClassMethod 的 nativeFdef 属性对应的值。
            ///</summary>
            public string nativeFdef {
                get {
                    // May be DBNull. Reading it then throws.
                    return ((string)(this[this.tableBaseClassMethod.nativeFdefColumn]));
                }
                set {
                    this[this.tableBaseClassMethod.nativeFdefColumn] = value;
                }
            }
            
            /// <summary>
            ///获取或设置与此 BaseClassMethod 的 nativeFdecl 属性对应的值。
            ///</summary>
            public string nativeFdecl {
                get {
                    // May be DBNull. Reading it then throws.
                    return ((string)(this[this.tableBaseClassMethod.nativeFdeclColumn]));
                }
                set {
                    this[this.tableBaseClassMethod.nativeFdeclColumn] = value;
                }
            }
            
            /// <summary>
            ///获取或设置与此 BaseClassMethod 的 nativeFimpl 属性对应的值。
            ///</summary>
            public string nativeFimpl {
                get {
                    // May be DBNull. Reading it then throws.
                    return ((string)(this[this.tableBaseClassMethod.nativeFimplColumn]));
                }
                set {
                    this[this.tableBaseClassMethod.nativeFimplColumn] = value;
                }
            }
            
            /// <summary>
            ///获取或设置与此 BaseClassMethod 的 nativeJimpl 属性对应的值。
            ///</summary>
            public string nativeJimpl {
                get {
                    // May be DBNull. Reading it then throws.
                    return ((string)(this[this.tableBaseClassMethod.nativeJimplColumn]));
                }
                set {
                    this[this.tableBaseClassMethod.nativeJimplColumn] = value;
                }
            }

            /// <summary>
            ///设置与此 BaseClassMethod 的 paramTypes 属性对应的列的 column 值是否为 DBNull。
            ///</summary>
            public void SetparamTypesNull() {
                // The paramTypes getter throws after this call.
                this[this.tableBaseClassMethod.paramTypesColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///设置与此 BaseClassMethod 的 paramNames 属性对应的列的 column 值是否为 DBNull。
            ///</summary>
            public void SetparamNamesNull() {
                // The paramNames getter throws after this call.
                this[this.tableBaseClassMethod.paramNamesColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///设置与此 BaseClassMethod 的 nativeFdef 属性对应的列的 column 值是否为 DBNull。
            ///</summary>
            public void SetnativeFdefNull() {
                // The nativeFdef getter throws after this call.
                this[this.tableBaseClassMethod.nativeFdefColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///设置与此 BaseClassMethod 的 nativeFdecl 属性对应的列的 column 值是否为 DBNull。
            ///</summary>
            public void SetnativeFdeclNull() {
                // The nativeFdecl getter throws after this call.
                this[this.tableBaseClassMethod.nativeFdeclColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///设置与此 BaseClassMethod 的 nativeFimpl 属性对应的列的 column 值是否为 DBNull。
            ///</summary>
            public void SetnativeFimplNull() {
                // The nativeFimpl getter throws after this call.
                this[this.tableBaseClassMethod.nativeFimplColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///设置与此 BaseClassMethod 的 nativeJimpl 属性对应的列的 column 值是否为 DBNull。
            ///</summary>
            public void SetnativeJimplNull() {
                // The nativeJimpl getter throws after this call.
                this[this.tableBaseClassMethod.nativeJimplColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///表示 MemberFilterRow 的类型化行。
        ///</summary>
        public partial class MemberFilterRow : global::System.Data.DataRow {
            
            /// <summary>
            ///获取或设置与此 MemberFilter 的 method_internal 属性对应的值。
            ///</summary>
            public bool method_internal {
                get {
                    // True hides methods and constructors that have none of the bits 0x07 set.
                    return ((bool)(this[this.tableMemberFilter.method_internalColumn]));
                }
                set {
                    this[this.tableMemberFilter.method_internalColumn] = value;
                }
            }
        }
    }
}
