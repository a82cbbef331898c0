using Dynamics.AX.Application;
using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.AX.Metadata.Attributes;
using Microsoft.Dynamics.AX.Metadata.MetaModel;
using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ComponentModel;

namespace Dynamics.AX.Application
{
    [CompilerTypeAttribute(CompilerElementType.Class)]
    public class TagConstants_E2 : XppObjectBase
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_TagConstants_E2Id;

        private static string __k_TagDocPopulationGlobalCacheScope;

        private static string __k_TagDocPopulationKey;

        private static string __k_docTagName;

        private static string __k_TagBasePopulationGlobalCacheScope;

        private static string __k_TagBasePopulationKey;

        [DebuggerHidden]
        public TagConstants_E2()
        {
            
        }

        [GeneratedCode("xppc", "7.0.0.0")]
        static TagConstants_E2()
        {
            try
            {
                ReflectionCallHelper.InitializeXppType("TagConstants_E2");
                __k_TagConstants_E2Id = PredefinedFunctions.ClassName2Id("TagConstants_E2");
                __InitConstantFields();
            }
            catch (System.Exception e)
            {
                throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", e);
            }
            
        }

        public static string TagDocPopulationGlobalCacheScope
        {
            get
            {
                return __k_TagDocPopulationGlobalCacheScope;
            }       
        }        

        public static string TagDocPopulationKey
        {
            get
            {
                return __k_TagDocPopulationKey;
            }       
        }        

        public static string docTagName
        {
            get
            {
                return __k_docTagName;
            }       
        }        

        public static string TagBasePopulationGlobalCacheScope
        {
            get
            {
                return __k_TagBasePopulationGlobalCacheScope;
            }       
        }        

        public static string TagBasePopulationKey
        {
            get
            {
                return __k_TagBasePopulationKey;
            }       
        }        

        [DebuggerHidden]
        private static void __InitConstantFields()
        {
            __k_TagDocPopulationGlobalCacheScope = "TagDocPopulation";
            
            __k_TagDocPopulationKey = "isTagDocRefreshInProgress";
            
            __k_docTagName = "docCursor";
            
            __k_TagBasePopulationGlobalCacheScope = "TagBasePopulation";
            
            __k_TagBasePopulationKey = "isTagBaseRefreshInProgress";
            
        }

        private static void __InitStaticFields()
        {
            if (!__k_staticFieldsInitialized)
            {
                __k_staticFieldsInitialized = true;
            }
        } 
 
        [EditorBrowsable(EditorBrowsableState.Never)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        protected static bool __k_staticFieldsInitialized
        {
            get
            {
                return CastHelper.ToBoolean(XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(TagConstants_E2).TypeHandle.Value, 1))); 
            }
            set
            {
                XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(TagConstants_E2).TypeHandle.Value, 1), value);
            }
        }

        public override int handle()
        {
            return __k_TagConstants_E2Id;
        }

        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(TagConstants_E2), this);
            }
        }

        public class TagConstants_E2CoCHelper
        {
            static TagConstants_E2CoCHelper()
            {
            }
        }
    }
}
