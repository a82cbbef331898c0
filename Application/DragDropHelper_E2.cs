namespace Dynamics.AX.Application
{
    using Microsoft.Dynamics.Ax.Xpp;
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Security.Permissions;

    public sealed partial class DragDropHelper_E2 : XppObjectBase
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_DragDropHelper_E2Id;
        public FormRun callerForm;
        public FormDataSourceSelector_E2 fdsSelector;
        public Map fdsMap;
        public Map fieldMap;
        public Common record;
        public static XppPrePostDelegate vg;
        public static XppPrePostDelegate vh;
        public static XppPrePostDelegate getMimeTypeFromExtPreHandler;
        public static XppPrePostDelegate getMimeTypeFromExtPostHandler;
        public static XppPrePostDelegate getfdsSelectorPreHandler;
        public static XppPrePostDelegate getfdsSelectorPostHandler;
        public static XppPrePostDelegate getfdsMapPreHandler;
        public static XppPrePostDelegate getfdsMapPostHandler;
        public static XppPrePostDelegate getfieldMapPreHandler;
        public static XppPrePostDelegate getfieldMapPostHandler;
        public static XppPrePostDelegate parmRecordPreHandler;
        public static XppPrePostDelegate parmRecordPostHandler;
        public static XppPrePostDelegate getcallerFormPreHandler;
        public static XppPrePostDelegate getcallerFormPostHandler;
        public static XppPrePostDelegate tnCallBackPreHandler;
        public static XppPrePostDelegate tnCallBackPostHandler;
        public static XppPrePostDelegate ThumbnailCallbackPreHandler;
        public static XppPrePostDelegate ThumbnailCallbackPostHandler;
        public static XppPrePostDelegate getThumbnailFromImagePreHandler;
        public static XppPrePostDelegate getThumbnailFromImagePostHandler;
        public static XppPrePostDelegate getThumbnailPreHandler;
        public static XppPrePostDelegate getThumbnailPostHandler;
        public static XppPrePostDelegate isImagePreHandler;
        public static XppPrePostDelegate isImagePostHandler;
        public static XppPrePostDelegate getDocuStreamString64PreHandler;
        public static XppPrePostDelegate getDocuStreamString64PostHandler;
        public static XppPrePostDelegate constructPreHandler;
        public static XppPrePostDelegate constructPostHandler;
        public static XppPrePostDelegate populateTempStoreFromDSWSPreHandler;
        public static XppPrePostDelegate populateTempStoreFromDSWSPostHandler;
        public static XppPrePostDelegate populateTempStoreFromDSPreHandler;
        public static XppPrePostDelegate populateTempStoreFromDSPostHandler;
        public static XppPrePostDelegate getRecordFromFormPreHandler;
        public static XppPrePostDelegate getRecordFromFormPostHandler;
        public static XppPrePostDelegate wo;
        public static XppPrePostDelegate wp;
        public static XppPrePostDelegate wq;
        public static XppPrePostDelegate wr;
        public static XppPrePostDelegate postInitPreHandler;
        public static XppPrePostDelegate postInitPostHandler;
        public static XppPrePostDelegate shouldExpandFactPanePreHandler;
        public static XppPrePostDelegate shouldExpandFactPanePostHandler;
        public static XppPrePostDelegate getControlFromNamePreHandler;
        public static XppPrePostDelegate getControlFromNamePostHandler;
        public static XppPrePostDelegate getControlFromNameParentPreHandler;
        public static XppPrePostDelegate getControlFromNameParentPostHandler;
        public static XppPrePostDelegate docu_reSearchSubscriberPreHandler;
        public static XppPrePostDelegate docu_reSearchSubscriberPostHandler;
        public static XppPrePostDelegate isDocuFormMDPreHandler;
        public static XppPrePostDelegate isDocuFormMDPostHandler;
        public static XppPrePostDelegate isDocuFormPreHandler;
        public static XppPrePostDelegate isDocuFormPostHandler;
        public static XppPrePostDelegate xg;
        public static XppPrePostDelegate xh;
        public static XppPrePostDelegate addControlPreHandler;
        public static XppPrePostDelegate addControlPostHandler;
        public static XppPrePostDelegate ApplyFormPartPreHandler;
        public static XppPrePostDelegate ApplyFormPartPostHandler;
        public static XppPrePostDelegate xm;
        public static XppPrePostDelegate xn;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Dictionary<string, Stack<int>> cocStacks;
        private static string __k_ettachURL;
        private static string __k_ddFunction;
        private static int __k_ddFormTask;

        [DebuggerHidden]
        public DragDropHelper_E2()
        {
            this.__InitFields();
        }

        [GeneratedCode("xppc", "7.0.0.0")]
        static DragDropHelper_E2()
        {
            try
            {
                ReflectionCallHelper.InitializeXppType("DragDropHelper_E2");
                __k_DragDropHelper_E2Id = PredefinedFunctions.ClassName2Id("DragDropHelper_E2");
                __InitConstantFields();
            }
            catch (Exception exception)
            {
                throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", exception);
            }
        }

        public static string ettachURL
        {
            get
            {
                return __k_ettachURL;
            }
        }

        private static string ddFunction
        {
            get
            {
                return __k_ddFunction;
            }
        }

        public static int ddFormTask
        {
            get
            {
                return __k_ddFormTask;
            }
        }

        public static object[] charIndex
        {
            get
            {
                DragDropHelper_E2.__InitStaticFields();
                return CastHelper.ObjectToContainer(XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(DragDropHelper_E2).TypeHandle.Value.ToInt64(), 2)));
            }
            set
            {
                DragDropHelper_E2.__InitStaticFields();
                XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(DragDropHelper_E2).TypeHandle.Value.ToInt64(), 2), value);
            }
        }

        public static object[] numIndex
        {
            get
            {
                DragDropHelper_E2.__InitStaticFields();
                return CastHelper.ObjectToContainer(XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(DragDropHelper_E2).TypeHandle.Value.ToInt64(), 3)));
            }
            set
            {
                DragDropHelper_E2.__InitStaticFields();
                XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(DragDropHelper_E2).TypeHandle.Value.ToInt64(), 3), value);
            }
        }

        public static object[] listIndex
        {
            get
            {
                DragDropHelper_E2.__InitStaticFields();
                return CastHelper.ObjectToContainer(XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(DragDropHelper_E2).TypeHandle.Value.ToInt64(), 4)));
            }
            set
            {
                DragDropHelper_E2.__InitStaticFields();
                XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(DragDropHelper_E2).TypeHandle.Value.ToInt64(), 4), value);
            }
        }

        public static object[] tenantIndex
        {
            get
            {
                DragDropHelper_E2.__InitStaticFields();
                return CastHelper.ObjectToContainer(XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(DragDropHelper_E2).TypeHandle.Value.ToInt64(), 5)));
            }
            set
            {
                DragDropHelper_E2.__InitStaticFields();
                XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(DragDropHelper_E2).TypeHandle.Value.ToInt64(), 5), value);
            }
        }

        [DebuggerHidden]
        private static void __InitConstantFields()
        {
            __k_ettachURL = "http://www.vendor-support.example/ettach-support";
            __k_ddFunction = "https://ddfunction.example/api/ddcall";
            __k_ddFormTask = 0x8ae;
        }
    }
}
