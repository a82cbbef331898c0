using System;
using System.Runtime.CompilerServices;
using System.Diagnostics;
using Microsoft.Dynamics.Ax.Xpp;
using System.CodeDom.Compiler;

namespace Dynamics.AX.Application
{
    [Microsoft.Dynamics.Ax.Xpp.CompilerTypeAttribute(CompilerElementType.Table)]
    [Serializable]
    [DebuggerTypeProxyAttribute(typeof(FormDataSourceSelector_E2.FormDataSourceSelector_E2DebuggerProxy))]
    public class FormDataSourceSelector_E2 : Common
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_FormDataSourceSelector_E2Id;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_Table_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_DataSource_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_DataSourceTableId_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_Selected_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_IsRecommendation_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_DataSourceID_ID;

        public FormDataSourceSelector_E2()
            : base(__k_FormDataSourceSelector_E2Id)
        {
        }

        [GeneratedCode("xppc", "7.0.0.0")]
        static FormDataSourceSelector_E2()
        {
            try
            {
                __k_FormDataSourceSelector_E2Id = PredefinedFunctions.Tablename2id("FormDataSourceSelector_E2");
                ReflectionCallHelper.InitializeXppType("FormDataSourceSelector_E2");
                __k_Table_ID = PredefinedFunctions.Fieldname2id(__k_FormDataSourceSelector_E2Id, "Table");
                __k_DataSource_ID = PredefinedFunctions.Fieldname2id(__k_FormDataSourceSelector_E2Id, "DataSource");
                __k_DataSourceTableId_ID = PredefinedFunctions.Fieldname2id(__k_FormDataSourceSelector_E2Id, "DataSourceTableId");
                __k_Selected_ID = PredefinedFunctions.Fieldname2id(__k_FormDataSourceSelector_E2Id, "Selected");
                __k_IsRecommendation_ID = PredefinedFunctions.Fieldname2id(__k_FormDataSourceSelector_E2Id, "IsRecommendation");
                __k_DataSourceID_ID = PredefinedFunctions.Fieldname2id(__k_FormDataSourceSelector_E2Id, "DataSourceID");
            }
            catch (System.Exception e)
            {
                throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", e);
            }
        }

        public FormDataSourceSelector_E2(int e)
            : base(e)
        {
        }

        public FormDataSourceSelector_E2(Microsoft.Dynamics.AX.DataAccess.Kernel.ICursor e)
            : base(e)
        {
        }

        public override Common makeRecord()
        {
            return new FormDataSourceSelector_E2();
        }

        public string Table
        {
            set
            {
                this.FieldSet(value, __k_Table_ID);
            }
            get
            {
                return (string)this.Field(__k_Table_ID);
            }
        }

        public string DataSource
        {
            set
            {
                this.FieldSet(value, __k_DataSource_ID);
            }
            get
            {
                return (string)this.Field(__k_DataSource_ID);
            }
        }

        public int DataSourceTableId
        {
            set
            {
                this.FieldSet(value, __k_DataSourceTableId_ID);
            }
            get
            {
                return (int)this.Field(__k_DataSourceTableId_ID);
            }
        }

        public Microsoft.Dynamics.Ax.Xpp.NoYes Selected
        {
            set
            {
                this.FieldSet(value, __k_Selected_ID);
            }
            get
            {
                return (Microsoft.Dynamics.Ax.Xpp.NoYes)this.Field(__k_Selected_ID);
            }
        }

        public Microsoft.Dynamics.Ax.Xpp.NoYes IsRecommendation
        {
            set
            {
                this.FieldSet(value, __k_IsRecommendation_ID);
            }
            get
            {
                return (Microsoft.Dynamics.Ax.Xpp.NoYes)this.Field(__k_IsRecommendation_ID);
            }
        }

        public int DataSourceID
        {
            set
            {
                this.FieldSet(value, __k_DataSourceID_ID);
            }
            get
            {
                return (int)this.Field(__k_DataSourceID_ID);
            }
        }
        public override int __tablehandle()
        {
            return __k_FormDataSourceSelector_E2Id;
        }

