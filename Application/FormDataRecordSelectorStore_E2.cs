namespace Dynamics.AX.Application
{
    using Microsoft.Dynamics.Ax.Xpp;
    using Microsoft.Dynamics.AX.DataAccess.Kernel;
    using System;
    using System.CodeDom.Compiler;
    using System.Diagnostics;

    [CompilerTypeAttribute((CompilerElementType)2)]
    [DebuggerTypeProxy(typeof(FormDataRecordSelectorStore_E2DebuggerProxy))]
    [Serializable]
    public class FormDataRecordSelectorStore_E2 : Common
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_FormDataRecordSelectorStore_E2Id;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_RecordIdentifier_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_PackedRecord_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_RefTableId_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_Identifier_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_Identifier2_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_Identifier3_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_PrimaryKey_Idx_ID;
        public FormDataRecordSelectorStore_E2() : 
                base(FormDataRecordSelectorStore_E2.__k_FormDataRecordSelectorStore_E2Id)
        {
        }
        [GeneratedCode("xppc", "7.0.0.0")]
        static FormDataRecordSelectorStore_E2()
        {
            try
            {
                FormDataRecordSelectorStore_E2.__k_FormDataRecordSelectorStore_E2Id = PredefinedFunctions.Tablename2id("FormDataRecordSelectorStore_E2");
                ReflectionCallHelper.InitializeXppType("FormDataRecordSelectorStore_E2");
                FormDataRecordSelectorStore_E2.__k_RecordIdentifier_ID = PredefinedFunctions.Fieldname2id(FormDataRecordSelectorStore_E2.__k_FormDataRecordSelectorStore_E2Id, "RecordIdentifier");
                FormDataRecordSelectorStore_E2.__k_PackedRecord_ID = PredefinedFunctions.Fieldname2id(FormDataRecordSelectorStore_E2.__k_FormDataRecordSelectorStore_E2Id, "PackedRecord");
                FormDataRecordSelectorStore_E2.__k_RefTableId_ID = PredefinedFunctions.Fieldname2id(FormDataRecordSelectorStore_E2.__k_FormDataRecordSelectorStore_E2Id, "RefTableId");
                FormDataRecordSelectorStore_E2.__k_Identifier_ID = PredefinedFunctions.Fieldname2id(FormDataRecordSelectorStore_E2.__k_FormDataRecordSelectorStore_E2Id, "Identifier");
                FormDataRecordSelectorStore_E2.__k_Identifier2_ID = PredefinedFunctions.Fieldname2id(FormDataRecordSelectorStore_E2.__k_FormDataRecordSelectorStore_E2Id, "Identifier2");
                FormDataRecordSelectorStore_E2.__k_Identifier3_ID = PredefinedFunctions.Fieldname2id(FormDataRecordSelectorStore_E2.__k_FormDataRecordSelectorStore_E2Id, "Identifier3");
                FormDataRecordSelectorStore_E2.__k_PrimaryKey_Idx_ID = PredefinedFunctions.Indexname2id(FormDataRecordSelectorStore_E2.__k_FormDataRecordSelectorStore_E2Id, "PrimaryKey");
            }
            catch (Exception arg)
            {
                throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", arg);
            }
        }
        public FormDataRecordSelectorStore_E2(int _packedReference) : base(_packedReference)
        {
        }
        public FormDataRecordSelectorStore_E2(ICursor cursor) : base(cursor)
        {
        }
        public override Common makeRecord()
        {
            return new FormDataRecordSelectorStore_E2();
        }
        public int RecordIdentifier
        {
            get
            {
                return (int)this.Field(FormDataRecordSelectorStore_E2.__k_RecordIdentifier_ID);
            }
            set
            {
                this.FieldSet(value, FormDataRecordSelectorStore_E2.__k_RecordIdentifier_ID);
            }
        }
        public object[] PackedRecord
        {
            get
            {
                return (object[])this.Field(FormDataRecordSelectorStore_E2.__k_PackedRecord_ID);
            }
            set
            {
                this.FieldSet(value, FormDataRecordSelectorStore_E2.__k_PackedRecord_ID);
            }
        }
        public int RefTableId
        {
            get
            {
                return (int)this.Field(FormDataRecordSelectorStore_E2.__k_RefTableId_ID);
            }
            set
            {
                this.FieldSet(value, FormDataRecordSelectorStore_E2.__k_RefTableId_ID);
            }
        }
        public string Identifier
        {
            get
            {
                return (string)this.Field(FormDataRecordSelectorStore_E2.__k_Identifier_ID);
            }
            set
            {
                this.FieldSet(value, FormDataRecordSelectorStore_E2.__k_Identifier_ID);
            }
        }
        public string Identifier2
        {
            get
            {
                return (string)this.Field(FormDataRecordSelectorStore_E2.__k_Identifier2_ID);
            }
            set
            {
                this.FieldSet(value, FormDataRecordSelectorStore_E2.__k_Identifier2_ID);
            }
        }
        public string Identifier3
        {
            get
            {
                return (string)this.Field(FormDataRecordSelectorStore_E2.__k_Identifier3_ID);
            }
            set
            {
                this.FieldSet(value, FormDataRecordSelectorStore_E2.__k_Identifier3_ID);
            }
        }
        public override int __tablehandle()
        {
            return FormDataRecordSelectorStore_E2.__k_FormDataRecordSelectorStore_E2Id;
        }
        public FormDataRecordSelectorStore_E2 orig()
        {
            Common common = base.orig();
            FormDataRecordSelectorStore_E2 result;
            if (common.GetType() != typeof(Common))
            {
                result = (FormDataRecordSelectorStore_E2)common.GetMapTable();
                return result;
            }
            result = new FormDataRecordSelectorStore_E2();
            result.SetNullCursor();
            return result;
        }
        public FormDataRecordSelectorStore_E2 data()
        {
            Common common = base.data();
            FormDataRecordSelectorStore_E2 result;
            if (common.GetType() != typeof(Common))
            {
                result = (FormDataRecordSelectorStore_E2)common.GetMapTable();
                return result;
            }
            result = new FormDataRecordSelectorStore_E2();
            result.SetNullCursor();
            return result;
        }
        public FormDataRecordSelectorStore_E2 data(Common _record)
        {
            Common common = base.data(_record);
            FormDataRecordSelectorStore_E2 result;
            if (common.GetType() != typeof(Common))
            {
                result = (FormDataRecordSelectorStore_E2)common.GetMapTable();
                return result;
            }
            result = new FormDataRecordSelectorStore_E2();
            result.SetNullCursor();
            return result;
        }
        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(FormDataRecordSelectorStore_E2), this);
            }
        }

        public class FormDataRecordSelectorStore_E2CoCHelper
        {
            static FormDataRecordSelectorStore_E2CoCHelper()
            {
            }
        }
        public class FormDataRecordSelectorStore_E2DebuggerProxy
        {
            private FormDataRecordSelectorStore_E2 debuggedObject;
            public FormDataRecordSelectorStore_E2DebuggerProxy(FormDataRecordSelectorStore_E2 debuggedObject)
            {
                this.debuggedObject = debuggedObject;
            }
            public int? RecordIdentifier
            {
                get
                {
                   return (int?)this.debuggedObject.GetDebuggerDisplay("RecordIdentifier");
                }
                set
                {
                    this.debuggedObject.SetNullableFieldValue("RecordIdentifier", value);
                }
            }
            public object[] PackedRecord
            {
                get
                {
                   return (object[])this.debuggedObject.GetDebuggerDisplay("PackedRecord");
                }
                set
                {
                    this.debuggedObject.SetNullableFieldValue("PackedRecord", value);
                }
            }
            public int? RefTableId
            {
                get
                {
                   return (int?)this.debuggedObject.GetDebuggerDisplay("RefTableId");
                }
                set
                {
                    this.debuggedObject.SetNullableFieldValue("RefTableId", value);
                }
            }
            public string Identifier
            {
                get
                {
                   return (string)this.debuggedObject.GetDebuggerDisplay("Identifier");
                }
                set
                {
                    this.debuggedObject.SetNullableFieldValue("Identifier", value);
                }
            }
            public string Identifier2
            {
                get
                {
                   return (string)this.debuggedObject.GetDebuggerDisplay("Identifier2");
                }
                set
                {
                    this.debuggedObject.SetNullableFieldValue("Identifier2", value);
                }
            }
            public string Identifier3
            {
                get
                {
                   return (string)this.debuggedObject.GetDebuggerDisplay("Identifier3");
                }
                set
                {
                    this.debuggedObject.SetNullableFieldValue("Identifier3", value);
                }
            }
            public object Base_Fields
            {
                get
                {
                    TableSystemFields _fields = new TableSystemFields(this.debuggedObject);
                    return _fields;
                }
            }
            public object Extension_Fields
            {
                get
                {
                    TableExtensionFields _fields = new TableExtensionFields(this.debuggedObject);
                    return _fields;
                }
            }
        }
    }
}
