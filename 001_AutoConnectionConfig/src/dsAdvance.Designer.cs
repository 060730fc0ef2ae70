namespace AutoConnectionConfig {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class dsAdvance : global::System.Data.DataSet {
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars(bool initTable) {
            this.tableAutoConnectionProfiles = ((AutoConnectionProfilesDataTable)(base.Tables["AutoConnectionProfiles"]));
            if ((initTable == true)) {
                if ((this.tableAutoConnectionProfiles != null)) {
                    this.tableAutoConnectionProfiles.InitVars();
                }
            }
            this.tableAutoConnectionCategories = ((AutoConnectionCategoriesDataTable)(base.Tables["AutoConnectionCategories"]));
            if ((initTable == true)) {
                if ((this.tableAutoConnectionCategories != null)) {
                    this.tableAutoConnectionCategories.InitVars();
                }
            }
            this.tableAutoConnectionCategoriesItemsDesc = ((AutoConnectionCategoriesItemsDescDataTable)(base.Tables["AutoConnectionCategoriesItemsDesc"]));
            if ((initTable == true)) {
                if ((this.tableAutoConnectionCategoriesItemsDesc != null)) {
                    this.tableAutoConnectionCategoriesItemsDesc.InitVars();
                }
            }
            this.tableAutoConnectionConfig = ((AutoConnectionConfigDataTable)(base.Tables["AutoConnectionConfig"]));
            if ((initTable == true)) {
                if ((this.tableAutoConnectionConfig != null)) {
                    this.tableAutoConnectionConfig.InitVars();
                }
            }
            this.tableAutoConnectionGeomConditions = ((AutoConnectionGeomConditionsDataTable)(base.Tables["AutoConnectionGeomConditions"]));
            if ((initTable == true)) {
                if ((this.tableAutoConnectionGeomConditions != null)) {
                    this.tableAutoConnectionGeomConditions.InitVars();
                }
            }
            this.tableAutoConnectionInputObjectCondItems = ((AutoConnectionInputObjectCondItemsDataTable)(base.Tables["AutoConnectionInputObjectCondItems"]));
            if ((initTable == true)) {
                if ((this.tableAutoConnectionInputObjectCondItems != null)) {
                    this.tableAutoConnectionInputObjectCondItems.InitVars();
                }
            }
            this.tableAutoConnectionInputObjectCondSet = ((AutoConnectionInputObjectCondSetDataTable)(base.Tables["AutoConnectionInputObjectCondSet"]));
            if ((initTable == true)) {
                if ((this.tableAutoConnectionInputObjectCondSet != null)) {
                    this.tableAutoConnectionInputObjectCondSet.InitVars();
                }
            }
            this.tableAutoConnectionInputObjects = ((AutoConnectionInputObjectsDataTable)(base.Tables["AutoConnectionInputObjects"]));
            if ((initTable == true)) {
                if ((this.tableAutoConnectionInputObjects != null)) {
                    this.tableAutoConnectionInputObjects.InitVars();
                }
            }
            this.tableAutoConnectionInputSet = ((AutoConnectionInputSetDataTable)(base.Tables["AutoConnectionInputSet"]));
            if ((initTable == true)) {
                if ((this.tableAutoConnectionInputSet != null)) {
                    this.tableAutoConnectionInputSet.InitVars();
                }
            }
            this.tableAutoConnectionModelRoles = ((AutoConnectionModelRolesDataTable)(base.Tables["AutoConnectionModelRoles"]));
            if ((initTable == true)) {
                if ((this.tableAutoConnectionModelRoles != null)) {
                    this.tableAutoConnectionModelRoles.InitVars();
                }
            }
            this.tableAutoConnectionModelRolesItems = ((AutoConnectionModelRolesItemsDataTable)(base.Tables["AutoConnectionModelRolesItems"]));
            if ((initTable == true)) {
                if ((this.tableAutoConnectionModelRolesItems != null)) {
                    this.tableAutoConnectionModelRolesItems.InitVars();
                }
            }
            this.tableAutoConnectionObjectsOrderForJoints = ((AutoConnectionObjectsOrderForJointsDataTable)(base.Tables["AutoConnectionObjectsOrderForJoints"]));
            if ((initTable == true)) {
                if ((this.tableAutoConnectionObjectsOrderForJoints != null)) {
                    this.tableAutoConnectionObjectsOrderForJoints.InitVars();
                }
            }
            this.tableAutoConnectionParamSetItems = ((AutoConnectionParamSetItemsDataTable)(base.Tables["AutoConnectionParamSetItems"]));
            if ((initTable == true)) {
                if ((this.tableAutoConnectionParamSetItems != null)) {
                    this.tableAutoConnectionParamSetItems.InitVars();
                }
            }
            this.tableAutoConnectionCategoriesItems = ((AutoConnectionCategoriesItemsDataTable)(base.Tables["AutoConnectionCategoriesItems"]));
            if ((initTable == true)) {
                if ((this.tableAutoConnectionCategoriesItems != null)) {
                    this.tableAutoConnectionCategoriesItems.InitVars();
                }
            }
            this.tableAutoConnectionRuleSettingsGeneral = ((AutoConnectionRuleSettingsGeneralDataTable)(base.Tables["AutoConnectionRuleSettingsGeneral"]));
            if ((initTable == true)) {
                if ((this.tableAutoConnectionRuleSettingsGeneral != null)) {
                    this.tableAutoConnectionRuleSettingsGeneral.InitVars();
                }
            }
            this.tableAutoConnectionRuleSettingsProfiles = ((AutoConnectionRuleSettingsProfilesDataTable)(base.Tables["AutoConnectionRuleSettingsProfiles"]));
            if ((initTable == true)) {
                if ((this.tableAutoConnectionRuleSettingsProfiles != null)) {
                    this.tableAutoConnectionRuleSettingsProfiles.InitVars();
                }
            }
            this.tableAutoConnectionRuleSettingsCategories = ((AutoConnectionRuleSettingsCategoriesDataTable)(base.Tables["AutoConnectionRuleSettingsCategories"]));
            if ((initTable == true)) {
                if ((this.tableAutoConnectionRuleSettingsCategories != null)) {
                    this.tableAutoConnectionRuleSettingsCategories.InitVars();
                }
            }
            this.tableAutoConnectionRuleSettingsConfigurations = ((AutoConnectionRuleSettingsConfigurationsDataTable)(base.Tables["AutoConnectionRuleSettingsConfigurations"]));
            if ((initTable == true)) {
                if ((this.tableAutoConnectionRuleSettingsConfigurations != null)) {
                    this.tableAutoConnectionRuleSettingsConfigurations.InitVars();
                }
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "dsAdvance";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/dsAdvance.xsd";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableAutoConnectionProfiles = new AutoConnectionProfilesDataTable();
            base.Tables.Add(this.tableAutoConnectionProfiles);
            this.tableAutoConnectionCategories = new AutoConnectionCategoriesDataTable();
            base.Tables.Add(this.tableAutoConnectionCategories);
            this.tableAutoConnectionCategoriesItemsDesc = new AutoConnectionCategoriesItemsDescDataTable();
            base.Tables.Add(this.tableAutoConnectionCategoriesItemsDesc);
            this.tableAutoConnectionConfig = new AutoConnectionConfigDataTable();
            base.Tables.Add(this.tableAutoConnectionConfig);
            this.tableAutoConnectionGeomConditions = new AutoConnectionGeomConditionsDataTable();
            base.Tables.Add(this.tableAutoConnectionGeomConditions);
            this.tableAutoConnectionInputObjectCondItems = new AutoConnectionInputObjectCondItemsDataTable();
            base.Tables.Add(this.tableAutoConnectionInputObjectCondItems);
            this.tableAutoConnectionInputObjectCondSet = new AutoConnectionInputObjectCondSetDataTable();
            base.Tables.Add(this.tableAutoConnectionInputObjectCondSet);
            this.tableAutoConnectionInputObjects = new AutoConnectionInputObjectsDataTable();
            base.Tables.Add(this.tableAutoConnectionInputObjects);
            this.tableAutoConnectionInputSet = new AutoConnectionInputSetDataTable();
            base.Tables.Add(this.tableAutoConnectionInputSet);
            this.tableAutoConnectionModelRoles = new AutoConnectionModelRolesDataTable();
            base.Tables.Add(this.tableAutoConnectionModelRoles);
            this.tableAutoConnectionModelRolesItems = new AutoConnectionModelRolesItemsDataTable();
            base.Tables.Add(this.tableAutoConnectionModelRolesItems);
            this.tableAutoConnectionObjectsOrderForJoints = new AutoConnectionObjectsOrderForJointsDataTable();
            base.Tables.Add(this.tableAutoConnectionObjectsOrderForJoints);
            this.tableAutoConnectionParamSetItems = new AutoConnectionParamSetItemsDataTable();
            base.Tables.Add(this.tableAutoConnectionParamSetItems);
            this.tableAutoConnectionCategoriesItems = new AutoConnectionCategoriesItemsDataTable();
            base.Tables.Add(this.tableAutoConnectionCategoriesItems);
            this.tableAutoConnectionRuleSettingsGeneral = new AutoConnectionRuleSettingsGeneralDataTable();
            base.Tables.Add(this.tableAutoConnectionRuleSettingsGeneral);
            this.tableAutoConnectionRuleSettingsProfiles = new AutoConnectionRuleSettingsProfilesDataTable();
            base.Tables.Add(this.tableAutoConnectionRuleSettingsProfiles);
            this.tableAutoConnectionRuleSettingsCategories = new AutoConnectionRuleSettingsCategoriesDataTable();
            base.Tables.Add(this.tableAutoConnectionRuleSettingsCategories);
            this.tableAutoConnectionRuleSettingsConfigurations = new AutoConnectionRuleSettingsConfigurationsDataTable();
            base.Tables.Add(this.tableAutoConnectionRuleSettingsConfigurations);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeAutoConnectionProfiles() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeAutoConnectionCategories() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeAutoConnectionCategoriesItemsDesc() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeAutoConnectionConfig() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeAutoConnectionGeomConditions() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeAutoConnectionInputObjectCondItems() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeAutoConnectionInputObjectCondSet() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeAutoConnectionInputObjects() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeAutoConnectionInputSet() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeAutoConnectionModelRoles() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeAutoConnectionModelRolesItems() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeAutoConnectionObjectsOrderForJoints() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeAutoConnectionParamSetItems() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeAutoConnectionCategoriesItems() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeAutoConnectionRuleSettingsGeneral() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeAutoConnectionRuleSettingsProfiles() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeAutoConnectionRuleSettingsCategories() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeAutoConnectionRuleSettingsConfigurations() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
            dsAdvance ds = new dsAdvance();
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            xs.Add(ds.GetSchemaSerializable());
            global::System.Xml.Schema.XmlSchemaAny any = new global::System.Xml.Schema.XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            return type;
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public class AutoConnectionProfilesDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnKey;
            
            private global::System.Data.DataColumn columnRunName;
            
            private global::System.Data.DataColumn columnOwner;
            
            public void getNextAvailableKey(out int _key) {
                bool keyFound = false;
                _key = global::DotNetRoots.DSCAutomation.dbReaderUtility.ODBCNewValueStart;

                if (global::DotNetRoots.DSCAutomation.dbReaderUtility.isDeveloper == true) {
                    for (int i = global::DotNetRoots.DSCAutomation.dbReaderUtility.RangeStart; i <= global::DotNetRoots.DSCAutomation.dbReaderUtility.RangeEnd; i++) {
                        if (this.FindByKey(i) == null) {
                            _key = i;
                            keyFound=true;
                            break;
                        }
                    }

                }

                if (keyFound == false) {
                //we couldn't find one within the bounds of the range
                while (this.FindByKey(_key) != null) {
                    _key = _key + 1;
                    }
                }

            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AutoConnectionProfilesDataTable() {
                this.TableName = "AutoConnectionProfiles";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal AutoConnectionProfilesDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected AutoConnectionProfilesDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn KeyColumn {
                get {
                    return this.columnKey;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RunNameColumn {
                get {
                    return this.columnRunName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OwnerColumn {
                get {
                    return this.columnOwner;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AutoConnectionProfilesRow this[int index] {
                get {
                    return ((AutoConnectionProfilesRow)(this.Rows[index]));
                }
            }
            
            public event AutoConnectionProfilesRowChangeEventHandler AutoConnectionProfilesRowChanging;
            
            public event AutoConnectionProfilesRowChangeEventHandler AutoConnectionProfilesRowChanged;
            
            public event AutoConnectionProfilesRowChangeEventHandler AutoConnectionProfilesRowDeleting;
            
            public event AutoConnectionProfilesRowChangeEventHandler AutoConnectionProfilesRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddAutoConnectionProfilesRow(AutoConnectionProfilesRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AutoConnectionProfilesRow AddAutoConnectionProfilesRow(int Key, string RunName, string Owner) {
                AutoConnectionProfilesRow rowAutoConnectionProfilesRow = ((AutoConnectionProfilesRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        Key,
                        RunName,
                        Owner};
                rowAutoConnectionProfilesRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowAutoConnectionProfilesRow);
                return rowAutoConnectionProfilesRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AutoConnectionProfilesRow FindByKey(int Key) {
                return ((AutoConnectionProfilesRow)(this.Rows.Find(new object[] {
                            Key})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                AutoConnectionProfilesDataTable cln = ((AutoConnectionProfilesDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new AutoConnectionProfilesDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnKey = base.Columns["Key"];
                this.columnRunName = base.Columns["RunName"];
                this.columnOwner = base.Columns["Owner"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnKey = new global::System.Data.DataColumn("Key", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKey);
                this.columnRunName = new global::System.Data.DataColumn("RunName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRunName);
                this.columnOwner = new global::System.Data.DataColumn("Owner", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOwner);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnKey}, true));
                this.columnKey.AllowDBNull = false;
                this.columnKey.Unique = true;
                this.columnRunName.MaxLength = 64;
                this.columnOwner.MaxLength = 15;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AutoConnectionProfilesRow NewAutoConnectionProfilesRow() {
                return ((AutoConnectionProfilesRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new AutoConnectionProfilesRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(AutoConnectionProfilesRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.AutoConnectionProfilesRowChanged != null)) {
                    this.AutoConnectionProfilesRowChanged(this, new AutoConnectionProfilesRowChangeEvent(((AutoConnectionProfilesRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.AutoConnectionProfilesRowChanging != null)) {
                    this.AutoConnectionProfilesRowChanging(this, new AutoConnectionProfilesRowChangeEvent(((AutoConnectionProfilesRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.AutoConnectionProfilesRowDeleted != null)) {
                    this.AutoConnectionProfilesRowDeleted(this, new AutoConnectionProfilesRowChangeEvent(((AutoConnectionProfilesRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.AutoConnectionProfilesRowDeleting != null)) {
                    this.AutoConnectionProfilesRowDeleting(this, new AutoConnectionProfilesRowChangeEvent(((AutoConnectionProfilesRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveAutoConnectionProfilesRow(AutoConnectionProfilesRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                dsAdvance ds = new dsAdvance();
                xs.Add(ds.GetSchemaSerializable());
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "AutoConnectionProfilesDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                return type;
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class AutoConnectionInputSetDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnKey;
            
            private global::System.Data.DataColumn columnRunName;
            
            private global::System.Data.DataColumn columnOwnerText;
            
            private global::System.Data.DataColumn columnItems;
            
            private global::System.Data.DataColumn columnItem1;
            
            private global::System.Data.DataColumn columnItem2;
            
            private global::System.Data.DataColumn columnItem3;
            
            private global::System.Data.DataColumn columnItem4;
            
            private global::System.Data.DataColumn columnItem5;
            
            private global::System.Data.DataColumn columnItem6;
            
            private global::System.Data.DataColumn columnItem7;
            
            public void getNextAvailableKey(out int _key) {
                bool keyFound = false;
                _key = global::DotNetRoots.DSCAutomation.dbReaderUtility.ODBCNewValueStart;

                if (global::DotNetRoots.DSCAutomation.dbReaderUtility.isDeveloper == true) {
                    for (int i = global::DotNetRoots.DSCAutomation.dbReaderUtility.RangeStart; i <= global::DotNetRoots.DSCAutomation.dbReaderUtility.RangeEnd; i++) {
                        if (this.FindByKey(i) == null) {
                            _key = i;
                            keyFound=true;
                            break;
                        }
                    }

                }

                if (keyFound == false) {
                //we couldn't find one within the bounds of the range
                while (this.FindByKey(_key) != null) {
                    _key = _key + 1;
                    }
                }

            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AutoConnectionInputSetDataTable() {
                this.TableName = "AutoConnectionInputSet";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal AutoConnectionInputSetDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected AutoConnectionInputSetDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn KeyColumn {
                get {
                    return this.columnKey;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RunNameColumn {
                get {
                    return this.columnRunName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OwnerTextColumn {
                get {
                    return this.columnOwnerText;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ItemsColumn {
                get {
                    return this.columnItems;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Item1Column {
                get {
                    return this.columnItem1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Item2Column {
                get {
                    return this.columnItem2;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Item3Column {
                get {
                    return this.columnItem3;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Item4Column {
                get {
                    return this.columnItem4;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Item5Column {
                get {
                    return this.columnItem5;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Item6Column {
                get {
                    return this.columnItem6;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Item7Column {
                get {
                    return this.columnItem7;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AutoConnectionInputSetRow this[int index] {
                get {
                    return ((AutoConnectionInputSetRow)(this.Rows[index]));
                }
            }
        }
    }
}

#pragma warning restore 1591
