namespace OOJNIAddIn {
    public partial class OOJNIProject : global::System.Data.DataSet {

        public partial class ThisConstantRow : global::System.Data.DataRow {

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public int ThisConstant_Id
			{
				get
				{
					return ((int)(base[this.tableThisConstant.ThisConstant_IdColumn]));
				}
				set
				{
					base[this.tableThisConstant.ThisConstant_IdColumn] = value;
				}
			}
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public int ThisClass_Id
			{
				get
				{
					try
					{
						return ((int)(base[this.tableThisConstant.ThisClass_IdColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'ThisClass_Id\' in table \'ThisConstant\' is DBNull.", e);
					}
				}
				set
				{
					base[this.tableThisConstant.ThisClass_IdColumn] = value;
				}
			}
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public OOJNIAddIn.OOJNIProject.ThisClassRow ThisClassRow
			{
				get
				{
					return ((OOJNIAddIn.OOJNIProject.ThisClassRow)(this.GetParentRow(this.Table.ParentRelations["ThisClass_ThisConstant"])));
				}
				set
				{
					this.SetParentRow(value, this.Table.ParentRelations["ThisClass_ThisConstant"]);
				}
			}
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsThisClass_IdNull()
			{
				return this.IsNull(this.tableThisConstant.ThisClass_IdColumn);
			}
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetThisClass_IdNull()
			{
				base[this.tableThisConstant.ThisClass_IdColumn] = global::System.Convert.DBNull;
			}
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public OOJNIAddIn.OOJNIProject.ThisBoolValueRow[] GetThisBoolValueRows()
			{
				if ((this.Table.ChildRelations["ThisConstant_ThisBoolValue"] == null))
				{
					return new ThisBoolValueRow[0];
				}
				else
				{
					return ((ThisBoolValueRow[])(this.GetChildRows(this.Table.ChildRelations["ThisConstant_ThisBoolValue"])));
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public OOJNIAddIn.OOJNIProject.ThisByteValueRow[] GetThisByteValueRows()
			{
				if ((this.Table.ChildRelations["ThisConstant_ThisByteValue"] == null))
				{
					return new ThisByteValueRow[0];
				}
				else
				{
					return ((ThisByteValueRow[])(this.GetChildRows(this.Table.ChildRelations["ThisConstant_ThisByteValue"])));
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public OOJNIAddIn.OOJNIProject.ThisCharValueRow[] GetThisCharValueRows()
			{
				if ((this.Table.ChildRelations["ThisConstant_ThisCharValue"] == null))
				{
					return new ThisCharValueRow[0];
				}
				else
				{
					return ((ThisCharValueRow[])(this.GetChildRows(this.Table.ChildRelations["ThisConstant_ThisCharValue"])));
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public OOJNIAddIn.OOJNIProject.ThisShortValueRow[] GetThisShortValueRows()
			{
				if ((this.Table.ChildRelations["ThisConstant_ThisShortValue"] == null))
				{
					return new ThisShortValueRow[0];
				}
				else
				{
					return ((ThisShortValueRow[])(this.GetChildRows(this.Table.ChildRelations["ThisConstant_ThisShortValue"])));
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public OOJNIAddIn.OOJNIProject.ThisIntValueRow[] GetThisIntValueRows()
			{
				if ((this.Table.ChildRelations["ThisConstant_ThisIntValue"] == null))
				{
					return new ThisIntValueRow[0];
				}
				else
				{
					return ((ThisIntValueRow[])(this.GetChildRows(this.Table.ChildRelations["ThisConstant_ThisIntValue"])));
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public OOJNIAddIn.OOJNIProject.ThisLongValueRow[] GetThisLongValueRows()
			{
				if ((this.Table.ChildRelations["ThisConstant_ThisLongValue"] == null))
				{
					return new ThisLongValueRow[0];
				}
				else
				{
					return ((ThisLongValueRow[])(this.GetChildRows(this.Table.ChildRelations["ThisConstant_ThisLongValue"])));
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public OOJNIAddIn.OOJNIProject.ThisSingleValueRow[] GetThisSingleValueRows()
			{
				if ((this.Table.ChildRelations["ThisConstant_ThisSingleValue"] == null))
				{
					return new ThisSingleValueRow[0];
				}
				else
				{
					return ((ThisSingleValueRow[])(this.GetChildRows(this.Table.ChildRelations["ThisConstant_ThisSingleValue"])));
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public OOJNIAddIn.OOJNIProject.ThisDoubleValueRow[] GetThisDoubleValueRows()
			{
				if ((this.Table.ChildRelations["ThisConstant_ThisDoubleValue"] == null))
				{
					return new ThisDoubleValueRow[0];
				}
				else
				{
					return ((ThisDoubleValueRow[])(this.GetChildRows(this.Table.ChildRelations["ThisConstant_ThisDoubleValue"])));
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public OOJNIAddIn.OOJNIProject.ThisStringValueRow[] GetThisStringValueRows()
			{
				if ((this.Table.ChildRelations["ThisConstant_ThisStringValue"] == null))
				{
					return new ThisStringValueRow[0];
				}
				else
				{
					return ((ThisStringValueRow[])(this.GetChildRows(this.Table.ChildRelations["ThisConstant_ThisStringValue"])));
				}
			}
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class ThisBoolValueRow : global::System.Data.DataRow {

            private ThisBoolValueDataTable tableThisBoolValue;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ThisBoolValueRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableThisBoolValue = ((ThisBoolValueDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool value {
                get {
                    return ((bool)(this[this.tableThisBoolValue.valueColumn]));
                }
                set {
                    this[this.tableThisBoolValue.valueColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public int ThisConstant_Id
			{
				get
				{
					try
					{
						return ((int)(base[this.tableThisBoolValue.ThisConstant_IdColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'ThisConstant_Id\' in table \'ThisBoolValue\' is DBNull.", e);
					}
				}
				set
				{
					base[this.tableThisBoolValue.ThisConstant_IdColumn] = value;
				}
			}

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public ThisConstantRow ThisConstantRow
			{
				get
				{
					return ((ThisConstantRow)(this.GetParentRow(this.Table.ParentRelations["ThisConstant_ThisBoolValue"])));
				}
				set
				{
					this.SetParentRow(value, this.Table.ParentRelations["ThisConstant_ThisBoolValue"]);
				}
			}

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsThisConstant_IdNull() {
                return this.IsNull(this.tableThisBoolValue.ThisConstant_IdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetThisConstant_IdNull() {
                this[this.tableThisBoolValue.ThisConstant_IdColumn] = global::System.Convert.DBNull;
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class ThisByteValueRow : global::System.Data.DataRow {

            private ThisByteValueDataTable tableThisByteValue;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ThisByteValueRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableThisByteValue = ((ThisByteValueDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte value {
                get {
                    return ((byte)(this[this.tableThisByteValue.valueColumn]));
                }
                set {
                    this[this.tableThisByteValue.valueColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public int ThisConstant_Id
			{
				get
				{
					try
					{
						return ((int)(base[this.tableThisByteValue.ThisConstant_IdColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'ThisConstant_Id\' in table \'ThisByteValue\' is DBNull.", e);
					}
				}
				set
				{
					base[this.tableThisByteValue.ThisConstant_IdColumn] = value;
				}
			}

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public ThisConstantRow ThisConstantRow
			{
				get
				{
					return ((ThisConstantRow)(this.GetParentRow(this.Table.ParentRelations["ThisConstant_ThisByteValue"])));
				}
				set
				{
					this.SetParentRow(value, this.Table.ParentRelations["ThisConstant_ThisByteValue"]);
				}
			}

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsThisConstant_IdNull() {
                return this.IsNull(this.tableThisByteValue.ThisConstant_IdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetThisConstant_IdNull() {
                this[this.tableThisByteValue.ThisConstant_IdColumn] = global::System.Convert.DBNull;
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class ThisCharValueRow : global::System.Data.DataRow {

            private ThisCharValueDataTable tableThisCharValue;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ThisCharValueRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableThisCharValue = ((ThisCharValueDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ushort value {
                get {
                    return ((ushort)(this[this.tableThisCharValue.valueColumn]));
                }
                set {
                    this[this.tableThisCharValue.valueColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public int ThisConstant_Id
			{
				get
				{
					try
					{
						return ((int)(base[this.tableThisCharValue.ThisConstant_IdColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'ThisConstant_Id\' in table \'ThisCharValue\' is DBNull.", e);
					}
				}
				set
				{
					base[this.tableThisCharValue.ThisConstant_IdColumn] = value;
				}
			}

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public ThisConstantRow ThisConstantRow
			{
				get
				{
					return ((ThisConstantRow)(this.GetParentRow(this.Table.ParentRelations["ThisConstant_ThisCharValue"])));
				}
				set
				{
					this.SetParentRow(value, this.Table.ParentRelations["ThisConstant_ThisCharValue"]);
				}
			}

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsThisConstant_IdNull() {
                return this.IsNull(this.tableThisCharValue.ThisConstant_IdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetThisConstant_IdNull() {
                this[this.tableThisCharValue.ThisConstant_IdColumn] = global::System.Convert.DBNull;
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class ThisShortValueRow : global::System.Data.DataRow {

            private ThisShortValueDataTable tableThisShortValue;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ThisShortValueRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableThisShortValue = ((ThisShortValueDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short value {
                get {
                    return ((short)(this[this.tableThisShortValue.valueColumn]));
                }
                set {
                    this[this.tableThisShortValue.valueColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public int ThisConstant_Id
			{
				get
				{
					try
					{
						return ((int)(base[this.tableThisShortValue.ThisConstant_IdColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'ThisConstant_Id\' in table \'ThisShortValue\' is DBNull.", e);
					}
				}
				set
				{
					base[this.tableThisShortValue.ThisConstant_IdColumn] = value;
				}
			}

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public ThisConstantRow ThisConstantRow
			{
				get
				{
					return ((ThisConstantRow)(this.GetParentRow(this.Table.ParentRelations["ThisConstant_ThisShortValue"])));
				}
				set
				{
					this.SetParentRow(value, this.Table.ParentRelations["ThisConstant_ThisShortValue"]);
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsThisConstant_IdNull()
			{
                return this.IsNull(this.tableThisShortValue.ThisConstant_IdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetThisConstant_IdNull()
			{
                this[this.tableThisShortValue.ThisConstant_IdColumn] = global::System.Convert.DBNull;
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class ThisIntValueRow : global::System.Data.DataRow {

            private ThisIntValueDataTable tableThisIntValue;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ThisIntValueRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableThisIntValue = ((ThisIntValueDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public long value {
                get {
                    return ((long)(this[this.tableThisIntValue.valueColumn]));
                }
                set {
                    this[this.tableThisIntValue.valueColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public int ThisConstant_Id
			{
				get
				{
					try
					{
						return ((int)(base[this.tableThisIntValue.ThisConstant_IdColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'ThisConstant_Id\' in table \'ThisIntValue\' is DBNull.", e);
					}
				}
				set
				{
					base[this.tableThisIntValue.ThisConstant_IdColumn] = value;
				}
			}

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public ThisConstantRow ThisConstantRow
			{
				get
				{
					return ((ThisConstantRow)(this.GetParentRow(this.Table.ParentRelations["ThisConstant_ThisIntValue"])));
				}
				set
				{
					this.SetParentRow(value, this.Table.ParentRelations["ThisConstant_ThisIntValue"]);
				}
			}

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsThisConstant_IdNull() {
                return this.IsNull(this.tableThisIntValue.ThisConstant_IdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetThisConstant_IdNull() {
                this[this.tableThisIntValue.ThisConstant_IdColumn] = global::System.Convert.DBNull;
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class ThisLongValueRow : global::System.Data.DataRow {

            private ThisLongValueDataTable tableThisLongValue;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ThisLongValueRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableThisLongValue = ((ThisLongValueDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public long value {
                get {
                    return ((long)(this[this.tableThisLongValue.valueColumn]));
                }
                set {
                    this[this.tableThisLongValue.valueColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public int ThisConstant_Id
			{
				get
				{
					try
					{
						return ((int)(base[this.tableThisLongValue.ThisConstant_IdColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'ThisConstant_Id\' in table \'ThisLongValue\' is DBNull.", e);
					}
				}
				set
				{
					base[this.tableThisLongValue.ThisConstant_IdColumn] = value;
				}
			}

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public ThisConstantRow ThisConstantRow
			{
				get
				{
					return ((ThisConstantRow)(this.GetParentRow(this.Table.ParentRelations["ThisConstant_ThisLongValue"])));
				}
				set
				{
					this.SetParentRow(value, this.Table.ParentRelations["ThisConstant_ThisLongValue"]);
				}
			}

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsThisConstant_IdNull() {
                return this.IsNull(this.tableThisLongValue.ThisConstant_IdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetThisConstant_IdNull() {
                this[this.tableThisLongValue.ThisConstant_IdColumn] = global::System.Convert.DBNull;
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class ThisSingleValueRow : global::System.Data.DataRow {

            private ThisSingleValueDataTable tableThisSingleValue;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ThisSingleValueRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableThisSingleValue = ((ThisSingleValueDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float value {
                get {
                    return ((float)(this[this.tableThisSingleValue.valueColumn]));
                }
                set {
                    this[this.tableThisSingleValue.valueColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public int ThisConstant_Id
			{
				get
				{
					try
					{
						return ((int)(base[this.tableThisSingleValue.ThisConstant_IdColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'ThisConstant_Id\' in table \'ThisSingleValue\' is DBNull.", e);
					}
				}
				set
				{
					base[this.tableThisSingleValue.ThisConstant_IdColumn] = value;
				}
			}

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public ThisConstantRow ThisConstantRow
			{
				get
				{
					return ((ThisConstantRow)(this.GetParentRow(this.Table.ParentRelations["ThisConstant_ThisSingleValue"])));
				}
				set
				{
					this.SetParentRow(value, this.Table.ParentRelations["ThisConstant_ThisSingleValue"]);
				}
			}

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsThisConstant_IdNull() {
                return this.IsNull(this.tableThisSingleValue.ThisConstant_IdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetThisConstant_IdNull() {
                this[this.tableThisSingleValue.ThisConstant_IdColumn] = global::System.Convert.DBNull;
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class ThisDoubleValueRow : global::System.Data.DataRow {

            private ThisDoubleValueDataTable tableThisDoubleValue;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ThisDoubleValueRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableThisDoubleValue = ((ThisDoubleValueDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double value {
                get {
                    return ((double)(this[this.tableThisDoubleValue.valueColumn]));
                }
                set {
                    this[this.tableThisDoubleValue.valueColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public int ThisConstant_Id
			{
				get
				{
					try
					{
						return ((int)(base[this.tableThisDoubleValue.ThisConstant_IdColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'ThisConstant_Id\' in table \'ThisDoubleValue\' is DBNull.", e);
					}
				}
				set
				{
					base[this.tableThisDoubleValue.ThisConstant_IdColumn] = value;
				}
			}

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public ThisConstantRow ThisConstantRow
			{
				get
				{
					return ((ThisConstantRow)(this.GetParentRow(this.Table.ParentRelations["ThisConstant_ThisDoubleValue"])));
				}
				set
				{
					this.SetParentRow(value, this.Table.ParentRelations["ThisConstant_ThisDoubleValue"]);
				}
			}

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsThisConstant_IdNull() {
                return this.IsNull(this.tableThisDoubleValue.ThisConstant_IdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetThisConstant_IdNull() {
                this[this.tableThisDoubleValue.ThisConstant_IdColumn] = global::System.Convert.DBNull;
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class ThisStringValueRow : global::System.Data.DataRow {

            private ThisStringValueDataTable tableThisStringValue;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ThisStringValueRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableThisStringValue = ((ThisStringValueDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string value {
                get {
                    return ((string)(this[this.tableThisStringValue.valueColumn]));
                }
                set {
                    this[this.tableThisStringValue.valueColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public int ThisConstant_Id
			{
				get
				{
					try
					{
						return ((int)(base[this.tableThisStringValue.ThisConstant_IdColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'ThisConstant_Id\' in table \'ThisStringValue\' is DBNull.", e);
					}
				}
				set
				{
					base[this.tableThisStringValue.ThisConstant_IdColumn] = value;
				}
			}

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public ThisConstantRow ThisConstantRow
			{
				get
				{
					return ((ThisConstantRow)(this.GetParentRow(this.Table.ParentRelations["ThisConstant_ThisStringValue"])));
				}
				set
				{
					this.SetParentRow(value, this.Table.ParentRelations["ThisConstant_ThisStringValue"]);
				}
			}

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsThisConstant_IdNull() {
                return this.IsNull(this.tableThisStringValue.ThisConstant_IdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetThisConstant_IdNull() {
                this[this.tableThisStringValue.ThisConstant_IdColumn] = global::System.Convert.DBNull;
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class ThisConstructorRow : global::System.Data.DataRow {

            private ThisConstructorDataTable tableThisConstructor;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ThisConstructorRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableThisConstructor = ((ThisConstructorDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool selected {
                get {
                    return ((bool)(this[this.tableThisConstructor.selectedColumn]));
                }
                set {
                    this[this.tableThisConstructor.selectedColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ushort modifiers {
                get {
                    return ((ushort)(this[this.tableThisConstructor.modifiersColumn]));
                }
                set {
                    this[this.tableThisConstructor.modifiersColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string className {
                get {
                    return ((string)(this[this.tableThisConstructor.classNameColumn]));
                }
                set {
                    this[this.tableThisConstructor.classNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string signature {
                get {
                    return ((string)(this[this.tableThisConstructor.signatureColumn]));
                }
                set {
                    this[this.tableThisConstructor.signatureColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public int ThisClass_Id
			{
				get
				{
					try
					{
						return ((int)(base[this.tableThisConstructor.ThisClass_IdColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'ThisClass_Id\' in table \'ThisConstructor\' is DBNull.", e);
					}
				}
				set
				{
					base[this.tableThisConstructor.ThisClass_IdColumn] = value;
				}
			}

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public ThisClassRow ThisClassRow
			{
				get
				{
					return ((ThisClassRow)(this.GetParentRow(this.Table.ParentRelations["ThisClass_ThisConstructor"])));
				}
				set
				{
					this.SetParentRow(value, this.Table.ParentRelations["ThisClass_ThisConstructor"]);
				}
			}

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsThisClass_IdNull() {
                return this.IsNull(this.tableThisConstructor.ThisClass_IdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetThisClass_IdNull() {
                this[this.tableThisConstructor.ThisClass_IdColumn] = global::System.Convert.DBNull;
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class ThisMethodRow : global::System.Data.DataRow {

            private ThisMethodDataTable tableThisMethod;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ThisMethodRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableThisMethod = ((ThisMethodDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool selected {
                get {
                    return ((bool)(this[this.tableThisMethod.selectedColumn]));
                }
                set {
                    this[this.tableThisMethod.selectedColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ushort modifiers {
                get {
                    return ((ushort)(this[this.tableThisMethod.modifiersColumn]));
                }
                set {
                    this[this.tableThisMethod.modifiersColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string className {
                get {
                    return ((string)(this[this.tableThisMethod.classNameColumn]));
                }
                set {
                    this[this.tableThisMethod.classNameColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string name {
                get {
                    return ((string)(this[this.tableThisMethod.nameColumn]));
                }
                set {
                    this[this.tableThisMethod.nameColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string signature {
                get {
                    return ((string)(this[this.tableThisMethod.signatureColumn]));
                }
                set {
                    this[this.tableThisMethod.signatureColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public int ThisClass_Id
			{
				get
				{
					try
					{
						return ((int)(base[this.tableThisMethod.ThisClass_IdColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'ThisClass_Id\' in table \'ThisMethod\' is DBNull.", e);
					}
				}
				set
				{
					base[this.tableThisMethod.ThisClass_IdColumn] = value;
				}
			}

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public ThisClassRow ThisClassRow
			{
				get
				{
					return ((ThisClassRow)(this.GetParentRow(this.Table.ParentRelations["ThisClass_ThisMethod"])));
				}
				set
				{
					this.SetParentRow(value, this.Table.ParentRelations["ThisClass_ThisMethod"]);
				}
			}

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsThisClass_IdNull() {
                return this.IsNull(this.tableThisMethod.ThisClass_IdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetThisClass_IdNull() {
                this[this.tableThisMethod.ThisClass_IdColumn] = global::System.Convert.DBNull;
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class DerivedClassRow : global::System.Data.DataRow {

            private DerivedClassDataTable tableDerivedClass;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal DerivedClassRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableDerivedClass = ((DerivedClassDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string name {
                get {
                    return ((string)(this[this.tableDerivedClass.nameColumn]));
                }
                set {
                    this[this.tableDerivedClass.nameColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int DerivedClass_Id {
                get {
                    return ((int)(this[this.tableDerivedClass.DerivedClass_IdColumn]));
                }
                set {
                    this[this.tableDerivedClass.DerivedClass_IdColumn] = value;
                }
            }
        }
    }
}

#pragma warning restore 1591