        public FormDataSourceSelector_E2 orig()
        {
            var result = base.orig();
            if (result.GetType() != typeof(Common))
            {
                return (FormDataSourceSelector_E2)result.GetMapTable();
            }
            var empty = new FormDataSourceSelector_E2();
            empty.SetNullCursor();
            return empty;
        }

        public FormDataSourceSelector_E2 data()
        {
            var result = base.data();
            if (result.GetType() != typeof(Common))
            {
                return (FormDataSourceSelector_E2)result.GetMapTable();
            }
            var empty = new FormDataSourceSelector_E2();
            empty.SetNullCursor();
            return empty;
        }

        public FormDataSourceSelector_E2 data(Common _otherRecord)
        {
            var result = base.data(_otherRecord);
            if (result.GetType() != typeof(Common))
            {
                return (FormDataSourceSelector_E2)result.GetMapTable();
            }
            var empty = new FormDataSourceSelector_E2();
            empty.SetNullCursor();
            return empty;
        }

        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(FormDataSourceSelector_E2), this);
            }
        }

        public class FormDataSourceSelector_E2CoCHelper
        {
            static FormDataSourceSelector_E2CoCHelper()
            {
            }
        }

        public class FormDataSourceSelector_E2DebuggerProxy
        {
            FormDataSourceSelector_E2 debuggedObject;

            public FormDataSourceSelector_E2DebuggerProxy(FormDataSourceSelector_E2 debuggedObject)
            {
                this.debuggedObject = debuggedObject;
            }

            public string Table
            {
                set
                {
                    debuggedObject.SetNullableFieldValue("Table", value);
                }

                get
                {
                    return (string) debuggedObject.GetDebuggerDisplay("Table");
                }
            }

            public string DataSource
            {
                set
                {
                    debuggedObject.SetNullableFieldValue("DataSource", value);
                }

                get
                {
                    return (string) debuggedObject.GetDebuggerDisplay("DataSource");
                }
            }

            public Nullable<int> DataSourceTableId
            {
                set
                {
                    debuggedObject.SetNullableFieldValue("DataSourceTableId", value);
                }

                get
                {
                    return (Nullable<int>) debuggedObject.GetDebuggerDisplay("DataSourceTableId");
                }
            }

            public Nullable<Microsoft.Dynamics.Ax.Xpp.NoYes> Selected
            {
                set
                {
                    debuggedObject.SetNullableFieldValue("Selected", value);
                }

                get
                {
                    object value = debuggedObject.GetDebuggerDisplay("Selected");
                    Nullable<Microsoft.Dynamics.Ax.Xpp.NoYes> result = value == null ? (Nullable<Microsoft.Dynamics.Ax.Xpp.NoYes>)null : (Nullable<Microsoft.Dynamics.Ax.Xpp.NoYes>)(Microsoft.Dynamics.Ax.Xpp.NoYes)((int)value);
                    return result;
                }
            }

            public Nullable<Microsoft.Dynamics.Ax.Xpp.NoYes> IsRecommendation
            {
                set
                {
                    debuggedObject.SetNullableFieldValue("IsRecommendation", value);
                }

                get
                {
                    object value = debuggedObject.GetDebuggerDisplay("IsRecommendation");
                    Nullable<Microsoft.Dynamics.Ax.Xpp.NoYes> result = value == null ? (Nullable<Microsoft.Dynamics.Ax.Xpp.NoYes>)null : (Nullable<Microsoft.Dynamics.Ax.Xpp.NoYes>)(Microsoft.Dynamics.Ax.Xpp.NoYes)((int)value);
                    return result;
                }
            }

            public Nullable<int> DataSourceID
            {
                set
                {
                    debuggedObject.SetNullableFieldValue("DataSourceID", value);
                }

                get
                {
                    return (Nullable<int>) debuggedObject.GetDebuggerDisplay("DataSourceID");
                }
            }

            public object Base_Fields
            {
                get
                {
                    var fields = new TableSystemFields(debuggedObject);
                    return fields;
                }
            }

            public object Extension_Fields
            {
                get
                {
                    var fields = new TableExtensionFields(debuggedObject);
                    return fields;
                }
            }
        }
    }
}
