namespace AutoConnectionConfig {
    public partial class dsAdvance {

        partial class AutoConnectionRuleSettingsCategoriesDataTable {
            [System.Diagnostics.DebuggerNonUserCode]
            public void AddAutoConnectionRuleSettingsCategoriesRow(AutoConnectionRuleSettingsCategoriesRow row) {
                this.Rows.Add(row);
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public AutoConnectionRuleSettingsCategoriesRow AddAutoConnectionRuleSettingsCategoriesRow(int Key, int Category, string RuleInternalName, int RuleParamKey, string OwnerText) {
                AutoConnectionRuleSettingsCategoriesRow rowAutoConnectionRuleSettingsCategoriesRow = ((AutoConnectionRuleSettingsCategoriesRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        Key,
                        Category,
                        RuleInternalName,
                        RuleParamKey,
                        OwnerText};
                rowAutoConnectionRuleSettingsCategoriesRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowAutoConnectionRuleSettingsCategoriesRow);
                return rowAutoConnectionRuleSettingsCategoriesRow;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public AutoConnectionRuleSettingsCategoriesRow FindByKey(int Key) {
                return ((AutoConnectionRuleSettingsCategoriesRow)(this.Rows.Find(new object[] {
                            Key})));
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public virtual System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public override System.Data.DataTable Clone() {
                AutoConnectionRuleSettingsCategoriesDataTable cln = ((AutoConnectionRuleSettingsCategoriesDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            protected override System.Data.DataTable CreateInstance() {
                return new AutoConnectionRuleSettingsCategoriesDataTable();
            }

            [System.Diagnostics.DebuggerNonUserCode]
            internal void InitVars() {
                this.columnKey = base.Columns["Key"];
                this.columnCategory = base.Columns["Category"];
                this.columnRuleInternalName = base.Columns["RuleInternalName"];
                this.columnRuleParamKey = base.Columns["RuleParamKey"];
                this.columnOwnerText = base.Columns["OwnerText"];
            }

            [System.Diagnostics.DebuggerNonUserCode]
            private void InitClass() {
                this.columnKey = new System.Data.DataColumn("Key", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnKey);
                this.columnCategory = new System.Data.DataColumn("Category", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnCategory);
                this.columnRuleInternalName = new System.Data.DataColumn("RuleInternalName", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnRuleInternalName);
                this.columnRuleParamKey = new System.Data.DataColumn("RuleParamKey", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnRuleParamKey);
                this.columnOwnerText = new System.Data.DataColumn("OwnerText", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnOwnerText);
                this.Constraints.Add(new System.Data.UniqueConstraint("Constraint1", new System.Data.DataColumn[] {
                                this.columnKey}, true));
                this.columnKey.AllowDBNull = false;
                this.columnKey.Unique = true;
                this.columnRuleInternalName.MaxLength = 64;
                this.columnOwnerText.MaxLength = 15;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public AutoConnectionRuleSettingsCategoriesRow NewAutoConnectionRuleSettingsCategoriesRow() {
                return ((AutoConnectionRuleSettingsCategoriesRow)(this.NewRow()));
            }

            [System.Diagnostics.DebuggerNonUserCode]
            protected override System.Data.DataRow NewRowFromBuilder(System.Data.DataRowBuilder builder) {
                return new AutoConnectionRuleSettingsCategoriesRow(builder);
            }

            [System.Diagnostics.DebuggerNonUserCode]
            protected override System.Type GetRowType() {
                return typeof(AutoConnectionRuleSettingsCategoriesRow);
            }

            [System.Diagnostics.DebuggerNonUserCode]
            protected override void OnRowChanged(System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.AutoConnectionRuleSettingsCategoriesRowChanged != null)) {
                    this.AutoConnectionRuleSettingsCategoriesRowChanged(this, new AutoConnectionRuleSettingsCategoriesRowChangeEvent(((AutoConnectionRuleSettingsCategoriesRow)(e.Row)), e.Action));
                }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            protected override void OnRowChanging(System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.AutoConnectionRuleSettingsCategoriesRowChanging != null)) {
                    this.AutoConnectionRuleSettingsCategoriesRowChanging(this, new AutoConnectionRuleSettingsCategoriesRowChangeEvent(((AutoConnectionRuleSettingsCategoriesRow)(e.Row)), e.Action));
                }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            protected override void OnRowDeleted(System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.AutoConnectionRuleSettingsCategoriesRowDeleted != null)) {
                    this.AutoConnectionRuleSettingsCategoriesRowDeleted(this, new AutoConnectionRuleSettingsCategoriesRowChangeEvent(((AutoConnectionRuleSettingsCategoriesRow)(e.Row)), e.Action));
                }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            protected override void OnRowDeleting(System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.AutoConnectionRuleSettingsCategoriesRowDeleting != null)) {
                    this.AutoConnectionRuleSettingsCategoriesRowDeleting(this, new AutoConnectionRuleSettingsCategoriesRowChangeEvent(((AutoConnectionRuleSettingsCategoriesRow)(e.Row)), e.Action));
                }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public void RemoveAutoConnectionRuleSettingsCategoriesRow(AutoConnectionRuleSettingsCategoriesRow row) {
                this.Rows.Remove(row);
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public static System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(System.Xml.Schema.XmlSchemaSet xs) {
                System.Xml.Schema.XmlSchemaComplexType type = new System.Xml.Schema.XmlSchemaComplexType();
                System.Xml.Schema.XmlSchemaSequence sequence = new System.Xml.Schema.XmlSchemaSequence();
                dsAdvance ds = new dsAdvance();
                xs.Add(ds.GetSchemaSerializable());
                System.Xml.Schema.XmlSchemaAny any1 = new System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                System.Xml.Schema.XmlSchemaAny any2 = new System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                System.Xml.Schema.XmlSchemaAttribute attribute1 = new System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                System.Xml.Schema.XmlSchemaAttribute attribute2 = new System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "AutoConnectionRuleSettingsCategoriesDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                return type;
            }
        }

        [System.Serializable]
        [System.Xml.Serialization.XmlSchemaProvider("GetTypedTableSchema")]
        [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class AutoConnectionRuleSettingsConfigurationsDataTable : System.Data.DataTable, System.Collections.IEnumerable {
            private System.Data.DataColumn columnKey;
            private System.Data.DataColumn columnRuleInternalName;
            private System.Data.DataColumn columnRuleParamKey;
            private System.Data.DataColumn columnOwnerText;
            private System.Data.DataColumn columnCategory;
            private System.Data.DataColumn columnInputSet;
            private System.Data.DataColumn columnInputSetConds;

            public void getNextAvailableKey(out int _key) {
                bool found = false;
                _key = global::DotNetRoots.DSCAutomation.dbReaderUtility.ODBCNewValueStart;

                if (global::DotNetRoots.DSCAutomation.dbReaderUtility.isDeveloper) {
                    for (int r = global::DotNetRoots.DSCAutomation.dbReaderUtility.RangeStart; r <= global::DotNetRoots.DSCAutomation.dbReaderUtility.RangeEnd; r++) {
                        if (this.FindByKey(r) == null) {
                            _key = r;
                            found = true;
                            break;
                        }
                    }
                }

                if (!found) {
                    while (this.FindByKey(_key) != null)
                        _key++;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public AutoConnectionRuleSettingsConfigurationsDataTable() {
                this.TableName = "AutoConnectionRuleSettingsConfigurations";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [System.Diagnostics.DebuggerNonUserCode]
            internal AutoConnectionRuleSettingsConfigurationsDataTable(System.Data.DataTable table) {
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

            [System.Diagnostics.DebuggerNonUserCode]
            protected AutoConnectionRuleSettingsConfigurationsDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) :
                    base(info, context) {
                this.InitVars();
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public System.Data.DataColumn KeyColumn {
                get {
                    return this.columnKey;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public System.Data.DataColumn RuleInternalNameColumn {
                get {
                    return this.columnRuleInternalName;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public System.Data.DataColumn RuleParamKeyColumn {
                get {
                    return this.columnRuleParamKey;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public System.Data.DataColumn OwnerTextColumn {
                get {
                    return this.columnOwnerText;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public System.Data.DataColumn CategoryColumn {
                get {
                    return this.columnCategory;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public System.Data.DataColumn InputSetColumn {
                get {
                    return this.columnInputSet;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public System.Data.DataColumn InputSetCondsColumn {
                get {
                    return this.columnInputSetConds;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            [System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public AutoConnectionRuleSettingsConfigurationsRow this[int index] {
                get {
                    return ((AutoConnectionRuleSettingsConfigurationsRow)(this.Rows[index]));
                }
            }

            public event AutoConnectionRuleSettingsConfigurationsRowChangeEventHandler AutoConnectionRuleSettingsConfigurationsRowChanging;

            public event AutoConnectionRuleSettingsConfigurationsRowChangeEventHandler AutoConnectionRuleSettingsConfigurationsRowChanged;

            public event AutoConnectionRuleSettingsConfigurationsRowChangeEventHandler AutoConnectionRuleSettingsConfigurationsRowDeleting;

            public event AutoConnectionRuleSettingsConfigurationsRowChangeEventHandler AutoConnectionRuleSettingsConfigurationsRowDeleted;

            [System.Diagnostics.DebuggerNonUserCode]
            public void AddAutoConnectionRuleSettingsConfigurationsRow(AutoConnectionRuleSettingsConfigurationsRow row) {
                this.Rows.Add(row);
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public AutoConnectionRuleSettingsConfigurationsRow AddAutoConnectionRuleSettingsConfigurationsRow(int Key, string RuleInternalName, int RuleParamKey, string OwnerText, int Category, int InputSet, int InputSetConds) {
                AutoConnectionRuleSettingsConfigurationsRow rowAutoConnectionRuleSettingsConfigurationsRow = ((AutoConnectionRuleSettingsConfigurationsRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        Key,
                        RuleInternalName,
                        RuleParamKey,
                        OwnerText,
                        Category,
                        InputSet,
                        InputSetConds};
                rowAutoConnectionRuleSettingsConfigurationsRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowAutoConnectionRuleSettingsConfigurationsRow);
                return rowAutoConnectionRuleSettingsConfigurationsRow;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public AutoConnectionRuleSettingsConfigurationsRow FindByKey(int Key) {
                return ((AutoConnectionRuleSettingsConfigurationsRow)(this.Rows.Find(new object[] {
                            Key})));
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public virtual System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public override System.Data.DataTable Clone() {
                AutoConnectionRuleSettingsConfigurationsDataTable cln = ((AutoConnectionRuleSettingsConfigurationsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            protected override System.Data.DataTable CreateInstance() {
                return new AutoConnectionRuleSettingsConfigurationsDataTable();
            }

            [System.Diagnostics.DebuggerNonUserCode]
            internal void InitVars() {
                this.columnKey = base.Columns["Key"];
                this.columnRuleInternalName = base.Columns["RuleInternalName"];
                this.columnRuleParamKey = base.Columns["RuleParamKey"];
                this.columnOwnerText = base.Columns["OwnerText"];
                this.columnCategory = base.Columns["Category"];
                this.columnInputSet = base.Columns["InputSet"];
                this.columnInputSetConds = base.Columns["InputSetConds"];
            }

            [System.Diagnostics.DebuggerNonUserCode]
            private void InitClass() {
                this.columnKey = new System.Data.DataColumn("Key", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnKey);
                this.columnRuleInternalName = new System.Data.DataColumn("RuleInternalName", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnRuleInternalName);
                this.columnRuleParamKey = new System.Data.DataColumn("RuleParamKey", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnRuleParamKey);
                this.columnOwnerText = new System.Data.DataColumn("OwnerText", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnOwnerText);
                this.columnCategory = new System.Data.DataColumn("Category", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnCategory);
                this.columnInputSet = new System.Data.DataColumn("InputSet", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnInputSet);
                this.columnInputSetConds = new System.Data.DataColumn("InputSetConds", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnInputSetConds);
                this.Constraints.Add(new System.Data.UniqueConstraint("Constraint1", new System.Data.DataColumn[] {
                                this.columnKey}, true));
                this.columnKey.AllowDBNull = false;
                this.columnKey.Unique = true;
                this.columnRuleInternalName.MaxLength = 64;
                this.columnOwnerText.MaxLength = 15;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public AutoConnectionRuleSettingsConfigurationsRow NewAutoConnectionRuleSettingsConfigurationsRow() {
                return ((AutoConnectionRuleSettingsConfigurationsRow)(this.NewRow()));
            }

            [System.Diagnostics.DebuggerNonUserCode]
            protected override System.Data.DataRow NewRowFromBuilder(System.Data.DataRowBuilder builder) {
                return new AutoConnectionRuleSettingsConfigurationsRow(builder);
            }

            [System.Diagnostics.DebuggerNonUserCode]
            protected override System.Type GetRowType() {
                return typeof(AutoConnectionRuleSettingsConfigurationsRow);
            }

            [System.Diagnostics.DebuggerNonUserCode]
            protected override void OnRowChanged(System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.AutoConnectionRuleSettingsConfigurationsRowChanged != null)) {
                    this.AutoConnectionRuleSettingsConfigurationsRowChanged(this, new AutoConnectionRuleSettingsConfigurationsRowChangeEvent(((AutoConnectionRuleSettingsConfigurationsRow)(e.Row)), e.Action));
                }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            protected override void OnRowChanging(System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.AutoConnectionRuleSettingsConfigurationsRowChanging != null)) {
                    this.AutoConnectionRuleSettingsConfigurationsRowChanging(this, new AutoConnectionRuleSettingsConfigurationsRowChangeEvent(((AutoConnectionRuleSettingsConfigurationsRow)(e.Row)), e.Action));
                }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            protected override void OnRowDeleted(System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.AutoConnectionRuleSettingsConfigurationsRowDeleted != null)) {
                    this.AutoConnectionRuleSettingsConfigurationsRowDeleted(this, new AutoConnectionRuleSettingsConfigurationsRowChangeEvent(((AutoConnectionRuleSettingsConfigurationsRow)(e.Row)), e.Action));
                }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            protected override void OnRowDeleting(System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.AutoConnectionRuleSettingsConfigurationsRowDeleting != null)) {
                    this.AutoConnectionRuleSettingsConfigurationsRowDeleting(this, new AutoConnectionRuleSettingsConfigurationsRowChangeEvent(((AutoConnectionRuleSettingsConfigurationsRow)(e.Row)), e.Action));
                }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public void RemoveAutoConnectionRuleSettingsConfigurationsRow(AutoConnectionRuleSettingsConfigurationsRow row) {
                this.Rows.Remove(row);
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public static System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(System.Xml.Schema.XmlSchemaSet xs) {
                System.Xml.Schema.XmlSchemaComplexType type = new System.Xml.Schema.XmlSchemaComplexType();
                System.Xml.Schema.XmlSchemaSequence sequence = new System.Xml.Schema.XmlSchemaSequence();
                dsAdvance ds = new dsAdvance();
                xs.Add(ds.GetSchemaSerializable());
                System.Xml.Schema.XmlSchemaAny any1 = new System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                System.Xml.Schema.XmlSchemaAny any2 = new System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                System.Xml.Schema.XmlSchemaAttribute attribute1 = new System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                System.Xml.Schema.XmlSchemaAttribute attribute2 = new System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "AutoConnectionRuleSettingsConfigurationsDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                return type;
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class AutoConnectionProfilesRow : System.Data.DataRow {
            private AutoConnectionProfilesDataTable tableAutoConnectionProfiles;

            [System.Diagnostics.DebuggerNonUserCode]
            internal AutoConnectionProfilesRow(System.Data.DataRowBuilder rb) :
                    base(rb) {
                this.tableAutoConnectionProfiles = ((AutoConnectionProfilesDataTable)(this.Table));
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public int Key {
                get {
                    return ((int)(this[this.tableAutoConnectionProfiles.KeyColumn]));
                }
                set {
                    this[this.tableAutoConnectionProfiles.KeyColumn] = value;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public string RunName {
                get {
                    if (this.IsRunNameNull()) {
                        return string.Empty;
                    }
                    else {
                        return ((string)(this[this.tableAutoConnectionProfiles.RunNameColumn]));
                    }
                }
                set {
                    this[this.tableAutoConnectionProfiles.RunNameColumn] = value;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public string Owner {
                get {
                    if (this.IsOwnerNull()) {
                        return string.Empty;
                    }
                    else {
                        return ((string)(this[this.tableAutoConnectionProfiles.OwnerColumn]));
                    }
                }
                set {
                    this[this.tableAutoConnectionProfiles.OwnerColumn] = value;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public bool IsRunNameNull() {
                return this.IsNull(this.tableAutoConnectionProfiles.RunNameColumn);
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public void SetRunNameNull() {
                this[this.tableAutoConnectionProfiles.RunNameColumn] = System.Convert.DBNull;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public bool IsOwnerNull() {
                return this.IsNull(this.tableAutoConnectionProfiles.OwnerColumn);
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public void SetOwnerNull() {
                this[this.tableAutoConnectionProfiles.OwnerColumn] = System.Convert.DBNull;
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class AutoConnectionCategoriesRow : System.Data.DataRow {
            private AutoConnectionCategoriesDataTable tableAutoConnectionCategories;

            [System.Diagnostics.DebuggerNonUserCode]
            internal AutoConnectionCategoriesRow(System.Data.DataRowBuilder rb) :
                    base(rb) {
                this.tableAutoConnectionCategories = ((AutoConnectionCategoriesDataTable)(this.Table));
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public int Key {
                get {
                    return ((int)(this[this.tableAutoConnectionCategories.KeyColumn]));
                }
                set {
                    this[this.tableAutoConnectionCategories.KeyColumn] = value;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public string RunName {
                get {
                    if (this.IsRunNameNull()) {
                        return string.Empty;
                    }
                    else {
                        return ((string)(this[this.tableAutoConnectionCategories.RunNameColumn]));
                    }
                }
                set {
                    this[this.tableAutoConnectionCategories.RunNameColumn] = value;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public int Items {
                get {
                    try {
                        return ((int)(this[this.tableAutoConnectionCategories.ItemsColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'Items\' in table \'AutoConnectionCategories\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAutoConnectionCategories.ItemsColumn] = value;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public int Profile {
                get {
                    try {
                        return ((int)(this[this.tableAutoConnectionCategories.ProfileColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'Profile\' in table \'AutoConnectionCategories\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAutoConnectionCategories.ProfileColumn] = value;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public bool IsRunNameNull() {
                return this.IsNull(this.tableAutoConnectionCategories.RunNameColumn);
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public void SetRunNameNull() {
                this[this.tableAutoConnectionCategories.RunNameColumn] = System.Convert.DBNull;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public bool IsItemsNull() {
                return this.IsNull(this.tableAutoConnectionCategories.ItemsColumn);
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public void SetItemsNull() {
                this[this.tableAutoConnectionCategories.ItemsColumn] = System.Convert.DBNull;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public bool IsProfileNull() {
                return this.IsNull(this.tableAutoConnectionCategories.ProfileColumn);
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public void SetProfileNull() {
                this[this.tableAutoConnectionCategories.ProfileColumn] = System.Convert.DBNull;
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class AutoConnectionCategoriesItemsDescRow : System.Data.DataRow {
            private AutoConnectionCategoriesItemsDescDataTable tableAutoConnectionCategoriesItemsDesc;

            [System.Diagnostics.DebuggerNonUserCode]
            internal AutoConnectionCategoriesItemsDescRow(System.Data.DataRowBuilder rb) :
                    base(rb) {
                this.tableAutoConnectionCategoriesItemsDesc = ((AutoConnectionCategoriesItemsDescDataTable)(this.Table));
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public int Key {
                get {
                    return ((int)(this[this.tableAutoConnectionCategoriesItemsDesc.KeyColumn]));
                }
                set {
                    this[this.tableAutoConnectionCategoriesItemsDesc.KeyColumn] = value;
                }
            }
        }
        
        public partial class AutoConnectionInputSetRow : global::System.Data.DataRow {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Item4 {
                get {
                    try {
                        // Callers must test IsItem4Null before reading, because a DBNull cell
                        // makes the unboxing cast fail. The catch turns any InvalidCastException
                        // from this read into a StrongTypingException that names the column and
                        // table.
                        return ((int)(this[this.tableAutoConnectionInputSet.Item4Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // The original InvalidCastException is kept as the inner exception, so the
                        // cause stays visible when this surfaces.
                        throw new global::System.Data.StrongTypingException("The value for column \'Item4\' in table \'AutoConnectionInputSet\' is DBNull.", e);
                    }
                }
                set {
                    // Writing through the DataRow indexer runs the column's type checks and
                    // constraints, raises the table's change events and marks the row as modified.
                    // It does not write straight to storage.
                    this[this.tableAutoConnectionInputSet.Item4Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Item5 {
                get {
                    try {
                        // This follows the same rule as Item4: check IsItem5Null first, or a
                        // DBNull cell raises StrongTypingException.
                        return ((int)(this[this.tableAutoConnectionInputSet.Item5Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Item5\' in table \'AutoConnectionInputSet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAutoConnectionInputSet.Item5Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Item6 {
                get {
                    try {
                        // This follows the same rule as Item4: check IsItem6Null first, or a
                        // DBNull cell raises StrongTypingException.
                        return ((int)(this[this.tableAutoConnectionInputSet.Item6Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Item6\' in table \'AutoConnectionInputSet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAutoConnectionInputSet.Item6Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Item7 {
                get {
                    try {
                        // This follows the same rule as Item4: check IsItem7Null first, or a
                        // DBNull cell raises StrongTypingException.
                        return ((int)(this[this.tableAutoConnectionInputSet.Item7Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Item7\' in table \'AutoConnectionInputSet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAutoConnectionInputSet.Item7Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRunNameNull() {
                // This is the only way to tell a stored DBNull from a stored empty string, since
                // string getters of this kind return string.Empty for both.
                return this.IsNull(this.tableAutoConnectionInputSet.RunNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRunNameNull() {
                // This stores DBNull.Value rather than a default such as 0 or "". After this call,
                // the typed int getter for the same column throws until a value is assigned again.
                this[this.tableAutoConnectionInputSet.RunNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOwnerTextNull() {
                return this.IsNull(this.tableAutoConnectionInputSet.OwnerTextColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOwnerTextNull() {
                this[this.tableAutoConnectionInputSet.OwnerTextColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsItemsNull() {
                // Check this before reading Items. The int getter throws rather than returning a
                // default when the cell is DBNull.
                return this.IsNull(this.tableAutoConnectionInputSet.ItemsColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetItemsNull() {
                this[this.tableAutoConnectionInputSet.ItemsColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsItem1Null() {
                return this.IsNull(this.tableAutoConnectionInputSet.Item1Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetItem1Null() {
                this[this.tableAutoConnectionInputSet.Item1Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsItem2Null() {
                return this.IsNull(this.tableAutoConnectionInputSet.Item2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetItem2Null() {
                this[this.tableAutoConnectionInputSet.Item2Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsItem3Null() {
                return this.IsNull(this.tableAutoConnectionInputSet.Item3Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetItem3Null() {
                this[this.tableAutoConnectionInputSet.Item3Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsItem4Null() {
                // Use this as the guard for the Item4 getter, which throws on DBNull.
                return this.IsNull(this.tableAutoConnectionInputSet.Item4Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetItem4Null() {
                // After this call, reading Item4 throws StrongTypingException until a new int is
                // set.
                this[this.tableAutoConnectionInputSet.Item4Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsItem5Null() {
                return this.IsNull(this.tableAutoConnectionInputSet.Item5Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetItem5Null() {
                this[this.tableAutoConnectionInputSet.Item5Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsItem6Null() {
                return this.IsNull(this.tableAutoConnectionInputSet.Item6Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetItem6Null() {
                this[this.tableAutoConnectionInputSet.Item6Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsItem7Null() {
                return this.IsNull(this.tableAutoConnectionInputSet.Item7Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetItem7Null() {
                this[this.tableAutoConnectionInputSet.Item7Column] = global::System.Convert.DBNull;
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class AutoConnectionModelRolesRow : global::System.Data.DataRow {
            
            private AutoConnectionModelRolesDataTable tableAutoConnectionModelRoles;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal AutoConnectionModelRolesRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // The owning table is cast once and cached here, so each accessor can reach its
                // DataColumn objects without a lookup by name. The constructor is internal: rows
                // come from the table's row builder, not from outside code.
                this.tableAutoConnectionModelRoles = ((AutoConnectionModelRolesDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Key {
                get {
                    // Key has no DBNull handling. If the cell were DBNull, the raw
                    // InvalidCastException would escape instead of a StrongTypingException.
                    return ((int)(this[this.tableAutoConnectionModelRoles.KeyColumn]));
                }
                set {
                    this[this.tableAutoConnectionModelRoles.KeyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RunName {
                get {
                    // A DBNull RunName is reported as string.Empty, so callers cannot tell "not
                    // set" from "set to empty" through this property. Use IsRunNameNull for that.
                    if (this.IsRunNameNull()) {
                        return string.Empty;
                    }
                    return ((string)(this[this.tableAutoConnectionModelRoles.RunNameColumn]));
                }
                set {
                    // Assigning string.Empty stores an empty string, not DBNull. Use
                    // SetRunNameNull to clear the cell.
                    this[this.tableAutoConnectionModelRoles.RunNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Items {
                get {
                    try {
                        // Unlike RunName, a DBNull Items is not replaced with a default. Reading
                        // it throws StrongTypingException, so check IsItemsNull first.
                        return ((int)(this[this.tableAutoConnectionModelRoles.ItemsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Items\' in table \'AutoConnectionModelRoles\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAutoConnectionModelRoles.ItemsColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRunNameNull() {
                return this.IsNull(this.tableAutoConnectionModelRoles.RunNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRunNameNull() {
                this[this.tableAutoConnectionModelRoles.RunNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsItemsNull() {
                return this.IsNull(this.tableAutoConnectionModelRoles.ItemsColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetItemsNull() {
                this[this.tableAutoConnectionModelRoles.ItemsColumn] = global::System.Convert.DBNull;
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class AutoConnectionModelRolesItemsRow : global::System.Data.DataRow {
            
            private AutoConnectionModelRolesItemsDataTable tableAutoConnectionModelRolesItems;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal AutoConnectionModelRolesItemsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // The table reference is cached for the same reason as in the other row types: the
                // accessors use its column objects directly.
                this.tableAutoConnectionModelRolesItems = ((AutoConnectionModelRolesItemsDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Key {
                get {
                    // Key and SubKey have no DBNull guard. A DBNull cell surfaces as a plain
                    // InvalidCastException.
                    return ((int)(this[this.tableAutoConnectionModelRolesItems.KeyColumn]));
                }
                set {
                    this[this.tableAutoConnectionModelRolesItems.KeyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int SubKey {
                get {
                    // SubKey follows the same rule as Key: there is no DBNull guard, and reading a
                    // DBNull cell throws InvalidCastException directly.
                    return ((int)(this[this.tableAutoConnectionModelRolesItems.SubKeyColumn]));
                }
                set {
                    this[this.tableAutoConnectionModelRolesItems.SubKeyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ModelRole {
                get {
                    // A DBNull ModelRole reads as string.Empty. Use IsModelRoleNull to find cells
                    // that were never set.
                    if (this.IsModelRoleNull()) {
                        return string.Empty;
                    }
                    return ((string)(this[this.tableAutoConnectionModelRolesItems.ModelRoleColumn]));
                }
                set {
                    this[this.tableAutoConnectionModelRolesItems.ModelRoleColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsModelRoleNull() {
                return this.IsNull(this.tableAutoConnectionModelRolesItems.ModelRoleColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetModelRoleNull() {
                this[this.tableAutoConnectionModelRolesItems.ModelRoleColumn] = global::System.Convert.DBNull;
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class AutoConnectionObjectsOrderForJointsRow : global::System.Data.DataRow {
            
            private AutoConnectionObjectsOrderForJointsDataTable tableAutoConnectionObjectsOrderForJoints;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal AutoConnectionObjectsOrderForJointsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // The owning table is cast once here so that every accessor in this row can use
                // its typed column properties.
                this.tableAutoConnectionObjectsOrderForJoints = ((AutoConnectionObjectsOrderForJointsDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Key {
                get {
                    return ((int)(this[this.tableAutoConnectionObjectsOrderForJoints.KeyColumn]));
                }
                set {
                    this[this.tableAutoConnectionObjectsOrderForJoints.KeyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RunName {
                get {
                    // A DBNull RunName reads as string.Empty, just as in the other row types.
                    if (this.IsRunNameNull()) {
                        return string.Empty;
                    }
                    return ((string)(this[this.tableAutoConnectionObjectsOrderForJoints.RunNameColumn]));
                }
                set {
                    this[this.tableAutoConnectionObjectsOrderForJoints.RunNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Obj1 {
                get {
                    try {
                        // Obj1, Obj2, Obj3 and ObjNr each throw StrongTypingException when DBNull.
                        // Guard every read with the matching IsObjXNull check, since each column
                        // may be unset on its own.
                        return ((int)(this[this.tableAutoConnectionObjectsOrderForJoints.Obj1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Obj1\' in table \'AutoConnectionObjectsOrderForJoints\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAutoConnectionObjectsOrderForJoints.Obj1Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Obj2 {
                get {
                    try {
                        return ((int)(this[this.tableAutoConnectionObjectsOrderForJoints.Obj2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Obj2\' in table \'AutoConnectionObjectsOrderForJoints\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAutoConnectionObjectsOrderForJoints.Obj2Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Obj3 {
                get {
                    try {
                        return ((int)(this[this.tableAutoConnectionObjectsOrderForJoints.Obj3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Obj3\' in table \'AutoConnectionObjectsOrderForJoints\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAutoConnectionObjectsOrderForJoints.Obj3Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ObjNr {
                get {
                    try {
                        // ObjNr has the same DBNull rule as Obj1 to Obj3: reading it while unset
                        // throws.
                        return ((int)(this[this.tableAutoConnectionObjectsOrderForJoints.ObjNrColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ObjNr\' in table \'AutoConnectionObjectsOrderForJoints\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAutoConnectionObjectsOrderForJoints.ObjNrColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRunNameNull() {
                return this.IsNull(this.tableAutoConnectionObjectsOrderForJoints.RunNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRunNameNull() {
                this[this.tableAutoConnectionObjectsOrderForJoints.RunNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsObj1Null() {
                return this.IsNull(this.tableAutoConnectionObjectsOrderForJoints.Obj1Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetObj1Null() {
                this[this.tableAutoConnectionObjectsOrderForJoints.Obj1Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsObj2Null() {
                return this.IsNull(this.tableAutoConnectionObjectsOrderForJoints.Obj2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetObj2Null() {
                this[this.tableAutoConnectionObjectsOrderForJoints.Obj2Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsObj3Null() {
                return this.IsNull(this.tableAutoConnectionObjectsOrderForJoints.Obj3Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetObj3Null() {
                this[this.tableAutoConnectionObjectsOrderForJoints.Obj3Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsObjNrNull() {
                return this.IsNull(this.tableAutoConnectionObjectsOrderForJoints.ObjNrColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetObjNrNull() {
                this[this.tableAutoConnectionObjectsOrderForJoints.ObjNrColumn] = global::System.Convert.DBNull;
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class AutoConnectionParamSetItemsRow : global::System.Data.DataRow {
            
            private AutoConnectionParamSetItemsDataTable tableAutoConnectionParamSetItems;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal AutoConnectionParamSetItemsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // The table reference is cached once here so that every accessor in this row can
                // use its column objects.
                this.tableAutoConnectionParamSetItems = ((AutoConnectionParamSetItemsDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Key {
                get {
                    return ((int)(this[this.tableAutoConnectionParamSetItems.KeyColumn]));
                }
                set {
                    this[this.tableAutoConnectionParamSetItems.KeyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ConfigKey {
                get {
                    try {
                        // ConfigKey, FilerVersion, ParamType and Override are ints that throw when
                        // DBNull. NameOnFiler and Value instead return string.Empty. Code that
                        // reads a mix of these columns needs a null check only for the int ones.
                        return ((int)(this[this.tableAutoConnectionParamSetItems.ConfigKeyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // The message is split across two literals only to keep the line short.
                        // The resulting text is one sentence.
                        throw new global::System.Data.StrongTypingException("The value for column \'ConfigKey\' in table \'AutoConnectionParamSetItems\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tableAutoConnectionParamSetItems.ConfigKeyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int FilerVersion {
                get {
                    try {
                        return ((int)(this[this.tableAutoConnectionParamSetItems.FilerVersionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FilerVersion\' in table \'AutoConnectionParamSetItems\' is DBN" +
                                "ull.", e);
                    }
                }
                set {
                    this[this.tableAutoConnectionParamSetItems.FilerVersionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string NameOnFiler {
                get {
                    // A DBNull NameOnFiler reads as string.Empty. Use IsNameOnFilerNull to tell it
                    // apart from an empty name.
                    if (this.IsNameOnFilerNull()) {
                        return string.Empty;
                    }
                    return ((string)(this[this.tableAutoConnectionParamSetItems.NameOnFilerColumn]));
                }
                set {
                    this[this.tableAutoConnectionParamSetItems.NameOnFilerColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ParamType {
                get {
                    try {
                        return ((int)(this[this.tableAutoConnectionParamSetItems.ParamTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ParamType\' in table \'AutoConnectionParamSetItems\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tableAutoConnectionParamSetItems.ParamTypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Value {
                get {
                    // A DBNull Value reads as string.Empty, so an unset value and an empty value
                    // look the same here. IsValueNull is the only way to tell them apart.
                    if (this.IsValueNull()) {
                        return string.Empty;
                    }
                    return ((string)(this[this.tableAutoConnectionParamSetItems.ValueColumn]));
                }
                set {
                    // Value is held as a string no matter what ParamType says. This accessor does
                    // no conversion by type.
                    this[this.tableAutoConnectionParamSetItems.ValueColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Override {
                get {
                    try {
                        // Override is read as an int. A DBNull cell throws StrongTypingException,
                        // so check IsOverrideNull first.
                        return ((int)(this[this.tableAutoConnectionParamSetItems.OverrideColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Override\' in table \'AutoConnectionParamSetItems\' is DBNu" +
                                "ll.", e);
                    }
                }
                set {
                    this[this.tableAutoConnectionParamSetItems.OverrideColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsConfigKeyNull() {
                return this.IsNull(this.tableAutoConnectionParamSetItems.ConfigKeyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetConfigKeyNull() {
                // After this call, ConfigKey throws on read. NameOnFiler and Value, by contrast,
                // read as string.Empty after their own Set…Null methods.
                this[this.tableAutoConnectionParamSetItems.ConfigKeyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFilerVersionNull() {
                return this.IsNull(this.tableAutoConnectionParamSetItems.FilerVersionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFilerVersionNull() {
                this[this.tableAutoConnectionParamSetItems.FilerVersionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNameOnFilerNull() {
                return this.IsNull(this.tableAutoConnectionParamSetItems.NameOnFilerColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNameOnFilerNull() {
                this[this.tableAutoConnectionParamSetItems.NameOnFilerColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsParamTypeNull() {
                return this.IsNull(this.tableAutoConnectionParamSetItems.ParamTypeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetParamTypeNull() {
                this[this.tableAutoConnectionParamSetItems.ParamTypeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsValueNull() {
                return this.IsNull(this.tableAutoConnectionParamSetItems.ValueColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetValueNull() {
                this[this.tableAutoConnectionParamSetItems.ValueColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOverrideNull() {
                return this.IsNull(this.tableAutoConnectionParamSetItems.OverrideColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOverrideNull() {
                this[this.tableAutoConnectionParamSetItems.OverrideColumn] = global::System.Convert.DBNull;
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class AutoConnectionCategoriesItemsRow : global::System.Data.DataRow {
            
            private AutoConnectionCategoriesItemsDataTable tableAutoConnectionCategoriesItems;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal AutoConnectionCategoriesItemsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // The owning table is cast once here so that every accessor in this row can use
                // its typed columns.
                this.tableAutoConnectionCategoriesItems = ((AutoConnectionCategoriesItemsDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Key {
                get {
                    return ((int)(this[this.tableAutoConnectionCategoriesItems.KeyColumn]));
                }
                set {
                    this[this.tableAutoConnectionCategoriesItems.KeyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int SubKey {
                get {
                    // SubKey has no DBNull guard. An unset cell throws InvalidCastException, not
                    // StrongTypingException.
                    return ((int)(this[this.tableAutoConnectionCategoriesItems.SubKeyColumn]));
                }
                set {
                    this[this.tableAutoConnectionCategoriesItems.SubKeyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RunName {
                get {
                    // A DBNull RunName reads as string.Empty.
                    if (this.IsRunNameNull()) {
                        return string.Empty;
                    }
                    return ((string)(this[this.tableAutoConnectionCategoriesItems.RunNameColumn]));
                }
                set {
                    this[this.tableAutoConnectionCategoriesItems.RunNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Description {
                get {
                    try {
                        // Description is typed as int, not string. Reading it while DBNull throws
                        // StrongTypingException, so guard it with IsDescriptionNull.
                        return ((int)(this[this.tableAutoConnectionCategoriesItems.DescriptionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Description\' in table \'AutoConnectionCategoriesItems\' is D" +
                                "BNull.", e);
                    }
                }
                set {
                    this[this.tableAutoConnectionCategoriesItems.DescriptionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRunNameNull() {
                return this.IsNull(this.tableAutoConnectionCategoriesItems.RunNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRunNameNull() {
                this[this.tableAutoConnectionCategoriesItems.RunNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDescriptionNull() {
                return this.IsNull(this.tableAutoConnectionCategoriesItems.DescriptionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDescriptionNull() {
                this[this.tableAutoConnectionCategoriesItems.DescriptionColumn] = global::System.Convert.DBNull;
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class AutoConnectionRuleSettingsGeneralRow : global::System.Data.DataRow {
            
            private AutoConnectionRuleSettingsGeneralDataTable tableAutoConnectionRuleSettingsGeneral;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal AutoConnectionRuleSettingsGeneralRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // The owning table is cast once here so that every accessor in this row can use
                // its typed columns.
                this.tableAutoConnectionRuleSettingsGeneral = ((AutoConnectionRuleSettingsGeneralDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Key {
                get {
                    return ((int)(this[this.tableAutoConnectionRuleSettingsGeneral.KeyColumn]));
                }
                set {
                    this[this.tableAutoConnectionRuleSettingsGeneral.KeyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RuleInternalName {
                get {
                    try {
                        // In this row, the string columns are not replaced with string.Empty when
                        // DBNull. Reading RuleInternalName or OwnerText while unset throws
                        // StrongTypingException, so call IsRuleInternalNameNull or IsOwnerTextNull
                        // first.
                        return ((string)(this[this.tableAutoConnectionRuleSettingsGeneral.RuleInternalNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RuleInternalName\' in table \'AutoConnectionRuleSettingsGen" +
                                "eral\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAutoConnectionRuleSettingsGeneral.RuleInternalNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int RuleParamKey {
                get {
                    try {
                        // Reading RuleParamKey while DBNull throws StrongTypingException. Check
                        // IsRuleParamKeyNull first.
                        return ((int)(this[this.tableAutoConnectionRuleSettingsGeneral.RuleParamKeyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RuleParamKey\' in table \'AutoConnectionRuleSettingsGenera" +
                                "l\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAutoConnectionRuleSettingsGeneral.RuleParamKeyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OwnerText {
                get {
                    try {
                        // OwnerText here throws on DBNull. The OwnerText null helpers on the input
                        // set row follow their own table's rules, which are separate from this
                        // one.
                        return ((string)(this[this.tableAutoConnectionRuleSettingsGeneral.OwnerTextColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OwnerText\' in table \'AutoConnectionRuleSettingsGeneral\' " +
                                "is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAutoConnectionRuleSettingsGeneral.OwnerTextColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRuleInternalNameNull() {
                return this.IsNull(this.tableAutoConnectionRuleSettingsGeneral.RuleInternalNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRuleInternalNameNull() {
                // After this call, RuleInternalName throws on read instead of returning an empty
                // string.
                this[this.tableAutoConnectionRuleSettingsGeneral.RuleInternalNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRuleParamKeyNull() {
                return this.IsNull(this.tableAutoConnectionRuleSettingsGeneral.RuleParamKeyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRuleParamKeyNull() {
                this[this.tableAutoConnectionRuleSettingsGeneral.RuleParamKeyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOwnerTextNull() {
                return this.IsNull(this.tableAutoConnectionRuleSettingsGeneral.OwnerTextColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOwnerTextNull() {
                this[this.tableAutoConnectionRuleSettingsGeneral.OwnerTextColumn] = global::System.Convert.DBNull;
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class AutoConnectionRuleSettingsProfilesRow : global::System.Data.DataRow {
            
            private AutoConnectionRuleSettingsProfilesDataTable tableAutoConnectionRuleSettingsProfiles;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal AutoConnectionRuleSettingsProfilesRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // The owning table is cast once here so that every accessor in this row can use
                // its typed columns.
                this.tableAutoConnectionRuleSettingsProfiles = ((AutoConnectionRuleSettingsProfilesDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Key {
                get {
                    // Key has no DBNull guard. An unset cell raises InvalidCastException directly.
                    return ((int)(this[this.tableAutoConnectionRuleSettingsProfiles.KeyColumn]));
                }
                set {
                    this[this.tableAutoConnectionRuleSettingsProfiles.KeyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Profile {
                get {
                    try {
                        // Reading Profile while DBNull throws StrongTypingException.
                        return ((int)(this[this.tableAutoConnectionRuleSettingsProfiles.ProfileColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Profile\' in table \'AutoConnectionRuleSettingsProfiles" +
                                "\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAutoConnectionRuleSettingsProfiles.ProfileColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RuleInternalName {
                get {
                    try {
                        // RuleInternalName here throws on DBNull, as in the general settings row.
                        // It is not replaced with string.Empty.
                        return ((string)(this[this.tableAutoConnectionRuleSettingsProfiles.RuleInternalNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RuleInternalName\' in table \'AutoConnectionRuleSettingsP" +
                                "rofiles\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAutoConnectionRuleSettingsProfiles.RuleInternalNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int RuleParamKey {
                get {
                    try {
                        // Reading RuleParamKey while DBNull throws StrongTypingException rather
                        // than returning 0.
                        return ((int)(this[this.tableAutoConnectionRuleSettingsProfiles.RuleParamKeyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RuleParamKey\' in table \'AutoConnectionRuleSettingsProf" +
                                "iles\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAutoConnectionRuleSettingsProfiles.RuleParamKeyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OwnerText {
                get {
                    try {
                        return ((string)(this[this.tableAutoConnectionRuleSettingsProfiles.OwnerTextColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OwnerText\' in table \'AutoConnectionRuleSettingsProfiles\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAutoConnectionRuleSettingsProfiles.OwnerTextColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsProfileNull() {
                return this.IsNull(this.tableAutoConnectionRuleSettingsProfiles.ProfileColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetProfileNull() {
                this[this.tableAutoConnectionRuleSettingsProfiles.ProfileColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRuleInternalNameNull() {
                return this.IsNull(this.tableAutoConnectionRuleSettingsProfiles.RuleInternalNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRuleInternalNameNull() {
                this[this.tableAutoConnectionRuleSettingsProfiles.RuleInternalNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRuleParamKeyNull() {
                return this.IsNull(this.tableAutoConnectionRuleSettingsProfiles.RuleParamKeyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRuleParamKeyNull() {
                this[this.tableAutoConnectionRuleSettingsProfiles.RuleParamKeyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOwnerTextNull() {
                return this.IsNull(this.tableAutoConnectionRuleSettingsProfiles.OwnerTextColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOwnerTextNull() {
                this[this.tableAutoConnectionRuleSettingsProfiles.OwnerTextColumn] = global::System.Convert.DBNull;
            }
        }
    }

}
#pragma warning restore 1591
