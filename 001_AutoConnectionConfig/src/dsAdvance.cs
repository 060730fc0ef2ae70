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
                if ((this.bs != null)) {
                    this.bs(this, new AutoConnectionRuleSettingsCategoriesRowChangeEvent(((AutoConnectionRuleSettingsCategoriesRow)(e.Row)), e.Action));
                }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            protected override void OnRowChanging(System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.br != null)) {
                    this.br(this, new AutoConnectionRuleSettingsCategoriesRowChangeEvent(((AutoConnectionRuleSettingsCategoriesRow)(e.Row)), e.Action));
                }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            protected override void OnRowDeleted(System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.bu != null)) {
                    this.bu(this, new AutoConnectionRuleSettingsCategoriesRowChangeEvent(((AutoConnectionRuleSettingsCategoriesRow)(e.Row)), e.Action));
                }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            protected override void OnRowDeleting(System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.bt != null)) {
                    this.bt(this, new AutoConnectionRuleSettingsCategoriesRowChangeEvent(((AutoConnectionRuleSettingsCategoriesRow)(e.Row)), e.Action));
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
                _key = dbReaderUtility.ODBCNewValueStart;

                if (dbReaderUtility.isDeveloper) {
                    for (int r = dbReaderUtility.RangeStart; r <= dbReaderUtility.RangeEnd; r++) {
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
    }

}
