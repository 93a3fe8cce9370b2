using System;
using System.CodeDom.Compiler;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;

namespace OOJNIAddIn;

public partial class OOJNIProject : DataSet
{
    [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public class FiltersDataTable : DataTable
    {
        private DataColumn columnfield_private;
        private DataColumn columnfield_protected;
        private DataColumn columnfield_internal;
        private DataColumn columnmethod_private;
        private DataColumn columnmethod_protected;
        private DataColumn columnmethod_internal;

        [DebuggerNonUserCode]
        public FiltersDataTable()
        {
            this.TableName = "Filters";
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        [DebuggerNonUserCode]
        public DataColumn field_privateColumn
        {
            get { return this.columnfield_private; }
        }

        [DebuggerNonUserCode]
        public DataColumn field_protectedColumn
        {
            get { return this.columnfield_protected; }
        }

        [DebuggerNonUserCode]
        public DataColumn field_internalColumn
        {
            get { return this.columnfield_internal; }
        }

        [DebuggerNonUserCode]
        public DataColumn method_privateColumn
        {
            get { return this.columnmethod_private; }
        }

        [DebuggerNonUserCode]
        public DataColumn method_protectedColumn
        {
            get { return this.columnmethod_protected; }
        }

        [DebuggerNonUserCode]
        public DataColumn method_internalColumn
        {
            get { return this.columnmethod_internal; }
        }

        [Browsable(false)]
        [DebuggerNonUserCode]
        public int Count
        {
            get { return this.Rows.Count; }
        }

        [DebuggerNonUserCode]
        public FiltersRow this[int index]
        {
            get { return (FiltersRow)this.Rows[index]; }
        }

        [DebuggerNonUserCode]
        internal void InitVars()
        {
            this.columnfield_private = this.Columns["field_private"];
            this.columnfield_protected = this.Columns["field_protected"];
            this.columnfield_internal = this.Columns["field_internal"];
            this.columnmethod_private = this.Columns["method_private"];
            this.columnmethod_protected = this.Columns["method_protected"];
            this.columnmethod_internal = this.Columns["method_internal"];
        }

        [DebuggerNonUserCode]
        private void InitClass()
        {
            this.columnfield_private = new DataColumn("field_private", typeof(bool), null, MappingType.Attribute);
            this.Columns.Add(this.columnfield_private);
            this.columnfield_protected = new DataColumn("field_protected", typeof(bool), null, MappingType.Attribute);
            this.Columns.Add(this.columnfield_protected);
            this.columnfield_internal = new DataColumn("field_internal", typeof(bool), null, MappingType.Attribute);
            this.Columns.Add(this.columnfield_internal);
            this.columnmethod_private = new DataColumn("method_private", typeof(bool), null, MappingType.Attribute);
            this.Columns.Add(this.columnmethod_private);
            this.columnmethod_protected = new DataColumn("method_protected", typeof(bool), null, MappingType.Attribute);
            this.Columns.Add(this.columnmethod_protected);
            this.columnmethod_internal = new DataColumn("method_internal", typeof(bool), null, MappingType.Attribute);
            this.Columns.Add(this.columnmethod_internal);
            this.columnfield_private.Namespace = "";
            this.columnfield_protected.Namespace = "";
            this.columnfield_internal.Namespace = "";
            this.columnmethod_private.Namespace = "";
            this.columnmethod_protected.Namespace = "";
            this.columnmethod_internal.Namespace = "";
        }

        [DebuggerNonUserCode]
        protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
        {
            return new FiltersRow(builder);
        }

        [DebuggerNonUserCode]
        protected override Type GetRowType()
        {
            return typeof(FiltersRow);
        }
    }

    [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public class NameSubstituteDataTable : DataTable
    {
        private DataColumn columnkey;
        private DataColumn columnvalue;

        [DebuggerNonUserCode]
        public NameSubstituteDataTable()
        {
            this.TableName = "NameSubstitute";
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        [DebuggerNonUserCode]
        public DataColumn keyColumn
        {
            get { return this.columnkey; }
        }

        [DebuggerNonUserCode]
        public DataColumn valueColumn
        {
            get { return this.columnvalue; }
        }

        [Browsable(false)]
        [DebuggerNonUserCode]
        public int Count
        {
            get { return this.Rows.Count; }
        }

        [DebuggerNonUserCode]
        public NameSubstituteRow this[int index]
        {
            get { return (NameSubstituteRow)this.Rows[index]; }
        }

        [DebuggerNonUserCode]
        internal void InitVars()
        {
            this.columnkey = this.Columns["key"];
            this.columnvalue = this.Columns["value"];
        }

        [DebuggerNonUserCode]
        private void InitClass()
        {
            this.columnkey = new DataColumn("key", typeof(string), null, MappingType.Attribute);
            this.Columns.Add(this.columnkey);
            this.columnvalue = new DataColumn("value", typeof(string), null, MappingType.Attribute);
            this.Columns.Add(this.columnvalue);
            this.columnkey.AllowDBNull = false;
            this.columnkey.Namespace = "";
            this.columnvalue.AllowDBNull = false;
            this.columnvalue.Namespace = "";
        }

        [DebuggerNonUserCode]
        protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
        {
            return new NameSubstituteRow(builder);
        }

        [DebuggerNonUserCode]
        protected override Type GetRowType()
        {
            return typeof(NameSubstituteRow);
        }
    }

    [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public class ModulesDataTable : DataTable
    {
        private DataColumn columnModules_Id;

        [DebuggerNonUserCode]
        public ModulesDataTable()
        {
            this.TableName = "Modules";
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        [DebuggerNonUserCode]
        public DataColumn Modules_IdColumn
        {
            get { return this.columnModules_Id; }
        }

        [Browsable(false)]
        [DebuggerNonUserCode]
        public int Count
        {
            get { return this.Rows.Count; }
        }

        [DebuggerNonUserCode]
        public ModulesRow this[int index]
        {
            get { return (ModulesRow)this.Rows[index]; }
        }

        [DebuggerNonUserCode]
        internal void InitVars()
        {
            this.columnModules_Id = this.Columns["Modules_Id"];
        }

        [DebuggerNonUserCode]
        private void InitClass()
        {
            this.columnModules_Id = new DataColumn("Modules_Id", typeof(int), null, MappingType.Hidden);
            this.Columns.Add(this.columnModules_Id);
            this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] { this.columnModules_Id }, true));
            this.columnModules_Id.AutoIncrement = true;
            this.columnModules_Id.AllowDBNull = false;
            this.columnModules_Id.Unique = true;
        }

        [DebuggerNonUserCode]
        protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
        {
            return new ModulesRow(builder);
        }

        [DebuggerNonUserCode]
        protected override Type GetRowType()
        {
            return typeof(ModulesRow);
        }
    }

    [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public class ClassFileDataTable : DataTable, IEnumerable
    {
        private DataColumn columnsystem;
        private DataColumn column_interface;
        private DataColumn columnname;
        private DataColumn columnpath;
        private DataColumn columnModules_Id;

        [DebuggerNonUserCode]
        public ClassFileDataTable()
        {
            this.TableName = "ClassFile";
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        [DebuggerNonUserCode]
        public DataColumn systemColumn
        {
            get { return this.columnsystem; }
        }

        [DebuggerNonUserCode]
        public DataColumn _interfaceColumn
        {
            get { return this.column_interface; }
        }

        [DebuggerNonUserCode]
        public DataColumn nameColumn
        {
            get { return this.columnname; }
        }

        [DebuggerNonUserCode]
        public DataColumn pathColumn
        {
            get { return this.columnpath; }
        }

        [DebuggerNonUserCode]
        public DataColumn Modules_IdColumn
        {
            get { return this.columnModules_Id; }
        }

        [Browsable(false)]
        [DebuggerNonUserCode]
        public int Count
        {
            get { return this.Rows.Count; }
        }

        [DebuggerNonUserCode]
        public ClassFileRow this[int index]
        {
            get { return (ClassFileRow)this.Rows[index]; }
        }

        [DebuggerNonUserCode]
        public ClassFileRow AddClassFileRow(bool system, bool _interface, string name, string path, ModulesRow parentModulesRowByModules_ClassFile)
        {
            ClassFileRow newClassFileRow = (ClassFileRow)this.NewRow();
            object[] values = new object[] { system, _interface, name, path, null };
            if (parentModulesRowByModules_ClassFile != null)
            {
                values[4] = parentModulesRowByModules_ClassFile[0];
            }
            newClassFileRow.ItemArray = values;
            this.Rows.Add(newClassFileRow);
            return newClassFileRow;
        }

        [DebuggerNonUserCode]
        public virtual IEnumerator GetEnumerator()
        {
            return this.Rows.GetEnumerator();
        }

        [DebuggerNonUserCode]
        internal void InitVars()
        {
            this.columnsystem = this.Columns["system"];
            this.column_interface = this.Columns["interface"];
            this.columnname = this.Columns["name"];
            this.columnpath = this.Columns["path"];
            this.columnModules_Id = this.Columns["Modules_Id"];
        }

        [DebuggerNonUserCode]
        private void InitClass()
        {
            this.columnsystem = new DataColumn("system", typeof(bool), null, MappingType.Attribute);
            this.Columns.Add(this.columnsystem);
            this.column_interface = new DataColumn("interface", typeof(bool), null, MappingType.Attribute);
            this.Columns.Add(this.column_interface);
            this.columnname = new DataColumn("name", typeof(string), null, MappingType.Attribute);
            this.Columns.Add(this.columnname);
            this.columnpath = new DataColumn("path", typeof(string), null, MappingType.Attribute);
            this.Columns.Add(this.columnpath);
            this.columnModules_Id = new DataColumn("Modules_Id", typeof(int), null, MappingType.Hidden);
            this.Columns.Add(this.columnModules_Id);
            this.columnsystem.Namespace = "";
            this.column_interface.AllowDBNull = false;
            this.column_interface.Namespace = "";
            this.columnname.AllowDBNull = false;
            this.columnname.Namespace = "";
            this.columnpath.AllowDBNull = false;
            this.columnpath.Namespace = "";
        }

        [DebuggerNonUserCode]
        protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
        {
            return new ClassFileRow(builder);
        }

        [DebuggerNonUserCode]
        protected override Type GetRowType()
        {
            return typeof(ClassFileRow);
        }

        [DebuggerNonUserCode]
        public void RemoveClassFileRow(ClassFileRow row)
        {
            this.Rows.Remove(row);
        }
    }

    [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public class JarsDataTable : DataTable, IEnumerable
    {
        private DataColumn columnsystem;
        private DataColumn columnpath;
        private DataColumn columnModules_Id;

        [DebuggerNonUserCode]
        public JarsDataTable()
        {
            this.TableName = "Jars";
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        [DebuggerNonUserCode]
        public DataColumn systemColumn
        {
            get { return this.columnsystem; }
        }

        [DebuggerNonUserCode]
        public DataColumn pathColumn
        {
            get { return this.columnpath; }
        }

        [DebuggerNonUserCode]
        public DataColumn Modules_IdColumn
        {
            get { return this.columnModules_Id; }
        }

        [Browsable(false)]
        [DebuggerNonUserCode]
        public int Count
        {
            get { return this.Rows.Count; }
        }

        [DebuggerNonUserCode]
        public JarsRow this[int index]
        {
            get { return (JarsRow)this.Rows[index]; }
        }

        [DebuggerNonUserCode]
        public JarsRow AddJarsRow(bool system, string path, ModulesRow parentModulesRowByModules_Jars)
        {
            JarsRow newJarsRow = (JarsRow)this.NewRow();
            object[] values = new object[] { system, path, null };
            if (parentModulesRowByModules_Jars != null)
            {
                values[2] = parentModulesRowByModules_Jars[0];
            }
            newJarsRow.ItemArray = values;
            this.Rows.Add(newJarsRow);
            return newJarsRow;
        }

        [DebuggerNonUserCode]
        public virtual IEnumerator GetEnumerator()
        {
            return this.Rows.GetEnumerator();
        }

        [DebuggerNonUserCode]
        internal void InitVars()
        {
            this.columnsystem = this.Columns["system"];
            this.columnpath = this.Columns["path"];
            this.columnModules_Id = this.Columns["Modules_Id"];
        }

        [DebuggerNonUserCode]
        private void InitClass()
        {
            this.columnsystem = new DataColumn("system", typeof(bool), null, MappingType.Attribute);
            this.Columns.Add(this.columnsystem);
            this.columnpath = new DataColumn("path", typeof(string), null, MappingType.Attribute);
            this.Columns.Add(this.columnpath);
            this.columnModules_Id = new DataColumn("Modules_Id", typeof(int), null, MappingType.Hidden);
            this.Columns.Add(this.columnModules_Id);
            this.columnsystem.Namespace = "";
            this.columnpath.AllowDBNull = false;
            this.columnpath.Namespace = "";
        }

        [DebuggerNonUserCode]
        protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
        {
            return new JarsRow(builder);
        }

        [DebuggerNonUserCode]
        protected override Type GetRowType()
        {
            return typeof(JarsRow);
        }

        [DebuggerNonUserCode]
        public void RemoveJarsRow(JarsRow row)
        {
            this.Rows.Remove(row);
        }
    }

    [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public class ClassesDataTable : DataTable
    {
        private DataColumn columnfield_prefix;
        private DataColumn columnmethod_prefix;
        private DataColumn columnClasses_Id;

        [DebuggerNonUserCode]
        public ClassesDataTable()
        {
            this.TableName = "Classes";
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        [DebuggerNonUserCode]
        public DataColumn field_prefixColumn
        {
            get { return this.columnfield_prefix; }
        }

        [DebuggerNonUserCode]
        public DataColumn method_prefixColumn
        {
            get { return this.columnmethod_prefix; }
        }

        [DebuggerNonUserCode]
        public DataColumn Classes_IdColumn
        {
            get { return this.columnClasses_Id; }
        }

        [Browsable(false)]
        [DebuggerNonUserCode]
        public int Count
        {
            get { return this.Rows.Count; }
        }

        [DebuggerNonUserCode]
        public ClassesRow this[int index]
        {
            get { return (ClassesRow)this.Rows[index]; }
        }

        [DebuggerNonUserCode]
        internal void InitVars()
        {
            this.columnfield_prefix = this.Columns["field_prefix"];
            this.columnmethod_prefix = this.Columns["method_prefix"];
            this.columnClasses_Id = this.Columns["Classes_Id"];
        }

        [DebuggerNonUserCode]
        private void InitClass()
        {
            this.columnfield_prefix = new DataColumn("field_prefix", typeof(bool), null, MappingType.Attribute);
            this.Columns.Add(this.columnfield_prefix);
            this.columnmethod_prefix = new DataColumn("method_prefix", typeof(bool), null, MappingType.Attribute);
            this.Columns.Add(this.columnmethod_prefix);
            this.columnClasses_Id = new DataColumn("Classes_Id", typeof(int), null, MappingType.Hidden);
            this.Columns.Add(this.columnClasses_Id);
            this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] { this.columnClasses_Id }, true));
            this.columnfield_prefix.Namespace = "";
            this.columnmethod_prefix.Namespace = "";
            this.columnClasses_Id.AutoIncrement = true;
            this.columnClasses_Id.AllowDBNull = false;
            this.columnClasses_Id.Unique = true;
        }

        [DebuggerNonUserCode]
        protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
        {
            return new ClassesRow(builder);
        }

        [DebuggerNonUserCode]
        protected override Type GetRowType()
        {
            return typeof(ClassesRow);
        }
    }

    [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public class ClassInfoDataTable : DataTable
    {
        private DataColumn columnselected;
        private DataColumn columnrefcount;
        private DataColumn columnname;
        private DataColumn columnisInterface;
        private DataColumn columnhasNatives;
        private DataColumn columnimplementNatives;
        private DataColumn columnimplementInterface;
        private DataColumn columnClassInfo_Id;
        private DataColumn columnClasses_Id;

        [DebuggerNonUserCode]
        public ClassInfoDataTable()
        {
            this.TableName = "ClassInfo";
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        [DebuggerNonUserCode]
        public DataColumn selectedColumn
        {
            get { return this.columnselected; }
        }

        [DebuggerNonUserCode]
        public DataColumn refcountColumn
        {
            get { return this.columnrefcount; }
        }

        [DebuggerNonUserCode]
        public DataColumn nameColumn
        {
            get { return this.columnname; }
        }

        [DebuggerNonUserCode]
        public DataColumn isInterfaceColumn
        {
            get { return this.columnisInterface; }
        }

        [DebuggerNonUserCode]
        public DataColumn hasNativesColumn
        {
            get { return this.columnhasNatives; }
        }

        [DebuggerNonUserCode]
        public DataColumn implementNativesColumn
        {
            get { return this.columnimplementNatives; }
        }

        [DebuggerNonUserCode]
        public DataColumn implementInterfaceColumn
        {
            get { return this.columnimplementInterface; }
        }

        [DebuggerNonUserCode]
        public DataColumn ClassInfo_IdColumn
        {
            get { return this.columnClassInfo_Id; }
        }

        [DebuggerNonUserCode]
        public DataColumn Classes_IdColumn
        {
            get { return this.columnClasses_Id; }
        }

        [Browsable(false)]
        [DebuggerNonUserCode]
        public int Count
        {
            get { return this.Rows.Count; }
        }

        [DebuggerNonUserCode]
        public ClassInfoRow this[int index]
        {
            get { return (ClassInfoRow)this.Rows[index]; }
        }

        [DebuggerNonUserCode]
        public ClassInfoRow AddClassInfoRow(bool selected, long refcount, string name, bool isInterface, bool hasNatives, bool implementNatives, bool implementInterface, ClassesRow parentClassesRowByClasses_ClassInfo)
        {
            ClassInfoRow newClassInfoRow = (ClassInfoRow)this.NewRow();
            object[] values = new object[] { selected, refcount, name, isInterface, hasNatives, implementNatives, implementInterface, null, null };
            if (parentClassesRowByClasses_ClassInfo != null)
            {
                values[8] = parentClassesRowByClasses_ClassInfo[2];
            }
            newClassInfoRow.ItemArray = values;
            this.Rows.Add(newClassInfoRow);
            return newClassInfoRow;
        }

        [DebuggerNonUserCode]
        internal void InitVars()
        {
            this.columnselected = this.Columns["selected"];
            this.columnrefcount = this.Columns["refcount"];
            this.columnname = this.Columns["name"];
            this.columnisInterface = this.Columns["isInterface"];
            this.columnhasNatives = this.Columns["hasNatives"];
            this.columnimplementNatives = this.Columns["implementNatives"];
            this.columnimplementInterface = this.Columns["implementInterface"];
            this.columnClassInfo_Id = this.Columns["ClassInfo_Id"];
            this.columnClasses_Id = this.Columns["Classes_Id"];
        }

        [DebuggerNonUserCode]
        private void InitClass()
        {
            this.columnselected = new DataColumn("selected", typeof(bool), null, MappingType.Attribute);
            this.Columns.Add(this.columnselected);
            this.columnrefcount = new DataColumn("refcount", typeof(long), null, MappingType.Attribute);
            this.Columns.Add(this.columnrefcount);
            this.columnname = new DataColumn("name", typeof(string), null, MappingType.Attribute);
            this.Columns.Add(this.columnname);
            this.columnisInterface = new DataColumn("isInterface", typeof(bool), null, MappingType.Attribute);
            this.Columns.Add(this.columnisInterface);
            this.columnhasNatives = new DataColumn("hasNatives", typeof(bool), null, MappingType.Attribute);
            this.Columns.Add(this.columnhasNatives);
            this.columnimplementNatives = new DataColumn("implementNatives", typeof(bool), null, MappingType.Attribute);
            this.Columns.Add(this.columnimplementNatives);
            this.columnimplementInterface = new DataColumn("implementInterface", typeof(bool), null, MappingType.Attribute);
            this.Columns.Add(this.columnimplementInterface);
            this.columnClassInfo_Id = new DataColumn("ClassInfo_Id", typeof(int), null, MappingType.Hidden);
            this.Columns.Add(this.columnClassInfo_Id);
            this.columnClasses_Id = new DataColumn("Classes_Id", typeof(int), null, MappingType.Hidden);
            this.Columns.Add(this.columnClasses_Id);
            this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] { this.columnClassInfo_Id }, true));
            this.columnselected.Namespace = "";
            this.columnrefcount.Namespace = "";
            this.columnname.AllowDBNull = false;
            this.columnname.Namespace = "";
            this.columnisInterface.AllowDBNull = false;
            this.columnisInterface.Namespace = "";
            this.columnhasNatives.AllowDBNull = false;
            this.columnhasNatives.Namespace = "";
            this.columnimplementNatives.AllowDBNull = false;
            this.columnimplementNatives.Namespace = "";
            this.columnimplementInterface.AllowDBNull = false;
            this.columnimplementInterface.Namespace = "";
            this.columnClassInfo_Id.AutoIncrement = true;
            this.columnClassInfo_Id.AllowDBNull = false;
            this.columnClassInfo_Id.Unique = true;
        }

        [DebuggerNonUserCode]
        protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
        {
            return new ClassInfoRow(builder);
        }

        [DebuggerNonUserCode]
        protected override Type GetRowType()
        {
            return typeof(ClassInfoRow);
        }

        [DebuggerNonUserCode]
        public void RemoveClassInfoRow(ClassInfoRow row)
        {
            this.Rows.Remove(row);
        }
    }

    [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public class ThisClassDataTable : DataTable
    {
        private DataColumn columnselected;
        private DataColumn columnexpand;
        private DataColumn columnThisClass_Id;
        private DataColumn columnClassInfo_Id;

        [DebuggerNonUserCode]
        public ThisClassDataTable()
        {
            this.TableName = "ThisClass";
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        [DebuggerNonUserCode]
        public DataColumn selectedColumn
        {
            get { return this.columnselected; }
        }

        [DebuggerNonUserCode]
        public DataColumn expandColumn
        {
            get { return this.columnexpand; }
        }

        [DebuggerNonUserCode]
        public DataColumn ThisClass_IdColumn
        {
            get { return this.columnThisClass_Id; }
        }

        [DebuggerNonUserCode]
        public DataColumn ClassInfo_IdColumn
        {
            get { return this.columnClassInfo_Id; }
        }

        [Browsable(false)]
        [DebuggerNonUserCode]
        public int Count
        {
            get { return this.Rows.Count; }
        }

        [DebuggerNonUserCode]
        public ThisClassRow this[int index]
        {
            get { return (ThisClassRow)this.Rows[index]; }
        }

        [DebuggerNonUserCode]
        public ThisClassRow AddThisClassRow(bool selected, bool expand, ClassInfoRow parentClassInfoRowByClassInfo_ThisClass)
        {
            ThisClassRow newThisClassRow = (ThisClassRow)this.NewRow();
            object[] values = new object[] { selected, expand, null, null };
            if (parentClassInfoRowByClassInfo_ThisClass != null)
            {
                values[3] = parentClassInfoRowByClassInfo_ThisClass[7];
            }
            newThisClassRow.ItemArray = values;
            this.Rows.Add(newThisClassRow);
            return newThisClassRow;
        }

        [DebuggerNonUserCode]
        internal void InitVars()
        {
            this.columnselected = this.Columns["selected"];
            this.columnexpand = this.Columns["expand"];
            this.columnThisClass_Id = this.Columns["ThisClass_Id"];
            this.columnClassInfo_Id = this.Columns["ClassInfo_Id"];
        }

        [DebuggerNonUserCode]
        private void InitClass()
        {
            this.columnselected = new DataColumn("selected", typeof(bool), null, MappingType.Attribute);
            this.Columns.Add(this.columnselected);
            this.columnexpand = new DataColumn("expand", typeof(bool), null, MappingType.Attribute);
            this.Columns.Add(this.columnexpand);
            this.columnThisClass_Id = new DataColumn("ThisClass_Id", typeof(int), null, MappingType.Hidden);
            this.Columns.Add(this.columnThisClass_Id);
            this.columnClassInfo_Id = new DataColumn("ClassInfo_Id", typeof(int), null, MappingType.Hidden);
            this.Columns.Add(this.columnClassInfo_Id);
            this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] { this.columnThisClass_Id }, true));
            this.columnselected.Namespace = "";
            this.columnexpand.Namespace = "";
            this.columnThisClass_Id.AutoIncrement = true;
            this.columnThisClass_Id.AllowDBNull = false;
            this.columnThisClass_Id.Unique = true;
        }

        [DebuggerNonUserCode]
        protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
        {
            return new ThisClassRow(builder);
        }

        [DebuggerNonUserCode]
        protected override Type GetRowType()
        {
            return typeof(ThisClassRow);
        }
    }

    [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public class bcbDataTable : DataTable
    {
        private DataColumn columnhexcode;
        private DataColumn columnThisClass_Id;

        [DebuggerNonUserCode]
        public bcbDataTable()
        {
            this.TableName = "bcb";
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        [DebuggerNonUserCode]
        public DataColumn hexcodeColumn
        {
            get { return this.columnhexcode; }
        }

        [DebuggerNonUserCode]
        public DataColumn ThisClass_IdColumn
        {
            get { return this.columnThisClass_Id; }
        }

        [Browsable(false)]
        [DebuggerNonUserCode]
        public int Count
        {
            get { return this.Rows.Count; }
        }

        [DebuggerNonUserCode]
        public bcbRow this[int index]
        {
            get { return (bcbRow)this.Rows[index]; }
        }

        [DebuggerNonUserCode]
        public bcbRow AddbcbRow(string hexcode, ThisClassRow parentThisClassRowByThisClass_bcb)
        {
            bcbRow newbcbRow = (bcbRow)this.NewRow();
            object[] values = new object[] { hexcode, null };
            if (parentThisClassRowByThisClass_bcb != null)
            {
                values[1] = parentThisClassRowByThisClass_bcb[2];
            }
            newbcbRow.ItemArray = values;
            this.Rows.Add(newbcbRow);
            return newbcbRow;
        }

        [DebuggerNonUserCode]
        internal void InitVars()
        {
            this.columnhexcode = this.Columns["hexcode"];
            this.columnThisClass_Id = this.Columns["ThisClass_Id"];
        }

        [DebuggerNonUserCode]
        private void InitClass()
        {
            this.columnhexcode = new DataColumn("hexcode", typeof(string), null, MappingType.Attribute);
            this.Columns.Add(this.columnhexcode);
            this.columnThisClass_Id = new DataColumn("ThisClass_Id", typeof(int), null, MappingType.Hidden);
            this.Columns.Add(this.columnThisClass_Id);
            this.columnhexcode.AllowDBNull = false;
            this.columnhexcode.Namespace = "";
        }

        [DebuggerNonUserCode]
        protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
        {
            return new bcbRow(builder);
        }

        [DebuggerNonUserCode]
        protected override Type GetRowType()
        {
            return typeof(bcbRow);
        }

        [DebuggerNonUserCode]
        public void RemovebcbRow(bcbRow row)
        {
            this.Rows.Remove(row);
        }
    }

    [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public class ThisFieldDataTable : DataTable
    {
        private DataColumn columnselected;
        private DataColumn columnmodifiers;
        private DataColumn columnclassName;
        private DataColumn columnname;
        private DataColumn columnsignature;
        private DataColumn columnThisClass_Id;

        [DebuggerNonUserCode]
        public ThisFieldDataTable()
        {
            this.TableName = "ThisField";
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        [DebuggerNonUserCode]
        public DataColumn selectedColumn
        {
            get { return this.columnselected; }
        }

        [DebuggerNonUserCode]
        public DataColumn modifiersColumn
        {
            get { return this.columnmodifiers; }
        }

        [DebuggerNonUserCode]
        public DataColumn classNameColumn
        {
            get { return this.columnclassName; }
        }

        [DebuggerNonUserCode]
        public DataColumn nameColumn
        {
            get { return this.columnname; }
        }

        [DebuggerNonUserCode]
        public DataColumn signatureColumn
        {
            get { return this.columnsignature; }
        }

        [DebuggerNonUserCode]
        public DataColumn ThisClass_IdColumn
        {
            get { return this.columnThisClass_Id; }
        }

        [Browsable(false)]
        [DebuggerNonUserCode]
        public int Count
        {
            get { return this.Rows.Count; }
        }

        [DebuggerNonUserCode]
        public ThisFieldRow this[int index]
        {
            get { return (ThisFieldRow)this.Rows[index]; }
        }

        [DebuggerNonUserCode]
        public ThisFieldRow AddThisFieldRow(bool selected, ushort modifiers, string className, string name, string signature, ThisClassRow parentThisClassRowByThisClass_ThisField)
        {
            ThisFieldRow newThisFieldRow = (ThisFieldRow)this.NewRow();
            object[] values = new object[] { selected, modifiers, className, name, signature, null };
            if (parentThisClassRowByThisClass_ThisField != null)
            {
                values[5] = parentThisClassRowByThisClass_ThisField[2];
            }
            newThisFieldRow.ItemArray = values;
            this.Rows.Add(newThisFieldRow);
            return newThisFieldRow;
        }

        [DebuggerNonUserCode]
        internal void InitVars()
        {
            this.columnselected = this.Columns["selected"];
            this.columnmodifiers = this.Columns["modifiers"];
            this.columnclassName = this.Columns["className"];
            this.columnname = this.Columns["name"];
            this.columnsignature = this.Columns["signature"];
            this.columnThisClass_Id = this.Columns["ThisClass_Id"];
        }

        [DebuggerNonUserCode]
        private void InitClass()
        {
            this.columnselected = new DataColumn("selected", typeof(bool), null, MappingType.Attribute);
            this.Columns.Add(this.columnselected);
            this.columnmodifiers = new DataColumn("modifiers", typeof(ushort), null, MappingType.Attribute);
            this.Columns.Add(this.columnmodifiers);
            this.columnclassName = new DataColumn("className", typeof(string), null, MappingType.Attribute);
            this.Columns.Add(this.columnclassName);
            this.columnname = new DataColumn("name", typeof(string), null, MappingType.Attribute);
            this.Columns.Add(this.columnname);
            this.columnsignature = new DataColumn("signature", typeof(string), null, MappingType.Attribute);
            this.Columns.Add(this.columnsignature);
            this.columnThisClass_Id = new DataColumn("ThisClass_Id", typeof(int), null, MappingType.Hidden);
            this.Columns.Add(this.columnThisClass_Id);
            this.columnselected.AllowDBNull = false;
            this.columnselected.Namespace = "";
            this.columnmodifiers.AllowDBNull = false;
            this.columnmodifiers.Namespace = "";
            this.columnclassName.AllowDBNull = false;
            this.columnclassName.Namespace = "";
            this.columnname.AllowDBNull = false;
            this.columnname.Namespace = "";
            this.columnsignature.AllowDBNull = false;
            this.columnsignature.Namespace = "";
        }

        [DebuggerNonUserCode]
        protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
        {
            return new ThisFieldRow(builder);
        }

        [DebuggerNonUserCode]
        protected override Type GetRowType()
        {
            return typeof(ThisFieldRow);
        }

        [DebuggerNonUserCode]
        public void RemoveThisFieldRow(ThisFieldRow row)
        {
            this.Rows.Remove(row);
        }
    }

    [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public class ThisConstantDataTable : DataTable
    {
        private DataColumn columnselected;
        private DataColumn columnmodifiers;
        private DataColumn columntype;
        private DataColumn columnclassName;
        private DataColumn columnname;
        private DataColumn columnsignature;
        private DataColumn columnThisConstant_Id;
        private DataColumn columnThisClass_Id;

        [DebuggerNonUserCode]
        public ThisConstantDataTable()
        {
            this.TableName = "ThisConstant";
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        [DebuggerNonUserCode]
        public DataColumn selectedColumn
        {
            get { return this.columnselected; }
        }

        [DebuggerNonUserCode]
        public DataColumn modifiersColumn
        {
            get { return this.columnmodifiers; }
        }

        [DebuggerNonUserCode]
        public DataColumn typeColumn
        {
            get { return this.columntype; }
        }

        [DebuggerNonUserCode]
        public DataColumn classNameColumn
        {
            get { return this.columnclassName; }
        }

        [DebuggerNonUserCode]
        public DataColumn nameColumn
        {
            get { return this.columnname; }
        }

        [DebuggerNonUserCode]
        public DataColumn signatureColumn
        {
            get { return this.columnsignature; }
        }

        [DebuggerNonUserCode]
        public DataColumn ThisConstant_IdColumn
        {
            get { return this.columnThisConstant_Id; }
        }

        [DebuggerNonUserCode]
        public DataColumn ThisClass_IdColumn
        {
            get { return this.columnThisClass_Id; }
        }

        [Browsable(false)]
        [DebuggerNonUserCode]
        public int Count
        {
            get { return this.Rows.Count; }
        }

        [DebuggerNonUserCode]
        public ThisConstantRow this[int index]
        {
            get { return (ThisConstantRow)this.Rows[index]; }
        }

        [DebuggerNonUserCode]
        public ThisConstantRow AddThisConstantRow(bool selected, ushort modifiers, int type, string className, string name, string signature, ThisClassRow parentThisClassRowByThisClass_ThisConstant)
        {
            ThisConstantRow newThisConstantRow = (ThisConstantRow)this.NewRow();
            object[] values = new object[] { selected, modifiers, type, className, name, signature, null, null };
            if (parentThisClassRowByThisClass_ThisConstant != null)
            {
                values[7] = parentThisClassRowByThisClass_ThisConstant[2];
            }
            newThisConstantRow.ItemArray = values;
            this.Rows.Add(newThisConstantRow);
            return newThisConstantRow;
        }

        [DebuggerNonUserCode]
        internal void InitVars()
        {
            this.columnselected = this.Columns["selected"];
            this.columnmodifiers = this.Columns["modifiers"];
            this.columntype = this.Columns["type"];
            this.columnclassName = this.Columns["className"];
            this.columnname = this.Columns["name"];
            this.columnsignature = this.Columns["signature"];
            this.columnThisConstant_Id = this.Columns["ThisConstant_Id"];
            this.columnThisClass_Id = this.Columns["ThisClass_Id"];
        }

        [DebuggerNonUserCode]
        private void InitClass()
        {
            this.columnselected = new DataColumn("selected", typeof(bool), null, MappingType.Attribute);
            this.Columns.Add(this.columnselected);
            this.columnmodifiers = new DataColumn("modifiers", typeof(ushort), null, MappingType.Attribute);
            this.Columns.Add(this.columnmodifiers);
            this.columntype = new DataColumn("type", typeof(int), null, MappingType.Attribute);
            this.Columns.Add(this.columntype);
            this.columnclassName = new DataColumn("className", typeof(string), null, MappingType.Attribute);
            this.Columns.Add(this.columnclassName);
            this.columnname = new DataColumn("name", typeof(string), null, MappingType.Attribute);
            this.Columns.Add(this.columnname);
            this.columnsignature = new DataColumn("signature", typeof(string), null, MappingType.Attribute);
            this.Columns.Add(this.columnsignature);
            this.columnThisConstant_Id = new DataColumn("ThisConstant_Id", typeof(int), null, MappingType.Hidden);
            this.Columns.Add(this.columnThisConstant_Id);
            this.columnThisClass_Id = new DataColumn("ThisClass_Id", typeof(int), null, MappingType.Hidden);
            this.Columns.Add(this.columnThisClass_Id);
            this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] { this.columnThisConstant_Id }, true));
            this.columnselected.AllowDBNull = false;
            this.columnselected.Namespace = "";
            this.columnmodifiers.AllowDBNull = false;
            this.columnmodifiers.Namespace = "";
            this.columntype.AllowDBNull = false;
            this.columntype.Namespace = "";
            this.columnclassName.AllowDBNull = false;
            this.columnclassName.Namespace = "";
            this.columnname.AllowDBNull = false;
            this.columnname.Namespace = "";
            this.columnsignature.AllowDBNull = false;
            this.columnsignature.Namespace = "";
            this.columnThisConstant_Id.AutoIncrement = true;
            this.columnThisConstant_Id.AllowDBNull = false;
            this.columnThisConstant_Id.Unique = true;
        }

        [DebuggerNonUserCode]
        protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
        {
            return new ThisConstantRow(builder);
        }

        [DebuggerNonUserCode]
        protected override Type GetRowType()
        {
            return typeof(ThisConstantRow);
        }

        [DebuggerNonUserCode]
        public void RemoveThisConstantRow(ThisConstantRow row)
        {
            this.Rows.Remove(row);
        }
    }

    [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public class ThisBoolValueDataTable : DataTable
    {
        private DataColumn columnvalue;
        private DataColumn columnThisConstant_Id;

        [DebuggerNonUserCode]
        public ThisBoolValueDataTable()
        {
            this.TableName = "ThisBoolValue";
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        [DebuggerNonUserCode]
        public DataColumn valueColumn
        {
            get { return this.columnvalue; }
        }

        [DebuggerNonUserCode]
        public DataColumn ThisConstant_IdColumn
        {
            get { return this.columnThisConstant_Id; }
        }

        [Browsable(false)]
        [DebuggerNonUserCode]
        public int Count
        {
            get { return this.Rows.Count; }
        }

        [DebuggerNonUserCode]
        public ThisBoolValueRow this[int index]
        {
            get { return (ThisBoolValueRow)this.Rows[index]; }
        }

        [DebuggerNonUserCode]
        public ThisBoolValueRow AddThisBoolValueRow(bool value, ThisConstantRow parentThisConstantRowByThisConstant_ThisBoolValue)
        {
            ThisBoolValueRow newThisBoolValueRow = (ThisBoolValueRow)this.NewRow();
            object[] values = new object[] { value, null };
            if (parentThisConstantRowByThisConstant_ThisBoolValue != null)
            {
                values[1] = parentThisConstantRowByThisConstant_ThisBoolValue[6];
            }
            newThisBoolValueRow.ItemArray = values;
            this.Rows.Add(newThisBoolValueRow);
            return newThisBoolValueRow;
        }

        [DebuggerNonUserCode]
        internal void InitVars()
        {
            this.columnvalue = this.Columns["value"];
            this.columnThisConstant_Id = this.Columns["ThisConstant_Id"];
        }

        [DebuggerNonUserCode]
        private void InitClass()
        {
            this.columnvalue = new DataColumn("value", typeof(bool), null, MappingType.Attribute);
            this.Columns.Add(this.columnvalue);
            this.columnThisConstant_Id = new DataColumn("ThisConstant_Id", typeof(int), null, MappingType.Hidden);
            this.Columns.Add(this.columnThisConstant_Id);
            this.columnvalue.AllowDBNull = false;
            this.columnvalue.Namespace = "";
        }

        [DebuggerNonUserCode]
        protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
        {
            return new ThisBoolValueRow(builder);
        }

        [DebuggerNonUserCode]
        protected override Type GetRowType()
        {
            return typeof(ThisBoolValueRow);
        }
    }

    [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public class ThisByteValueDataTable : DataTable
    {
        private DataColumn columnvalue;
        private DataColumn columnThisConstant_Id;

        [DebuggerNonUserCode]
        public ThisByteValueDataTable()
        {
            this.TableName = "ThisByteValue";
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        [DebuggerNonUserCode]
        public DataColumn valueColumn
        {
            get { return this.columnvalue; }
        }

        [DebuggerNonUserCode]
        public DataColumn ThisConstant_IdColumn
        {
            get { return this.columnThisConstant_Id; }
        }

        [Browsable(false)]
        [DebuggerNonUserCode]
        public int Count
        {
            get { return this.Rows.Count; }
        }

        [DebuggerNonUserCode]
        public ThisByteValueRow this[int index]
        {
            get { return (ThisByteValueRow)this.Rows[index]; }
        }

        [DebuggerNonUserCode]
        public ThisByteValueRow AddThisByteValueRow(byte value, ThisConstantRow parentThisConstantRowByThisConstant_ThisByteValue)
        {
            ThisByteValueRow newThisByteValueRow = (ThisByteValueRow)this.NewRow();
            object[] values = new object[] { value, null };
            if (parentThisConstantRowByThisConstant_ThisByteValue != null)
            {
                values[1] = parentThisConstantRowByThisConstant_ThisByteValue[6];
            }
            newThisByteValueRow.ItemArray = values;
            this.Rows.Add(newThisByteValueRow);
            return newThisByteValueRow;
        }

        [DebuggerNonUserCode]
        internal void InitVars()
        {
            this.columnvalue = this.Columns["value"];
            this.columnThisConstant_Id = this.Columns["ThisConstant_Id"];
        }

        [DebuggerNonUserCode]
        private void InitClass()
        {
            this.columnvalue = new DataColumn("value", typeof(byte), null, MappingType.Attribute);
            this.Columns.Add(this.columnvalue);
            this.columnThisConstant_Id = new DataColumn("ThisConstant_Id", typeof(int), null, MappingType.Hidden);
            this.Columns.Add(this.columnThisConstant_Id);
            this.columnvalue.AllowDBNull = false;
            this.columnvalue.Namespace = "";
        }

        [DebuggerNonUserCode]
        protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
        {
            return new ThisByteValueRow(builder);
        }

        [DebuggerNonUserCode]
        protected override Type GetRowType()
        {
            return typeof(ThisByteValueRow);
        }
    }

    [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public class ThisCharValueDataTable : DataTable
    {
        private DataColumn columnvalue;
        private DataColumn columnThisConstant_Id;

        [DebuggerNonUserCode]
        public ThisCharValueDataTable()
        {
            this.TableName = "ThisCharValue";
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        [DebuggerNonUserCode]
        public DataColumn valueColumn
        {
            get { return this.columnvalue; }
        }

        [DebuggerNonUserCode]
        public DataColumn ThisConstant_IdColumn
        {
            get { return this.columnThisConstant_Id; }
        }

        [Browsable(false)]
        [DebuggerNonUserCode]
        public int Count
        {
            get { return this.Rows.Count; }
        }

        [DebuggerNonUserCode]
        public ThisCharValueRow this[int index]
        {
            get { return (ThisCharValueRow)this.Rows[index]; }
        }

        [DebuggerNonUserCode]
        public ThisCharValueRow AddThisCharValueRow(ushort value, ThisConstantRow parentThisConstantRowByThisConstant_ThisCharValue)
        {
            ThisCharValueRow newThisCharValueRow = (ThisCharValueRow)this.NewRow();
            object[] values = new object[] { value, null };
            if (parentThisConstantRowByThisConstant_ThisCharValue != null)
            {
                values[1] = parentThisConstantRowByThisConstant_ThisCharValue[6];
            }
            newThisCharValueRow.ItemArray = values;
            this.Rows.Add(newThisCharValueRow);
            return newThisCharValueRow;
        }

        [DebuggerNonUserCode]
        internal void InitVars()
        {
            this.columnvalue = this.Columns["value"];
            this.columnThisConstant_Id = this.Columns["ThisConstant_Id"];
        }

        [DebuggerNonUserCode]
        private void InitClass()
        {
            this.columnvalue = new DataColumn("value", typeof(ushort), null, MappingType.Attribute);
            this.Columns.Add(this.columnvalue);
            this.columnThisConstant_Id = new DataColumn("ThisConstant_Id", typeof(int), null, MappingType.Hidden);
            this.Columns.Add(this.columnThisConstant_Id);
            this.columnvalue.AllowDBNull = false;
            this.columnvalue.Namespace = "";
        }

        [DebuggerNonUserCode]
        protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
        {
            return new ThisCharValueRow(builder);
        }

        [DebuggerNonUserCode]
        protected override Type GetRowType()
        {
            return typeof(ThisCharValueRow);
        }
    }

    [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public class ThisShortValueDataTable : DataTable
    {
        private DataColumn columnvalue;
        private DataColumn columnThisConstant_Id;

        [DebuggerNonUserCode]
        public ThisShortValueDataTable()
        {
            this.TableName = "ThisShortValue";
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        [DebuggerNonUserCode]
        public DataColumn valueColumn
        {
            get { return this.columnvalue; }
        }

        [DebuggerNonUserCode]
        public DataColumn ThisConstant_IdColumn
        {
            get { return this.columnThisConstant_Id; }
        }

        [Browsable(false)]
        [DebuggerNonUserCode]
        public int Count
        {
            get { return this.Rows.Count; }
        }

        [DebuggerNonUserCode]
        public ThisShortValueRow this[int index]
        {
            get { return (ThisShortValueRow)this.Rows[index]; }
        }

        [DebuggerNonUserCode]
        public ThisShortValueRow AddThisShortValueRow(short value, ThisConstantRow parentThisConstantRowByThisConstant_ThisShortValue)
        {
            ThisShortValueRow newThisShortValueRow = (ThisShortValueRow)this.NewRow();
            object[] values = new object[] { value, null };
            if (parentThisConstantRowByThisConstant_ThisShortValue != null)
            {
                values[1] = parentThisConstantRowByThisConstant_ThisShortValue[6];
            }
            newThisShortValueRow.ItemArray = values;
            this.Rows.Add(newThisShortValueRow);
            return newThisShortValueRow;
        }

        [DebuggerNonUserCode]
        internal void InitVars()
        {
            this.columnvalue = this.Columns["value"];
            this.columnThisConstant_Id = this.Columns["ThisConstant_Id"];
        }

        [DebuggerNonUserCode]
        private void InitClass()
        {
            this.columnvalue = new DataColumn("value", typeof(short), null, MappingType.Attribute);
            this.Columns.Add(this.columnvalue);
            this.columnThisConstant_Id = new DataColumn("ThisConstant_Id", typeof(int), null, MappingType.Hidden);
            this.Columns.Add(this.columnThisConstant_Id);
            this.columnvalue.AllowDBNull = false;
            this.columnvalue.Namespace = "";
        }

        [DebuggerNonUserCode]
        protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
        {
            return new ThisShortValueRow(builder);
        }

        [DebuggerNonUserCode]
        protected override Type GetRowType()
        {
            return typeof(ThisShortValueRow);
        }
    }

    [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public class ThisIntValueDataTable : DataTable
    {
        private DataColumn columnvalue;
        private DataColumn columnThisConstant_Id;

        [DebuggerNonUserCode]
        public ThisIntValueDataTable()
        {
            this.TableName = "ThisIntValue";
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        [DebuggerNonUserCode]
        public DataColumn valueColumn
        {
            get { return this.columnvalue; }
        }

        [DebuggerNonUserCode]
        public DataColumn ThisConstant_IdColumn
        {
            get { return this.columnThisConstant_Id; }
        }

        [Browsable(false)]
        [DebuggerNonUserCode]
        public int Count
        {
            get { return this.Rows.Count; }
        }

        [DebuggerNonUserCode]
        public ThisIntValueRow this[int index]
        {
            get { return (ThisIntValueRow)this.Rows[index]; }
        }

        [DebuggerNonUserCode]
        public ThisIntValueRow AddThisIntValueRow(long value, ThisConstantRow parentThisConstantRowByThisConstant_ThisIntValue)
        {
            ThisIntValueRow newThisIntValueRow = (ThisIntValueRow)this.NewRow();
            object[] values = new object[] { value, null };
            if (parentThisConstantRowByThisConstant_ThisIntValue != null)
            {
                values[1] = parentThisConstantRowByThisConstant_ThisIntValue[6];
            }
            newThisIntValueRow.ItemArray = values;
            this.Rows.Add(newThisIntValueRow);
            return newThisIntValueRow;
        }

        [DebuggerNonUserCode]
        internal void InitVars()
        {
            this.columnvalue = this.Columns["value"];
            this.columnThisConstant_Id = this.Columns["ThisConstant_Id"];
        }

        [DebuggerNonUserCode]
        private void InitClass()
        {
            this.columnvalue = new DataColumn("value", typeof(long), null, MappingType.Attribute);
            this.Columns.Add(this.columnvalue);
            this.columnThisConstant_Id = new DataColumn("ThisConstant_Id", typeof(int), null, MappingType.Hidden);
            this.Columns.Add(this.columnThisConstant_Id);
            this.columnvalue.AllowDBNull = false;
            this.columnvalue.Namespace = "";
        }

        [DebuggerNonUserCode]
        protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
        {
            return new ThisIntValueRow(builder);
        }

        [DebuggerNonUserCode]
        protected override Type GetRowType()
        {
            return typeof(ThisIntValueRow);
        }
    }

    [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public class ThisLongValueDataTable : DataTable
    {
        private DataColumn columnvalue;
        private DataColumn columnThisConstant_Id;

        [DebuggerNonUserCode]
        public ThisLongValueDataTable()
        {
            this.TableName = "ThisLongValue";
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        [DebuggerNonUserCode]
        public DataColumn valueColumn
        {
            get { return this.columnvalue; }
        }

        [DebuggerNonUserCode]
        public DataColumn ThisConstant_IdColumn
        {
            get { return this.columnThisConstant_Id; }
        }

        [Browsable(false)]
        [DebuggerNonUserCode]
        public int Count
        {
            get { return this.Rows.Count; }
        }

        [DebuggerNonUserCode]
        public ThisLongValueRow this[int index]
        {
            get { return (ThisLongValueRow)this.Rows[index]; }
        }

        [DebuggerNonUserCode]
        public ThisLongValueRow AddThisLongValueRow(long value, ThisConstantRow parentThisConstantRowByThisConstant_ThisLongValue)
        {
            ThisLongValueRow newThisLongValueRow = (ThisLongValueRow)this.NewRow();
            object[] values = new object[] { value, null };
            if (parentThisConstantRowByThisConstant_ThisLongValue != null)
            {
                values[1] = parentThisConstantRowByThisConstant_ThisLongValue[6];
            }
            newThisLongValueRow.ItemArray = values;
            this.Rows.Add(newThisLongValueRow);
            return newThisLongValueRow;
        }

        [DebuggerNonUserCode]
        internal void InitVars()
        {
            this.columnvalue = this.Columns["value"];
            this.columnThisConstant_Id = this.Columns["ThisConstant_Id"];
        }

        [DebuggerNonUserCode]
        private void InitClass()
        {
            this.columnvalue = new DataColumn("value", typeof(long), null, MappingType.Attribute);
            this.Columns.Add(this.columnvalue);
            this.columnThisConstant_Id = new DataColumn("ThisConstant_Id", typeof(int), null, MappingType.Hidden);
            this.Columns.Add(this.columnThisConstant_Id);
            this.columnvalue.AllowDBNull = false;
            this.columnvalue.Namespace = "";
        }

        [DebuggerNonUserCode]
        protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
        {
            return new ThisLongValueRow(builder);
        }

        [DebuggerNonUserCode]
        protected override Type GetRowType()
        {
            return typeof(ThisLongValueRow);
        }
    }

    [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public class ThisSingleValueDataTable : DataTable
    {
        private DataColumn columnvalue;
        private DataColumn columnThisConstant_Id;

        [DebuggerNonUserCode]
        public ThisSingleValueDataTable()
        {
            this.TableName = "ThisSingleValue";
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        [DebuggerNonUserCode]
        public DataColumn valueColumn
        {
            get { return this.columnvalue; }
        }

        [DebuggerNonUserCode]
        public DataColumn ThisConstant_IdColumn
        {
            get { return this.columnThisConstant_Id; }
        }

        [Browsable(false)]
        [DebuggerNonUserCode]
        public int Count
        {
            get { return this.Rows.Count; }
        }

        [DebuggerNonUserCode]
        public ThisSingleValueRow this[int index]
        {
            get { return (ThisSingleValueRow)this.Rows[index]; }
        }

        [DebuggerNonUserCode]
        public ThisSingleValueRow AddThisSingleValueRow(float value, ThisConstantRow parentThisConstantRowByThisConstant_ThisSingleValue)
        {
            ThisSingleValueRow newThisSingleValueRow = (ThisSingleValueRow)this.NewRow();
            object[] values = new object[] { value, null };
            if (parentThisConstantRowByThisConstant_ThisSingleValue != null)
            {
                values[1] = parentThisConstantRowByThisConstant_ThisSingleValue[6];
            }
            newThisSingleValueRow.ItemArray = values;
            this.Rows.Add(newThisSingleValueRow);
            return newThisSingleValueRow;
        }

        [DebuggerNonUserCode]
        internal void InitVars()
        {
            this.columnvalue = this.Columns["value"];
            this.columnThisConstant_Id = this.Columns["ThisConstant_Id"];
        }

        [DebuggerNonUserCode]
        private void InitClass()
        {
            this.columnvalue = new DataColumn("value", typeof(float), null, MappingType.Attribute);
            this.Columns.Add(this.columnvalue);
            this.columnThisConstant_Id = new DataColumn("ThisConstant_Id", typeof(int), null, MappingType.Hidden);
            this.Columns.Add(this.columnThisConstant_Id);
            this.columnvalue.AllowDBNull = false;
            this.columnvalue.Namespace = "";
        }

        [DebuggerNonUserCode]
        protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
        {
            return new ThisSingleValueRow(builder);
        }

        [DebuggerNonUserCode]
        protected override Type GetRowType()
        {
            return typeof(ThisSingleValueRow);
        }
    }

    [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public class ThisDoubleValueDataTable : DataTable
    {
        private DataColumn columnvalue;
        private DataColumn columnThisConstant_Id;

        [DebuggerNonUserCode]
        public ThisDoubleValueDataTable()
        {
            this.TableName = "ThisDoubleValue";
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        [DebuggerNonUserCode]
        public DataColumn valueColumn
        {
            get { return this.columnvalue; }
        }

        [DebuggerNonUserCode]
        public DataColumn ThisConstant_IdColumn
        {
            get { return this.columnThisConstant_Id; }
        }

        [Browsable(false)]
        [DebuggerNonUserCode]
        public int Count
        {
            get { return this.Rows.Count; }
        }

        [DebuggerNonUserCode]
        public ThisDoubleValueRow this[int index]
        {
            get { return (ThisDoubleValueRow)this.Rows[index]; }
        }

        [DebuggerNonUserCode]
        public ThisDoubleValueRow AddThisDoubleValueRow(double value, ThisConstantRow parentThisConstantRowByThisConstant_ThisDoubleValue)
        {
            ThisDoubleValueRow newThisDoubleValueRow = (ThisDoubleValueRow)this.NewRow();
            object[] values = new object[] { value, null };
            if (parentThisConstantRowByThisConstant_ThisDoubleValue != null)
            {
                values[1] = parentThisConstantRowByThisConstant_ThisDoubleValue[6];
            }
            newThisDoubleValueRow.ItemArray = values;
            this.Rows.Add(newThisDoubleValueRow);
            return newThisDoubleValueRow;
        }

        [DebuggerNonUserCode]
        internal void InitVars()
        {
            this.columnvalue = this.Columns["value"];
            this.columnThisConstant_Id = this.Columns["ThisConstant_Id"];
        }

        [DebuggerNonUserCode]
        private void InitClass()
        {
            this.columnvalue = new DataColumn("value", typeof(double), null, MappingType.Attribute);
            this.Columns.Add(this.columnvalue);
            this.columnThisConstant_Id = new DataColumn("ThisConstant_Id", typeof(int), null, MappingType.Hidden);
            this.Columns.Add(this.columnThisConstant_Id);
            this.columnvalue.AllowDBNull = false;
            this.columnvalue.Namespace = "";
        }

        [DebuggerNonUserCode]
        protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
        {
            return new ThisDoubleValueRow(builder);
        }

        [DebuggerNonUserCode]
        protected override Type GetRowType()
        {
            return typeof(ThisDoubleValueRow);
        }
    }

    [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public class ThisStringValueDataTable : DataTable
    {
        private DataColumn columnvalue;
        private DataColumn columnThisConstant_Id;

        [DebuggerNonUserCode]
        public ThisStringValueDataTable()
        {
            this.TableName = "ThisStringValue";
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        [DebuggerNonUserCode]
        public DataColumn valueColumn
        {
            get { return this.columnvalue; }
        }

        [DebuggerNonUserCode]
        public DataColumn ThisConstant_IdColumn
        {
            get { return this.columnThisConstant_Id; }
        }

        [Browsable(false)]
        [DebuggerNonUserCode]
        public int Count
        {
            get { return this.Rows.Count; }
        }

        [DebuggerNonUserCode]
        public ThisStringValueRow this[int index]
        {
            get { return (ThisStringValueRow)this.Rows[index]; }
        }

        [DebuggerNonUserCode]
        public ThisStringValueRow AddThisStringValueRow(string value, ThisConstantRow parentThisConstantRowByThisConstant_ThisStringValue)
        {
            ThisStringValueRow newThisStringValueRow = (ThisStringValueRow)this.NewRow();
            object[] values = new object[] { value, null };
            if (parentThisConstantRowByThisConstant_ThisStringValue != null)
            {
                values[1] = parentThisConstantRowByThisConstant_ThisStringValue[6];
            }
            newThisStringValueRow.ItemArray = values;
            this.Rows.Add(newThisStringValueRow);
            return newThisStringValueRow;
        }

        [DebuggerNonUserCode]
        internal void InitVars()
        {
            this.columnvalue = this.Columns["value"];
            this.columnThisConstant_Id = this.Columns["ThisConstant_Id"];
        }

        [DebuggerNonUserCode]
        private void InitClass()
        {
            this.columnvalue = new DataColumn("value", typeof(string), null, MappingType.Attribute);
            this.Columns.Add(this.columnvalue);
            this.columnThisConstant_Id = new DataColumn("ThisConstant_Id", typeof(int), null, MappingType.Hidden);
            this.Columns.Add(this.columnThisConstant_Id);
            this.columnvalue.AllowDBNull = false;
            this.columnvalue.Namespace = "";
        }

        [DebuggerNonUserCode]
        protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
        {
            return new ThisStringValueRow(builder);
        }

        [DebuggerNonUserCode]
        protected override Type GetRowType()
        {
            return typeof(ThisStringValueRow);
        }
    }

    [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public class ThisConstructorDataTable : DataTable
    {
        private DataColumn columnselected;
        private DataColumn columnmodifiers;
        private DataColumn columnclassName;
        private DataColumn columnsignature;
        private DataColumn columnThisClass_Id;

        [DebuggerNonUserCode]
        public ThisConstructorDataTable()
        {
            this.TableName = "ThisConstructor";
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        [DebuggerNonUserCode]
        public DataColumn selectedColumn
        {
            get { return this.columnselected; }
        }

        [DebuggerNonUserCode]
        public DataColumn modifiersColumn
        {
            get { return this.columnmodifiers; }
        }

        [DebuggerNonUserCode]
        public DataColumn classNameColumn
        {
            get { return this.columnclassName; }
        }

        [DebuggerNonUserCode]
        public DataColumn signatureColumn
        {
            get { return this.columnsignature; }
        }

        [DebuggerNonUserCode]
        public DataColumn ThisClass_IdColumn
        {
            get { return this.columnThisClass_Id; }
        }

        [Browsable(false)]
        [DebuggerNonUserCode]
        public int Count
        {
            get { return this.Rows.Count; }
        }

        [DebuggerNonUserCode]
        public ThisConstructorRow this[int index]
        {
            get { return (ThisConstructorRow)this.Rows[index]; }
        }

        [DebuggerNonUserCode]
        public ThisConstructorRow AddThisConstructorRow(bool selected, ushort modifiers, string className, string signature, ThisClassRow parentThisClassRowByThisClass_ThisConstructor)
        {
            ThisConstructorRow newThisConstructorRow = (ThisConstructorRow)this.NewRow();
            object[] values = new object[] { selected, modifiers, className, signature, null };
            if (parentThisClassRowByThisClass_ThisConstructor != null)
            {
                values[4] = parentThisClassRowByThisClass_ThisConstructor[2];
            }
            newThisConstructorRow.ItemArray = values;
            this.Rows.Add(newThisConstructorRow);
            return newThisConstructorRow;
        }

        [DebuggerNonUserCode]
        internal void InitVars()
        {
            this.columnselected = this.Columns["selected"];
            this.columnmodifiers = this.Columns["modifiers"];
            this.columnclassName = this.Columns["className"];
            this.columnsignature = this.Columns["signature"];
            this.columnThisClass_Id = this.Columns["ThisClass_Id"];
        }

        [DebuggerNonUserCode]
        private void InitClass()
        {
            this.columnselected = new DataColumn("selected", typeof(bool), null, MappingType.Attribute);
            this.Columns.Add(this.columnselected);
            this.columnmodifiers = new DataColumn("modifiers", typeof(ushort), null, MappingType.Attribute);
            this.Columns.Add(this.columnmodifiers);
            this.columnclassName = new DataColumn("className", typeof(string), null, MappingType.Attribute);
            this.Columns.Add(this.columnclassName);
            this.columnsignature = new DataColumn("signature", typeof(string), null, MappingType.Attribute);
            this.Columns.Add(this.columnsignature);
            this.columnThisClass_Id = new DataColumn("ThisClass_Id", typeof(int), null, MappingType.Hidden);
            this.Columns.Add(this.columnThisClass_Id);
            this.columnselected.AllowDBNull = false;
            this.columnselected.Namespace = "";
            this.columnmodifiers.AllowDBNull = false;
            this.columnmodifiers.Namespace = "";
            this.columnclassName.AllowDBNull = false;
            this.columnclassName.Namespace = "";
            this.columnsignature.AllowDBNull = false;
            this.columnsignature.Namespace = "";
        }

        [DebuggerNonUserCode]
        protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
        {
            return new ThisConstructorRow(builder);
        }

        [DebuggerNonUserCode]
        protected override Type GetRowType()
        {
            return typeof(ThisConstructorRow);
        }

        [DebuggerNonUserCode]
        public void RemoveThisConstructorRow(ThisConstructorRow row)
        {
            this.Rows.Remove(row);
        }
    }

    [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public class ThisMethodDataTable : DataTable
    {
        private DataColumn columnselected;
        private DataColumn columnmodifiers;
        private DataColumn columnclassName;
        private DataColumn columnname;
        private DataColumn columnsignature;
        private DataColumn columnThisClass_Id;

        [DebuggerNonUserCode]
        public ThisMethodDataTable()
        {
            this.TableName = "ThisMethod";
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        [DebuggerNonUserCode]
        public DataColumn selectedColumn
        {
            get { return this.columnselected; }
        }

        [DebuggerNonUserCode]
        public DataColumn modifiersColumn
        {
            get { return this.columnmodifiers; }
        }

        [DebuggerNonUserCode]
        public DataColumn classNameColumn
        {
            get { return this.columnclassName; }
        }

        [DebuggerNonUserCode]
        public DataColumn nameColumn
        {
            get { return this.columnname; }
        }

        [DebuggerNonUserCode]
        public DataColumn signatureColumn
        {
            get { return this.columnsignature; }
        }

        [DebuggerNonUserCode]
        public DataColumn ThisClass_IdColumn
        {
            get { return this.columnThisClass_Id; }
        }

        [Browsable(false)]
        [DebuggerNonUserCode]
        public int Count
        {
            get { return this.Rows.Count; }
        }

        [DebuggerNonUserCode]
        public ThisMethodRow this[int index]
        {
            get { return (ThisMethodRow)this.Rows[index]; }
        }

        [DebuggerNonUserCode]
        public ThisMethodRow AddThisMethodRow(bool selected, ushort modifiers, string className, string name, string signature, ThisClassRow parentThisClassRowByThisClass_ThisMethod)
        {
            ThisMethodRow newThisMethodRow = (ThisMethodRow)this.NewRow();
            object[] values = new object[] { selected, modifiers, className, name, signature, null };
            if (parentThisClassRowByThisClass_ThisMethod != null)
            {
                values[5] = parentThisClassRowByThisClass_ThisMethod[2];
            }
            newThisMethodRow.ItemArray = values;
            this.Rows.Add(newThisMethodRow);
            return newThisMethodRow;
        }

        [DebuggerNonUserCode]
        internal void InitVars()
        {
            this.columnselected = this.Columns["selected"];
            this.columnmodifiers = this.Columns["modifiers"];
            this.columnclassName = this.Columns["className"];
            this.columnname = this.Columns["name"];
            this.columnsignature = this.Columns["signature"];
            this.columnThisClass_Id = this.Columns["ThisClass_Id"];
        }

        [DebuggerNonUserCode]
        private void InitClass()
        {
            this.columnselected = new DataColumn("selected", typeof(bool), null, MappingType.Attribute);
            this.Columns.Add(this.columnselected);
            this.columnmodifiers = new DataColumn("modifiers", typeof(ushort), null, MappingType.Attribute);
            this.Columns.Add(this.columnmodifiers);
            this.columnclassName = new DataColumn("className", typeof(string), null, MappingType.Attribute);
            this.Columns.Add(this.columnclassName);
            this.columnname = new DataColumn("name", typeof(string), null, MappingType.Attribute);
            this.Columns.Add(this.columnname);
            this.columnsignature = new DataColumn("signature", typeof(string), null, MappingType.Attribute);
            this.Columns.Add(this.columnsignature);
            this.columnThisClass_Id = new DataColumn("ThisClass_Id", typeof(int), null, MappingType.Hidden);
            this.Columns.Add(this.columnThisClass_Id);
            this.columnselected.AllowDBNull = false;
            this.columnselected.Namespace = "";
            this.columnmodifiers.AllowDBNull = false;
            this.columnmodifiers.Namespace = "";
            this.columnclassName.AllowDBNull = false;
            this.columnclassName.Namespace = "";
            this.columnname.AllowDBNull = false;
            this.columnname.Namespace = "";
            this.columnsignature.AllowDBNull = false;
            this.columnsignature.Namespace = "";
        }

        [DebuggerNonUserCode]
        protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
        {
            return new ThisMethodRow(builder);
        }

        [DebuggerNonUserCode]
        protected override Type GetRowType()
        {
            return typeof(ThisMethodRow);
        }

        [DebuggerNonUserCode]
        public void RemoveThisMethodRow(ThisMethodRow row)
        {
            this.Rows.Remove(row);
        }
    }

    [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public class DerivedClassDataTable : DataTable
    {
        private DataColumn columnname;
        private DataColumn columnDerivedClass_Id;
        private DataColumn columnClassInfo_Id;

        [DebuggerNonUserCode]
        public DerivedClassDataTable()
        {
            this.TableName = "DerivedClass";
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        [DebuggerNonUserCode]
        public DataColumn nameColumn
        {
            get { return this.columnname; }
        }

        [DebuggerNonUserCode]
        public DataColumn DerivedClass_IdColumn
        {
            get { return this.columnDerivedClass_Id; }
        }

        [DebuggerNonUserCode]
        public DataColumn ClassInfo_IdColumn
        {
            get { return this.columnClassInfo_Id; }
        }

        [Browsable(false)]
        [DebuggerNonUserCode]
        public int Count
        {
            get { return this.Rows.Count; }
        }

        [DebuggerNonUserCode]
        public DerivedClassRow this[int index]
        {
            get { return (DerivedClassRow)this.Rows[index]; }
        }

        [DebuggerNonUserCode]
        public DerivedClassRow AddDerivedClassRow(string name, ClassInfoRow parentClassInfoRowByClassInfo_DerivedClass)
        {
            DerivedClassRow newDerivedClassRow = (DerivedClassRow)this.NewRow();
            object[] values = new object[] { name, null, null };
            if (parentClassInfoRowByClassInfo_DerivedClass != null)
            {
                values[2] = parentClassInfoRowByClassInfo_DerivedClass[7];
            }
            newDerivedClassRow.ItemArray = values;
            this.Rows.Add(newDerivedClassRow);
            return newDerivedClassRow;
        }

        [DebuggerNonUserCode]
        internal void InitVars()
        {
            this.columnname = this.Columns["name"];
            this.columnDerivedClass_Id = this.Columns["DerivedClass_Id"];
            this.columnClassInfo_Id = this.Columns["ClassInfo_Id"];
        }

        [DebuggerNonUserCode]
        private void InitClass()
        {
            this.columnname = new DataColumn("name", typeof(string), null, MappingType.Attribute);
            this.Columns.Add(this.columnname);
            this.columnDerivedClass_Id = new DataColumn("DerivedClass_Id", typeof(int), null, MappingType.Hidden);
            this.Columns.Add(this.columnDerivedClass_Id);
            this.columnClassInfo_Id = new DataColumn("ClassInfo_Id", typeof(int), null, MappingType.Hidden);
            this.Columns.Add(this.columnClassInfo_Id);
            this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] { this.columnDerivedClass_Id }, true));
            this.columnname.AllowDBNull = false;
            this.columnname.Namespace = "";
            this.columnDerivedClass_Id.AutoIncrement = true;
            this.columnDerivedClass_Id.AllowDBNull = false;
            this.columnDerivedClass_Id.Unique = true;
        }

        [DebuggerNonUserCode]
        protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
        {
            return new DerivedClassRow(builder);
        }

        [DebuggerNonUserCode]
        protected override Type GetRowType()
        {
            return typeof(DerivedClassRow);
        }
    }

    [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public class FieldDataTable : DataTable
    {
        private DataColumn columnindex;
        private DataColumn columnDerivedClass_Id;

        [DebuggerNonUserCode]
        public FieldDataTable()
        {
            this.TableName = "Field";
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        [DebuggerNonUserCode]
        public DataColumn indexColumn
        {
            get { return this.columnindex; }
        }

        [DebuggerNonUserCode]
        public DataColumn DerivedClass_IdColumn
        {
            get { return this.columnDerivedClass_Id; }
        }

        [Browsable(false)]
        [DebuggerNonUserCode]
        public int Count
        {
            get { return this.Rows.Count; }
        }

        [DebuggerNonUserCode]
        public FieldRow this[int index]
        {
            get { return (FieldRow)this.Rows[index]; }
        }

        [DebuggerNonUserCode]
        public FieldRow AddFieldRow(uint index, DerivedClassRow parentDerivedClassRowByDerivedClass_Field)
        {
            FieldRow newFieldRow = (FieldRow)this.NewRow();
            object[] values = new object[] { index, null };
            if (parentDerivedClassRowByDerivedClass_Field != null)
            {
                values[1] = parentDerivedClassRowByDerivedClass_Field[1];
            }
            newFieldRow.ItemArray = values;
            this.Rows.Add(newFieldRow);
            return newFieldRow;
        }

        [DebuggerNonUserCode]
        internal void InitVars()
        {
            this.columnindex = this.Columns["index"];
            this.columnDerivedClass_Id = this.Columns["DerivedClass_Id"];
        }

        [DebuggerNonUserCode]
        private void InitClass()
        {
            this.columnindex = new DataColumn("index", typeof(uint), null, MappingType.Attribute);
            this.Columns.Add(this.columnindex);
            this.columnDerivedClass_Id = new DataColumn("DerivedClass_Id", typeof(int), null, MappingType.Hidden);
            this.Columns.Add(this.columnDerivedClass_Id);
            this.columnindex.AllowDBNull = false;
            this.columnindex.Namespace = "";
        }

        [DebuggerNonUserCode]
        protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
        {
            return new FieldRow(builder);
        }

        [DebuggerNonUserCode]
        protected override Type GetRowType()
        {
            return typeof(FieldRow);
        }

        [DebuggerNonUserCode]
        public void RemoveFieldRow(FieldRow row)
        {
            this.Rows.Remove(row);
        }
    }

    [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public class OldClassDataTable : DataTable
    {
        private DataColumn columnname;
        private DataColumn columnLast_Build_Id;

        [DebuggerNonUserCode]
        public OldClassDataTable()
        {
            this.TableName = "OldClass";
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        [DebuggerNonUserCode]
        public DataColumn nameColumn
        {
            get { return this.columnname; }
        }

        [DebuggerNonUserCode]
        public DataColumn Last_Build_IdColumn
        {
            get { return this.columnLast_Build_Id; }
        }

        [Browsable(false)]
        [DebuggerNonUserCode]
        public int Count
        {
            get { return this.Rows.Count; }
        }

        [DebuggerNonUserCode]
        public OldClassRow this[int index]
        {
            get { return (OldClassRow)this.Rows[index]; }
        }

        [DebuggerNonUserCode]
        public OldClassRow AddOldClassRow(string name, Last_BuildRow parentLast_BuildRowByLast_Build_OldClass)
        {
            OldClassRow newOldClassRow = (OldClassRow)this.NewRow();
            object[] values = new object[] { name, null };
            if (parentLast_BuildRowByLast_Build_OldClass != null)
            {
                values[1] = parentLast_BuildRowByLast_Build_OldClass[0];
            }
            newOldClassRow.ItemArray = values;
            this.Rows.Add(newOldClassRow);
            return newOldClassRow;
        }

        [DebuggerNonUserCode]
        internal void InitVars()
        {
            this.columnname = this.Columns["name"];
            this.columnLast_Build_Id = this.Columns["Last_Build_Id"];
        }

        [DebuggerNonUserCode]
        private void InitClass()
        {
            this.columnname = new DataColumn("name", typeof(string), null, MappingType.Attribute);
            this.Columns.Add(this.columnname);
            this.columnLast_Build_Id = new DataColumn("Last_Build_Id", typeof(int), null, MappingType.Hidden);
            this.Columns.Add(this.columnLast_Build_Id);
            this.columnname.AllowDBNull = false;
            this.columnname.Namespace = "";
        }

        [DebuggerNonUserCode]
        protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
        {
            return new OldClassRow(builder);
        }

        [DebuggerNonUserCode]
        protected override Type GetRowType()
        {
            return typeof(OldClassRow);
        }
    }

    [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public class JVMDataTable : DataTable
    {
        private DataColumn columnuse;
        private DataColumn columnversion;
        private DataColumn columnprovider;
        private DataColumn columnjdkpath;
        private DataColumn columnjrepath;
        private DataColumn columnregistered;

        [DebuggerNonUserCode]
        public JVMDataTable()
        {
            this.TableName = "JVM";
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        [DebuggerNonUserCode]
        public DataColumn useColumn
        {
            get { return this.columnuse; }
        }

        [DebuggerNonUserCode]
        public DataColumn versionColumn
        {
            get { return this.columnversion; }
        }

        [DebuggerNonUserCode]
        public DataColumn providerColumn
        {
            get { return this.columnprovider; }
        }

        [DebuggerNonUserCode]
        public DataColumn jdkpathColumn
        {
            get { return this.columnjdkpath; }
        }

        [DebuggerNonUserCode]
        public DataColumn jrepathColumn
        {
            get { return this.columnjrepath; }
        }

        [DebuggerNonUserCode]
        public DataColumn registeredColumn
        {
            get { return this.columnregistered; }
        }

        [Browsable(false)]
        [DebuggerNonUserCode]
        public int Count
        {
            get { return this.Rows.Count; }
        }

        [DebuggerNonUserCode]
        public JVMRow this[int index]
        {
            get { return (JVMRow)this.Rows[index]; }
        }

        [DebuggerNonUserCode]
        public void AddJVMRow(JVMRow row)
        {
            this.Rows.Add(row);
        }

        [DebuggerNonUserCode]
        public JVMRow AddJVMRow(bool use, string version, string provider, string jdkpath, string jrepath, bool registered)
        {
            JVMRow newJVMRow = (JVMRow)this.NewRow();
            object[] values = new object[] { use, version, provider, jdkpath, jrepath, registered };
            newJVMRow.ItemArray = values;
            this.Rows.Add(newJVMRow);
            return newJVMRow;
        }

        [DebuggerNonUserCode]
        internal void InitVars()
        {
            this.columnuse = this.Columns["use"];
            this.columnversion = this.Columns["version"];
            this.columnprovider = this.Columns["provider"];
            this.columnjdkpath = this.Columns["jdkpath"];
            this.columnjrepath = this.Columns["jrepath"];
            this.columnregistered = this.Columns["registered"];
        }

        [DebuggerNonUserCode]
        private void InitClass()
        {
            this.columnuse = new DataColumn("use", typeof(bool), null, MappingType.Attribute);
            this.Columns.Add(this.columnuse);
            this.columnversion = new DataColumn("version", typeof(string), null, MappingType.Attribute);
            this.Columns.Add(this.columnversion);
            this.columnprovider = new DataColumn("provider", typeof(string), null, MappingType.Attribute);
            this.Columns.Add(this.columnprovider);
            this.columnjdkpath = new DataColumn("jdkpath", typeof(string), null, MappingType.Attribute);
            this.Columns.Add(this.columnjdkpath);
            this.columnjrepath = new DataColumn("jrepath", typeof(string), null, MappingType.Attribute);
            this.Columns.Add(this.columnjrepath);
            this.columnregistered = new DataColumn("registered", typeof(bool), null, MappingType.Attribute);
            this.Columns.Add(this.columnregistered);
            this.columnuse.AllowDBNull = false;
            this.columnuse.Namespace = "";
            this.columnversion.AllowDBNull = false;
            this.columnversion.Namespace = "";
            this.columnprovider.AllowDBNull = false;
            this.columnprovider.Namespace = "";
            this.columnjdkpath.AllowDBNull = false;
            this.columnjdkpath.Namespace = "";
            this.columnjrepath.AllowDBNull = false;
            this.columnjrepath.Namespace = "";
            this.columnregistered.AllowDBNull = false;
            this.columnregistered.Namespace = "";
        }

        [DebuggerNonUserCode]
        public JVMRow NewJVMRow()
        {
            return (JVMRow)this.NewRow();
        }

        [DebuggerNonUserCode]
        protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
        {
            return new JVMRow(builder);
        }

        [DebuggerNonUserCode]
        protected override Type GetRowType()
        {
            return typeof(JVMRow);
        }

        [DebuggerNonUserCode]
        public void RemoveJVMRow(JVMRow row)
        {
            this.Rows.Remove(row);
        }
    }
    [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public class FieldRow : DataRow
    {
        private FieldDataTable tableField;

        [DebuggerNonUserCode]
        internal FieldRow(DataRowBuilder rb)
            : base(rb)
        {
            this.tableField = (FieldDataTable)this.Table;
        }

        [DebuggerNonUserCode]
        public uint index
        {
            get { return (uint)this[this.tableField.indexColumn]; }
            set { this[this.tableField.indexColumn] = value; }
        }
    }

    [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public class ConstantRow : DataRow
    {
        private ConstantDataTable tableConstant;

        [DebuggerNonUserCode]
        internal ConstantRow(DataRowBuilder rb)
            : base(rb)
        {
            this.tableConstant = (ConstantDataTable)this.Table;
        }

        [DebuggerNonUserCode]
        public uint index
        {
            get { return (uint)this[this.tableConstant.indexColumn]; }
            set { this[this.tableConstant.indexColumn] = value; }
        }
    }

    [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public class MethodRow : DataRow
    {
        private MethodDataTable tableMethod;

        [DebuggerNonUserCode]
        internal MethodRow(DataRowBuilder rb)
            : base(rb)
        {
            this.tableMethod = (MethodDataTable)this.Table;
        }

        [DebuggerNonUserCode]
        public uint index
        {
            get { return (uint)this[this.tableMethod.indexColumn]; }
            set { this[this.tableMethod.indexColumn] = value; }
        }
    }

    [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public class Last_BuildRow : DataRow
    {
        private Last_BuildDataTable tableLast_Build;

        [DebuggerNonUserCode]
        internal Last_BuildRow(DataRowBuilder rb)
            : base(rb)
        {
            this.tableLast_Build = (Last_BuildDataTable)this.Table;
        }

        [DebuggerNonUserCode]
        public OldClassRow[] GetOldClassRows()
        {
            if (this.Table.ChildRelations["Last_Build_OldClass"] == null)
            {
                return new OldClassRow[0];
            }
            return (OldClassRow[])this.GetChildRows(this.Table.ChildRelations["Last_Build_OldClass"]);
        }
    }

    [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public class OldClassRow : DataRow
    {
        private OldClassDataTable tableOldClass;

        [DebuggerNonUserCode]
        internal OldClassRow(DataRowBuilder rb)
            : base(rb)
        {
            this.tableOldClass = (OldClassDataTable)this.Table;
        }

        [DebuggerNonUserCode]
        public string name
        {
            get { return (string)this[this.tableOldClass.nameColumn]; }
            set { this[this.tableOldClass.nameColumn] = value; }
        }
    }

    [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public class JVMRow : DataRow
    {
        private JVMDataTable tableJVM;

        [DebuggerNonUserCode]
        internal JVMRow(DataRowBuilder rb)
            : base(rb)
        {
            this.tableJVM = (JVMDataTable)this.Table;
        }

        [DebuggerNonUserCode]
        public bool use
        {
            get { return (bool)this[this.tableJVM.useColumn]; }
            set { this[this.tableJVM.useColumn] = value; }
        }

        [DebuggerNonUserCode]
        public string version
        {
            get { return (string)this[this.tableJVM.versionColumn]; }
            set { this[this.tableJVM.versionColumn] = value; }
        }

        [DebuggerNonUserCode]
        public string provider
        {
            get { return (string)this[this.tableJVM.providerColumn]; }
            set { this[this.tableJVM.providerColumn] = value; }
        }

        [DebuggerNonUserCode]
        public string jdkpath
        {
            get { return (string)this[this.tableJVM.jdkpathColumn]; }
            set { this[this.tableJVM.jdkpathColumn] = value; }
        }

        [DebuggerNonUserCode]
        public string jrepath
        {
            get { return (string)this[this.tableJVM.jrepathColumn]; }
            set { this[this.tableJVM.jrepathColumn] = value; }
        }

        [DebuggerNonUserCode]
        public bool registered
        {
            get { return (bool)this[this.tableJVM.registeredColumn]; }
            set { this[this.tableJVM.registeredColumn] = value; }
        }
    }

    [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public delegate void ConstantRowChangeEventHandler(object sender, ConstantRowChangeEvent e);

    [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public class ConstantRowChangeEvent : EventArgs
    {
        private ConstantRow eventRow;
        private DataRowAction eventAction;

        [DebuggerNonUserCode]
        public ConstantRowChangeEvent(ConstantRow row, DataRowAction action)
        {
            this.eventRow = row;
            this.eventAction = action;
        }

        [DebuggerNonUserCode]
        public ConstantRow Row
        {
            get { return this.eventRow; }
        }

        [DebuggerNonUserCode]
        public DataRowAction Action
        {
            get { return this.eventAction; }
        }
    }

    [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public delegate void MethodRowChangeEventHandler(object sender, MethodRowChangeEvent e);

    [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public class MethodRowChangeEvent : EventArgs
    {
        private MethodRow eventRow;
        private DataRowAction eventAction;

        [DebuggerNonUserCode]
        public MethodRowChangeEvent(MethodRow row, DataRowAction action)
        {
            this.eventRow = row;
            this.eventAction = action;
        }

        [DebuggerNonUserCode]
        public MethodRow Row
        {
            get { return this.eventRow; }
        }

        [DebuggerNonUserCode]
        public DataRowAction Action
        {
            get { return this.eventAction; }
        }
    }

    [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public delegate void Last_BuildRowChangeEventHandler(object sender, Last_BuildRowChangeEvent e);

    [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public class Last_BuildRowChangeEvent : EventArgs
    {
        private Last_BuildRow eventRow;
        private DataRowAction eventAction;

        [DebuggerNonUserCode]
        public Last_BuildRowChangeEvent(Last_BuildRow row, DataRowAction action)
        {
            this.eventRow = row;
            this.eventAction = action;
        }

        [DebuggerNonUserCode]
        public Last_BuildRow Row
        {
            get { return this.eventRow; }
        }

        [DebuggerNonUserCode]
        public DataRowAction Action
        {
            get { return this.eventAction; }
        }
    }
}
