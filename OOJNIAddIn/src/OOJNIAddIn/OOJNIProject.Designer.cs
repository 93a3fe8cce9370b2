#pragma warning disable 1591

namespace OOJNIAddIn {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("OOJNIProject")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public partial class OOJNIProject : global::System.Data.DataSet {
        
        private FiltersDataTable tableFilters;
        
        private NameSubstituteDataTable tableNameSubstitute;
        
        private ModulesDataTable tableModules;
        
        private ClassFileDataTable tableClassFile;
        
        private JarsDataTable tableJars;
        
        private ClassesDataTable tableClasses;
        
        private ClassInfoDataTable tableClassInfo;
        
        private ThisClassDataTable tableThisClass;
        
        private bcbDataTable tablebcb;
        
        private ThisFieldDataTable tableThisField;
        
        private ThisConstantDataTable tableThisConstant;
        
        private ThisBoolValueDataTable tableThisBoolValue;
        
        private ThisByteValueDataTable tableThisByteValue;
        
        private ThisCharValueDataTable tableThisCharValue;
        
        private ThisShortValueDataTable tableThisShortValue;
        
        private ThisIntValueDataTable tableThisIntValue;
        
        private ThisLongValueDataTable tableThisLongValue;
        
        private ThisSingleValueDataTable tableThisSingleValue;
        
        private ThisDoubleValueDataTable tableThisDoubleValue;
        
        private ThisStringValueDataTable tableThisStringValue;
        
        private ThisConstructorDataTable tableThisConstructor;
        
        private ThisMethodDataTable tableThisMethod;
        
        private DerivedClassDataTable tableDerivedClass;
        
        private FieldDataTable tableField;
        
        private ConstantDataTable tableConstant;
        
        private MethodDataTable tableMethod;
        
        private Last_BuildDataTable tableLast_Build;
        
        private OldClassDataTable tableOldClass;
        
        private JVMDataTable tableJVM;
        
        private global::System.Data.DataRelation relationModules_ClassFile;
        
        private global::System.Data.DataRelation relationModules_Jars;
        
        private global::System.Data.DataRelation relationClasses_ClassInfo;
        
        private global::System.Data.DataRelation relationClassInfo_ThisClass;
        
        private global::System.Data.DataRelation relationThisClass_bcb;
        
        private global::System.Data.DataRelation relationThisClass_ThisField;
        
        private global::System.Data.DataRelation relationThisClass_ThisConstant;
        
        private global::System.Data.DataRelation relationThisConstant_ThisBoolValue;
        
        private global::System.Data.DataRelation relationThisConstant_ThisByteValue;
        
        private global::System.Data.DataRelation relationThisConstant_ThisCharValue;
        
        private global::System.Data.DataRelation relationThisConstant_ThisShortValue;
        
        private global::System.Data.DataRelation relationThisConstant_ThisIntValue;
        
        private global::System.Data.DataRelation relationThisConstant_ThisLongValue;
        
        private global::System.Data.DataRelation relationThisConstant_ThisSingleValue;
        
        private global::System.Data.DataRelation relationThisConstant_ThisDoubleValue;
        
        private global::System.Data.DataRelation relationThisConstant_ThisStringValue;
        
        private global::System.Data.DataRelation relationThisClass_ThisConstructor;
        
        private global::System.Data.DataRelation relationThisClass_ThisMethod;
        
        private global::System.Data.DataRelation relationClassInfo_DerivedClass;
        
        private global::System.Data.DataRelation relationDerivedClass_Field;
        
        private global::System.Data.DataRelation relationDerivedClass_Constant;
        
        private global::System.Data.DataRelation relationDerivedClass_Method;
        
