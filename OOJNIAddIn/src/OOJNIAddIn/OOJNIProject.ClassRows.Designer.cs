#pragma warning disable 1591

namespace OOJNIAddIn {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class OOJNIProject : global::System.Data.DataSet {

        public partial class FiltersRow : global::System.Data.DataRow {

            private FiltersDataTable tableFilters;

            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal FiltersRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableFilters = ((FiltersDataTable)(this.Table));
            }

            /// <summary>
            ///获取或设置与此 MemberFilter 的 field_private 属性对应的值。
            ///</summary>
            public bool field_private {
                get {
                    // True hides private (0x02) constants and fields. MemberFilter reads and
                    // writes only the first row of Filters.
                    return ((bool)(this[this.tableFilters.field_privateColumn]));
                }
                set {
                    this[this.tableFilters.field_privateColumn] = value;
                }
            }
            
            /// <summary>
            ///获取或设置与此 MemberFilter 的 field_protected 属性对应的值。
            ///</summary>
            public bool field_protected {
                get {
                    // True hides protected (0x04) constants and fields.
                    return ((bool)(this[this.tableFilters.field_protectedColumn]));
                }
                set {
                    this[this.tableFilters.field_protectedColumn] = value;
                }
            }
            
            /// <summary>
            ///获取或设置与此 MemberFilter 的 field_internal 属性对应的值。
            ///</summary>
            public bool field_internal {
                get {
                    // True hides constants and fields with none of the bits 0x07 set, that is,
                    // neither public, private nor protected.
                    return ((bool)(this[this.tableFilters.field_internalColumn]));
                }
                set {
                    this[this.tableFilters.field_internalColumn] = value;
                }
            }
            
            /// <summary>
            ///获取或设置与此 MemberFilter 的 method_private 属性对应的值。
            ///</summary>
            public bool method_private {
                get {
                    // True hides private methods and constructors.
                    return ((bool)(this[this.tableFilters.method_privateColumn]));
                }
                set {
                    this[this.tableFilters.method_privateColumn] = value;
                }
            }
            
