namespace AutoConnectionConfig {
    using System;
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class dsAdvance : global::System.Data.DataSet {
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
    }
}

#pragma warning restore 1591
