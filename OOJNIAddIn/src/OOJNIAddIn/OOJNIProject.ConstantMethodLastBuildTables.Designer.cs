using System;
using System.CodeDom.Compiler;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Runtime.Serialization;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace OOJNIAddIn;

public partial class OOJNIProject : DataSet
{
    [Serializable]
    [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    [XmlSchemaProvider("GetTypedTableSchema")]
    public class ConstantDataTable : DataTable, IEnumerable
    {
        private DataColumn columnindex;
        private DataColumn columnDerivedClass_Id;

        public event ConstantRowChangeEventHandler ConstantRowChanging;
        public event ConstantRowChangeEventHandler ConstantRowChanged;
        public event ConstantRowChangeEventHandler ConstantRowDeleting;
        public event ConstantRowChangeEventHandler ConstantRowDeleted;

        [DebuggerNonUserCode]
        public ConstantDataTable()
        {
            this.TableName = "Constant";
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        [DebuggerNonUserCode]
        internal ConstantDataTable(DataTable table)
        {
            this.TableName = table.TableName;
            if (table.CaseSensitive != table.DataSet.CaseSensitive)
            {
                this.CaseSensitive = table.CaseSensitive;
            }
            if (table.Locale.ToString() != table.DataSet.Locale.ToString())
            {
                this.Locale = table.Locale;
            }
            if (table.Namespace != table.DataSet.Namespace)
            {
                this.Namespace = table.Namespace;
            }
            this.Prefix = table.Prefix;
            this.MinimumCapacity = table.MinimumCapacity;
        }

        [DebuggerNonUserCode]
        protected ConstantDataTable(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            this.InitVars();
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
        public ConstantRow this[int index]
        {
            get { return (ConstantRow)this.Rows[index]; }
        }

        [DebuggerNonUserCode]
        public void AddConstantRow(ConstantRow row)
        {
            this.Rows.Add(row);
        }

        [DebuggerNonUserCode]
        public ConstantRow AddConstantRow(uint index, DerivedClassRow parentDerivedClassRowByDerivedClass_Constant)
        {
            ConstantRow newConstantRow = (ConstantRow)this.NewRow();
            object[] values = new object[] { index, null };
            if (parentDerivedClassRowByDerivedClass_Constant != null)
            {
                values[1] = parentDerivedClassRowByDerivedClass_Constant[1];
            }
            newConstantRow.ItemArray = values;
            this.Rows.Add(newConstantRow);
            return newConstantRow;
        }

        [DebuggerNonUserCode]
        public virtual IEnumerator GetEnumerator()
        {
            return this.Rows.GetEnumerator();
        }

        [DebuggerNonUserCode]
        public override DataTable Clone()
        {
            ConstantDataTable clone = (ConstantDataTable)base.Clone();
            clone.InitVars();
            return clone;
        }

        [DebuggerNonUserCode]
        protected override DataTable CreateInstance()
        {
            return new ConstantDataTable();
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
        public ConstantRow NewConstantRow()
        {
            return (ConstantRow)this.NewRow();
        }

        [DebuggerNonUserCode]
        protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
        {
            return new ConstantRow(builder);
        }

        [DebuggerNonUserCode]
        protected override Type GetRowType()
        {
            return typeof(ConstantRow);
        }

        [DebuggerNonUserCode]
        protected override void OnRowChanged(DataRowChangeEventArgs e)
        {
            base.OnRowChanged(e);
            if (this.ConstantRowChanged != null)
            {
                this.ConstantRowChanged(this, new ConstantRowChangeEvent((ConstantRow)e.Row, e.Action));
            }
        }

        [DebuggerNonUserCode]
        protected override void OnRowChanging(DataRowChangeEventArgs e)
        {
            base.OnRowChanging(e);
            if (this.ConstantRowChanging != null)
            {
                this.ConstantRowChanging(this, new ConstantRowChangeEvent((ConstantRow)e.Row, e.Action));
            }
        }

        [DebuggerNonUserCode]
        protected override void OnRowDeleted(DataRowChangeEventArgs e)
        {
            base.OnRowDeleted(e);
            if (this.ConstantRowDeleted != null)
            {
                this.ConstantRowDeleted(this, new ConstantRowChangeEvent((ConstantRow)e.Row, e.Action));
            }
        }

        [DebuggerNonUserCode]
        protected override void OnRowDeleting(DataRowChangeEventArgs e)
        {
            base.OnRowDeleting(e);
            if (this.ConstantRowDeleting != null)
            {
                this.ConstantRowDeleting(this, new ConstantRowChangeEvent((ConstantRow)e.Row, e.Action));
            }
        }

        [DebuggerNonUserCode]
        public void RemoveConstantRow(ConstantRow row)
        {
            this.Rows.Remove(row);
        }

        [DebuggerNonUserCode]
        public static XmlSchemaComplexType GetTypedTableSchema(XmlSchemaSet xs)
        {
            XmlSchemaComplexType tableType = new XmlSchemaComplexType();
            XmlSchemaSequence sequence = new XmlSchemaSequence();
            OOJNIProject dataSet = new OOJNIProject();

            XmlSchemaAny anySchema = new XmlSchemaAny();
            anySchema.Namespace = "http://www.w3.org/2001/XMLSchema";
            anySchema.MinOccurs = 0;
            anySchema.MaxOccurs = decimal.MaxValue;
            anySchema.ProcessContents = XmlSchemaContentProcessing.Lax;
            sequence.Items.Add(anySchema);

            XmlSchemaAny anyDiffgram = new XmlSchemaAny();
            anyDiffgram.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
            anyDiffgram.MinOccurs = 1;
            anyDiffgram.ProcessContents = XmlSchemaContentProcessing.Lax;
            sequence.Items.Add(anyDiffgram);

            XmlSchemaAttribute namespaceAttribute = new XmlSchemaAttribute();
            namespaceAttribute.Name = "namespace";
            namespaceAttribute.FixedValue = dataSet.Namespace;
            tableType.Attributes.Add(namespaceAttribute);

            XmlSchemaAttribute tableTypeNameAttribute = new XmlSchemaAttribute();
            tableTypeNameAttribute.Name = "tableTypeName";
            tableTypeNameAttribute.FixedValue = "ConstantDataTable";
            tableType.Attributes.Add(tableTypeNameAttribute);

            tableType.Particle = sequence;

            XmlSchema dataSetSchema = dataSet.GetSchemaSerializable();
            if (xs.Contains(dataSetSchema.TargetNamespace))
            {
                using (MemoryStream ownStream = new MemoryStream())
                using (MemoryStream otherStream = new MemoryStream())
                {
                    dataSetSchema.Write(ownStream);
                    foreach (XmlSchema existing in xs.Schemas(dataSetSchema.TargetNamespace))
                    {
                        otherStream.SetLength(0);
                        existing.Write(otherStream);
                        if (ownStream.Length == otherStream.Length)
                        {
                            ownStream.Position = 0;
                            otherStream.Position = 0;
                            while (ownStream.Position != ownStream.Length && ownStream.ReadByte() == otherStream.ReadByte())
                            {
                            }
                            if (ownStream.Position == ownStream.Length)
                            {
                                return tableType;
                            }
                        }
                    }
                }
            }
            xs.Add(dataSetSchema);
            return tableType;
        }
    }

    [Serializable]
    [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    [XmlSchemaProvider("GetTypedTableSchema")]
    public class MethodDataTable : DataTable, IEnumerable
    {
        private DataColumn columnindex;
        private DataColumn columnDerivedClass_Id;

        public event MethodRowChangeEventHandler MethodRowChanging;
        public event MethodRowChangeEventHandler MethodRowChanged;
        public event MethodRowChangeEventHandler MethodRowDeleting;
        public event MethodRowChangeEventHandler MethodRowDeleted;

        [DebuggerNonUserCode]
        public MethodDataTable()
        {
            this.TableName = "Method";
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        [DebuggerNonUserCode]
        internal MethodDataTable(DataTable table)
        {
            this.TableName = table.TableName;
            if (table.CaseSensitive != table.DataSet.CaseSensitive)
            {
                this.CaseSensitive = table.CaseSensitive;
            }
            if (table.Locale.ToString() != table.DataSet.Locale.ToString())
            {
                this.Locale = table.Locale;
            }
            if (table.Namespace != table.DataSet.Namespace)
            {
                this.Namespace = table.Namespace;
            }
            this.Prefix = table.Prefix;
            this.MinimumCapacity = table.MinimumCapacity;
        }

        [DebuggerNonUserCode]
        protected MethodDataTable(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            this.InitVars();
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
        public MethodRow this[int index]
        {
            get { return (MethodRow)this.Rows[index]; }
        }

        [DebuggerNonUserCode]
        public void AddMethodRow(MethodRow row)
        {
            this.Rows.Add(row);
        }

        [DebuggerNonUserCode]
        public MethodRow AddMethodRow(uint index, DerivedClassRow parentDerivedClassRowByDerivedClass_Method)
        {
            MethodRow newMethodRow = (MethodRow)this.NewRow();
            object[] values = new object[] { index, null };
            if (parentDerivedClassRowByDerivedClass_Method != null)
            {
                values[1] = parentDerivedClassRowByDerivedClass_Method[1];
            }
            newMethodRow.ItemArray = values;
            this.Rows.Add(newMethodRow);
            return newMethodRow;
        }

        [DebuggerNonUserCode]
        public virtual IEnumerator GetEnumerator()
        {
            return this.Rows.GetEnumerator();
        }

        [DebuggerNonUserCode]
        public override DataTable Clone()
        {
            MethodDataTable clone = (MethodDataTable)base.Clone();
            clone.InitVars();
            return clone;
        }

        [DebuggerNonUserCode]
        protected override DataTable CreateInstance()
        {
            return new MethodDataTable();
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
        public MethodRow NewMethodRow()
        {
            return (MethodRow)this.NewRow();
        }

        [DebuggerNonUserCode]
        protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
        {
            return new MethodRow(builder);
        }

        [DebuggerNonUserCode]
        protected override Type GetRowType()
        {
            return typeof(MethodRow);
        }

        [DebuggerNonUserCode]
        protected override void OnRowChanged(DataRowChangeEventArgs e)
        {
            base.OnRowChanged(e);
            if (this.MethodRowChanged != null)
            {
                this.MethodRowChanged(this, new MethodRowChangeEvent((MethodRow)e.Row, e.Action));
            }
        }

        [DebuggerNonUserCode]
        protected override void OnRowChanging(DataRowChangeEventArgs e)
        {
            base.OnRowChanging(e);
            if (this.MethodRowChanging != null)
            {
                this.MethodRowChanging(this, new MethodRowChangeEvent((MethodRow)e.Row, e.Action));
            }
        }

        [DebuggerNonUserCode]
        protected override void OnRowDeleted(DataRowChangeEventArgs e)
        {
            base.OnRowDeleted(e);
            if (this.MethodRowDeleted != null)
            {
                this.MethodRowDeleted(this, new MethodRowChangeEvent((MethodRow)e.Row, e.Action));
            }
        }

        [DebuggerNonUserCode]
        protected override void OnRowDeleting(DataRowChangeEventArgs e)
        {
            base.OnRowDeleting(e);
            if (this.MethodRowDeleting != null)
            {
                this.MethodRowDeleting(this, new MethodRowChangeEvent((MethodRow)e.Row, e.Action));
            }
        }

        [DebuggerNonUserCode]
        public void RemoveMethodRow(MethodRow row)
        {
            this.Rows.Remove(row);
        }

        [DebuggerNonUserCode]
        public static XmlSchemaComplexType GetTypedTableSchema(XmlSchemaSet xs)
        {
            XmlSchemaComplexType tableType = new XmlSchemaComplexType();
            XmlSchemaSequence sequence = new XmlSchemaSequence();
            OOJNIProject dataSet = new OOJNIProject();

            XmlSchemaAny anySchema = new XmlSchemaAny();
            anySchema.Namespace = "http://www.w3.org/2001/XMLSchema";
            anySchema.MinOccurs = 0;
            anySchema.MaxOccurs = decimal.MaxValue;
            anySchema.ProcessContents = XmlSchemaContentProcessing.Lax;
            sequence.Items.Add(anySchema);

            XmlSchemaAny anyDiffgram = new XmlSchemaAny();
            anyDiffgram.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
            anyDiffgram.MinOccurs = 1;
            anyDiffgram.ProcessContents = XmlSchemaContentProcessing.Lax;
            sequence.Items.Add(anyDiffgram);

            XmlSchemaAttribute namespaceAttribute = new XmlSchemaAttribute();
            namespaceAttribute.Name = "namespace";
            namespaceAttribute.FixedValue = dataSet.Namespace;
            tableType.Attributes.Add(namespaceAttribute);

            XmlSchemaAttribute tableTypeNameAttribute = new XmlSchemaAttribute();
            tableTypeNameAttribute.Name = "tableTypeName";
            tableTypeNameAttribute.FixedValue = "MethodDataTable";
            tableType.Attributes.Add(tableTypeNameAttribute);

            tableType.Particle = sequence;

            XmlSchema dataSetSchema = dataSet.GetSchemaSerializable();
            if (xs.Contains(dataSetSchema.TargetNamespace))
            {
                using (MemoryStream ownStream = new MemoryStream())
                using (MemoryStream otherStream = new MemoryStream())
                {
                    dataSetSchema.Write(ownStream);
                    foreach (XmlSchema existing in xs.Schemas(dataSetSchema.TargetNamespace))
                    {
                        otherStream.SetLength(0);
                        existing.Write(otherStream);
                        if (ownStream.Length == otherStream.Length)
                        {
                            ownStream.Position = 0;
                            otherStream.Position = 0;
                            while (ownStream.Position != ownStream.Length && ownStream.ReadByte() == otherStream.ReadByte())
                            {
                            }
                            if (ownStream.Position == ownStream.Length)
                            {
                                return tableType;
                            }
                        }
                    }
                }
            }
            xs.Add(dataSetSchema);
            return tableType;
        }
    }

    [Serializable]
    [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    [XmlSchemaProvider("GetTypedTableSchema")]
    public partial class Last_BuildDataTable : DataTable, IEnumerable
    {
        private DataColumn columnLast_Build_Id;

        public event Last_BuildRowChangeEventHandler Last_BuildRowChanging;
        public event Last_BuildRowChangeEventHandler Last_BuildRowChanged;
        public event Last_BuildRowChangeEventHandler Last_BuildRowDeleting;
        public event Last_BuildRowChangeEventHandler Last_BuildRowDeleted;

        [DebuggerNonUserCode]
        public Last_BuildDataTable()
        {
            this.TableName = "Last_Build";
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        [DebuggerNonUserCode]
        internal Last_BuildDataTable(DataTable table)
        {
            this.TableName = table.TableName;
            if (table.CaseSensitive != table.DataSet.CaseSensitive)
            {
                this.CaseSensitive = table.CaseSensitive;
            }
            if (table.Locale.ToString() != table.DataSet.Locale.ToString())
            {
                this.Locale = table.Locale;
            }
            if (table.Namespace != table.DataSet.Namespace)
            {
                this.Namespace = table.Namespace;
            }
            this.Prefix = table.Prefix;
            this.MinimumCapacity = table.MinimumCapacity;
        }

        [DebuggerNonUserCode]
        protected Last_BuildDataTable(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            this.InitVars();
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
        public Last_BuildRow this[int index]
        {
            get { return (Last_BuildRow)this.Rows[index]; }
        }

        [DebuggerNonUserCode]
        public void AddLast_BuildRow(Last_BuildRow row)
        {
            this.Rows.Add(row);
        }

        [DebuggerNonUserCode]
        public Last_BuildRow AddLast_BuildRow()
        {
            Last_BuildRow newLastBuildRow = (Last_BuildRow)this.NewRow();
            object[] values = new object[1];
            newLastBuildRow.ItemArray = values;
            this.Rows.Add(newLastBuildRow);
            return newLastBuildRow;
        }

        [DebuggerNonUserCode]
        public virtual IEnumerator GetEnumerator()
        {
            return this.Rows.GetEnumerator();
        }

        [DebuggerNonUserCode]
        public override DataTable Clone()
        {
            Last_BuildDataTable clone = (Last_BuildDataTable)base.Clone();
            clone.InitVars();
            return clone;
        }

        [DebuggerNonUserCode]
        protected override DataTable CreateInstance()
        {
            return new Last_BuildDataTable();
        }

        [DebuggerNonUserCode]
        internal void InitVars()
        {
            this.columnLast_Build_Id = this.Columns["Last_Build_Id"];
        }

        [DebuggerNonUserCode]
        private void InitClass()
        {
            this.columnLast_Build_Id = new DataColumn("Last_Build_Id", typeof(int), null, MappingType.Hidden);
            this.Columns.Add(this.columnLast_Build_Id);
            this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] { this.columnLast_Build_Id }, true));
            this.columnLast_Build_Id.AutoIncrement = true;
            this.columnLast_Build_Id.AllowDBNull = false;
            this.columnLast_Build_Id.Unique = true;
        }

        [DebuggerNonUserCode]
        public Last_BuildRow NewLast_BuildRow()
        {
            return (Last_BuildRow)this.NewRow();
        }

        [DebuggerNonUserCode]
        protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
        {
            return new Last_BuildRow(builder);
        }

        [DebuggerNonUserCode]
        protected override Type GetRowType()
        {
            return typeof(Last_BuildRow);
        }

        [DebuggerNonUserCode]
        protected override void OnRowChanged(DataRowChangeEventArgs e)
        {
            base.OnRowChanged(e);
            if (this.Last_BuildRowChanged != null)
            {
                this.Last_BuildRowChanged(this, new Last_BuildRowChangeEvent((Last_BuildRow)e.Row, e.Action));
            }
        }

        [DebuggerNonUserCode]
        protected override void OnRowChanging(DataRowChangeEventArgs e)
        {
            base.OnRowChanging(e);
            if (this.Last_BuildRowChanging != null)
            {
                this.Last_BuildRowChanging(this, new Last_BuildRowChangeEvent((Last_BuildRow)e.Row, e.Action));
            }
        }

        [DebuggerNonUserCode]
        protected override void OnRowDeleted(DataRowChangeEventArgs e)
        {
            base.OnRowDeleted(e);
            if (this.Last_BuildRowDeleted != null)
            {
                this.Last_BuildRowDeleted(this, new Last_BuildRowChangeEvent((Last_BuildRow)e.Row, e.Action));
            }
        }

        [DebuggerNonUserCode]
        protected override void OnRowDeleting(DataRowChangeEventArgs e)
        {
            base.OnRowDeleting(e);
            if (this.Last_BuildRowDeleting != null)
            {
                this.Last_BuildRowDeleting(this, new Last_BuildRowChangeEvent((Last_BuildRow)e.Row, e.Action));
            }
        }
    }
}