            /// <summary>
            ///获取或设置与此 MemberFilter 的 method_protected 属性对应的值。
            ///</summary>
            public bool method_protected {
                get {
                    // True hides protected methods and constructors.
                    return ((bool)(this[this.tableFilters.method_protectedColumn]));
                }
                set {
                    this[this.tableFilters.method_protectedColumn] = value;
                }
            }
            
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public bool method_internal {
				get {
					try {
						return ((bool)(this[this.tableFilters.method_internalColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'method_internal\' in table \'Filters\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFilters.method_internalColumn] = value;
                }
            }
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public bool Isfield_internalNull() {
				return this.IsNull(this.tableFilters.field_internalColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public void Setfield_internalNull() {
				this[this.tableFilters.field_internalColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public bool Isfield_privateNull() {
				return this.IsNull(this.tableFilters.field_privateColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public void Setfield_privateNull() {
				this[this.tableFilters.field_privateColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public bool Isfield_protectedNull() {
				return this.IsNull(this.tableFilters.field_protectedColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public void Setfield_protectedNull() {
				this[this.tableFilters.field_protectedColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public bool Ismethod_internalNull() {
				return this.IsNull(this.tableFilters.method_internalColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public void Setmethod_internalNull() {
				this[this.tableFilters.method_internalColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public bool Ismethod_privateNull() {
				return this.IsNull(this.tableFilters.method_privateColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public void Setmethod_privateNull() {
				this[this.tableFilters.method_privateColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public bool Ismethod_protectedNull() {
				return this.IsNull(this.tableFilters.method_protectedColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public void Setmethod_protectedNull() {
				this[this.tableFilters.method_protectedColumn] = global::System.Convert.DBNull;
			}
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class NameSubstituteRow : global::System.Data.DataRow {
            private NameSubstituteDataTable tableNameSubstitute;

            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal NameSubstituteRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableNameSubstitute = ((NameSubstituteDataTable)(this.Table));
            }

			[global::System.Diagnostics.DebuggerNonUserCode()]
			public string key {
				get {
					return ((string)(this[this.tableNameSubstitute.keyColumn]));
                }
                set {
                    this[this.tableNameSubstitute.keyColumn] = value;
                }
            }

			[global::System.Diagnostics.DebuggerNonUserCode()]
			public string value {
				get {
					return ((string)(this[this.tableNameSubstitute.valueColumn]));
                }
                set {
                    this[this.tableNameSubstitute.valueColumn] = value;
                }
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class ModulesRow : global::System.Data.DataRow {
            private ModulesDataTable tableModules;

            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal ModulesRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableModules = ((ModulesDataTable)(this.Table));
            }

			[global::System.Diagnostics.DebuggerNonUserCode()]
			public int Modules_Id {
				get {
					return ((int)(this[this.tableModules.Modules_IdColumn]));
                }
                set {
                    this[this.tableModules.Modules_IdColumn] = value;
                }
            }

			[global::System.Diagnostics.DebuggerNonUserCode()]
			public ClassFileRow[] GetClassFileRows() {
				if ((this.Table.ChildRelations["Modules_ClassFile"] == null)) {
					return new ClassFileRow[0];
                }
                else {
					return ((ClassFileRow[])(base.GetChildRows(this.Table.ChildRelations["Modules_ClassFile"])));
                }
            }

			[global::System.Diagnostics.DebuggerNonUserCode()]
			public JarsRow[] GetJarsRows() {
				if ((this.Table.ChildRelations["Modules_Jars"] == null)) {
					return new JarsRow[0];
                }
                else {
					return ((JarsRow[])(base.GetChildRows(this.Table.ChildRelations["Modules_Jars"])));
                }
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class ClassFileRow : global::System.Data.DataRow {
            private ClassFileDataTable tableClassFile;

            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal ClassFileRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableClassFile = ((ClassFileDataTable)(this.Table));
            }

			[global::System.Diagnostics.DebuggerNonUserCode()]
			public bool system {
				get {
					try {
						return ((bool)(this[this.tableClassFile.systemColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'system\' in table \'ClassFile\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClassFile.systemColumn] = value;
                }
            }

			[global::System.Diagnostics.DebuggerNonUserCode()]
			public bool _interface {
				get {
					return ((bool)(this[this.tableClassFile._interfaceColumn]));
                }
                set {
                    this[this.tableClassFile._interfaceColumn] = value;
                }
            }

			[global::System.Diagnostics.DebuggerNonUserCode()]
			public string name {
				get {
					return ((string)(this[this.tableClassFile.nameColumn]));
                }
                set {
                    this[this.tableClassFile.nameColumn] = value;
                }
            }

			[global::System.Diagnostics.DebuggerNonUserCode()]
			public string path {
				get {
					return ((string)(this[this.tableClassFile.pathColumn]));
                }
                set {
                    this[this.tableClassFile.pathColumn] = value;
                }
            }

			[global::System.Diagnostics.DebuggerNonUserCode()]
			public int Modules_Id {
				get {
					try {
						return ((int)(this[this.tableClassFile.Modules_IdColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'Modules_Id\' in table \'ClassFile\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClassFile.Modules_IdColumn] = value;
                }
            }

			[global::System.Diagnostics.DebuggerNonUserCode()]
			public ModulesRow ModulesRow {
				get {
					return ((ModulesRow)(this.GetParentRow(this.Table.ParentRelations["Modules_ClassFile"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["Modules_ClassFile"]);
                }
            }

			[global::System.Diagnostics.DebuggerNonUserCode()]
			public bool IssystemNull() {
				return this.IsNull(this.tableClassFile.systemColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public void SetsystemNull() {
				this[this.tableClassFile.systemColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public bool IsModules_IdNull() {
				return this.IsNull(this.tableClassFile.Modules_IdColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public void SetModules_IdNull() {
				this[this.tableClassFile.Modules_IdColumn] = global::System.Convert.DBNull;
			}
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class JarsRow : global::System.Data.DataRow {
            private JarsDataTable tableJars;

            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal JarsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableJars = ((JarsDataTable)(this.Table));
            }

			[global::System.Diagnostics.DebuggerNonUserCode()]
			public bool system {
				get {
					try {
						return ((bool)(this[this.tableJars.systemColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'system\' in table \'Jars\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableJars.systemColumn] = value;
                }
            }

			[global::System.Diagnostics.DebuggerNonUserCode()]
			public string path {
				get {
					return ((string)(this[this.tableJars.pathColumn]));
                }
                set {
                    this[this.tableJars.pathColumn] = value;
                }
            }

			[global::System.Diagnostics.DebuggerNonUserCode()]
			public int Modules_Id {
				get {
					try {
						return ((int)(this[this.tableJars.Modules_IdColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'Modules_Id\' in table \'Jars\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableJars.Modules_IdColumn] = value;
                }
            }

			[global::System.Diagnostics.DebuggerNonUserCode()]
			public ModulesRow ModulesRow {
				get {
					return ((ModulesRow)(this.GetParentRow(this.Table.ParentRelations["Modules_Jars"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["Modules_Jars"]);
                }
            }

			[global::System.Diagnostics.DebuggerNonUserCode()]
			public bool IssystemNull() {
				return this.IsNull(this.tableJars.systemColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public void SetsystemNull() {
				this[this.tableJars.systemColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public bool IsModules_IdNull() {
				return this.IsNull(this.tableJars.Modules_IdColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public void SetModules_IdNull() {
				this[this.tableJars.Modules_IdColumn] = global::System.Convert.DBNull;
			}
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class ClassesRow : global::System.Data.DataRow {
            private ClassesDataTable tableClasses;

            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal ClassesRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableClasses = ((ClassesDataTable)(this.Table));
            }

			[global::System.Diagnostics.DebuggerNonUserCode()]
			public bool field_prefix {
				get {
					try {
						return ((bool)(this[this.tableClasses.field_prefixColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'field_prefix\' in table \'Classes\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClasses.field_prefixColumn] = value;
                }
            }

			[global::System.Diagnostics.DebuggerNonUserCode()]
			public bool method_prefix {
				get {
					try {
						return ((bool)(this[this.tableClasses.method_prefixColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'method_prefix\' in table \'Classes\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClasses.method_prefixColumn] = value;
                }
            }

			[global::System.Diagnostics.DebuggerNonUserCode()]
			public int Classes_Id {
				get {
					return ((int)(this[this.tableClasses.Classes_IdColumn]));
                }
                set {
                    this[this.tableClasses.Classes_IdColumn] = value;
                }
            }

			[global::System.Diagnostics.DebuggerNonUserCode()]
			public bool Isfield_prefixNull() {
				return this.IsNull(this.tableClasses.field_prefixColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public void Setfield_prefixNull() {
				this[this.tableClasses.field_prefixColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public bool Ismethod_prefixNull() {
				return this.IsNull(this.tableClasses.method_prefixColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public void Setmethod_prefixNull() {
				this[this.tableClasses.method_prefixColumn] = global::System.Convert.DBNull;
			}

			[global::System.Diagnostics.DebuggerNonUserCode()]
			public ClassInfoRow[] GetClassInfoRows() {
				if ((this.Table.ChildRelations["Classes_ClassInfo"] == null)) {
					return new ClassInfoRow[0];
                }
                else {
					return ((ClassInfoRow[])(base.GetChildRows(this.Table.ChildRelations["Classes_ClassInfo"])));
                }
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class ClassInfoRow : global::System.Data.DataRow {
            private ClassInfoDataTable tableClassInfo;

            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal ClassInfoRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableClassInfo = ((ClassInfoDataTable)(this.Table));
            }

			[global::System.Diagnostics.DebuggerNonUserCode()]
			public bool selected {
				get {
					try {
						return ((bool)(this[this.tableClassInfo.selectedColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'selected\' in table \'ClassInfo\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClassInfo.selectedColumn] = value;
                }
            }

			[global::System.Diagnostics.DebuggerNonUserCode()]
			public long refcount {
				get {
					try {
						return ((long)(this[this.tableClassInfo.refcountColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'refcount\' in table \'ClassInfo\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClassInfo.refcountColumn] = value;
                }
            }

			[global::System.Diagnostics.DebuggerNonUserCode()]
			public string name {
				get {
					return ((string)(this[this.tableClassInfo.nameColumn]));
                }
                set {
                    this[this.tableClassInfo.nameColumn] = value;
                }
            }

			[global::System.Diagnostics.DebuggerNonUserCode()]
			public bool isInterface {
				get {
					return ((bool)(this[this.tableClassInfo.isInterfaceColumn]));
                }
                set {
                    this[this.tableClassInfo.isInterfaceColumn] = value;
                }
            }

			[global::System.Diagnostics.DebuggerNonUserCode()]
			public bool hasNatives {
				get {
					return ((bool)(this[this.tableClassInfo.hasNativesColumn]));
                }
                set {
                    this[this.tableClassInfo.hasNativesColumn] = value;
                }
            }

			[global::System.Diagnostics.DebuggerNonUserCode()]
			public bool implementNatives {
				get {
					return ((bool)(this[this.tableClassInfo.implementNativesColumn]));
                }
                set {
                    this[this.tableClassInfo.implementNativesColumn] = value;
                }
            }

			[global::System.Diagnostics.DebuggerNonUserCode()]
			public bool implementInterface {
				get {
					return ((bool)(this[this.tableClassInfo.implementInterfaceColumn]));
                }
                set {
                    this[this.tableClassInfo.implementInterfaceColumn] = value;
                }
            }

			[global::System.Diagnostics.DebuggerNonUserCode()]
			public int ClassInfo_Id {
				get {
					return ((int)(this[this.tableClassInfo.ClassInfo_IdColumn]));
                }
                set {
                    this[this.tableClassInfo.ClassInfo_IdColumn] = value;
                }
            }

			[global::System.Diagnostics.DebuggerNonUserCode()]
			public int Classes_Id {
				get {
					try {
						return ((int)(this[this.tableClassInfo.Classes_IdColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'Classes_Id\' in table \'ClassInfo\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClassInfo.Classes_IdColumn] = value;
                }
            }

			[global::System.Diagnostics.DebuggerNonUserCode()]
			public ClassesRow ClassesRow {
				get {
					return ((ClassesRow)(this.GetParentRow(this.Table.ParentRelations["Classes_ClassInfo"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["Classes_ClassInfo"]);
                }
            }

			[global::System.Diagnostics.DebuggerNonUserCode()]
			public bool IsselectedNull() {
				return this.IsNull(this.tableClassInfo.selectedColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public void SetselectedNull() {
				this[this.tableClassInfo.selectedColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public bool IsrefcountNull() {
				return this.IsNull(this.tableClassInfo.refcountColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public void SetrefcountNull() {
				this[this.tableClassInfo.refcountColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public bool IsClasses_IdNull() {
				return this.IsNull(this.tableClassInfo.Classes_IdColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public void SetClasses_IdNull() {
				this[this.tableClassInfo.Classes_IdColumn] = global::System.Convert.DBNull;
			}

			[global::System.Diagnostics.DebuggerNonUserCode()]
			public ThisClassRow[] GetThisClassRows() {
				if ((this.Table.ChildRelations["ClassInfo_ThisClass"] == null)) {
					return new ThisClassRow[0];
                }
                else {
					return ((ThisClassRow[])(base.GetChildRows(this.Table.ChildRelations["ClassInfo_ThisClass"])));
                }
            }
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public DerivedClassRow[] GetDerivedClassRows() {
				if ((this.Table.ChildRelations["ClassInfo_DerivedClass"] == null)) {
					return new DerivedClassRow[0];
                }
                else {
					return ((DerivedClassRow[])(base.GetChildRows(this.Table.ChildRelations["ClassInfo_DerivedClass"])));
                }
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class ThisClassRow : global::System.Data.DataRow {
            private ThisClassDataTable tableThisClass;

            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal ThisClassRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableThisClass = ((ThisClassDataTable)(this.Table));
            }

			[global::System.Diagnostics.DebuggerNonUserCode()]
			public bool selected {
				get {
					try {
						return ((bool)(this[this.tableThisClass.selectedColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'selected\' in table \'ThisClass\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableThisClass.selectedColumn] = value;
                }
            }

			[global::System.Diagnostics.DebuggerNonUserCode()]
			public bool expand {
				get {
					try {
						return ((bool)(this[this.tableThisClass.expandColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'expand\' in table \'ThisClass\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableThisClass.expandColumn] = value;
                }
            }

			[global::System.Diagnostics.DebuggerNonUserCode()]
			public int ThisClass_Id {
				get {
					return ((int)(this[this.tableThisClass.ThisClass_IdColumn]));
                }
                set {
                    this[this.tableThisClass.ThisClass_IdColumn] = value;
                }
            }

			[global::System.Diagnostics.DebuggerNonUserCode()]
			public int ClassInfo_Id {
				get {
					try {
						return ((int)(this[this.tableThisClass.ClassInfo_IdColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'ClassInfo_Id\' in table \'ThisClass\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableThisClass.ClassInfo_IdColumn] = value;
                }
            }

			[global::System.Diagnostics.DebuggerNonUserCode()]
			public ClassInfoRow ClassInfoRow {
				get {
					return ((ClassInfoRow)(this.GetParentRow(this.Table.ParentRelations["ClassInfo_ThisClass"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["ClassInfo_ThisClass"]);
                }
            }

			[global::System.Diagnostics.DebuggerNonUserCode()]
			public bool IsselectedNull() {
				return this.IsNull(this.tableThisClass.selectedColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public void SetselectedNull() {
				this[this.tableThisClass.selectedColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public bool IsexpandNull() {
				return this.IsNull(this.tableThisClass.expandColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public void SetexpandNull() {
				this[this.tableThisClass.expandColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public bool IsClassInfo_IdNull() {
				return this.IsNull(this.tableThisClass.ClassInfo_IdColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public void SetClassInfo_IdNull() {
				this[this.tableThisClass.ClassInfo_IdColumn] = global::System.Convert.DBNull;
			}

			[global::System.Diagnostics.DebuggerNonUserCode()]
			public bcbRow[] GetbcbRows() {
				if ((this.Table.ChildRelations["ThisClass_bcb"] == null)) {
					return new bcbRow[0];
                }
                else {
					return ((bcbRow[])(base.GetChildRows(this.Table.ChildRelations["ThisClass_bcb"])));
                }
            }
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public ThisFieldRow[] GetThisFieldRows() {
				if ((this.Table.ChildRelations["ThisClass_ThisField"] == null)) {
					return new ThisFieldRow[0];
                }
                else {
					return ((ThisFieldRow[])(base.GetChildRows(this.Table.ChildRelations["ThisClass_ThisField"])));
                }
            }
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public ThisConstantRow[] GetThisConstantRows() {
				if ((this.Table.ChildRelations["ThisClass_ThisConstant"] == null)) {
					return new ThisConstantRow[0];
                }
                else {
					return ((ThisConstantRow[])(base.GetChildRows(this.Table.ChildRelations["ThisClass_ThisConstant"])));
                }
            }
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public ThisConstructorRow[] GetThisConstructorRows() {
				if ((this.Table.ChildRelations["ThisClass_ThisConstructor"] == null)) {
					return new ThisConstructorRow[0];
                }
                else {
					return ((ThisConstructorRow[])(base.GetChildRows(this.Table.ChildRelations["ThisClass_ThisConstructor"])));
                }
            }
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public ThisMethodRow[] GetThisMethodRows() {
				if ((this.Table.ChildRelations["ThisClass_ThisMethod"] == null)) {
					return new ThisMethodRow[0];
                }
                else {
					return ((ThisMethodRow[])(base.GetChildRows(this.Table.ChildRelations["ThisClass_ThisMethod"])));
                }
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class bcbRow : global::System.Data.DataRow {
            private bcbDataTable tablebcb;

            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal bcbRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablebcb = ((bcbDataTable)(this.Table));
            }

			[global::System.Diagnostics.DebuggerNonUserCode()]
			public string hexcode {
				get {
					return ((string)(this[this.tablebcb.hexcodeColumn]));
                }
                set {
                    this[this.tablebcb.hexcodeColumn] = value;
                }
            }

			[global::System.Diagnostics.DebuggerNonUserCode()]
			public int ThisClass_Id {
				get {
					try {
						return ((int)(this[this.tablebcb.ThisClass_IdColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'ThisClass_Id\' in table \'bcb\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablebcb.ThisClass_IdColumn] = value;
                }
            }

			[global::System.Diagnostics.DebuggerNonUserCode()]
			public ThisClassRow ThisClassRow {
				get {
					return ((ThisClassRow)(this.GetParentRow(this.Table.ParentRelations["ThisClass_bcb"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["ThisClass_bcb"]);
                }
            }

			[global::System.Diagnostics.DebuggerNonUserCode()]
			public bool IsThisClass_IdNull() {
				return this.IsNull(this.tablebcb.ThisClass_IdColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public void SetThisClass_IdNull() {
				this[this.tablebcb.ThisClass_IdColumn] = global::System.Convert.DBNull;
			}
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class ThisFieldRow : global::System.Data.DataRow {
            private ThisFieldDataTable tableThisField;

            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal ThisFieldRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableThisField = ((ThisFieldDataTable)(this.Table));
            }

			[global::System.Diagnostics.DebuggerNonUserCode()]
			public bool selected {
				get {
					return ((bool)(this[this.tableThisField.selectedColumn]));
                }
                set {
                    this[this.tableThisField.selectedColumn] = value;
                }
            }

			[global::System.Diagnostics.DebuggerNonUserCode()]
			public ushort modifiers {
				get {
					return ((ushort)(this[this.tableThisField.modifiersColumn]));
                }
                set {
                    this[this.tableThisField.modifiersColumn] = value;
                }
            }

			[global::System.Diagnostics.DebuggerNonUserCode()]
			public string className {
				get {
					return ((string)(this[this.tableThisField.classNameColumn]));
                }
                set {
                    this[this.tableThisField.classNameColumn] = value;
                }
            }

			[global::System.Diagnostics.DebuggerNonUserCode()]
			public string name {
				get {
					return ((string)(this[this.tableThisField.nameColumn]));
                }
                set {
                    this[this.tableThisField.nameColumn] = value;
                }
            }

			[global::System.Diagnostics.DebuggerNonUserCode()]
			public string signature {
				get {
					return ((string)(this[this.tableThisField.signatureColumn]));
                }
                set {
                    this[this.tableThisField.signatureColumn] = value;
                }
            }

			[global::System.Diagnostics.DebuggerNonUserCode()]
			public int ThisClass_Id {
				get {
					try {
						return ((int)(this[this.tableThisField.ThisClass_IdColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'ThisClass_Id\' in table \'ThisField\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableThisField.ThisClass_IdColumn] = value;
                }
            }

			[global::System.Diagnostics.DebuggerNonUserCode()]
			public ThisClassRow ThisClassRow {
				get {
					return ((ThisClassRow)(this.GetParentRow(this.Table.ParentRelations["ThisClass_ThisField"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["ThisClass_ThisField"]);
                }
            }

			[global::System.Diagnostics.DebuggerNonUserCode()]
			public bool IsThisClass_IdNull() {
				return this.IsNull(this.tableThisField.ThisClass_IdColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public void SetThisClass_IdNull() {
				this[this.tableThisField.ThisClass_IdColumn] = global::System.Convert.DBNull;
			}
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class ThisConstantRow : global::System.Data.DataRow {
            private ThisConstantDataTable tableThisConstant;

            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal ThisConstantRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableThisConstant = ((ThisConstantDataTable)(this.Table));
            }

			[global::System.Diagnostics.DebuggerNonUserCode()]
			public bool selected {
				get {
					return ((bool)(this[this.tableThisConstant.selectedColumn]));
                }
                set {
                    this[this.tableThisConstant.selectedColumn] = value;
                }
            }

			[global::System.Diagnostics.DebuggerNonUserCode()]
			public ushort modifiers {
				get {
					return ((ushort)(this[this.tableThisConstant.modifiersColumn]));
                }
                set {
                    this[this.tableThisConstant.modifiersColumn] = value;
                }
            }

			[global::System.Diagnostics.DebuggerNonUserCode()]
			public int type {
				get {
					return ((int)(this[this.tableThisConstant.typeColumn]));
                }
                set {
                    this[this.tableThisConstant.typeColumn] = value;
                }
            }

			[global::System.Diagnostics.DebuggerNonUserCode()]
			public string className {
				get {
					return ((string)(this[this.tableThisConstant.classNameColumn]));
                }
                set {
                    this[this.tableThisConstant.classNameColumn] = value;
                }
            }

			[global::System.Diagnostics.DebuggerNonUserCode()]
			public string name {
				get {
					return ((string)(this[this.tableThisConstant.nameColumn]));
                }
                set {
                    this[this.tableThisConstant.nameColumn] = value;
                }
            }

			[global::System.Diagnostics.DebuggerNonUserCode()]
			public string signature {
				get {
					return ((string)(this[this.tableThisConstant.signatureColumn]));
                }
                set {
                    this[this.tableThisConstant.signatureColumn] = value;
                }
            }
        }
    }
}

#pragma warning restore 1591
