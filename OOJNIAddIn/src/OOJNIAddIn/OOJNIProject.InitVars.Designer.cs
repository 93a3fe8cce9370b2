namespace OOJNIAddIn {
    
    
    public partial class OOJNIProject {

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars(bool initTable) {
            this.tableFilters = ((FiltersDataTable)(base.Tables["Filters"]));
            if ((initTable == true)) {
                if ((this.tableFilters != null)) {
                    this.tableFilters.InitVars();
                }
            }
            this.tableNameSubstitute = ((NameSubstituteDataTable)(base.Tables["NameSubstitute"]));
            if ((initTable == true)) {
                if ((this.tableNameSubstitute != null)) {
                    this.tableNameSubstitute.InitVars();
                }
            }
            this.tableModules = ((ModulesDataTable)(base.Tables["Modules"]));
            if ((initTable == true)) {
                if ((this.tableModules != null)) {
                    this.tableModules.InitVars();
                }
            }
            this.tableClassFile = ((ClassFileDataTable)(base.Tables["ClassFile"]));
            if ((initTable == true)) {
                if ((this.tableClassFile != null)) {
                    this.tableClassFile.InitVars();
                }
            }
            this.tableJars = ((JarsDataTable)(base.Tables["Jars"]));
            if ((initTable == true)) {
                if ((this.tableJars != null)) {
                    this.tableJars.InitVars();
                }
            }
            this.tableClasses = ((ClassesDataTable)(base.Tables["Classes"]));
            if ((initTable == true)) {
                if ((this.tableClasses != null)) {
                    this.tableClasses.InitVars();
                }
            }
            this.tableClassInfo = ((ClassInfoDataTable)(base.Tables["ClassInfo"]));
            if ((initTable == true)) {
                if ((this.tableClassInfo != null)) {
                    this.tableClassInfo.InitVars();
                }
            }
            this.tableThisClass = ((ThisClassDataTable)(base.Tables["ThisClass"]));
            if ((initTable == true)) {
                if ((this.tableThisClass != null)) {
                    this.tableThisClass.InitVars();
                }
            }
            this.tablebcb = ((bcbDataTable)(base.Tables["bcb"]));
            if ((initTable == true)) {
                if ((this.tablebcb != null)) {
                    this.tablebcb.InitVars();
                }
            }
            this.tableThisField = ((ThisFieldDataTable)(base.Tables["ThisField"]));
            if ((initTable == true)) {
                if ((this.tableThisField != null)) {
                    this.tableThisField.InitVars();
                }
            }
            this.tableThisConstant = ((ThisConstantDataTable)(base.Tables["ThisConstant"]));
            if ((initTable == true)) {
                if ((this.tableThisConstant != null)) {
                    this.tableThisConstant.InitVars();
                }
            }
            this.tableThisBoolValue = ((ThisBoolValueDataTable)(base.Tables["ThisBoolValue"]));
            if ((initTable == true)) {
                if ((this.tableThisBoolValue != null)) {
                    this.tableThisBoolValue.InitVars();
                }
            }
            this.tableThisByteValue = ((ThisByteValueDataTable)(base.Tables["ThisByteValue"]));
            if ((initTable == true)) {
                if ((this.tableThisByteValue != null)) {
                    this.tableThisByteValue.InitVars();
                }
            }
            this.tableThisCharValue = ((ThisCharValueDataTable)(base.Tables["ThisCharValue"]));
            if ((initTable == true)) {
                if ((this.tableThisCharValue != null)) {
                    this.tableThisCharValue.InitVars();
                }
            }
            this.tableThisShortValue = ((ThisShortValueDataTable)(base.Tables["ThisShortValue"]));
            if ((initTable == true)) {
                if ((this.tableThisShortValue != null)) {
                    this.tableThisShortValue.InitVars();
                }
            }
            this.tableThisIntValue = ((ThisIntValueDataTable)(base.Tables["ThisIntValue"]));
            if ((initTable == true)) {
                if ((this.tableThisIntValue != null)) {
                    this.tableThisIntValue.InitVars();
                }
            }
            this.tableThisLongValue = ((ThisLongValueDataTable)(base.Tables["ThisLongValue"]));
            if ((initTable == true)) {
                if ((this.tableThisLongValue != null)) {
                    this.tableThisLongValue.InitVars();
                }
            }
            this.tableThisSingleValue = ((ThisSingleValueDataTable)(base.Tables["ThisSingleValue"]));
            if ((initTable == true)) {
                if ((this.tableThisSingleValue != null)) {
                    this.tableThisSingleValue.InitVars();
                }
            }
            this.tableThisDoubleValue = ((ThisDoubleValueDataTable)(base.Tables["ThisDoubleValue"]));
            if ((initTable == true)) {
                if ((this.tableThisDoubleValue != null)) {
                    this.tableThisDoubleValue.InitVars();
                }
            }
            this.tableThisStringValue = ((ThisStringValueDataTable)(base.Tables["ThisStringValue"]));
            if ((initTable == true)) {
                if ((this.tableThisStringValue != null)) {
                    this.tableThisStringValue.InitVars();
                }
            }
            this.tableThisConstructor = ((ThisConstructorDataTable)(base.Tables["ThisConstructor"]));
            if ((initTable == true)) {
                if ((this.tableThisConstructor != null)) {
                    this.tableThisConstructor.InitVars();
                }
            }
            this.tableThisMethod = ((ThisMethodDataTable)(base.Tables["ThisMethod"]));
            if ((initTable == true)) {
                if ((this.tableThisMethod != null)) {
                    this.tableThisMethod.InitVars();
                }
            }
            this.tableDerivedClass = ((DerivedClassDataTable)(base.Tables["DerivedClass"]));
            if ((initTable == true)) {
                if ((this.tableDerivedClass != null)) {
                    this.tableDerivedClass.InitVars();
                }
            }
            this.tableField = ((FieldDataTable)(base.Tables["Field"]));
            if ((initTable == true)) {
                if ((this.tableField != null)) {
                    this.tableField.InitVars();
                }
            }
            this.tableConstant = ((ConstantDataTable)(base.Tables["Constant"]));
            if ((initTable == true)) {
                if ((this.tableConstant != null)) {
                    this.tableConstant.InitVars();
                }
            }
            this.tableMethod = ((MethodDataTable)(base.Tables["Method"]));
            if ((initTable == true)) {
                if ((this.tableMethod != null)) {
                    this.tableMethod.InitVars();
                }
            }
            this.tableLast_Build = ((Last_BuildDataTable)(base.Tables["Last_Build"]));
            if ((initTable == true)) {
                if ((this.tableLast_Build != null)) {
                    this.tableLast_Build.InitVars();
                }
            }
            this.tableOldClass = ((OldClassDataTable)(base.Tables["OldClass"]));
            if ((initTable == true)) {
                if ((this.tableOldClass != null)) {
                    this.tableOldClass.InitVars();
                }
            }
            this.tableJVM = ((JVMDataTable)(base.Tables["JVM"]));
            if ((initTable == true)) {
                if ((this.tableJVM != null)) {
                    this.tableJVM.InitVars();
                }
            }
            this.relationModules_ClassFile = this.Relations["Modules_ClassFile"];
            this.relationModules_Jars = this.Relations["Modules_Jars"];
            this.relationClasses_ClassInfo = this.Relations["Classes_ClassInfo"];
            this.relationClassInfo_ThisClass = this.Relations["ClassInfo_ThisClass"];
            this.relationThisClass_bcb = this.Relations["ThisClass_bcb"];
            this.relationThisClass_ThisField = this.Relations["ThisClass_ThisField"];
            this.relationThisClass_ThisConstant = this.Relations["ThisClass_ThisConstant"];
            this.relationThisConstant_ThisBoolValue = this.Relations["ThisConstant_ThisBoolValue"];
            this.relationThisConstant_ThisByteValue = this.Relations["ThisConstant_ThisByteValue"];
            this.relationThisConstant_ThisCharValue = this.Relations["ThisConstant_ThisCharValue"];
            this.relationThisConstant_ThisShortValue = this.Relations["ThisConstant_ThisShortValue"];
            this.relationThisConstant_ThisIntValue = this.Relations["ThisConstant_ThisIntValue"];
            this.relationThisConstant_ThisLongValue = this.Relations["ThisConstant_ThisLongValue"];
            this.relationThisConstant_ThisSingleValue = this.Relations["ThisConstant_ThisSingleValue"];
            this.relationThisConstant_ThisDoubleValue = this.Relations["ThisConstant_ThisDoubleValue"];
            this.relationThisConstant_ThisStringValue = this.Relations["ThisConstant_ThisStringValue"];
            this.relationThisClass_ThisConstructor = this.Relations["ThisClass_ThisConstructor"];
            this.relationThisClass_ThisMethod = this.Relations["ThisClass_ThisMethod"];
            this.relationClassInfo_DerivedClass = this.Relations["ClassInfo_DerivedClass"];
            this.relationDerivedClass_Field = this.Relations["DerivedClass_Field"];
            this.relationDerivedClass_Constant = this.Relations["DerivedClass_Constant"];
            this.relationDerivedClass_Method = this.Relations["DerivedClass_Method"];
            this.relationLast_Build_OldClass = this.Relations["Last_Build_OldClass"];
        }
    }
}