        private global::System.Data.DataRelation relationLast_Build_OldClass;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public OOJNIProject() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public FiltersDataTable Filters {
            get {
                return this.tableFilters;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public NameSubstituteDataTable NameSubstitute {
            get {
                return this.tableNameSubstitute;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ModulesDataTable Modules {
            get {
                return this.tableModules;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ClassFileDataTable ClassFile {
            get {
                return this.tableClassFile;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public JarsDataTable Jars {
            get {
                return this.tableJars;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ClassesDataTable Classes {
            get {
                return this.tableClasses;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ClassInfoDataTable ClassInfo {
            get {
                return this.tableClassInfo;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ThisClassDataTable ThisClass {
            get {
                return this.tableThisClass;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public bcbDataTable bcb {
            get {
                return this.tablebcb;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ThisFieldDataTable ThisField {
            get {
                return this.tableThisField;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ThisConstantDataTable ThisConstant {
            get {
                return this.tableThisConstant;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ThisBoolValueDataTable ThisBoolValue {
            get {
                return this.tableThisBoolValue;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ThisByteValueDataTable ThisByteValue {
            get {
                return this.tableThisByteValue;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ThisCharValueDataTable ThisCharValue {
            get {
                return this.tableThisCharValue;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ThisShortValueDataTable ThisShortValue {
            get {
                return this.tableThisShortValue;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ThisIntValueDataTable ThisIntValue {
            get {
                return this.tableThisIntValue;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ThisLongValueDataTable ThisLongValue {
            get {
                return this.tableThisLongValue;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ThisSingleValueDataTable ThisSingleValue {
            get {
                return this.tableThisSingleValue;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ThisDoubleValueDataTable ThisDoubleValue {
            get {
                return this.tableThisDoubleValue;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ThisStringValueDataTable ThisStringValue {
            get {
                return this.tableThisStringValue;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ThisConstructorDataTable ThisConstructor {
            get {
                return this.tableThisConstructor;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ThisMethodDataTable ThisMethod {
            get {
                return this.tableThisMethod;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public DerivedClassDataTable DerivedClass {
            get {
                return this.tableDerivedClass;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public FieldDataTable Field {
            get {
                return this.tableField;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ConstantDataTable Constant {
            get {
                return this.tableConstant;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public MethodDataTable Method {
            get {
                return this.tableMethod;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public Last_BuildDataTable Last_Build {
            get {
                return this.tableLast_Build;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public OldClassDataTable OldClass {
            get {
                return this.tableOldClass;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public JVMDataTable JVM {
            get {
                return this.tableJVM;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "OOJNIProject";
            this.Prefix = "";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableFilters = new FiltersDataTable();
            base.Tables.Add(this.tableFilters);
            this.tableNameSubstitute = new NameSubstituteDataTable();
            base.Tables.Add(this.tableNameSubstitute);
            this.tableModules = new ModulesDataTable();
            base.Tables.Add(this.tableModules);
            this.tableClassFile = new ClassFileDataTable();
            base.Tables.Add(this.tableClassFile);
            this.tableJars = new JarsDataTable();
            base.Tables.Add(this.tableJars);
            this.tableClasses = new ClassesDataTable();
            base.Tables.Add(this.tableClasses);
            this.tableClassInfo = new ClassInfoDataTable();
            base.Tables.Add(this.tableClassInfo);
            this.tableThisClass = new ThisClassDataTable();
            base.Tables.Add(this.tableThisClass);
            this.tablebcb = new bcbDataTable();
            base.Tables.Add(this.tablebcb);
            this.tableThisField = new ThisFieldDataTable();
            base.Tables.Add(this.tableThisField);
            this.tableThisConstant = new ThisConstantDataTable();
            base.Tables.Add(this.tableThisConstant);
            this.tableThisBoolValue = new ThisBoolValueDataTable();
            base.Tables.Add(this.tableThisBoolValue);
            this.tableThisByteValue = new ThisByteValueDataTable();
            base.Tables.Add(this.tableThisByteValue);
            this.tableThisCharValue = new ThisCharValueDataTable();
            base.Tables.Add(this.tableThisCharValue);
            this.tableThisShortValue = new ThisShortValueDataTable();
            base.Tables.Add(this.tableThisShortValue);
            this.tableThisIntValue = new ThisIntValueDataTable();
            base.Tables.Add(this.tableThisIntValue);
            this.tableThisLongValue = new ThisLongValueDataTable();
            base.Tables.Add(this.tableThisLongValue);
            this.tableThisSingleValue = new ThisSingleValueDataTable();
            base.Tables.Add(this.tableThisSingleValue);
            this.tableThisDoubleValue = new ThisDoubleValueDataTable();
            base.Tables.Add(this.tableThisDoubleValue);
            this.tableThisStringValue = new ThisStringValueDataTable();
            base.Tables.Add(this.tableThisStringValue);
            this.tableThisConstructor = new ThisConstructorDataTable();
            base.Tables.Add(this.tableThisConstructor);
            this.tableThisMethod = new ThisMethodDataTable();
            base.Tables.Add(this.tableThisMethod);
            this.tableDerivedClass = new DerivedClassDataTable();
            base.Tables.Add(this.tableDerivedClass);
            this.tableField = new FieldDataTable();
            base.Tables.Add(this.tableField);
            this.tableConstant = new ConstantDataTable();
            base.Tables.Add(this.tableConstant);
            this.tableMethod = new MethodDataTable();
            base.Tables.Add(this.tableMethod);
            this.tableLast_Build = new Last_BuildDataTable();
            base.Tables.Add(this.tableLast_Build);
            this.tableOldClass = new OldClassDataTable();
            base.Tables.Add(this.tableOldClass);
            this.tableJVM = new JVMDataTable();
            base.Tables.Add(this.tableJVM);
            global::System.Data.ForeignKeyConstraint fkc;
            fkc = new global::System.Data.ForeignKeyConstraint("Modules_ClassFile", new global::System.Data.DataColumn[] {
                        this.tableModules.Modules_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableClassFile.Modules_IdColumn});
            this.tableClassFile.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("Modules_Jars", new global::System.Data.DataColumn[] {
                        this.tableModules.Modules_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableJars.Modules_IdColumn});
            this.tableJars.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("Classes_ClassInfo", new global::System.Data.DataColumn[] {
                        this.tableClasses.Classes_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableClassInfo.Classes_IdColumn});
            this.tableClassInfo.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("ClassInfo_ThisClass", new global::System.Data.DataColumn[] {
                        this.tableClassInfo.ClassInfo_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableThisClass.ClassInfo_IdColumn});
            this.tableThisClass.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("ThisClass_bcb", new global::System.Data.DataColumn[] {
                        this.tableThisClass.ThisClass_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tablebcb.ThisClass_IdColumn});
            this.tablebcb.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("ThisClass_ThisField", new global::System.Data.DataColumn[] {
                        this.tableThisClass.ThisClass_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableThisField.ThisClass_IdColumn});
            this.tableThisField.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("ThisClass_ThisConstant", new global::System.Data.DataColumn[] {
                        this.tableThisClass.ThisClass_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableThisConstant.ThisClass_IdColumn});
            this.tableThisConstant.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("ThisConstant_ThisBoolValue", new global::System.Data.DataColumn[] {
                        this.tableThisConstant.ThisConstant_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableThisBoolValue.ThisConstant_IdColumn});
            this.tableThisBoolValue.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("ThisConstant_ThisByteValue", new global::System.Data.DataColumn[] {
                        this.tableThisConstant.ThisConstant_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableThisByteValue.ThisConstant_IdColumn});
            this.tableThisByteValue.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("ThisConstant_ThisCharValue", new global::System.Data.DataColumn[] {
                        this.tableThisConstant.ThisConstant_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableThisCharValue.ThisConstant_IdColumn});
            this.tableThisCharValue.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("ThisConstant_ThisShortValue", new global::System.Data.DataColumn[] {
                        this.tableThisConstant.ThisConstant_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableThisShortValue.ThisConstant_IdColumn});
            this.tableThisShortValue.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("ThisConstant_ThisIntValue", new global::System.Data.DataColumn[] {
                        this.tableThisConstant.ThisConstant_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableThisIntValue.ThisConstant_IdColumn});
            this.tableThisIntValue.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("ThisConstant_ThisLongValue", new global::System.Data.DataColumn[] {
                        this.tableThisConstant.ThisConstant_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableThisLongValue.ThisConstant_IdColumn});
            this.tableThisLongValue.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("ThisConstant_ThisSingleValue", new global::System.Data.DataColumn[] {
                        this.tableThisConstant.ThisConstant_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableThisSingleValue.ThisConstant_IdColumn});
            this.tableThisSingleValue.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("ThisConstant_ThisDoubleValue", new global::System.Data.DataColumn[] {
                        this.tableThisConstant.ThisConstant_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableThisDoubleValue.ThisConstant_IdColumn});
            this.tableThisDoubleValue.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("ThisConstant_ThisStringValue", new global::System.Data.DataColumn[] {
                        this.tableThisConstant.ThisConstant_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableThisStringValue.ThisConstant_IdColumn});
            this.tableThisStringValue.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("ThisClass_ThisConstructor", new global::System.Data.DataColumn[] {
                        this.tableThisClass.ThisClass_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableThisConstructor.ThisClass_IdColumn});
            this.tableThisConstructor.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("ThisClass_ThisMethod", new global::System.Data.DataColumn[] {
                        this.tableThisClass.ThisClass_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableThisMethod.ThisClass_IdColumn});
            this.tableThisMethod.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("ClassInfo_DerivedClass", new global::System.Data.DataColumn[] {
                        this.tableClassInfo.ClassInfo_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableDerivedClass.ClassInfo_IdColumn});
            this.tableDerivedClass.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("DerivedClass_Field", new global::System.Data.DataColumn[] {
                        this.tableDerivedClass.DerivedClass_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableField.DerivedClass_IdColumn});
            this.tableField.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("DerivedClass_Constant", new global::System.Data.DataColumn[] {
                        this.tableDerivedClass.DerivedClass_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableConstant.DerivedClass_IdColumn});
            this.tableConstant.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("DerivedClass_Method", new global::System.Data.DataColumn[] {
                        this.tableDerivedClass.DerivedClass_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableMethod.DerivedClass_IdColumn});
            this.tableMethod.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("Last_Build_OldClass", new global::System.Data.DataColumn[] {
                        this.tableLast_Build.Last_Build_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableOldClass.Last_Build_IdColumn});
            this.tableOldClass.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            this.relationModules_ClassFile = new global::System.Data.DataRelation("Modules_ClassFile", new global::System.Data.DataColumn[] {
                        this.tableModules.Modules_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableClassFile.Modules_IdColumn}, false);
            this.relationModules_ClassFile.Nested = true;
            this.Relations.Add(this.relationModules_ClassFile);
            this.relationModules_Jars = new global::System.Data.DataRelation("Modules_Jars", new global::System.Data.DataColumn[] {
                        this.tableModules.Modules_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableJars.Modules_IdColumn}, false);
            this.relationModules_Jars.Nested = true;
            this.Relations.Add(this.relationModules_Jars);
            this.relationClasses_ClassInfo = new global::System.Data.DataRelation("Classes_ClassInfo", new global::System.Data.DataColumn[] {
                        this.tableClasses.Classes_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableClassInfo.Classes_IdColumn}, false);
            this.relationClasses_ClassInfo.Nested = true;
            this.Relations.Add(this.relationClasses_ClassInfo);
            this.relationClassInfo_ThisClass = new global::System.Data.DataRelation("ClassInfo_ThisClass", new global::System.Data.DataColumn[] {
                        this.tableClassInfo.ClassInfo_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableThisClass.ClassInfo_IdColumn}, false);
            this.relationClassInfo_ThisClass.Nested = true;
            this.Relations.Add(this.relationClassInfo_ThisClass);
            this.relationThisClass_bcb = new global::System.Data.DataRelation("ThisClass_bcb", new global::System.Data.DataColumn[] {
                        this.tableThisClass.ThisClass_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tablebcb.ThisClass_IdColumn}, false);
            this.relationThisClass_bcb.Nested = true;
            this.Relations.Add(this.relationThisClass_bcb);
            this.relationThisClass_ThisField = new global::System.Data.DataRelation("ThisClass_ThisField", new global::System.Data.DataColumn[] {
                        this.tableThisClass.ThisClass_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableThisField.ThisClass_IdColumn}, false);
            this.relationThisClass_ThisField.Nested = true;
            this.Relations.Add(this.relationThisClass_ThisField);
            this.relationThisClass_ThisConstant = new global::System.Data.DataRelation("ThisClass_ThisConstant", new global::System.Data.DataColumn[] {
                        this.tableThisClass.ThisClass_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableThisConstant.ThisClass_IdColumn}, false);
            this.relationThisClass_ThisConstant.Nested = true;
            this.Relations.Add(this.relationThisClass_ThisConstant);
            this.relationThisConstant_ThisBoolValue = new global::System.Data.DataRelation("ThisConstant_ThisBoolValue", new global::System.Data.DataColumn[] {
                        this.tableThisConstant.ThisConstant_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableThisBoolValue.ThisConstant_IdColumn}, false);
            this.relationThisConstant_ThisBoolValue.Nested = true;
            this.Relations.Add(this.relationThisConstant_ThisBoolValue);
            this.relationThisConstant_ThisByteValue = new global::System.Data.DataRelation("ThisConstant_ThisByteValue", new global::System.Data.DataColumn[] {
                        this.tableThisConstant.ThisConstant_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableThisByteValue.ThisConstant_IdColumn}, false);
            this.relationThisConstant_ThisByteValue.Nested = true;
            this.Relations.Add(this.relationThisConstant_ThisByteValue);
            this.relationThisConstant_ThisCharValue = new global::System.Data.DataRelation("ThisConstant_ThisCharValue", new global::System.Data.DataColumn[] {
                        this.tableThisConstant.ThisConstant_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableThisCharValue.ThisConstant_IdColumn}, false);
            this.relationThisConstant_ThisCharValue.Nested = true;
            this.Relations.Add(this.relationThisConstant_ThisCharValue);
            this.relationThisConstant_ThisShortValue = new global::System.Data.DataRelation("ThisConstant_ThisShortValue", new global::System.Data.DataColumn[] {
                        this.tableThisConstant.ThisConstant_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableThisShortValue.ThisConstant_IdColumn}, false);
            this.relationThisConstant_ThisShortValue.Nested = true;
            this.Relations.Add(this.relationThisConstant_ThisShortValue);
            this.relationThisConstant_ThisIntValue = new global::System.Data.DataRelation("ThisConstant_ThisIntValue", new global::System.Data.DataColumn[] {
                        this.tableThisConstant.ThisConstant_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableThisIntValue.ThisConstant_IdColumn}, false);
            this.relationThisConstant_ThisIntValue.Nested = true;
            this.Relations.Add(this.relationThisConstant_ThisIntValue);
            this.relationThisConstant_ThisLongValue = new global::System.Data.DataRelation("ThisConstant_ThisLongValue", new global::System.Data.DataColumn[] {
                        this.tableThisConstant.ThisConstant_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableThisLongValue.ThisConstant_IdColumn}, false);
            this.relationThisConstant_ThisLongValue.Nested = true;
            this.Relations.Add(this.relationThisConstant_ThisLongValue);
            this.relationThisConstant_ThisSingleValue = new global::System.Data.DataRelation("ThisConstant_ThisSingleValue", new global::System.Data.DataColumn[] {
                        this.tableThisConstant.ThisConstant_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableThisSingleValue.ThisConstant_IdColumn}, false);
            this.relationThisConstant_ThisSingleValue.Nested = true;
            this.Relations.Add(this.relationThisConstant_ThisSingleValue);
            this.relationThisConstant_ThisDoubleValue = new global::System.Data.DataRelation("ThisConstant_ThisDoubleValue", new global::System.Data.DataColumn[] {
                        this.tableThisConstant.ThisConstant_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableThisDoubleValue.ThisConstant_IdColumn}, false);
            this.relationThisConstant_ThisDoubleValue.Nested = true;
            this.Relations.Add(this.relationThisConstant_ThisDoubleValue);
            this.relationThisConstant_ThisStringValue = new global::System.Data.DataRelation("ThisConstant_ThisStringValue", new global::System.Data.DataColumn[] {
                        this.tableThisConstant.ThisConstant_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableThisStringValue.ThisConstant_IdColumn}, false);
            this.relationThisConstant_ThisStringValue.Nested = true;
            this.Relations.Add(this.relationThisConstant_ThisStringValue);
            this.relationThisClass_ThisConstructor = new global::System.Data.DataRelation("ThisClass_ThisConstructor", new global::System.Data.DataColumn[] {
                        this.tableThisClass.ThisClass_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableThisConstructor.ThisClass_IdColumn}, false);
            this.relationThisClass_ThisConstructor.Nested = true;
            this.Relations.Add(this.relationThisClass_ThisConstructor);
            this.relationThisClass_ThisMethod = new global::System.Data.DataRelation("ThisClass_ThisMethod", new global::System.Data.DataColumn[] {
                        this.tableThisClass.ThisClass_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableThisMethod.ThisClass_IdColumn}, false);
            this.relationThisClass_ThisMethod.Nested = true;
            this.Relations.Add(this.relationThisClass_ThisMethod);
            this.relationClassInfo_DerivedClass = new global::System.Data.DataRelation("ClassInfo_DerivedClass", new global::System.Data.DataColumn[] {
                        this.tableClassInfo.ClassInfo_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableDerivedClass.ClassInfo_IdColumn}, false);
            this.relationClassInfo_DerivedClass.Nested = true;
            this.Relations.Add(this.relationClassInfo_DerivedClass);
            this.relationDerivedClass_Field = new global::System.Data.DataRelation("DerivedClass_Field", new global::System.Data.DataColumn[] {
                        this.tableDerivedClass.DerivedClass_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableField.DerivedClass_IdColumn}, false);
            this.relationDerivedClass_Field.Nested = true;
            this.Relations.Add(this.relationDerivedClass_Field);
            this.relationDerivedClass_Constant = new global::System.Data.DataRelation("DerivedClass_Constant", new global::System.Data.DataColumn[] {
                        this.tableDerivedClass.DerivedClass_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableConstant.DerivedClass_IdColumn}, false);
            this.relationDerivedClass_Constant.Nested = true;
            this.Relations.Add(this.relationDerivedClass_Constant);
            this.relationDerivedClass_Method = new global::System.Data.DataRelation("DerivedClass_Method", new global::System.Data.DataColumn[] {
                        this.tableDerivedClass.DerivedClass_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableMethod.DerivedClass_IdColumn}, false);
            this.relationDerivedClass_Method.Nested = true;
            this.Relations.Add(this.relationDerivedClass_Method);
            this.relationLast_Build_OldClass = new global::System.Data.DataRelation("Last_Build_OldClass", new global::System.Data.DataColumn[] {
                        this.tableLast_Build.Last_Build_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableOldClass.Last_Build_IdColumn}, false);
            this.relationLast_Build_OldClass.Nested = true;
            this.Relations.Add(this.relationLast_Build_OldClass);
        }
    }
}

#pragma warning restore 1591
