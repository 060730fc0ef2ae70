namespace AutoConnectionConfig {
    using System;
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("dsAdvance")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public partial class dsAdvance : global::System.Data.DataSet {
        
        private AutoConnectionProfilesDataTable tableAutoConnectionProfiles;

        private AutoConnectionCategoriesDataTable tableAutoConnectionCategories;

        private AutoConnectionCategoriesItemsDescDataTable tableAutoConnectionCategoriesItemsDesc;

        private AutoConnectionConfigDataTable tableAutoConnectionConfig;

        private AutoConnectionGeomConditionsDataTable tableAutoConnectionGeomConditions;

        private AutoConnectionInputObjectCondItemsDataTable tableAutoConnectionInputObjectCondItems;

        private AutoConnectionInputObjectCondSetDataTable tableAutoConnectionInputObjectCondSet;

        private AutoConnectionInputObjectsDataTable tableAutoConnectionInputObjects;

        private AutoConnectionInputSetDataTable tableAutoConnectionInputSet;

        private AutoConnectionModelRolesDataTable tableAutoConnectionModelRoles;

        private AutoConnectionModelRolesItemsDataTable tableAutoConnectionModelRolesItems;

        private AutoConnectionObjectsOrderForJointsDataTable tableAutoConnectionObjectsOrderForJoints;

        private AutoConnectionParamSetItemsDataTable tableAutoConnectionParamSetItems;

        private AutoConnectionCategoriesItemsDataTable tableAutoConnectionCategoriesItems;

        private AutoConnectionRuleSettingsGeneralDataTable tableAutoConnectionRuleSettingsGeneral;

        private AutoConnectionRuleSettingsProfilesDataTable tableAutoConnectionRuleSettingsProfiles;

        private AutoConnectionRuleSettingsCategoriesDataTable tableAutoConnectionRuleSettingsCategories;

        private AutoConnectionRuleSettingsConfigurationsDataTable tableAutoConnectionRuleSettingsConfigurations;

        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public dsAdvance() {
            this.BeginInit();
            this.InitClass();
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            base.Relations.CollectionChanged += schemaChangedHandler;
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected dsAdvance(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) {
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            if ((strSchema != null)) {
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                if ((ds.Tables["AutoConnectionProfiles"] != null)) {
                    base.Tables.Add(new AutoConnectionProfilesDataTable(ds.Tables["AutoConnectionProfiles"]));
                }
                if ((ds.Tables["AutoConnectionCategories"] != null)) {
                    base.Tables.Add(new AutoConnectionCategoriesDataTable(ds.Tables["AutoConnectionCategories"]));
                }
                if ((ds.Tables["AutoConnectionCategoriesItemsDesc"] != null)) {
                    base.Tables.Add(new AutoConnectionCategoriesItemsDescDataTable(ds.Tables["AutoConnectionCategoriesItemsDesc"]));
                }
                if ((ds.Tables["AutoConnectionConfig"] != null)) {
                    base.Tables.Add(new AutoConnectionConfigDataTable(ds.Tables["AutoConnectionConfig"]));
                }
                if ((ds.Tables["AutoConnectionGeomConditions"] != null)) {
                    base.Tables.Add(new AutoConnectionGeomConditionsDataTable(ds.Tables["AutoConnectionGeomConditions"]));
                }
                if ((ds.Tables["AutoConnectionInputObjectCondItems"] != null)) {
                    base.Tables.Add(new AutoConnectionInputObjectCondItemsDataTable(ds.Tables["AutoConnectionInputObjectCondItems"]));
                }
                if ((ds.Tables["AutoConnectionInputObjectCondSet"] != null)) {
                    base.Tables.Add(new AutoConnectionInputObjectCondSetDataTable(ds.Tables["AutoConnectionInputObjectCondSet"]));
                }
                if ((ds.Tables["AutoConnectionInputObjects"] != null)) {
                    base.Tables.Add(new AutoConnectionInputObjectsDataTable(ds.Tables["AutoConnectionInputObjects"]));
                }
                if ((ds.Tables["AutoConnectionInputSet"] != null)) {
                    base.Tables.Add(new AutoConnectionInputSetDataTable(ds.Tables["AutoConnectionInputSet"]));
                }
                if ((ds.Tables["AutoConnectionModelRoles"] != null)) {
                    base.Tables.Add(new AutoConnectionModelRolesDataTable(ds.Tables["AutoConnectionModelRoles"]));
                }
                if ((ds.Tables["AutoConnectionModelRolesItems"] != null)) {
                    base.Tables.Add(new AutoConnectionModelRolesItemsDataTable(ds.Tables["AutoConnectionModelRolesItems"]));
                }
                if ((ds.Tables["AutoConnectionObjectsOrderForJoints"] != null)) {
                    base.Tables.Add(new AutoConnectionObjectsOrderForJointsDataTable(ds.Tables["AutoConnectionObjectsOrderForJoints"]));
                }
                if ((ds.Tables["AutoConnectionParamSetItems"] != null)) {
                    base.Tables.Add(new AutoConnectionParamSetItemsDataTable(ds.Tables["AutoConnectionParamSetItems"]));
                }
                if ((ds.Tables["AutoConnectionCategoriesItems"] != null)) {
                    base.Tables.Add(new AutoConnectionCategoriesItemsDataTable(ds.Tables["AutoConnectionCategoriesItems"]));
                }
                if ((ds.Tables["AutoConnectionRuleSettingsGeneral"] != null)) {
                    base.Tables.Add(new AutoConnectionRuleSettingsGeneralDataTable(ds.Tables["AutoConnectionRuleSettingsGeneral"]));
                }
                if ((ds.Tables["AutoConnectionRuleSettingsProfiles"] != null)) {
                    base.Tables.Add(new AutoConnectionRuleSettingsProfilesDataTable(ds.Tables["AutoConnectionRuleSettingsProfiles"]));
                }
                if ((ds.Tables["AutoConnectionRuleSettingsCategories"] != null)) {
                    base.Tables.Add(new AutoConnectionRuleSettingsCategoriesDataTable(ds.Tables["AutoConnectionRuleSettingsCategories"]));
                }
                if ((ds.Tables["AutoConnectionRuleSettingsConfigurations"] != null)) {
                    base.Tables.Add(new AutoConnectionRuleSettingsConfigurationsDataTable(ds.Tables["AutoConnectionRuleSettingsConfigurations"]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                this.InitClass();
            }
            this.GetSerializationData(info, context);
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            this.Relations.CollectionChanged += schemaChangedHandler;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public AutoConnectionProfilesDataTable AutoConnectionProfiles {
            get {
                return this.tableAutoConnectionProfiles;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public AutoConnectionCategoriesDataTable AutoConnectionCategories {
            get {
                return this.tableAutoConnectionCategories;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public AutoConnectionCategoriesItemsDescDataTable AutoConnectionCategoriesItemsDesc {
            get {
                return this.tableAutoConnectionCategoriesItemsDesc;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public AutoConnectionConfigDataTable AutoConnectionConfig {
            get {
                return this.tableAutoConnectionConfig;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public AutoConnectionGeomConditionsDataTable AutoConnectionGeomConditions {
            get {
                return this.tableAutoConnectionGeomConditions;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public AutoConnectionInputObjectCondItemsDataTable AutoConnectionInputObjectCondItems {
            get {
                return this.tableAutoConnectionInputObjectCondItems;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public AutoConnectionInputObjectCondSetDataTable AutoConnectionInputObjectCondSet {
            get {
                return this.tableAutoConnectionInputObjectCondSet;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public AutoConnectionInputObjectsDataTable AutoConnectionInputObjects {
            get {
                return this.tableAutoConnectionInputObjects;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public AutoConnectionInputSetDataTable AutoConnectionInputSet {
            get {
                return this.tableAutoConnectionInputSet;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public AutoConnectionModelRolesDataTable AutoConnectionModelRoles {
            get {
                return this.tableAutoConnectionModelRoles;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public AutoConnectionModelRolesItemsDataTable AutoConnectionModelRolesItems {
            get {
                return this.tableAutoConnectionModelRolesItems;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public AutoConnectionObjectsOrderForJointsDataTable AutoConnectionObjectsOrderForJoints {
            get {
                return this.tableAutoConnectionObjectsOrderForJoints;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public AutoConnectionParamSetItemsDataTable AutoConnectionParamSetItems {
            get {
                return this.tableAutoConnectionParamSetItems;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public AutoConnectionCategoriesItemsDataTable AutoConnectionCategoriesItems {
            get {
                return this.tableAutoConnectionCategoriesItems;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public AutoConnectionRuleSettingsGeneralDataTable AutoConnectionRuleSettingsGeneral {
            get {
                return this.tableAutoConnectionRuleSettingsGeneral;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public AutoConnectionRuleSettingsProfilesDataTable AutoConnectionRuleSettingsProfiles {
            get {
                return this.tableAutoConnectionRuleSettingsProfiles;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public AutoConnectionRuleSettingsCategoriesDataTable AutoConnectionRuleSettingsCategories {
            get {
                return this.tableAutoConnectionRuleSettingsCategories;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public AutoConnectionRuleSettingsConfigurationsDataTable AutoConnectionRuleSettingsConfigurations {
            get {
                return this.tableAutoConnectionRuleSettingsConfigurations;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(true)]
        [global::System.ComponentModel.DesignerSerializationVisibilityAttribute(global::System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public override global::System.Data.SchemaSerializationMode SchemaSerializationMode {
            get {
                return this._schemaSerializationMode;
            }
            set {
                this._schemaSerializationMode = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibilityAttribute(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataTableCollection Tables {
            get {
                return base.Tables;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibilityAttribute(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataRelationCollection Relations {
            get {
                return base.Relations;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void InitializeDerivedDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataSet Clone() {
            dsAdvance cln = ((dsAdvance)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeTables() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeRelations() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            this.Reset();
            global::System.Data.DataSet ds = new global::System.Data.DataSet();
            ds.ReadXml(reader);
            if ((ds.Tables["AutoConnectionProfiles"] != null)) {
                base.Tables.Add(new AutoConnectionProfilesDataTable(ds.Tables["AutoConnectionProfiles"]));
            }
            if ((ds.Tables["AutoConnectionCategories"] != null)) {
                base.Tables.Add(new AutoConnectionCategoriesDataTable(ds.Tables["AutoConnectionCategories"]));
            }
            if ((ds.Tables["AutoConnectionCategoriesItemsDesc"] != null)) {
                base.Tables.Add(new AutoConnectionCategoriesItemsDescDataTable(ds.Tables["AutoConnectionCategoriesItemsDesc"]));
            }
            if ((ds.Tables["AutoConnectionConfig"] != null)) {
                base.Tables.Add(new AutoConnectionConfigDataTable(ds.Tables["AutoConnectionConfig"]));
            }
            if ((ds.Tables["AutoConnectionGeomConditions"] != null)) {
                base.Tables.Add(new AutoConnectionGeomConditionsDataTable(ds.Tables["AutoConnectionGeomConditions"]));
            }
            if ((ds.Tables["AutoConnectionInputObjectCondItems"] != null)) {
                base.Tables.Add(new AutoConnectionInputObjectCondItemsDataTable(ds.Tables["AutoConnectionInputObjectCondItems"]));
            }
            if ((ds.Tables["AutoConnectionInputObjectCondSet"] != null)) {
                base.Tables.Add(new AutoConnectionInputObjectCondSetDataTable(ds.Tables["AutoConnectionInputObjectCondSet"]));
            }
            if ((ds.Tables["AutoConnectionInputObjects"] != null)) {
                base.Tables.Add(new AutoConnectionInputObjectsDataTable(ds.Tables["AutoConnectionInputObjects"]));
            }
            if ((ds.Tables["AutoConnectionInputSet"] != null)) {
                base.Tables.Add(new AutoConnectionInputSetDataTable(ds.Tables["AutoConnectionInputSet"]));
            }
            if ((ds.Tables["AutoConnectionModelRoles"] != null)) {
                base.Tables.Add(new AutoConnectionModelRolesDataTable(ds.Tables["AutoConnectionModelRoles"]));
            }
            if ((ds.Tables["AutoConnectionModelRolesItems"] != null)) {
                base.Tables.Add(new AutoConnectionModelRolesItemsDataTable(ds.Tables["AutoConnectionModelRolesItems"]));
            }
            if ((ds.Tables["AutoConnectionObjectsOrderForJoints"] != null)) {
                base.Tables.Add(new AutoConnectionObjectsOrderForJointsDataTable(ds.Tables["AutoConnectionObjectsOrderForJoints"]));
            }
            if ((ds.Tables["AutoConnectionParamSetItems"] != null)) {
                base.Tables.Add(new AutoConnectionParamSetItemsDataTable(ds.Tables["AutoConnectionParamSetItems"]));
            }
            if ((ds.Tables["AutoConnectionCategoriesItems"] != null)) {
                base.Tables.Add(new AutoConnectionCategoriesItemsDataTable(ds.Tables["AutoConnectionCategoriesItems"]));
            }
            if ((ds.Tables["AutoConnectionRuleSettingsGeneral"] != null)) {
                base.Tables.Add(new AutoConnectionRuleSettingsGeneralDataTable(ds.Tables["AutoConnectionRuleSettingsGeneral"]));
            }
            if ((ds.Tables["AutoConnectionRuleSettingsProfiles"] != null)) {
                base.Tables.Add(new AutoConnectionRuleSettingsProfilesDataTable(ds.Tables["AutoConnectionRuleSettingsProfiles"]));
            }
            if ((ds.Tables["AutoConnectionRuleSettingsCategories"] != null)) {
                base.Tables.Add(new AutoConnectionRuleSettingsCategoriesDataTable(ds.Tables["AutoConnectionRuleSettingsCategories"]));
            }
            if ((ds.Tables["AutoConnectionRuleSettingsConfigurations"] != null)) {
                base.Tables.Add(new AutoConnectionRuleSettingsConfigurationsDataTable(ds.Tables["AutoConnectionRuleSettingsConfigurations"]));
            }
            this.DataSetName = ds.DataSetName;
            this.Prefix = ds.Prefix;
            this.Namespace = ds.Namespace;
            this.Locale = ds.Locale;
            this.CaseSensitive = ds.CaseSensitive;
            this.EnforceConstraints = ds.EnforceConstraints;
            this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
            this.InitVars();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.InitVars(true);
        }
        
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
        
        public delegate void AutoConnectionProfilesRowChangeEventHandler(object sender, AutoConnectionProfilesRowChangeEvent e);
        
        public delegate void AutoConnectionCategoriesRowChangeEventHandler(object sender, AutoConnectionCategoriesRowChangeEvent e);
        
        public delegate void AutoConnectionCategoriesItemsDescRowChangeEventHandler(object sender, AutoConnectionCategoriesItemsDescRowChangeEvent e);
        
        public delegate void AutoConnectionConfigRowChangeEventHandler(object sender, AutoConnectionConfigRowChangeEvent e);
        
        public delegate void AutoConnectionGeomConditionsRowChangeEventHandler(object sender, AutoConnectionGeomConditionsRowChangeEvent e);
        
        public delegate void AutoConnectionInputObjectCondItemsRowChangeEventHandler(object sender, AutoConnectionInputObjectCondItemsRowChangeEvent e);
        
        public delegate void AutoConnectionInputObjectCondSetRowChangeEventHandler(object sender, AutoConnectionInputObjectCondSetRowChangeEvent e);
        
        public delegate void AutoConnectionInputObjectsRowChangeEventHandler(object sender, AutoConnectionInputObjectsRowChangeEvent e);
        
        public delegate void AutoConnectionInputSetRowChangeEventHandler(object sender, AutoConnectionInputSetRowChangeEvent e);
        
        public delegate void AutoConnectionModelRolesRowChangeEventHandler(object sender, AutoConnectionModelRolesRowChangeEvent e);
        
        public delegate void AutoConnectionModelRolesItemsRowChangeEventHandler(object sender, AutoConnectionModelRolesItemsRowChangeEvent e);
        
        public delegate void AutoConnectionObjectsOrderForJointsRowChangeEventHandler(object sender, AutoConnectionObjectsOrderForJointsRowChangeEvent e);
        
        public delegate void AutoConnectionParamSetItemsRowChangeEventHandler(object sender, AutoConnectionParamSetItemsRowChangeEvent e);
        
        public delegate void AutoConnectionCategoriesItemsRowChangeEventHandler(object sender, AutoConnectionCategoriesItemsRowChangeEvent e);
        
        public delegate void AutoConnectionRuleSettingsGeneralRowChangeEventHandler(object sender, AutoConnectionRuleSettingsGeneralRowChangeEvent e);
        
        public delegate void AutoConnectionRuleSettingsProfilesRowChangeEventHandler(object sender, AutoConnectionRuleSettingsProfilesRowChangeEvent e);
        
        public delegate void AutoConnectionRuleSettingsCategoriesRowChangeEventHandler(object sender, AutoConnectionRuleSettingsCategoriesRowChangeEvent e);
        
        public delegate void AutoConnectionRuleSettingsConfigurationsRowChangeEventHandler(object sender, AutoConnectionRuleSettingsConfigurationsRowChangeEvent e);
        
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
            
            public event AutoConnectionInputSetRowChangeEventHandler AutoConnectionInputSetRowChanging;

            public event AutoConnectionInputSetRowChangeEventHandler AutoConnectionInputSetRowChanged;

            public event AutoConnectionInputSetRowChangeEventHandler AutoConnectionInputSetRowDeleting;

            public event AutoConnectionInputSetRowChangeEventHandler AutoConnectionInputSetRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddAutoConnectionInputSetRow(AutoConnectionInputSetRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AutoConnectionInputSetRow AddAutoConnectionInputSetRow(int Key, string RunName, string OwnerText, int Items, int Item1, int Item2, int Item3, int Item4, int Item5, int Item6, int Item7) {
                AutoConnectionInputSetRow rowAutoConnectionInputSetRow = ((AutoConnectionInputSetRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        Key,
                        RunName,
                        OwnerText,
                        Items,
                        Item1,
                        Item2,
                        Item3,
                        Item4,
                        Item5,
                        Item6,
                        Item7};
                rowAutoConnectionInputSetRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowAutoConnectionInputSetRow);
                return rowAutoConnectionInputSetRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AutoConnectionInputSetRow FindByKey(int Key) {
                return ((AutoConnectionInputSetRow)(this.Rows.Find(new object[] {
                            Key})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                AutoConnectionInputSetDataTable cln = ((AutoConnectionInputSetDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new AutoConnectionInputSetDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnKey = base.Columns["Key"];
                this.columnRunName = base.Columns["RunName"];
                this.columnOwnerText = base.Columns["OwnerText"];
                this.columnItems = base.Columns["Items"];
                this.columnItem1 = base.Columns["Item1"];
                this.columnItem2 = base.Columns["Item2"];
                this.columnItem3 = base.Columns["Item3"];
                this.columnItem4 = base.Columns["Item4"];
                this.columnItem5 = base.Columns["Item5"];
                this.columnItem6 = base.Columns["Item6"];
                this.columnItem7 = base.Columns["Item7"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnKey = new global::System.Data.DataColumn("Key", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKey);
                this.columnRunName = new global::System.Data.DataColumn("RunName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRunName);
                this.columnOwnerText = new global::System.Data.DataColumn("OwnerText", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOwnerText);
                this.columnItems = new global::System.Data.DataColumn("Items", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnItems);
                this.columnItem1 = new global::System.Data.DataColumn("Item1", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnItem1);
                this.columnItem2 = new global::System.Data.DataColumn("Item2", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnItem2);
                this.columnItem3 = new global::System.Data.DataColumn("Item3", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnItem3);
                this.columnItem4 = new global::System.Data.DataColumn("Item4", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnItem4);
                this.columnItem5 = new global::System.Data.DataColumn("Item5", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnItem5);
                this.columnItem6 = new global::System.Data.DataColumn("Item6", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnItem6);
                this.columnItem7 = new global::System.Data.DataColumn("Item7", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnItem7);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnKey}, true));
                this.columnKey.AllowDBNull = false;
                this.columnKey.Unique = true;
                this.columnRunName.MaxLength = 64;
                this.columnOwnerText.MaxLength = 15;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AutoConnectionInputSetRow NewAutoConnectionInputSetRow() {
                return ((AutoConnectionInputSetRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new AutoConnectionInputSetRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(AutoConnectionInputSetRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.AutoConnectionInputSetRowChanged != null)) {
                    this.AutoConnectionInputSetRowChanged(this, new AutoConnectionInputSetRowChangeEvent(((AutoConnectionInputSetRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.AutoConnectionInputSetRowChanging != null)) {
                    this.AutoConnectionInputSetRowChanging(this, new AutoConnectionInputSetRowChangeEvent(((AutoConnectionInputSetRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.AutoConnectionInputSetRowDeleted != null)) {
                    this.AutoConnectionInputSetRowDeleted(this, new AutoConnectionInputSetRowChangeEvent(((AutoConnectionInputSetRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.AutoConnectionInputSetRowDeleting != null)) {
                    this.AutoConnectionInputSetRowDeleting(this, new AutoConnectionInputSetRowChangeEvent(((AutoConnectionInputSetRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveAutoConnectionInputSetRow(AutoConnectionInputSetRow row) {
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
                attribute2.FixedValue = "AutoConnectionInputSetDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                return type;
            }
        }
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class AutoConnectionCategoriesItemsDescRow : global::System.Data.DataRow {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int SubKey {
                get {
                    return ((int)(this[this.tableAutoConnectionCategoriesItemsDesc.SubKeyColumn]));
                }
                set {
                    this[this.tableAutoConnectionCategoriesItemsDesc.SubKeyColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RunName {
                get {
                    if (this.IsRunNameNull()) {
                        return string.Empty;
                    }
                    else {
                        return ((string)(this[this.tableAutoConnectionCategoriesItemsDesc.RunNameColumn]));
                    }
                }
                set {
                    this[this.tableAutoConnectionCategoriesItemsDesc.RunNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ConnectionZone {
                get {
                    try {
                        return ((int)(this[this.tableAutoConnectionCategoriesItemsDesc.ConnectionZoneColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ConnectionZone\' in table \'AutoConnectionCategoriesItemsDesc" +
                                "\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAutoConnectionCategoriesItemsDesc.ConnectionZoneColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ModelRolesSet {
                get {
                    try {
                        return ((int)(this[this.tableAutoConnectionCategoriesItemsDesc.ModelRolesSetColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ModelRolesSet\' in table \'AutoConnectionCategoriesItemsDesc" +
                                "\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAutoConnectionCategoriesItemsDesc.ModelRolesSetColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRunNameNull() {
                return this.IsNull(this.tableAutoConnectionCategoriesItemsDesc.RunNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRunNameNull() {
                this[this.tableAutoConnectionCategoriesItemsDesc.RunNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsConnectionZoneNull() {
                return this.IsNull(this.tableAutoConnectionCategoriesItemsDesc.ConnectionZoneColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetConnectionZoneNull() {
                this[this.tableAutoConnectionCategoriesItemsDesc.ConnectionZoneColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsModelRolesSetNull() {
                return this.IsNull(this.tableAutoConnectionCategoriesItemsDesc.ModelRolesSetColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetModelRolesSetNull() {
                this[this.tableAutoConnectionCategoriesItemsDesc.ModelRolesSetColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class AutoConnectionConfigRow : global::System.Data.DataRow {
            private AutoConnectionConfigDataTable tableAutoConnectionConfig;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal AutoConnectionConfigRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableAutoConnectionConfig = ((AutoConnectionConfigDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Key {
                get {
                    return ((int)(this[this.tableAutoConnectionConfig.KeyColumn]));
                }
                set {
                    this[this.tableAutoConnectionConfig.KeyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RunName {
                get {
                    if (this.IsRunNameNull()) {
                        return string.Empty;
                    }
                    else {
                        return ((string)(this[this.tableAutoConnectionConfig.RunNameColumn]));
                    }
                }
                set {
                    this[this.tableAutoConnectionConfig.RunNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Category {
                get {
                    try {
                        return ((int)(this[this.tableAutoConnectionConfig.CategoryColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Category\' in table \'AutoConnectionConfig\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAutoConnectionConfig.CategoryColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int InputSet {
                get {
                    try {
                        return ((int)(this[this.tableAutoConnectionConfig.InputSetColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'InputSet\' in table \'AutoConnectionConfig\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAutoConnectionConfig.InputSetColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int InputSetConds {
                get {
                    try {
                        return ((int)(this[this.tableAutoConnectionConfig.InputSetCondsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'InputSetConds\' in table \'AutoConnectionConfig\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAutoConnectionConfig.InputSetCondsColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RuleInternalName {
                get {
                    if (this.IsRuleInternalNameNull()) {
                        return string.Empty;
                    }
                    else {
                        return ((string)(this[this.tableAutoConnectionConfig.RuleInternalNameColumn]));
                    }
                }
                set {
                    this[this.tableAutoConnectionConfig.RuleInternalNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ObjectsOrderForJoints {
                get {
                    try {
                        return ((int)(this[this.tableAutoConnectionConfig.ObjectsOrderForJointsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ObjectsOrderForJoints\' in table \'AutoConnectionConfig\' is " +
                                "DBNull.", e);
                    }
                }
                set {
                    this[this.tableAutoConnectionConfig.ObjectsOrderForJointsColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OwnerText {
                get {
                    if (this.IsOwnerTextNull()) {
                        return string.Empty;
                    }
                    else {
                        return ((string)(this[this.tableAutoConnectionConfig.OwnerTextColumn]));
                    }
                }
                set {
                    this[this.tableAutoConnectionConfig.OwnerTextColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRunNameNull() {
                return this.IsNull(this.tableAutoConnectionConfig.RunNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRunNameNull() {
                this[this.tableAutoConnectionConfig.RunNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCategoryNull() {
                return this.IsNull(this.tableAutoConnectionConfig.CategoryColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCategoryNull() {
                this[this.tableAutoConnectionConfig.CategoryColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsInputSetNull() {
                return this.IsNull(this.tableAutoConnectionConfig.InputSetColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetInputSetNull() {
                this[this.tableAutoConnectionConfig.InputSetColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsInputSetCondsNull() {
                return this.IsNull(this.tableAutoConnectionConfig.InputSetCondsColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetInputSetCondsNull() {
                this[this.tableAutoConnectionConfig.InputSetCondsColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRuleInternalNameNull() {
                return this.IsNull(this.tableAutoConnectionConfig.RuleInternalNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRuleInternalNameNull() {
                this[this.tableAutoConnectionConfig.RuleInternalNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsObjectsOrderForJointsNull() {
                return this.IsNull(this.tableAutoConnectionConfig.ObjectsOrderForJointsColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetObjectsOrderForJointsNull() {
                this[this.tableAutoConnectionConfig.ObjectsOrderForJointsColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOwnerTextNull() {
                return this.IsNull(this.tableAutoConnectionConfig.OwnerTextColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOwnerTextNull() {
                this[this.tableAutoConnectionConfig.OwnerTextColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class AutoConnectionGeomConditionsRow : global::System.Data.DataRow {
            private AutoConnectionGeomConditionsDataTable tableAutoConnectionGeomConditions;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal AutoConnectionGeomConditionsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableAutoConnectionGeomConditions = ((AutoConnectionGeomConditionsDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Key {
                get {
                    return ((int)(this[this.tableAutoConnectionGeomConditions.KeyColumn]));
                }
                set {
                    this[this.tableAutoConnectionGeomConditions.KeyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RunName {
                get {
                    if (this.IsRunNameNull()) {
                        return string.Empty;
                    }
                    else {
                        return ((string)(this[this.tableAutoConnectionGeomConditions.RunNameColumn]));
                    }
                }
                set {
                    this[this.tableAutoConnectionGeomConditions.RunNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CondType {
                get {
                    try {
                        return ((int)(this[this.tableAutoConnectionGeomConditions.CondTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CondType\' in table \'AutoConnectionGeomConditions\' is DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tableAutoConnectionGeomConditions.CondTypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int RelativePosition {
                get {
                    try {
                        return ((int)(this[this.tableAutoConnectionGeomConditions.RelativePositionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RelativePosition\' in table \'AutoConnectionGeomConditions" +
                                "\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAutoConnectionGeomConditions.RelativePositionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int MainMemberConnection {
                get {
                    try {
                        return ((int)(this[this.tableAutoConnectionGeomConditions.MainMemberConnectionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MainMemberConnection\' in table \'AutoConnectionGeomConditi" +
                                "ons\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAutoConnectionGeomConditions.MainMemberConnectionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double StartAngle {
                get {
                    try {
                        return ((double)(this[this.tableAutoConnectionGeomConditions.StartAngleColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StartAngle\' in table \'AutoConnectionGeomConditions\' is " +
                                "DBNull.", e);
                    }
                }
                set {
                    this[this.tableAutoConnectionGeomConditions.StartAngleColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double EndAngle {
                get {
                    try {
                        return ((double)(this[this.tableAutoConnectionGeomConditions.EndAngleColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EndAngle\' in table \'AutoConnectionGeomConditions\' is DB" +
                                "Null.", e);
                    }
                }
                set {
                    this[this.tableAutoConnectionGeomConditions.EndAngleColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OwnerText {
                get {
                    if (this.IsOwnerTextNull()) {
                        return string.Empty;
                    }
                    else {
                        return ((string)(this[this.tableAutoConnectionGeomConditions.OwnerTextColumn]));
                    }
                }
                set {
                    this[this.tableAutoConnectionGeomConditions.OwnerTextColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRunNameNull() {
                return this.IsNull(this.tableAutoConnectionGeomConditions.RunNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRunNameNull() {
                this[this.tableAutoConnectionGeomConditions.RunNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCondTypeNull() {
                return this.IsNull(this.tableAutoConnectionGeomConditions.CondTypeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCondTypeNull() {
                this[this.tableAutoConnectionGeomConditions.CondTypeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRelativePositionNull() {
                return this.IsNull(this.tableAutoConnectionGeomConditions.RelativePositionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRelativePositionNull() {
                this[this.tableAutoConnectionGeomConditions.RelativePositionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMainMemberConnectionNull() {
                return this.IsNull(this.tableAutoConnectionGeomConditions.MainMemberConnectionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMainMemberConnectionNull() {
                this[this.tableAutoConnectionGeomConditions.MainMemberConnectionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStartAngleNull() {
                return this.IsNull(this.tableAutoConnectionGeomConditions.StartAngleColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStartAngleNull() {
                this[this.tableAutoConnectionGeomConditions.StartAngleColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEndAngleNull() {
                return this.IsNull(this.tableAutoConnectionGeomConditions.EndAngleColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEndAngleNull() {
                this[this.tableAutoConnectionGeomConditions.EndAngleColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOwnerTextNull() {
                return this.IsNull(this.tableAutoConnectionGeomConditions.OwnerTextColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOwnerTextNull() {
                this[this.tableAutoConnectionGeomConditions.OwnerTextColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class AutoConnectionInputObjectCondItemsRow : global::System.Data.DataRow {
            private AutoConnectionInputObjectCondItemsDataTable tableAutoConnectionInputObjectCondItems;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal AutoConnectionInputObjectCondItemsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableAutoConnectionInputObjectCondItems = ((AutoConnectionInputObjectCondItemsDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Key {
                get {
                    return ((int)(this[this.tableAutoConnectionInputObjectCondItems.KeyColumn]));
                }
                set {
                    this[this.tableAutoConnectionInputObjectCondItems.KeyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int SubKey {
                get {
                    return ((int)(this[this.tableAutoConnectionInputObjectCondItems.SubKeyColumn]));
                }
                set {
                    this[this.tableAutoConnectionInputObjectCondItems.SubKeyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ObjectSubKey1 {
                get {
                    try {
                        return ((int)(this[this.tableAutoConnectionInputObjectCondItems.ObjectSubKey1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ObjectSubKey1\' in table \'AutoConnectionInputObjectCondI" +
                                "tems\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAutoConnectionInputObjectCondItems.ObjectSubKey1Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ObjectSubKey2 {
                get {
                    try {
                        return ((int)(this[this.tableAutoConnectionInputObjectCondItems.ObjectSubKey2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ObjectSubKey2\' in table \'AutoConnectionInputObjectCondI" +
                                "tems\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAutoConnectionInputObjectCondItems.ObjectSubKey2Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Condition {
                get {
                    try {
                        return ((int)(this[this.tableAutoConnectionInputObjectCondItems.ConditionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Condition\' in table \'AutoConnectionInputObjectCondItems" +
                                "\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAutoConnectionInputObjectCondItems.ConditionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsObjectSubKey1Null() {
                return this.IsNull(this.tableAutoConnectionInputObjectCondItems.ObjectSubKey1Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetObjectSubKey1Null() {
                this[this.tableAutoConnectionInputObjectCondItems.ObjectSubKey1Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsObjectSubKey2Null() {
                return this.IsNull(this.tableAutoConnectionInputObjectCondItems.ObjectSubKey2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetObjectSubKey2Null() {
                this[this.tableAutoConnectionInputObjectCondItems.ObjectSubKey2Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsConditionNull() {
                return this.IsNull(this.tableAutoConnectionInputObjectCondItems.ConditionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetConditionNull() {
                this[this.tableAutoConnectionInputObjectCondItems.ConditionColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class AutoConnectionInputObjectCondSetRow : global::System.Data.DataRow {
            private AutoConnectionInputObjectCondSetDataTable tableAutoConnectionInputObjectCondSet;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal AutoConnectionInputObjectCondSetRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableAutoConnectionInputObjectCondSet = ((AutoConnectionInputObjectCondSetDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Key {
                get {
                    return ((int)(this[this.tableAutoConnectionInputObjectCondSet.KeyColumn]));
                }
                set {
                    this[this.tableAutoConnectionInputObjectCondSet.KeyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RunName {
                get {
                    if (this.IsRunNameNull()) {
                        return string.Empty;
                    }
                    else {
                        return ((string)(this[this.tableAutoConnectionInputObjectCondSet.RunNameColumn]));
                    }
                }
                set {
                    this[this.tableAutoConnectionInputObjectCondSet.RunNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OwnerText {
                get {
                    if (this.IsOwnerTextNull()) {
                        return string.Empty;
                    }
                    else {
                        return ((string)(this[this.tableAutoConnectionInputObjectCondSet.OwnerTextColumn]));
                    }
                }
                set {
                    this[this.tableAutoConnectionInputObjectCondSet.OwnerTextColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Items {
                get {
                    try {
                        return ((int)(this[this.tableAutoConnectionInputObjectCondSet.ItemsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Items\' in table \'AutoConnectionInputObjectCondSet\' is D" +
                                "BNull.", e);
                    }
                }
                set {
                    this[this.tableAutoConnectionInputObjectCondSet.ItemsColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRunNameNull() {
                return this.IsNull(this.tableAutoConnectionInputObjectCondSet.RunNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRunNameNull() {
                this[this.tableAutoConnectionInputObjectCondSet.RunNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOwnerTextNull() {
                return this.IsNull(this.tableAutoConnectionInputObjectCondSet.OwnerTextColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOwnerTextNull() {
                this[this.tableAutoConnectionInputObjectCondSet.OwnerTextColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsItemsNull() {
                return this.IsNull(this.tableAutoConnectionInputObjectCondSet.ItemsColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetItemsNull() {
                this[this.tableAutoConnectionInputObjectCondSet.ItemsColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class AutoConnectionInputObjectsRow : global::System.Data.DataRow {
            private AutoConnectionInputObjectsDataTable tableAutoConnectionInputObjects;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal AutoConnectionInputObjectsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableAutoConnectionInputObjects = ((AutoConnectionInputObjectsDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Key {
                get {
                    return ((int)(this[this.tableAutoConnectionInputObjects.KeyColumn]));
                }
                set {
                    this[this.tableAutoConnectionInputObjects.KeyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RunName {
                get {
                    if (this.IsRunNameNull()) {
                        return string.Empty;
                    }
                    else {
                        return ((string)(this[this.tableAutoConnectionInputObjects.RunNameColumn]));
                    }
                }
                set {
                    this[this.tableAutoConnectionInputObjects.RunNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ObjectType {
                get {
                    try {
                        return ((int)(this[this.tableAutoConnectionInputObjects.ObjectTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ObjectType\' in table \'AutoConnectionInputObjects\' is " +
                                "DBNull.", e);
                    }
                }
                set {
                    this[this.tableAutoConnectionInputObjects.ObjectTypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ObjectSpecific {
                get {
                    if (this.IsObjectSpecificNull()) {
                        return string.Empty;
                    }
                    else {
                        return ((string)(this[this.tableAutoConnectionInputObjects.ObjectSpecificColumn]));
                    }
                }
                set {
                    this[this.tableAutoConnectionInputObjects.ObjectSpecificColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRunNameNull() {
                return this.IsNull(this.tableAutoConnectionInputObjects.RunNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRunNameNull() {
                this[this.tableAutoConnectionInputObjects.RunNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsObjectTypeNull() {
                return this.IsNull(this.tableAutoConnectionInputObjects.ObjectTypeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetObjectTypeNull() {
                this[this.tableAutoConnectionInputObjects.ObjectTypeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsObjectSpecificNull() {
                return this.IsNull(this.tableAutoConnectionInputObjects.ObjectSpecificColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetObjectSpecificNull() {
                this[this.tableAutoConnectionInputObjects.ObjectSpecificColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class AutoConnectionInputSetRow : global::System.Data.DataRow {
            private AutoConnectionInputSetDataTable tableAutoConnectionInputSet;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal AutoConnectionInputSetRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableAutoConnectionInputSet = ((AutoConnectionInputSetDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Key {
                get {
                    return ((int)(this[this.tableAutoConnectionInputSet.KeyColumn]));
                }
                set {
                    this[this.tableAutoConnectionInputSet.KeyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RunName {
                get {
                    if (this.IsRunNameNull()) {
                        return string.Empty;
                    }
                    else {
                        return ((string)(this[this.tableAutoConnectionInputSet.RunNameColumn]));
                    }
                }
                set {
                    this[this.tableAutoConnectionInputSet.RunNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OwnerText {
                get {
                    if (this.IsOwnerTextNull()) {
                        return string.Empty;
                    }
                    else {
                        return ((string)(this[this.tableAutoConnectionInputSet.OwnerTextColumn]));
                    }
                }
                set {
                    this[this.tableAutoConnectionInputSet.OwnerTextColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Items {
                get {
                    try {
                        return ((int)(this[this.tableAutoConnectionInputSet.ItemsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Items\' in table \'AutoConnectionInputSet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAutoConnectionInputSet.ItemsColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Item1 {
                get {
                    try {
                        return ((int)(this[this.tableAutoConnectionInputSet.Item1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Item1\' in table \'AutoConnectionInputSet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAutoConnectionInputSet.Item1Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Item2 {
                get {
                    try {
                        return ((int)(this[this.tableAutoConnectionInputSet.Item2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Item2\' in table \'AutoConnectionInputSet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAutoConnectionInputSet.Item2Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Item3 {
                get {
                    try {
                        return ((int)(this[this.tableAutoConnectionInputSet.Item3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Item3\' in table \'AutoConnectionInputSet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAutoConnectionInputSet.Item3Column] = value;
                }
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public class AutoConnectionCategoriesDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnKey;

            private global::System.Data.DataColumn columnRunName;

            private global::System.Data.DataColumn columnItems;

            private global::System.Data.DataColumn columnProfile;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AutoConnectionCategoriesDataTable() {
                this.TableName = "AutoConnectionCategories";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal AutoConnectionCategoriesDataTable(global::System.Data.DataTable table) {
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
            protected AutoConnectionCategoriesDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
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
            public global::System.Data.DataColumn ItemsColumn {
                get {
                    return this.columnItems;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ProfileColumn {
                get {
                    return this.columnProfile;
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
            public AutoConnectionCategoriesRow this[int index] {
                get {
                    return ((AutoConnectionCategoriesRow)(this.Rows[index]));
                }
            }
            
            public event AutoConnectionCategoriesRowChangeEventHandler AutoConnectionCategoriesRowChanging;

            public event AutoConnectionCategoriesRowChangeEventHandler AutoConnectionCategoriesRowChanged;

            public event AutoConnectionCategoriesRowChangeEventHandler AutoConnectionCategoriesRowDeleting;

            public event AutoConnectionCategoriesRowChangeEventHandler AutoConnectionCategoriesRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddAutoConnectionCategoriesRow(AutoConnectionCategoriesRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AutoConnectionCategoriesRow AddAutoConnectionCategoriesRow(int Key, string RunName, int Items, int Profile) {
                AutoConnectionCategoriesRow rowAutoConnectionCategoriesRow = ((AutoConnectionCategoriesRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        Key,
                        RunName,
                        Items,
                        Profile};
                rowAutoConnectionCategoriesRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowAutoConnectionCategoriesRow);
                return rowAutoConnectionCategoriesRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AutoConnectionCategoriesRow FindByKey(int Key) {
                return ((AutoConnectionCategoriesRow)(this.Rows.Find(new object[] {
                            Key})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                AutoConnectionCategoriesDataTable cln = ((AutoConnectionCategoriesDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new AutoConnectionCategoriesDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnKey = base.Columns["Key"];
                this.columnRunName = base.Columns["RunName"];
                this.columnItems = base.Columns["Items"];
                this.columnProfile = base.Columns["Profile"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnKey = new global::System.Data.DataColumn("Key", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKey);
                this.columnRunName = new global::System.Data.DataColumn("RunName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRunName);
                this.columnItems = new global::System.Data.DataColumn("Items", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnItems);
                this.columnProfile = new global::System.Data.DataColumn("Profile", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProfile);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnKey}, true));
                this.columnKey.AllowDBNull = false;
                this.columnKey.Unique = true;
                this.columnRunName.MaxLength = 64;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AutoConnectionCategoriesRow NewAutoConnectionCategoriesRow() {
                return ((AutoConnectionCategoriesRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new AutoConnectionCategoriesRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(AutoConnectionCategoriesRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.AutoConnectionCategoriesRowChanged != null)) {
                    this.AutoConnectionCategoriesRowChanged(this, new AutoConnectionCategoriesRowChangeEvent(((AutoConnectionCategoriesRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.AutoConnectionCategoriesRowChanging != null)) {
                    this.AutoConnectionCategoriesRowChanging(this, new AutoConnectionCategoriesRowChangeEvent(((AutoConnectionCategoriesRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.AutoConnectionCategoriesRowDeleted != null)) {
                    this.AutoConnectionCategoriesRowDeleted(this, new AutoConnectionCategoriesRowChangeEvent(((AutoConnectionCategoriesRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.AutoConnectionCategoriesRowDeleting != null)) {
                    this.AutoConnectionCategoriesRowDeleting(this, new AutoConnectionCategoriesRowChangeEvent(((AutoConnectionCategoriesRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveAutoConnectionCategoriesRow(AutoConnectionCategoriesRow row) {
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
                attribute2.FixedValue = "AutoConnectionCategoriesDataTable";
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
        public class AutoConnectionCategoriesItemsDescDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnKey;

            private global::System.Data.DataColumn columnSubKey;

            private global::System.Data.DataColumn columnRunName;

            private global::System.Data.DataColumn columnConnectionZone;

            private global::System.Data.DataColumn columnModelRolesSet;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AutoConnectionCategoriesItemsDescDataTable() {
                this.TableName = "AutoConnectionCategoriesItemsDesc";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal AutoConnectionCategoriesItemsDescDataTable(global::System.Data.DataTable table) {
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
            protected AutoConnectionCategoriesItemsDescDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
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
            public global::System.Data.DataColumn SubKeyColumn {
                get {
                    return this.columnSubKey;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RunNameColumn {
                get {
                    return this.columnRunName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ConnectionZoneColumn {
                get {
                    return this.columnConnectionZone;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ModelRolesSetColumn {
                get {
                    return this.columnModelRolesSet;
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
            public AutoConnectionCategoriesItemsDescRow this[int index] {
                get {
                    return ((AutoConnectionCategoriesItemsDescRow)(this.Rows[index]));
                }
            }
            
            public event AutoConnectionCategoriesItemsDescRowChangeEventHandler AutoConnectionCategoriesItemsDescRowChanging;

            public event AutoConnectionCategoriesItemsDescRowChangeEventHandler AutoConnectionCategoriesItemsDescRowChanged;

            public event AutoConnectionCategoriesItemsDescRowChangeEventHandler AutoConnectionCategoriesItemsDescRowDeleting;

            public event AutoConnectionCategoriesItemsDescRowChangeEventHandler AutoConnectionCategoriesItemsDescRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddAutoConnectionCategoriesItemsDescRow(AutoConnectionCategoriesItemsDescRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AutoConnectionCategoriesItemsDescRow AddAutoConnectionCategoriesItemsDescRow(int Key, int SubKey, string RunName, int ConnectionZone, int ModelRolesSet) {
                AutoConnectionCategoriesItemsDescRow rowAutoConnectionCategoriesItemsDescRow = ((AutoConnectionCategoriesItemsDescRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        Key,
                        SubKey,
                        RunName,
                        ConnectionZone,
                        ModelRolesSet};
                rowAutoConnectionCategoriesItemsDescRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowAutoConnectionCategoriesItemsDescRow);
                return rowAutoConnectionCategoriesItemsDescRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AutoConnectionCategoriesItemsDescRow FindByKeySubKey(int Key, int SubKey) {
                return ((AutoConnectionCategoriesItemsDescRow)(this.Rows.Find(new object[] {
                            Key,
                            SubKey})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                AutoConnectionCategoriesItemsDescDataTable cln = ((AutoConnectionCategoriesItemsDescDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new AutoConnectionCategoriesItemsDescDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnKey = base.Columns["Key"];
                this.columnSubKey = base.Columns["SubKey"];
                this.columnRunName = base.Columns["RunName"];
                this.columnConnectionZone = base.Columns["ConnectionZone"];
                this.columnModelRolesSet = base.Columns["ModelRolesSet"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnKey = new global::System.Data.DataColumn("Key", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKey);
                this.columnSubKey = new global::System.Data.DataColumn("SubKey", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSubKey);
                this.columnRunName = new global::System.Data.DataColumn("RunName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRunName);
                this.columnConnectionZone = new global::System.Data.DataColumn("ConnectionZone", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnConnectionZone);
                this.columnModelRolesSet = new global::System.Data.DataColumn("ModelRolesSet", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnModelRolesSet);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnKey,
                                this.columnSubKey}, true));
                this.columnKey.AllowDBNull = false;
                this.columnSubKey.AllowDBNull = false;
                this.columnRunName.MaxLength = 64;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AutoConnectionCategoriesItemsDescRow NewAutoConnectionCategoriesItemsDescRow() {
                return ((AutoConnectionCategoriesItemsDescRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new AutoConnectionCategoriesItemsDescRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(AutoConnectionCategoriesItemsDescRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.AutoConnectionCategoriesItemsDescRowChanged != null)) {
                    this.AutoConnectionCategoriesItemsDescRowChanged(this, new AutoConnectionCategoriesItemsDescRowChangeEvent(((AutoConnectionCategoriesItemsDescRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.AutoConnectionCategoriesItemsDescRowChanging != null)) {
                    this.AutoConnectionCategoriesItemsDescRowChanging(this, new AutoConnectionCategoriesItemsDescRowChangeEvent(((AutoConnectionCategoriesItemsDescRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.AutoConnectionCategoriesItemsDescRowDeleted != null)) {
                    this.AutoConnectionCategoriesItemsDescRowDeleted(this, new AutoConnectionCategoriesItemsDescRowChangeEvent(((AutoConnectionCategoriesItemsDescRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.AutoConnectionCategoriesItemsDescRowDeleting != null)) {
                    this.AutoConnectionCategoriesItemsDescRowDeleting(this, new AutoConnectionCategoriesItemsDescRowChangeEvent(((AutoConnectionCategoriesItemsDescRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveAutoConnectionCategoriesItemsDescRow(AutoConnectionCategoriesItemsDescRow row) {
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
                attribute2.FixedValue = "AutoConnectionCategoriesItemsDescDataTable";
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
        public class AutoConnectionConfigDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnKey;

            private global::System.Data.DataColumn columnRunName;

            private global::System.Data.DataColumn columnCategory;

            private global::System.Data.DataColumn columnInputSet;

            private global::System.Data.DataColumn columnInputSetConds;

            private global::System.Data.DataColumn columnRuleInternalName;

            private global::System.Data.DataColumn columnObjectsOrderForJoints;

            private global::System.Data.DataColumn columnOwnerText;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AutoConnectionConfigDataTable() {
                this.TableName = "AutoConnectionConfig";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal AutoConnectionConfigDataTable(global::System.Data.DataTable table) {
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
            protected AutoConnectionConfigDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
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
            public global::System.Data.DataColumn CategoryColumn {
                get {
                    return this.columnCategory;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn InputSetColumn {
                get {
                    return this.columnInputSet;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn InputSetCondsColumn {
                get {
                    return this.columnInputSetConds;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RuleInternalNameColumn {
                get {
                    return this.columnRuleInternalName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ObjectsOrderForJointsColumn {
                get {
                    return this.columnObjectsOrderForJoints;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OwnerTextColumn {
                get {
                    return this.columnOwnerText;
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
            public AutoConnectionConfigRow this[int index] {
                get {
                    return ((AutoConnectionConfigRow)(this.Rows[index]));
                }
            }
            
            public event AutoConnectionConfigRowChangeEventHandler AutoConnectionConfigRowChanging;

            public event AutoConnectionConfigRowChangeEventHandler AutoConnectionConfigRowChanged;

            public event AutoConnectionConfigRowChangeEventHandler AutoConnectionConfigRowDeleting;

            public event AutoConnectionConfigRowChangeEventHandler AutoConnectionConfigRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddAutoConnectionConfigRow(AutoConnectionConfigRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AutoConnectionConfigRow AddAutoConnectionConfigRow(int Key, string RunName, int Category, int InputSet, int InputSetConds, string RuleInternalName, int ObjectsOrderForJoints, string OwnerText) {
                AutoConnectionConfigRow rowAutoConnectionConfigRow = ((AutoConnectionConfigRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        Key,
                        RunName,
                        Category,
                        InputSet,
                        InputSetConds,
                        RuleInternalName,
                        ObjectsOrderForJoints,
                        OwnerText};
                rowAutoConnectionConfigRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowAutoConnectionConfigRow);
                return rowAutoConnectionConfigRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AutoConnectionConfigRow FindByKey(int Key) {
                return ((AutoConnectionConfigRow)(this.Rows.Find(new object[] {
                            Key})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                AutoConnectionConfigDataTable cln = ((AutoConnectionConfigDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new AutoConnectionConfigDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnKey = base.Columns["Key"];
                this.columnRunName = base.Columns["RunName"];
                this.columnCategory = base.Columns["Category"];
                this.columnInputSet = base.Columns["InputSet"];
                this.columnInputSetConds = base.Columns["InputSetConds"];
                this.columnRuleInternalName = base.Columns["RuleInternalName"];
                this.columnObjectsOrderForJoints = base.Columns["ObjectsOrderForJoints"];
                this.columnOwnerText = base.Columns["OwnerText"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnKey = new global::System.Data.DataColumn("Key", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKey);
                this.columnRunName = new global::System.Data.DataColumn("RunName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRunName);
                this.columnCategory = new global::System.Data.DataColumn("Category", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCategory);
                this.columnInputSet = new global::System.Data.DataColumn("InputSet", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnInputSet);
                this.columnInputSetConds = new global::System.Data.DataColumn("InputSetConds", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnInputSetConds);
                this.columnRuleInternalName = new global::System.Data.DataColumn("RuleInternalName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRuleInternalName);
                this.columnObjectsOrderForJoints = new global::System.Data.DataColumn("ObjectsOrderForJoints", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnObjectsOrderForJoints);
                this.columnOwnerText = new global::System.Data.DataColumn("OwnerText", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOwnerText);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnKey}, true));
                this.columnKey.AllowDBNull = false;
                this.columnKey.Unique = true;
                this.columnRunName.MaxLength = 64;
                this.columnRuleInternalName.MaxLength = 64;
                this.columnOwnerText.MaxLength = 15;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AutoConnectionConfigRow NewAutoConnectionConfigRow() {
                return ((AutoConnectionConfigRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new AutoConnectionConfigRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(AutoConnectionConfigRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.AutoConnectionConfigRowChanged != null)) {
                    this.AutoConnectionConfigRowChanged(this, new AutoConnectionConfigRowChangeEvent(((AutoConnectionConfigRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.AutoConnectionConfigRowChanging != null)) {
                    this.AutoConnectionConfigRowChanging(this, new AutoConnectionConfigRowChangeEvent(((AutoConnectionConfigRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.AutoConnectionConfigRowDeleted != null)) {
                    this.AutoConnectionConfigRowDeleted(this, new AutoConnectionConfigRowChangeEvent(((AutoConnectionConfigRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.AutoConnectionConfigRowDeleting != null)) {
                    this.AutoConnectionConfigRowDeleting(this, new AutoConnectionConfigRowChangeEvent(((AutoConnectionConfigRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveAutoConnectionConfigRow(AutoConnectionConfigRow row) {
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
                attribute2.FixedValue = "AutoConnectionConfigDataTable";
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
        public class AutoConnectionGeomConditionsDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnKey;

            private global::System.Data.DataColumn columnRunName;

            private global::System.Data.DataColumn columnCondType;

            private global::System.Data.DataColumn columnRelativePosition;

            private global::System.Data.DataColumn columnMainMemberConnection;

            private global::System.Data.DataColumn columnStartAngle;

            private global::System.Data.DataColumn columnEndAngle;

            private global::System.Data.DataColumn columnOwnerText;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AutoConnectionGeomConditionsDataTable() {
                this.TableName = "AutoConnectionGeomConditions";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal AutoConnectionGeomConditionsDataTable(global::System.Data.DataTable table) {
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
            protected AutoConnectionGeomConditionsDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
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
            public global::System.Data.DataColumn CondTypeColumn {
                get {
                    return this.columnCondType;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RelativePositionColumn {
                get {
                    return this.columnRelativePosition;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MainMemberConnectionColumn {
                get {
                    return this.columnMainMemberConnection;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StartAngleColumn {
                get {
                    return this.columnStartAngle;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EndAngleColumn {
                get {
                    return this.columnEndAngle;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OwnerTextColumn {
                get {
                    return this.columnOwnerText;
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
            public AutoConnectionGeomConditionsRow this[int index] {
                get {
                    return ((AutoConnectionGeomConditionsRow)(this.Rows[index]));
                }
            }
            
            public event AutoConnectionGeomConditionsRowChangeEventHandler AutoConnectionGeomConditionsRowChanging;

            public event AutoConnectionGeomConditionsRowChangeEventHandler AutoConnectionGeomConditionsRowChanged;

            public event AutoConnectionGeomConditionsRowChangeEventHandler AutoConnectionGeomConditionsRowDeleting;

            public event AutoConnectionGeomConditionsRowChangeEventHandler AutoConnectionGeomConditionsRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddAutoConnectionGeomConditionsRow(AutoConnectionGeomConditionsRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AutoConnectionGeomConditionsRow AddAutoConnectionGeomConditionsRow(int Key, string RunName, int CondType, int RelativePosition, int MainMemberConnection, double StartAngle, double EndAngle, string OwnerText) {
                AutoConnectionGeomConditionsRow rowAutoConnectionGeomConditionsRow = ((AutoConnectionGeomConditionsRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        Key,
                        RunName,
                        CondType,
                        RelativePosition,
                        MainMemberConnection,
                        StartAngle,
                        EndAngle,
                        OwnerText};
                rowAutoConnectionGeomConditionsRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowAutoConnectionGeomConditionsRow);
                return rowAutoConnectionGeomConditionsRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AutoConnectionGeomConditionsRow FindByKey(int Key) {
                return ((AutoConnectionGeomConditionsRow)(this.Rows.Find(new object[] {
                            Key})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                AutoConnectionGeomConditionsDataTable cln = ((AutoConnectionGeomConditionsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new AutoConnectionGeomConditionsDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnKey = base.Columns["Key"];
                this.columnRunName = base.Columns["RunName"];
                this.columnCondType = base.Columns["CondType"];
                this.columnRelativePosition = base.Columns["RelativePosition"];
                this.columnMainMemberConnection = base.Columns["MainMemberConnection"];
                this.columnStartAngle = base.Columns["StartAngle"];
                this.columnEndAngle = base.Columns["EndAngle"];
                this.columnOwnerText = base.Columns["OwnerText"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnKey = new global::System.Data.DataColumn("Key", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKey);
                this.columnRunName = new global::System.Data.DataColumn("RunName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRunName);
                this.columnCondType = new global::System.Data.DataColumn("CondType", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCondType);
                this.columnRelativePosition = new global::System.Data.DataColumn("RelativePosition", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRelativePosition);
                this.columnMainMemberConnection = new global::System.Data.DataColumn("MainMemberConnection", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMainMemberConnection);
                this.columnStartAngle = new global::System.Data.DataColumn("StartAngle", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStartAngle);
                this.columnEndAngle = new global::System.Data.DataColumn("EndAngle", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEndAngle);
                this.columnOwnerText = new global::System.Data.DataColumn("OwnerText", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOwnerText);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnKey}, true));
                this.columnKey.AllowDBNull = false;
                this.columnKey.Unique = true;
                this.columnRunName.MaxLength = 64;
                this.columnOwnerText.MaxLength = 15;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AutoConnectionGeomConditionsRow NewAutoConnectionGeomConditionsRow() {
                return ((AutoConnectionGeomConditionsRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new AutoConnectionGeomConditionsRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(AutoConnectionGeomConditionsRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.AutoConnectionGeomConditionsRowChanged != null)) {
                    this.AutoConnectionGeomConditionsRowChanged(this, new AutoConnectionGeomConditionsRowChangeEvent(((AutoConnectionGeomConditionsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.AutoConnectionGeomConditionsRowChanging != null)) {
                    this.AutoConnectionGeomConditionsRowChanging(this, new AutoConnectionGeomConditionsRowChangeEvent(((AutoConnectionGeomConditionsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.AutoConnectionGeomConditionsRowDeleted != null)) {
                    this.AutoConnectionGeomConditionsRowDeleted(this, new AutoConnectionGeomConditionsRowChangeEvent(((AutoConnectionGeomConditionsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.AutoConnectionGeomConditionsRowDeleting != null)) {
                    this.AutoConnectionGeomConditionsRowDeleting(this, new AutoConnectionGeomConditionsRowChangeEvent(((AutoConnectionGeomConditionsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveAutoConnectionGeomConditionsRow(AutoConnectionGeomConditionsRow row) {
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
                attribute2.FixedValue = "AutoConnectionGeomConditionsDataTable";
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
        public class AutoConnectionInputObjectCondItemsDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnKey;

            private global::System.Data.DataColumn columnSubKey;

            private global::System.Data.DataColumn columnObjectSubKey1;

            private global::System.Data.DataColumn columnObjectSubKey2;

            private global::System.Data.DataColumn columnCondition;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AutoConnectionInputObjectCondItemsDataTable() {
                this.TableName = "AutoConnectionInputObjectCondItems";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal AutoConnectionInputObjectCondItemsDataTable(global::System.Data.DataTable table) {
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
            protected AutoConnectionInputObjectCondItemsDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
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
            public global::System.Data.DataColumn SubKeyColumn {
                get {
                    return this.columnSubKey;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ObjectSubKey1Column {
                get {
                    return this.columnObjectSubKey1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ObjectSubKey2Column {
                get {
                    return this.columnObjectSubKey2;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ConditionColumn {
                get {
                    return this.columnCondition;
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
            public AutoConnectionInputObjectCondItemsRow this[int index] {
                get {
                    return ((AutoConnectionInputObjectCondItemsRow)(this.Rows[index]));
                }
            }
            
            public event AutoConnectionInputObjectCondItemsRowChangeEventHandler AutoConnectionInputObjectCondItemsRowChanging;

            public event AutoConnectionInputObjectCondItemsRowChangeEventHandler AutoConnectionInputObjectCondItemsRowChanged;

            public event AutoConnectionInputObjectCondItemsRowChangeEventHandler AutoConnectionInputObjectCondItemsRowDeleting;

            public event AutoConnectionInputObjectCondItemsRowChangeEventHandler AutoConnectionInputObjectCondItemsRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddAutoConnectionInputObjectCondItemsRow(AutoConnectionInputObjectCondItemsRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AutoConnectionInputObjectCondItemsRow AddAutoConnectionInputObjectCondItemsRow(int Key, int SubKey, int ObjectSubKey1, int ObjectSubKey2, int Condition) {
                AutoConnectionInputObjectCondItemsRow rowAutoConnectionInputObjectCondItemsRow = ((AutoConnectionInputObjectCondItemsRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        Key,
                        SubKey,
                        ObjectSubKey1,
                        ObjectSubKey2,
                        Condition};
                rowAutoConnectionInputObjectCondItemsRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowAutoConnectionInputObjectCondItemsRow);
                return rowAutoConnectionInputObjectCondItemsRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AutoConnectionInputObjectCondItemsRow FindByKeySubKey(int Key, int SubKey) {
                return ((AutoConnectionInputObjectCondItemsRow)(this.Rows.Find(new object[] {
                            Key,
                            SubKey})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                AutoConnectionInputObjectCondItemsDataTable cln = ((AutoConnectionInputObjectCondItemsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new AutoConnectionInputObjectCondItemsDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnKey = base.Columns["Key"];
                this.columnSubKey = base.Columns["SubKey"];
                this.columnObjectSubKey1 = base.Columns["ObjectSubKey1"];
                this.columnObjectSubKey2 = base.Columns["ObjectSubKey2"];
                this.columnCondition = base.Columns["Condition"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnKey = new global::System.Data.DataColumn("Key", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKey);
                this.columnSubKey = new global::System.Data.DataColumn("SubKey", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSubKey);
                this.columnObjectSubKey1 = new global::System.Data.DataColumn("ObjectSubKey1", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnObjectSubKey1);
                this.columnObjectSubKey2 = new global::System.Data.DataColumn("ObjectSubKey2", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnObjectSubKey2);
                this.columnCondition = new global::System.Data.DataColumn("Condition", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCondition);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnKey,
                                this.columnSubKey}, true));
                this.columnKey.AllowDBNull = false;
                this.columnSubKey.AllowDBNull = false;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AutoConnectionInputObjectCondItemsRow NewAutoConnectionInputObjectCondItemsRow() {
                return ((AutoConnectionInputObjectCondItemsRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new AutoConnectionInputObjectCondItemsRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(AutoConnectionInputObjectCondItemsRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.AutoConnectionInputObjectCondItemsRowChanged != null)) {
                    this.AutoConnectionInputObjectCondItemsRowChanged(this, new AutoConnectionInputObjectCondItemsRowChangeEvent(((AutoConnectionInputObjectCondItemsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.AutoConnectionInputObjectCondItemsRowChanging != null)) {
                    this.AutoConnectionInputObjectCondItemsRowChanging(this, new AutoConnectionInputObjectCondItemsRowChangeEvent(((AutoConnectionInputObjectCondItemsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.AutoConnectionInputObjectCondItemsRowDeleted != null)) {
                    this.AutoConnectionInputObjectCondItemsRowDeleted(this, new AutoConnectionInputObjectCondItemsRowChangeEvent(((AutoConnectionInputObjectCondItemsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.AutoConnectionInputObjectCondItemsRowDeleting != null)) {
                    this.AutoConnectionInputObjectCondItemsRowDeleting(this, new AutoConnectionInputObjectCondItemsRowChangeEvent(((AutoConnectionInputObjectCondItemsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveAutoConnectionInputObjectCondItemsRow(AutoConnectionInputObjectCondItemsRow row) {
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
                attribute2.FixedValue = "AutoConnectionInputObjectCondItemsDataTable";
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
        public class AutoConnectionInputObjectCondSetDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnKey;

            private global::System.Data.DataColumn columnRunName;

            private global::System.Data.DataColumn columnOwnerText;

            private global::System.Data.DataColumn columnItems;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AutoConnectionInputObjectCondSetDataTable() {
                this.TableName = "AutoConnectionInputObjectCondSet";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal AutoConnectionInputObjectCondSetDataTable(global::System.Data.DataTable table) {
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
            protected AutoConnectionInputObjectCondSetDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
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
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AutoConnectionInputObjectCondSetRow this[int index] {
                get {
                    return ((AutoConnectionInputObjectCondSetRow)(this.Rows[index]));
                }
            }
            
            public event AutoConnectionInputObjectCondSetRowChangeEventHandler AutoConnectionInputObjectCondSetRowChanging;

            public event AutoConnectionInputObjectCondSetRowChangeEventHandler AutoConnectionInputObjectCondSetRowChanged;

            public event AutoConnectionInputObjectCondSetRowChangeEventHandler AutoConnectionInputObjectCondSetRowDeleting;

            public event AutoConnectionInputObjectCondSetRowChangeEventHandler AutoConnectionInputObjectCondSetRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddAutoConnectionInputObjectCondSetRow(AutoConnectionInputObjectCondSetRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AutoConnectionInputObjectCondSetRow AddAutoConnectionInputObjectCondSetRow(int Key, string RunName, string OwnerText, int Items) {
                AutoConnectionInputObjectCondSetRow rowAutoConnectionInputObjectCondSetRow = ((AutoConnectionInputObjectCondSetRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        Key,
                        RunName,
                        OwnerText,
                        Items};
                rowAutoConnectionInputObjectCondSetRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowAutoConnectionInputObjectCondSetRow);
                return rowAutoConnectionInputObjectCondSetRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AutoConnectionInputObjectCondSetRow FindByKey(int Key) {
                return ((AutoConnectionInputObjectCondSetRow)(this.Rows.Find(new object[] {
                            Key})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                AutoConnectionInputObjectCondSetDataTable cln = ((AutoConnectionInputObjectCondSetDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new AutoConnectionInputObjectCondSetDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnKey = base.Columns["Key"];
                this.columnRunName = base.Columns["RunName"];
                this.columnOwnerText = base.Columns["OwnerText"];
                this.columnItems = base.Columns["Items"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnKey = new global::System.Data.DataColumn("Key", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKey);
                this.columnRunName = new global::System.Data.DataColumn("RunName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRunName);
                this.columnOwnerText = new global::System.Data.DataColumn("OwnerText", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOwnerText);
                this.columnItems = new global::System.Data.DataColumn("Items", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnItems);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnKey}, true));
                this.columnKey.AllowDBNull = false;
                this.columnKey.Unique = true;
                this.columnRunName.MaxLength = 64;
                this.columnOwnerText.MaxLength = 15;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AutoConnectionInputObjectCondSetRow NewAutoConnectionInputObjectCondSetRow() {
                return ((AutoConnectionInputObjectCondSetRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new AutoConnectionInputObjectCondSetRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(AutoConnectionInputObjectCondSetRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.AutoConnectionInputObjectCondSetRowChanged != null)) {
                    this.AutoConnectionInputObjectCondSetRowChanged(this, new AutoConnectionInputObjectCondSetRowChangeEvent(((AutoConnectionInputObjectCondSetRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.AutoConnectionInputObjectCondSetRowChanging != null)) {
                    this.AutoConnectionInputObjectCondSetRowChanging(this, new AutoConnectionInputObjectCondSetRowChangeEvent(((AutoConnectionInputObjectCondSetRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.AutoConnectionInputObjectCondSetRowDeleted != null)) {
                    this.AutoConnectionInputObjectCondSetRowDeleted(this, new AutoConnectionInputObjectCondSetRowChangeEvent(((AutoConnectionInputObjectCondSetRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.AutoConnectionInputObjectCondSetRowDeleting != null)) {
                    this.AutoConnectionInputObjectCondSetRowDeleting(this, new AutoConnectionInputObjectCondSetRowChangeEvent(((AutoConnectionInputObjectCondSetRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveAutoConnectionInputObjectCondSetRow(AutoConnectionInputObjectCondSetRow row) {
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
                attribute2.FixedValue = "AutoConnectionInputObjectCondSetDataTable";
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
        public class AutoConnectionInputObjectsDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnKey;

            private global::System.Data.DataColumn columnRunName;

            private global::System.Data.DataColumn columnObjectType;

            private global::System.Data.DataColumn columnObjectSpecific;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AutoConnectionInputObjectsDataTable() {
                this.TableName = "AutoConnectionInputObjects";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal AutoConnectionInputObjectsDataTable(global::System.Data.DataTable table) {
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
            protected AutoConnectionInputObjectsDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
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
            public global::System.Data.DataColumn ObjectTypeColumn {
                get {
                    return this.columnObjectType;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ObjectSpecificColumn {
                get {
                    return this.columnObjectSpecific;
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
            public AutoConnectionInputObjectsRow this[int index] {
                get {
                    return ((AutoConnectionInputObjectsRow)(this.Rows[index]));
                }
            }
            
            public event AutoConnectionInputObjectsRowChangeEventHandler AutoConnectionInputObjectsRowChanging;

            public event AutoConnectionInputObjectsRowChangeEventHandler AutoConnectionInputObjectsRowChanged;

            public event AutoConnectionInputObjectsRowChangeEventHandler AutoConnectionInputObjectsRowDeleting;

            public event AutoConnectionInputObjectsRowChangeEventHandler AutoConnectionInputObjectsRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddAutoConnectionInputObjectsRow(AutoConnectionInputObjectsRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AutoConnectionInputObjectsRow AddAutoConnectionInputObjectsRow(int Key, string RunName, int ObjectType, string ObjectSpecific) {
                AutoConnectionInputObjectsRow rowAutoConnectionInputObjectsRow = ((AutoConnectionInputObjectsRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        Key,
                        RunName,
                        ObjectType,
                        ObjectSpecific};
                rowAutoConnectionInputObjectsRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowAutoConnectionInputObjectsRow);
                return rowAutoConnectionInputObjectsRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AutoConnectionInputObjectsRow FindByKey(int Key) {
                return ((AutoConnectionInputObjectsRow)(this.Rows.Find(new object[] {
                            Key})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                AutoConnectionInputObjectsDataTable cln = ((AutoConnectionInputObjectsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new AutoConnectionInputObjectsDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnKey = base.Columns["Key"];
                this.columnRunName = base.Columns["RunName"];
                this.columnObjectType = base.Columns["ObjectType"];
                this.columnObjectSpecific = base.Columns["ObjectSpecific"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnKey = new global::System.Data.DataColumn("Key", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKey);
                this.columnRunName = new global::System.Data.DataColumn("RunName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRunName);
                this.columnObjectType = new global::System.Data.DataColumn("ObjectType", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnObjectType);
                this.columnObjectSpecific = new global::System.Data.DataColumn("ObjectSpecific", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnObjectSpecific);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnKey}, true));
                this.columnKey.AllowDBNull = false;
                this.columnKey.Unique = true;
                this.columnRunName.MaxLength = 64;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AutoConnectionInputObjectsRow NewAutoConnectionInputObjectsRow() {
                return ((AutoConnectionInputObjectsRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new AutoConnectionInputObjectsRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(AutoConnectionInputObjectsRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.AutoConnectionInputObjectsRowChanged != null)) {
                    this.AutoConnectionInputObjectsRowChanged(this, new AutoConnectionInputObjectsRowChangeEvent(((AutoConnectionInputObjectsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.AutoConnectionInputObjectsRowChanging != null)) {
                    this.AutoConnectionInputObjectsRowChanging(this, new AutoConnectionInputObjectsRowChangeEvent(((AutoConnectionInputObjectsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.AutoConnectionInputObjectsRowDeleted != null)) {
                    this.AutoConnectionInputObjectsRowDeleted(this, new AutoConnectionInputObjectsRowChangeEvent(((AutoConnectionInputObjectsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.AutoConnectionInputObjectsRowDeleting != null)) {
                    this.AutoConnectionInputObjectsRowDeleting(this, new AutoConnectionInputObjectsRowChangeEvent(((AutoConnectionInputObjectsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveAutoConnectionInputObjectsRow(AutoConnectionInputObjectsRow row) {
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
                attribute2.FixedValue = "AutoConnectionInputObjectsDataTable";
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
        public class AutoConnectionModelRolesDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnKey;

            private global::System.Data.DataColumn columnRunName;

            private global::System.Data.DataColumn columnItems;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AutoConnectionModelRolesDataTable() {
                this.TableName = "AutoConnectionModelRoles";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal AutoConnectionModelRolesDataTable(global::System.Data.DataTable table) {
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
            protected AutoConnectionModelRolesDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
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
            public global::System.Data.DataColumn ItemsColumn {
                get {
                    return this.columnItems;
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
            public AutoConnectionModelRolesRow this[int index] {
                get {
                    return ((AutoConnectionModelRolesRow)(this.Rows[index]));
                }
            }
            
            public event AutoConnectionModelRolesRowChangeEventHandler AutoConnectionModelRolesRowChanging;

            public event AutoConnectionModelRolesRowChangeEventHandler AutoConnectionModelRolesRowChanged;

            public event AutoConnectionModelRolesRowChangeEventHandler AutoConnectionModelRolesRowDeleting;

            public event AutoConnectionModelRolesRowChangeEventHandler AutoConnectionModelRolesRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddAutoConnectionModelRolesRow(AutoConnectionModelRolesRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AutoConnectionModelRolesRow AddAutoConnectionModelRolesRow(int Key, string RunName, int Items) {
                AutoConnectionModelRolesRow rowAutoConnectionModelRolesRow = ((AutoConnectionModelRolesRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        Key,
                        RunName,
                        Items};
                rowAutoConnectionModelRolesRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowAutoConnectionModelRolesRow);
                return rowAutoConnectionModelRolesRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AutoConnectionModelRolesRow FindByKey(int Key) {
                return ((AutoConnectionModelRolesRow)(this.Rows.Find(new object[] {
                            Key})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                AutoConnectionModelRolesDataTable cln = ((AutoConnectionModelRolesDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new AutoConnectionModelRolesDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnKey = base.Columns["Key"];
                this.columnRunName = base.Columns["RunName"];
                this.columnItems = base.Columns["Items"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnKey = new global::System.Data.DataColumn("Key", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKey);
                this.columnRunName = new global::System.Data.DataColumn("RunName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRunName);
                this.columnItems = new global::System.Data.DataColumn("Items", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnItems);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnKey}, true));
                this.columnKey.AllowDBNull = false;
                this.columnKey.Unique = true;
                this.columnRunName.MaxLength = 64;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AutoConnectionModelRolesRow NewAutoConnectionModelRolesRow() {
                return ((AutoConnectionModelRolesRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new AutoConnectionModelRolesRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(AutoConnectionModelRolesRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.AutoConnectionModelRolesRowChanged != null)) {
                    this.AutoConnectionModelRolesRowChanged(this, new AutoConnectionModelRolesRowChangeEvent(((AutoConnectionModelRolesRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.AutoConnectionModelRolesRowChanging != null)) {
                    this.AutoConnectionModelRolesRowChanging(this, new AutoConnectionModelRolesRowChangeEvent(((AutoConnectionModelRolesRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.AutoConnectionModelRolesRowDeleted != null)) {
                    this.AutoConnectionModelRolesRowDeleted(this, new AutoConnectionModelRolesRowChangeEvent(((AutoConnectionModelRolesRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.AutoConnectionModelRolesRowDeleting != null)) {
                    this.AutoConnectionModelRolesRowDeleting(this, new AutoConnectionModelRolesRowChangeEvent(((AutoConnectionModelRolesRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveAutoConnectionModelRolesRow(AutoConnectionModelRolesRow row) {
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
                attribute2.FixedValue = "AutoConnectionModelRolesDataTable";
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
        public class AutoConnectionModelRolesItemsDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnKey;

            private global::System.Data.DataColumn columnSubKey;

            private global::System.Data.DataColumn columnModelRole;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AutoConnectionModelRolesItemsDataTable() {
                this.TableName = "AutoConnectionModelRolesItems";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal AutoConnectionModelRolesItemsDataTable(global::System.Data.DataTable table) {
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
            protected AutoConnectionModelRolesItemsDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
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
            public global::System.Data.DataColumn SubKeyColumn {
                get {
                    return this.columnSubKey;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ModelRoleColumn {
                get {
                    return this.columnModelRole;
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
            public AutoConnectionModelRolesItemsRow this[int index] {
                get {
                    return ((AutoConnectionModelRolesItemsRow)(this.Rows[index]));
                }
            }
            
            public event AutoConnectionModelRolesItemsRowChangeEventHandler AutoConnectionModelRolesItemsRowChanging;

            public event AutoConnectionModelRolesItemsRowChangeEventHandler AutoConnectionModelRolesItemsRowChanged;

            public event AutoConnectionModelRolesItemsRowChangeEventHandler AutoConnectionModelRolesItemsRowDeleting;

            public event AutoConnectionModelRolesItemsRowChangeEventHandler AutoConnectionModelRolesItemsRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddAutoConnectionModelRolesItemsRow(AutoConnectionModelRolesItemsRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AutoConnectionModelRolesItemsRow AddAutoConnectionModelRolesItemsRow(int Key, int SubKey, string ModelRole) {
                AutoConnectionModelRolesItemsRow rowAutoConnectionModelRolesItemsRow = ((AutoConnectionModelRolesItemsRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        Key,
                        SubKey,
                        ModelRole};
                rowAutoConnectionModelRolesItemsRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowAutoConnectionModelRolesItemsRow);
                return rowAutoConnectionModelRolesItemsRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AutoConnectionModelRolesItemsRow FindByKeySubKey(int Key, int SubKey) {
                return ((AutoConnectionModelRolesItemsRow)(this.Rows.Find(new object[] {
                            Key,
                            SubKey})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                AutoConnectionModelRolesItemsDataTable cln = ((AutoConnectionModelRolesItemsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new AutoConnectionModelRolesItemsDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnKey = base.Columns["Key"];
                this.columnSubKey = base.Columns["SubKey"];
                this.columnModelRole = base.Columns["ModelRole"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnKey = new global::System.Data.DataColumn("Key", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKey);
                this.columnSubKey = new global::System.Data.DataColumn("SubKey", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSubKey);
                this.columnModelRole = new global::System.Data.DataColumn("ModelRole", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnModelRole);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnKey,
                                this.columnSubKey}, true));
                this.columnKey.AllowDBNull = false;
                this.columnSubKey.AllowDBNull = false;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AutoConnectionModelRolesItemsRow NewAutoConnectionModelRolesItemsRow() {
                return ((AutoConnectionModelRolesItemsRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new AutoConnectionModelRolesItemsRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(AutoConnectionModelRolesItemsRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.AutoConnectionModelRolesItemsRowChanged != null)) {
                    this.AutoConnectionModelRolesItemsRowChanged(this, new AutoConnectionModelRolesItemsRowChangeEvent(((AutoConnectionModelRolesItemsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.AutoConnectionModelRolesItemsRowChanging != null)) {
                    this.AutoConnectionModelRolesItemsRowChanging(this, new AutoConnectionModelRolesItemsRowChangeEvent(((AutoConnectionModelRolesItemsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.AutoConnectionModelRolesItemsRowDeleted != null)) {
                    this.AutoConnectionModelRolesItemsRowDeleted(this, new AutoConnectionModelRolesItemsRowChangeEvent(((AutoConnectionModelRolesItemsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.AutoConnectionModelRolesItemsRowDeleting != null)) {
                    this.AutoConnectionModelRolesItemsRowDeleting(this, new AutoConnectionModelRolesItemsRowChangeEvent(((AutoConnectionModelRolesItemsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveAutoConnectionModelRolesItemsRow(AutoConnectionModelRolesItemsRow row) {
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
                attribute2.FixedValue = "AutoConnectionModelRolesItemsDataTable";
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
        public class AutoConnectionObjectsOrderForJointsDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnKey;

            private global::System.Data.DataColumn columnRunName;

            private global::System.Data.DataColumn columnObj1;

            private global::System.Data.DataColumn columnObj2;

            private global::System.Data.DataColumn columnObj3;

            private global::System.Data.DataColumn columnObjNr;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AutoConnectionObjectsOrderForJointsDataTable() {
                this.TableName = "AutoConnectionObjectsOrderForJoints";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal AutoConnectionObjectsOrderForJointsDataTable(global::System.Data.DataTable table) {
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
            protected AutoConnectionObjectsOrderForJointsDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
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
            public global::System.Data.DataColumn Obj1Column {
                get {
                    return this.columnObj1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Obj2Column {
                get {
                    return this.columnObj2;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Obj3Column {
                get {
                    return this.columnObj3;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ObjNrColumn {
                get {
                    return this.columnObjNr;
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
            public AutoConnectionObjectsOrderForJointsRow this[int index] {
                get {
                    return ((AutoConnectionObjectsOrderForJointsRow)(this.Rows[index]));
                }
            }
            
            public event AutoConnectionObjectsOrderForJointsRowChangeEventHandler AutoConnectionObjectsOrderForJointsRowChanging;

            public event AutoConnectionObjectsOrderForJointsRowChangeEventHandler AutoConnectionObjectsOrderForJointsRowChanged;

            public event AutoConnectionObjectsOrderForJointsRowChangeEventHandler AutoConnectionObjectsOrderForJointsRowDeleting;

            public event AutoConnectionObjectsOrderForJointsRowChangeEventHandler AutoConnectionObjectsOrderForJointsRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddAutoConnectionObjectsOrderForJointsRow(AutoConnectionObjectsOrderForJointsRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AutoConnectionObjectsOrderForJointsRow AddAutoConnectionObjectsOrderForJointsRow(int Key, string RunName, int Obj1, int Obj2, int Obj3, int ObjNr) {
                AutoConnectionObjectsOrderForJointsRow rowAutoConnectionObjectsOrderForJointsRow = ((AutoConnectionObjectsOrderForJointsRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        Key,
                        RunName,
                        Obj1,
                        Obj2,
                        Obj3,
                        ObjNr};
                rowAutoConnectionObjectsOrderForJointsRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowAutoConnectionObjectsOrderForJointsRow);
                return rowAutoConnectionObjectsOrderForJointsRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AutoConnectionObjectsOrderForJointsRow FindByKey(int Key) {
                return ((AutoConnectionObjectsOrderForJointsRow)(this.Rows.Find(new object[] {
                            Key})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                AutoConnectionObjectsOrderForJointsDataTable cln = ((AutoConnectionObjectsOrderForJointsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new AutoConnectionObjectsOrderForJointsDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnKey = base.Columns["Key"];
                this.columnRunName = base.Columns["RunName"];
                this.columnObj1 = base.Columns["Obj1"];
                this.columnObj2 = base.Columns["Obj2"];
                this.columnObj3 = base.Columns["Obj3"];
                this.columnObjNr = base.Columns["ObjNr"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnKey = new global::System.Data.DataColumn("Key", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKey);
                this.columnRunName = new global::System.Data.DataColumn("RunName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRunName);
                this.columnObj1 = new global::System.Data.DataColumn("Obj1", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnObj1);
                this.columnObj2 = new global::System.Data.DataColumn("Obj2", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnObj2);
                this.columnObj3 = new global::System.Data.DataColumn("Obj3", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnObj3);
                this.columnObjNr = new global::System.Data.DataColumn("ObjNr", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnObjNr);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnKey}, true));
                this.columnKey.AllowDBNull = false;
                this.columnKey.Unique = true;
                this.columnRunName.MaxLength = 64;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AutoConnectionObjectsOrderForJointsRow NewAutoConnectionObjectsOrderForJointsRow() {
                return ((AutoConnectionObjectsOrderForJointsRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new AutoConnectionObjectsOrderForJointsRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(AutoConnectionObjectsOrderForJointsRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.AutoConnectionObjectsOrderForJointsRowChanged != null)) {
                    this.AutoConnectionObjectsOrderForJointsRowChanged(this, new AutoConnectionObjectsOrderForJointsRowChangeEvent(((AutoConnectionObjectsOrderForJointsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.AutoConnectionObjectsOrderForJointsRowChanging != null)) {
                    this.AutoConnectionObjectsOrderForJointsRowChanging(this, new AutoConnectionObjectsOrderForJointsRowChangeEvent(((AutoConnectionObjectsOrderForJointsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.AutoConnectionObjectsOrderForJointsRowDeleted != null)) {
                    this.AutoConnectionObjectsOrderForJointsRowDeleted(this, new AutoConnectionObjectsOrderForJointsRowChangeEvent(((AutoConnectionObjectsOrderForJointsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.AutoConnectionObjectsOrderForJointsRowDeleting != null)) {
                    this.AutoConnectionObjectsOrderForJointsRowDeleting(this, new AutoConnectionObjectsOrderForJointsRowChangeEvent(((AutoConnectionObjectsOrderForJointsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveAutoConnectionObjectsOrderForJointsRow(AutoConnectionObjectsOrderForJointsRow row) {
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
                attribute2.FixedValue = "AutoConnectionObjectsOrderForJointsDataTable";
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
        public class AutoConnectionParamSetItemsDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnKey;

            private global::System.Data.DataColumn columnConfigKey;

            private global::System.Data.DataColumn columnFilerVersion;

            private global::System.Data.DataColumn columnNameOnFiler;

            private global::System.Data.DataColumn columnParamType;

            private global::System.Data.DataColumn columnValue;

            private global::System.Data.DataColumn columnOverride;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AutoConnectionParamSetItemsDataTable() {
                this.TableName = "AutoConnectionParamSetItems";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal AutoConnectionParamSetItemsDataTable(global::System.Data.DataTable table) {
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
            protected AutoConnectionParamSetItemsDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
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
            public global::System.Data.DataColumn ConfigKeyColumn {
                get {
                    return this.columnConfigKey;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FilerVersionColumn {
                get {
                    return this.columnFilerVersion;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NameOnFilerColumn {
                get {
                    return this.columnNameOnFiler;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ParamTypeColumn {
                get {
                    return this.columnParamType;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ValueColumn {
                get {
                    return this.columnValue;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OverrideColumn {
                get {
                    return this.columnOverride;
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
            public AutoConnectionParamSetItemsRow this[int index] {
                get {
                    return ((AutoConnectionParamSetItemsRow)(this.Rows[index]));
                }
            }
            
            public event AutoConnectionParamSetItemsRowChangeEventHandler AutoConnectionParamSetItemsRowChanging;

            public event AutoConnectionParamSetItemsRowChangeEventHandler AutoConnectionParamSetItemsRowChanged;

            public event AutoConnectionParamSetItemsRowChangeEventHandler AutoConnectionParamSetItemsRowDeleting;

            public event AutoConnectionParamSetItemsRowChangeEventHandler AutoConnectionParamSetItemsRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddAutoConnectionParamSetItemsRow(AutoConnectionParamSetItemsRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AutoConnectionParamSetItemsRow AddAutoConnectionParamSetItemsRow(int Key, int ConfigKey, int FilerVersion, string NameOnFiler, int ParamType, string Value, int Override) {
                AutoConnectionParamSetItemsRow rowAutoConnectionParamSetItemsRow = ((AutoConnectionParamSetItemsRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        Key,
                        ConfigKey,
                        FilerVersion,
                        NameOnFiler,
                        ParamType,
                        Value,
                        Override};
                rowAutoConnectionParamSetItemsRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowAutoConnectionParamSetItemsRow);
                return rowAutoConnectionParamSetItemsRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AutoConnectionParamSetItemsRow FindByKey(int Key) {
                return ((AutoConnectionParamSetItemsRow)(this.Rows.Find(new object[] {
                            Key})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                AutoConnectionParamSetItemsDataTable cln = ((AutoConnectionParamSetItemsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new AutoConnectionParamSetItemsDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnKey = base.Columns["Key"];
                this.columnConfigKey = base.Columns["ConfigKey"];
                this.columnFilerVersion = base.Columns["FilerVersion"];
                this.columnNameOnFiler = base.Columns["NameOnFiler"];
                this.columnParamType = base.Columns["ParamType"];
                this.columnValue = base.Columns["Value"];
                this.columnOverride = base.Columns["Override"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnKey = new global::System.Data.DataColumn("Key", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKey);
                this.columnConfigKey = new global::System.Data.DataColumn("ConfigKey", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnConfigKey);
                this.columnFilerVersion = new global::System.Data.DataColumn("FilerVersion", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFilerVersion);
                this.columnNameOnFiler = new global::System.Data.DataColumn("NameOnFiler", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNameOnFiler);
                this.columnParamType = new global::System.Data.DataColumn("ParamType", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnParamType);
                this.columnValue = new global::System.Data.DataColumn("Value", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnValue);
                this.columnOverride = new global::System.Data.DataColumn("Override", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOverride);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnKey}, true));
                this.columnKey.AllowDBNull = false;
                this.columnKey.Unique = true;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AutoConnectionParamSetItemsRow NewAutoConnectionParamSetItemsRow() {
                return ((AutoConnectionParamSetItemsRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new AutoConnectionParamSetItemsRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(AutoConnectionParamSetItemsRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.AutoConnectionParamSetItemsRowChanged != null)) {
                    this.AutoConnectionParamSetItemsRowChanged(this, new AutoConnectionParamSetItemsRowChangeEvent(((AutoConnectionParamSetItemsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.AutoConnectionParamSetItemsRowChanging != null)) {
                    this.AutoConnectionParamSetItemsRowChanging(this, new AutoConnectionParamSetItemsRowChangeEvent(((AutoConnectionParamSetItemsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.AutoConnectionParamSetItemsRowDeleted != null)) {
                    this.AutoConnectionParamSetItemsRowDeleted(this, new AutoConnectionParamSetItemsRowChangeEvent(((AutoConnectionParamSetItemsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.AutoConnectionParamSetItemsRowDeleting != null)) {
                    this.AutoConnectionParamSetItemsRowDeleting(this, new AutoConnectionParamSetItemsRowChangeEvent(((AutoConnectionParamSetItemsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveAutoConnectionParamSetItemsRow(AutoConnectionParamSetItemsRow row) {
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
                attribute2.FixedValue = "AutoConnectionParamSetItemsDataTable";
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
        public class AutoConnectionCategoriesItemsDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnKey;

            private global::System.Data.DataColumn columnSubKey;

            private global::System.Data.DataColumn columnRunName;

            private global::System.Data.DataColumn columnDescription;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AutoConnectionCategoriesItemsDataTable() {
                this.TableName = "AutoConnectionCategoriesItems";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal AutoConnectionCategoriesItemsDataTable(global::System.Data.DataTable table) {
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
            protected AutoConnectionCategoriesItemsDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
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
            public global::System.Data.DataColumn SubKeyColumn {
                get {
                    return this.columnSubKey;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RunNameColumn {
                get {
                    return this.columnRunName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DescriptionColumn {
                get {
                    return this.columnDescription;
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
            public AutoConnectionCategoriesItemsRow this[int index] {
                get {
                    return ((AutoConnectionCategoriesItemsRow)(this.Rows[index]));
                }
            }
            
            public event AutoConnectionCategoriesItemsRowChangeEventHandler AutoConnectionCategoriesItemsRowChanging;

            public event AutoConnectionCategoriesItemsRowChangeEventHandler AutoConnectionCategoriesItemsRowChanged;

            public event AutoConnectionCategoriesItemsRowChangeEventHandler AutoConnectionCategoriesItemsRowDeleting;

            public event AutoConnectionCategoriesItemsRowChangeEventHandler AutoConnectionCategoriesItemsRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddAutoConnectionCategoriesItemsRow(AutoConnectionCategoriesItemsRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AutoConnectionCategoriesItemsRow AddAutoConnectionCategoriesItemsRow(int Key, int SubKey, string RunName, int Description) {
                AutoConnectionCategoriesItemsRow rowAutoConnectionCategoriesItemsRow = ((AutoConnectionCategoriesItemsRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        Key,
                        SubKey,
                        RunName,
                        Description};
                rowAutoConnectionCategoriesItemsRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowAutoConnectionCategoriesItemsRow);
                return rowAutoConnectionCategoriesItemsRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AutoConnectionCategoriesItemsRow FindByKeySubKey(int Key, int SubKey) {
                return ((AutoConnectionCategoriesItemsRow)(this.Rows.Find(new object[] {
                            Key,
                            SubKey})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                AutoConnectionCategoriesItemsDataTable cln = ((AutoConnectionCategoriesItemsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new AutoConnectionCategoriesItemsDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnKey = base.Columns["Key"];
                this.columnSubKey = base.Columns["SubKey"];
                this.columnRunName = base.Columns["RunName"];
                this.columnDescription = base.Columns["Description"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnKey = new global::System.Data.DataColumn("Key", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKey);
                this.columnSubKey = new global::System.Data.DataColumn("SubKey", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSubKey);
                this.columnRunName = new global::System.Data.DataColumn("RunName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRunName);
                this.columnDescription = new global::System.Data.DataColumn("Description", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDescription);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnKey,
                                this.columnSubKey}, true));
                this.columnKey.AllowDBNull = false;
                this.columnSubKey.AllowDBNull = false;
                this.columnRunName.MaxLength = 64;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AutoConnectionCategoriesItemsRow NewAutoConnectionCategoriesItemsRow() {
                return ((AutoConnectionCategoriesItemsRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new AutoConnectionCategoriesItemsRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(AutoConnectionCategoriesItemsRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.AutoConnectionCategoriesItemsRowChanged != null)) {
                    this.AutoConnectionCategoriesItemsRowChanged(this, new AutoConnectionCategoriesItemsRowChangeEvent(((AutoConnectionCategoriesItemsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.AutoConnectionCategoriesItemsRowChanging != null)) {
                    this.AutoConnectionCategoriesItemsRowChanging(this, new AutoConnectionCategoriesItemsRowChangeEvent(((AutoConnectionCategoriesItemsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.AutoConnectionCategoriesItemsRowDeleted != null)) {
                    this.AutoConnectionCategoriesItemsRowDeleted(this, new AutoConnectionCategoriesItemsRowChangeEvent(((AutoConnectionCategoriesItemsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.AutoConnectionCategoriesItemsRowDeleting != null)) {
                    this.AutoConnectionCategoriesItemsRowDeleting(this, new AutoConnectionCategoriesItemsRowChangeEvent(((AutoConnectionCategoriesItemsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveAutoConnectionCategoriesItemsRow(AutoConnectionCategoriesItemsRow row) {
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
                attribute2.FixedValue = "AutoConnectionCategoriesItemsDataTable";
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
        public class AutoConnectionRuleSettingsGeneralDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnKey;

            private global::System.Data.DataColumn columnRuleInternalName;

            private global::System.Data.DataColumn columnRuleParamKey;

            private global::System.Data.DataColumn columnOwnerText;
            
            public void getNextAvailableKey(out int _key) {
                bool keyFound = false;
                _key = global::DotNetRoots.DSCAutomation.dbReaderUtility.ODBCNewValueStart;

                if (global::DotNetRoots.DSCAutomation.dbReaderUtility.isDeveloper == true) {
                    for (int i = global::DotNetRoots.DSCAutomation.dbReaderUtility.RangeStart; i <= global::DotNetRoots.DSCAutomation.dbReaderUtility.RangeEnd; i++) {
                        if (this.FindByKey(i) == null) {
                            _key = i;
                            keyFound = true;
                            break;
                        }
                    }
                }

                if (keyFound == false) {
                    while (this.FindByKey(_key) != null) {
                        _key = _key + 1;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AutoConnectionRuleSettingsGeneralDataTable() {
                this.TableName = "AutoConnectionRuleSettingsGeneral";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal AutoConnectionRuleSettingsGeneralDataTable(global::System.Data.DataTable table) {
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
            protected AutoConnectionRuleSettingsGeneralDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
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
            public global::System.Data.DataColumn RuleInternalNameColumn {
                get {
                    return this.columnRuleInternalName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RuleParamKeyColumn {
                get {
                    return this.columnRuleParamKey;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OwnerTextColumn {
                get {
                    return this.columnOwnerText;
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
            public AutoConnectionRuleSettingsGeneralRow this[int index] {
                get {
                    return ((AutoConnectionRuleSettingsGeneralRow)(this.Rows[index]));
                }
            }
            
            public event AutoConnectionRuleSettingsGeneralRowChangeEventHandler AutoConnectionRuleSettingsGeneralRowChanging;

            public event AutoConnectionRuleSettingsGeneralRowChangeEventHandler AutoConnectionRuleSettingsGeneralRowChanged;

            public event AutoConnectionRuleSettingsGeneralRowChangeEventHandler AutoConnectionRuleSettingsGeneralRowDeleting;

            public event AutoConnectionRuleSettingsGeneralRowChangeEventHandler AutoConnectionRuleSettingsGeneralRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddAutoConnectionRuleSettingsGeneralRow(AutoConnectionRuleSettingsGeneralRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AutoConnectionRuleSettingsGeneralRow AddAutoConnectionRuleSettingsGeneralRow(int Key, string RuleInternalName, int RuleParamKey, string OwnerText) {
                AutoConnectionRuleSettingsGeneralRow rowAutoConnectionRuleSettingsGeneralRow = ((AutoConnectionRuleSettingsGeneralRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        Key,
                        RuleInternalName,
                        RuleParamKey,
                        OwnerText};
                rowAutoConnectionRuleSettingsGeneralRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowAutoConnectionRuleSettingsGeneralRow);
                return rowAutoConnectionRuleSettingsGeneralRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AutoConnectionRuleSettingsGeneralRow FindByKey(int Key) {
                return ((AutoConnectionRuleSettingsGeneralRow)(this.Rows.Find(new object[] {
                            Key})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                AutoConnectionRuleSettingsGeneralDataTable cln = ((AutoConnectionRuleSettingsGeneralDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new AutoConnectionRuleSettingsGeneralDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnKey = base.Columns["Key"];
                this.columnRuleInternalName = base.Columns["RuleInternalName"];
                this.columnRuleParamKey = base.Columns["RuleParamKey"];
                this.columnOwnerText = base.Columns["OwnerText"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnKey = new global::System.Data.DataColumn("Key", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKey);
                this.columnRuleInternalName = new global::System.Data.DataColumn("RuleInternalName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRuleInternalName);
                this.columnRuleParamKey = new global::System.Data.DataColumn("RuleParamKey", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRuleParamKey);
                this.columnOwnerText = new global::System.Data.DataColumn("OwnerText", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOwnerText);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnKey}, true));
                this.columnKey.AllowDBNull = false;
                this.columnKey.Unique = true;
                this.columnRuleInternalName.MaxLength = 64;
                this.columnOwnerText.MaxLength = 15;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AutoConnectionRuleSettingsGeneralRow NewAutoConnectionRuleSettingsGeneralRow() {
                return ((AutoConnectionRuleSettingsGeneralRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new AutoConnectionRuleSettingsGeneralRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(AutoConnectionRuleSettingsGeneralRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.AutoConnectionRuleSettingsGeneralRowChanged != null)) {
                    this.AutoConnectionRuleSettingsGeneralRowChanged(this, new AutoConnectionRuleSettingsGeneralRowChangeEvent(((AutoConnectionRuleSettingsGeneralRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.AutoConnectionRuleSettingsGeneralRowChanging != null)) {
                    this.AutoConnectionRuleSettingsGeneralRowChanging(this, new AutoConnectionRuleSettingsGeneralRowChangeEvent(((AutoConnectionRuleSettingsGeneralRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.AutoConnectionRuleSettingsGeneralRowDeleted != null)) {
                    this.AutoConnectionRuleSettingsGeneralRowDeleted(this, new AutoConnectionRuleSettingsGeneralRowChangeEvent(((AutoConnectionRuleSettingsGeneralRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.AutoConnectionRuleSettingsGeneralRowDeleting != null)) {
                    this.AutoConnectionRuleSettingsGeneralRowDeleting(this, new AutoConnectionRuleSettingsGeneralRowChangeEvent(((AutoConnectionRuleSettingsGeneralRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveAutoConnectionRuleSettingsGeneralRow(AutoConnectionRuleSettingsGeneralRow row) {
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
                attribute2.FixedValue = "AutoConnectionRuleSettingsGeneralDataTable";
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
        public class AutoConnectionRuleSettingsProfilesDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnKey;

            private global::System.Data.DataColumn columnProfile;

            private global::System.Data.DataColumn columnRuleInternalName;

            private global::System.Data.DataColumn columnRuleParamKey;

            private global::System.Data.DataColumn columnOwnerText;
            
            public void getNextAvailableKey(out int _key) {
                bool keyFound = false;
                _key = global::DotNetRoots.DSCAutomation.dbReaderUtility.ODBCNewValueStart;

                if (global::DotNetRoots.DSCAutomation.dbReaderUtility.isDeveloper == true) {
                    for (int i = global::DotNetRoots.DSCAutomation.dbReaderUtility.RangeStart; i <= global::DotNetRoots.DSCAutomation.dbReaderUtility.RangeEnd; i++) {
                        if (this.FindByKey(i) == null) {
                            _key = i;
                            keyFound = true;
                            break;
                        }
                    }
                }

                if (keyFound == false) {
                    while (this.FindByKey(_key) != null) {
                        _key = _key + 1;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AutoConnectionRuleSettingsProfilesDataTable() {
                this.TableName = "AutoConnectionRuleSettingsProfiles";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal AutoConnectionRuleSettingsProfilesDataTable(global::System.Data.DataTable table) {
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
            protected AutoConnectionRuleSettingsProfilesDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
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
            public global::System.Data.DataColumn ProfileColumn {
                get {
                    return this.columnProfile;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RuleInternalNameColumn {
                get {
                    return this.columnRuleInternalName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RuleParamKeyColumn {
                get {
                    return this.columnRuleParamKey;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OwnerTextColumn {
                get {
                    return this.columnOwnerText;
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
            public AutoConnectionRuleSettingsProfilesRow this[int index] {
                get {
                    return ((AutoConnectionRuleSettingsProfilesRow)(this.Rows[index]));
                }
            }
            
            public event AutoConnectionRuleSettingsProfilesRowChangeEventHandler AutoConnectionRuleSettingsProfilesRowChanging;

            public event AutoConnectionRuleSettingsProfilesRowChangeEventHandler AutoConnectionRuleSettingsProfilesRowChanged;

            public event AutoConnectionRuleSettingsProfilesRowChangeEventHandler AutoConnectionRuleSettingsProfilesRowDeleting;

            public event AutoConnectionRuleSettingsProfilesRowChangeEventHandler AutoConnectionRuleSettingsProfilesRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddAutoConnectionRuleSettingsProfilesRow(AutoConnectionRuleSettingsProfilesRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AutoConnectionRuleSettingsProfilesRow AddAutoConnectionRuleSettingsProfilesRow(int Key, int Profile, string RuleInternalName, int RuleParamKey, string OwnerText) {
                AutoConnectionRuleSettingsProfilesRow rowAutoConnectionRuleSettingsProfilesRow = ((AutoConnectionRuleSettingsProfilesRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        Key,
                        Profile,
                        RuleInternalName,
                        RuleParamKey,
                        OwnerText};
                rowAutoConnectionRuleSettingsProfilesRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowAutoConnectionRuleSettingsProfilesRow);
                return rowAutoConnectionRuleSettingsProfilesRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AutoConnectionRuleSettingsProfilesRow FindByKey(int Key) {
                return ((AutoConnectionRuleSettingsProfilesRow)(this.Rows.Find(new object[] {
                            Key})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                AutoConnectionRuleSettingsProfilesDataTable cln = ((AutoConnectionRuleSettingsProfilesDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new AutoConnectionRuleSettingsProfilesDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnKey = base.Columns["Key"];
                this.columnProfile = base.Columns["Profile"];
                this.columnRuleInternalName = base.Columns["RuleInternalName"];
                this.columnRuleParamKey = base.Columns["RuleParamKey"];
                this.columnOwnerText = base.Columns["OwnerText"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnKey = new global::System.Data.DataColumn("Key", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKey);
                this.columnProfile = new global::System.Data.DataColumn("Profile", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProfile);
                this.columnRuleInternalName = new global::System.Data.DataColumn("RuleInternalName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRuleInternalName);
                this.columnRuleParamKey = new global::System.Data.DataColumn("RuleParamKey", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRuleParamKey);
                this.columnOwnerText = new global::System.Data.DataColumn("OwnerText", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOwnerText);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnKey}, true));
                this.columnKey.AllowDBNull = false;
                this.columnKey.Unique = true;
                this.columnRuleInternalName.MaxLength = 64;
                this.columnOwnerText.MaxLength = 15;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AutoConnectionRuleSettingsProfilesRow NewAutoConnectionRuleSettingsProfilesRow() {
                return ((AutoConnectionRuleSettingsProfilesRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new AutoConnectionRuleSettingsProfilesRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(AutoConnectionRuleSettingsProfilesRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.AutoConnectionRuleSettingsProfilesRowChanged != null)) {
                    this.AutoConnectionRuleSettingsProfilesRowChanged(this, new AutoConnectionRuleSettingsProfilesRowChangeEvent(((AutoConnectionRuleSettingsProfilesRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.AutoConnectionRuleSettingsProfilesRowChanging != null)) {
                    this.AutoConnectionRuleSettingsProfilesRowChanging(this, new AutoConnectionRuleSettingsProfilesRowChangeEvent(((AutoConnectionRuleSettingsProfilesRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.AutoConnectionRuleSettingsProfilesRowDeleted != null)) {
                    this.AutoConnectionRuleSettingsProfilesRowDeleted(this, new AutoConnectionRuleSettingsProfilesRowChangeEvent(((AutoConnectionRuleSettingsProfilesRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.AutoConnectionRuleSettingsProfilesRowDeleting != null)) {
                    this.AutoConnectionRuleSettingsProfilesRowDeleting(this, new AutoConnectionRuleSettingsProfilesRowChangeEvent(((AutoConnectionRuleSettingsProfilesRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveAutoConnectionRuleSettingsProfilesRow(AutoConnectionRuleSettingsProfilesRow row) {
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
                attribute2.FixedValue = "AutoConnectionRuleSettingsProfilesDataTable";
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
        public partial class AutoConnectionRuleSettingsCategoriesDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnKey;

            private global::System.Data.DataColumn columnCategory;

            private global::System.Data.DataColumn columnRuleInternalName;

            private global::System.Data.DataColumn columnRuleParamKey;

            private global::System.Data.DataColumn columnOwnerText;
            
            public void getNextAvailableKey(out int _key) {
                bool keyFound = false;
                _key = global::DotNetRoots.DSCAutomation.dbReaderUtility.ODBCNewValueStart;

                if (global::DotNetRoots.DSCAutomation.dbReaderUtility.isDeveloper == true) {
                    for (int i = global::DotNetRoots.DSCAutomation.dbReaderUtility.RangeStart; i <= global::DotNetRoots.DSCAutomation.dbReaderUtility.RangeEnd; i++) {
                        if (this.FindByKey(i) == null) {
                            _key = i;
                            keyFound = true;
                            break;
                        }
                    }
                }

                if (keyFound == false) {
                    while (this.FindByKey(_key) != null) {
                        _key = _key + 1;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AutoConnectionRuleSettingsCategoriesDataTable() {
                this.TableName = "AutoConnectionRuleSettingsCategories";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal AutoConnectionRuleSettingsCategoriesDataTable(global::System.Data.DataTable table) {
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
            protected AutoConnectionRuleSettingsCategoriesDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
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
            public global::System.Data.DataColumn CategoryColumn {
                get {
                    return this.columnCategory;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RuleInternalNameColumn {
                get {
                    return this.columnRuleInternalName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RuleParamKeyColumn {
                get {
                    return this.columnRuleParamKey;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OwnerTextColumn {
                get {
                    return this.columnOwnerText;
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
            public AutoConnectionRuleSettingsCategoriesRow this[int index] {
                get {
                    return ((AutoConnectionRuleSettingsCategoriesRow)(this.Rows[index]));
                }
            }
            
            public event AutoConnectionRuleSettingsCategoriesRowChangeEventHandler AutoConnectionRuleSettingsCategoriesRowChanging;

            public event AutoConnectionRuleSettingsCategoriesRowChangeEventHandler AutoConnectionRuleSettingsCategoriesRowChanged;

            public event AutoConnectionRuleSettingsCategoriesRowChangeEventHandler AutoConnectionRuleSettingsCategoriesRowDeleting;

            public event AutoConnectionRuleSettingsCategoriesRowChangeEventHandler AutoConnectionRuleSettingsCategoriesRowDeleted;
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public class AutoConnectionRuleSettingsCategoriesRow : global::System.Data.DataRow {
            
            private AutoConnectionRuleSettingsCategoriesDataTable tableAutoConnectionRuleSettingsCategories;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal AutoConnectionRuleSettingsCategoriesRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableAutoConnectionRuleSettingsCategories = ((AutoConnectionRuleSettingsCategoriesDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Key {
                get {
                    return ((int)(this[this.tableAutoConnectionRuleSettingsCategories.KeyColumn]));
                }
                set {
                    this[this.tableAutoConnectionRuleSettingsCategories.KeyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Category {
                get {
                    try {
                        return ((int)(this[this.tableAutoConnectionRuleSettingsCategories.CategoryColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Category\' in table \'AutoConnectionRuleSettingsCategories\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAutoConnectionRuleSettingsCategories.CategoryColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RuleInternalName {
                get {
                    try {
                        return ((string)(this[this.tableAutoConnectionRuleSettingsCategories.RuleInternalNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RuleInternalName\' in table \'AutoConnectionRuleSettingsCategories\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAutoConnectionRuleSettingsCategories.RuleInternalNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int RuleParamKey {
                get {
                    try {
                        return ((int)(this[this.tableAutoConnectionRuleSettingsCategories.RuleParamKeyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RuleParamKey\' in table \'AutoConnectionRuleSettingsCategories\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAutoConnectionRuleSettingsCategories.RuleParamKeyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OwnerText {
                get {
                    try {
                        return ((string)(this[this.tableAutoConnectionRuleSettingsCategories.OwnerTextColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OwnerText\' in table \'AutoConnectionRuleSettingsCategories\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAutoConnectionRuleSettingsCategories.OwnerTextColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCategoryNull() {
                return this.IsNull(this.tableAutoConnectionRuleSettingsCategories.CategoryColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCategoryNull() {
                this[this.tableAutoConnectionRuleSettingsCategories.CategoryColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRuleInternalNameNull() {
                return this.IsNull(this.tableAutoConnectionRuleSettingsCategories.RuleInternalNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRuleInternalNameNull() {
                this[this.tableAutoConnectionRuleSettingsCategories.RuleInternalNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRuleParamKeyNull() {
                return this.IsNull(this.tableAutoConnectionRuleSettingsCategories.RuleParamKeyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRuleParamKeyNull() {
                this[this.tableAutoConnectionRuleSettingsCategories.RuleParamKeyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOwnerTextNull() {
                return this.IsNull(this.tableAutoConnectionRuleSettingsCategories.OwnerTextColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOwnerTextNull() {
                this[this.tableAutoConnectionRuleSettingsCategories.OwnerTextColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public class AutoConnectionRuleSettingsConfigurationsRow : global::System.Data.DataRow {
            
            private AutoConnectionRuleSettingsConfigurationsDataTable tableAutoConnectionRuleSettingsConfigurations;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal AutoConnectionRuleSettingsConfigurationsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableAutoConnectionRuleSettingsConfigurations = ((AutoConnectionRuleSettingsConfigurationsDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Key {
                get {
                    return ((int)(this[this.tableAutoConnectionRuleSettingsConfigurations.KeyColumn]));
                }
                set {
                    this[this.tableAutoConnectionRuleSettingsConfigurations.KeyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RuleInternalName {
                get {
                    try {
                        return ((string)(this[this.tableAutoConnectionRuleSettingsConfigurations.RuleInternalNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RuleInternalName\' in table \'AutoConnectionRuleSettingsConfigurations\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAutoConnectionRuleSettingsConfigurations.RuleInternalNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int RuleParamKey {
                get {
                    try {
                        return ((int)(this[this.tableAutoConnectionRuleSettingsConfigurations.RuleParamKeyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RuleParamKey\' in table \'AutoConnectionRuleSettingsConfigurations\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAutoConnectionRuleSettingsConfigurations.RuleParamKeyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OwnerText {
                get {
                    try {
                        return ((string)(this[this.tableAutoConnectionRuleSettingsConfigurations.OwnerTextColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OwnerText\' in table \'AutoConnectionRuleSettingsConfigurations\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAutoConnectionRuleSettingsConfigurations.OwnerTextColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Category {
                get {
                    try {
                        return ((int)(this[this.tableAutoConnectionRuleSettingsConfigurations.CategoryColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Category\' in table \'AutoConnectionRuleSettingsConfigurations\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAutoConnectionRuleSettingsConfigurations.CategoryColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int InputSet {
                get {
                    try {
                        return ((int)(this[this.tableAutoConnectionRuleSettingsConfigurations.InputSetColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'InputSet\' in table \'AutoConnectionRuleSettingsConfigurations\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAutoConnectionRuleSettingsConfigurations.InputSetColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int InputSetConds {
                get {
                    try {
                        return ((int)(this[this.tableAutoConnectionRuleSettingsConfigurations.InputSetCondsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'InputSetConds\' in table \'AutoConnectionRuleSettingsConfigurations\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAutoConnectionRuleSettingsConfigurations.InputSetCondsColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRuleInternalNameNull() {
                return this.IsNull(this.tableAutoConnectionRuleSettingsConfigurations.RuleInternalNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRuleInternalNameNull() {
                this[this.tableAutoConnectionRuleSettingsConfigurations.RuleInternalNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRuleParamKeyNull() {
                return this.IsNull(this.tableAutoConnectionRuleSettingsConfigurations.RuleParamKeyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRuleParamKeyNull() {
                this[this.tableAutoConnectionRuleSettingsConfigurations.RuleParamKeyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOwnerTextNull() {
                return this.IsNull(this.tableAutoConnectionRuleSettingsConfigurations.OwnerTextColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOwnerTextNull() {
                this[this.tableAutoConnectionRuleSettingsConfigurations.OwnerTextColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCategoryNull() {
                return this.IsNull(this.tableAutoConnectionRuleSettingsConfigurations.CategoryColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCategoryNull() {
                this[this.tableAutoConnectionRuleSettingsConfigurations.CategoryColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsInputSetNull() {
                return this.IsNull(this.tableAutoConnectionRuleSettingsConfigurations.InputSetColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetInputSetNull() {
                this[this.tableAutoConnectionRuleSettingsConfigurations.InputSetColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsInputSetCondsNull() {
                return this.IsNull(this.tableAutoConnectionRuleSettingsConfigurations.InputSetCondsColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetInputSetCondsNull() {
                this[this.tableAutoConnectionRuleSettingsConfigurations.InputSetCondsColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class AutoConnectionProfilesRowChangeEvent : global::System.EventArgs {
            
            private AutoConnectionProfilesRow eventRow;

            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AutoConnectionProfilesRowChangeEvent(AutoConnectionProfilesRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AutoConnectionProfilesRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class AutoConnectionCategoriesRowChangeEvent : global::System.EventArgs {
            
            private AutoConnectionCategoriesRow eventRow;

            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AutoConnectionCategoriesRowChangeEvent(AutoConnectionCategoriesRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AutoConnectionCategoriesRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class AutoConnectionCategoriesItemsDescRowChangeEvent : global::System.EventArgs {
            
            private AutoConnectionCategoriesItemsDescRow eventRow;

            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AutoConnectionCategoriesItemsDescRowChangeEvent(AutoConnectionCategoriesItemsDescRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AutoConnectionCategoriesItemsDescRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class AutoConnectionConfigRowChangeEvent : global::System.EventArgs {
            
            private AutoConnectionConfigRow eventRow;

            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AutoConnectionConfigRowChangeEvent(AutoConnectionConfigRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AutoConnectionConfigRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class AutoConnectionGeomConditionsRowChangeEvent : global::System.EventArgs {
            
            private AutoConnectionGeomConditionsRow eventRow;

            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AutoConnectionGeomConditionsRowChangeEvent(AutoConnectionGeomConditionsRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AutoConnectionGeomConditionsRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class AutoConnectionInputObjectCondItemsRowChangeEvent : global::System.EventArgs {
            
            private AutoConnectionInputObjectCondItemsRow eventRow;

            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AutoConnectionInputObjectCondItemsRowChangeEvent(AutoConnectionInputObjectCondItemsRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AutoConnectionInputObjectCondItemsRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class AutoConnectionInputObjectCondSetRowChangeEvent : global::System.EventArgs {
            
            private AutoConnectionInputObjectCondSetRow eventRow;

            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AutoConnectionInputObjectCondSetRowChangeEvent(AutoConnectionInputObjectCondSetRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AutoConnectionInputObjectCondSetRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class AutoConnectionInputObjectsRowChangeEvent : global::System.EventArgs {
            
            private AutoConnectionInputObjectsRow eventRow;

            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AutoConnectionInputObjectsRowChangeEvent(AutoConnectionInputObjectsRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AutoConnectionInputObjectsRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class AutoConnectionInputSetRowChangeEvent : global::System.EventArgs {
            
            private AutoConnectionInputSetRow eventRow;

            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AutoConnectionInputSetRowChangeEvent(AutoConnectionInputSetRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AutoConnectionInputSetRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class AutoConnectionModelRolesRowChangeEvent : global::System.EventArgs {
            
            private AutoConnectionModelRolesRow eventRow;

            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AutoConnectionModelRolesRowChangeEvent(AutoConnectionModelRolesRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AutoConnectionModelRolesRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class AutoConnectionModelRolesItemsRowChangeEvent : global::System.EventArgs {
            
            private AutoConnectionModelRolesItemsRow eventRow;

            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AutoConnectionModelRolesItemsRowChangeEvent(AutoConnectionModelRolesItemsRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AutoConnectionModelRolesItemsRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class AutoConnectionObjectsOrderForJointsRowChangeEvent : global::System.EventArgs {
            
            private AutoConnectionObjectsOrderForJointsRow eventRow;

            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AutoConnectionObjectsOrderForJointsRowChangeEvent(AutoConnectionObjectsOrderForJointsRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AutoConnectionObjectsOrderForJointsRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class AutoConnectionParamSetItemsRowChangeEvent : global::System.EventArgs {
            
            private AutoConnectionParamSetItemsRow eventRow;

            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AutoConnectionParamSetItemsRowChangeEvent(AutoConnectionParamSetItemsRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AutoConnectionParamSetItemsRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class AutoConnectionCategoriesItemsRowChangeEvent : global::System.EventArgs {
            
            private AutoConnectionCategoriesItemsRow eventRow;

            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AutoConnectionCategoriesItemsRowChangeEvent(AutoConnectionCategoriesItemsRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AutoConnectionCategoriesItemsRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class AutoConnectionRuleSettingsGeneralRowChangeEvent : global::System.EventArgs {
            
            private AutoConnectionRuleSettingsGeneralRow eventRow;

            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AutoConnectionRuleSettingsGeneralRowChangeEvent(AutoConnectionRuleSettingsGeneralRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AutoConnectionRuleSettingsGeneralRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class AutoConnectionRuleSettingsProfilesRowChangeEvent : global::System.EventArgs {
            
            private AutoConnectionRuleSettingsProfilesRow eventRow;

            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AutoConnectionRuleSettingsProfilesRowChangeEvent(AutoConnectionRuleSettingsProfilesRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AutoConnectionRuleSettingsProfilesRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class AutoConnectionRuleSettingsCategoriesRowChangeEvent : global::System.EventArgs {
            
            private AutoConnectionRuleSettingsCategoriesRow eventRow;

            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AutoConnectionRuleSettingsCategoriesRowChangeEvent(AutoConnectionRuleSettingsCategoriesRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AutoConnectionRuleSettingsCategoriesRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class AutoConnectionRuleSettingsConfigurationsRowChangeEvent : global::System.EventArgs {
            
            private AutoConnectionRuleSettingsConfigurationsRow eventRow;

            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AutoConnectionRuleSettingsConfigurationsRowChangeEvent(AutoConnectionRuleSettingsConfigurationsRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AutoConnectionRuleSettingsConfigurationsRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
    }
}

#pragma warning restore 1591
