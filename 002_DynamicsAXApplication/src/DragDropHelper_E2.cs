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
        public static XppPrePostDelegate vi;
        public static XppPrePostDelegate vj;
        public static XppPrePostDelegate vk;
        public static XppPrePostDelegate vl;
        public static XppPrePostDelegate vm;
        public static XppPrePostDelegate vn;
        public static XppPrePostDelegate vo;
        public static XppPrePostDelegate vp;
        public static XppPrePostDelegate vq;
        public static XppPrePostDelegate vr;
        public static XppPrePostDelegate vs;
        public static XppPrePostDelegate vt;
        public static XppPrePostDelegate vu;
        public static XppPrePostDelegate vv;
        public static XppPrePostDelegate vw;
        public static XppPrePostDelegate vx;
        public static XppPrePostDelegate vy;
        public static XppPrePostDelegate vz;
        public static XppPrePostDelegate wa;
        public static XppPrePostDelegate wb;
        public static XppPrePostDelegate wc;
        public static XppPrePostDelegate wd;
        public static XppPrePostDelegate we;
        public static XppPrePostDelegate wf;
        public static XppPrePostDelegate wg;
        public static XppPrePostDelegate wh;
        public static XppPrePostDelegate wi;
        public static XppPrePostDelegate wj;
        public static XppPrePostDelegate wk;
        public static XppPrePostDelegate wl;
        public static XppPrePostDelegate wm;
        public static XppPrePostDelegate wn;
        public static XppPrePostDelegate wo;
        public static XppPrePostDelegate wp;
        public static XppPrePostDelegate wq;
        public static XppPrePostDelegate wr;
        public static XppPrePostDelegate ws;
        public static XppPrePostDelegate wt;
        public static XppPrePostDelegate wu;
        public static XppPrePostDelegate wv;
        public static XppPrePostDelegate ww;
        public static XppPrePostDelegate wx;
        public static XppPrePostDelegate wy;
        public static XppPrePostDelegate wz;
        public static XppPrePostDelegate xa;
        public static XppPrePostDelegate xb;
        public static XppPrePostDelegate xc;
        public static XppPrePostDelegate xd;
        public static XppPrePostDelegate xe;
        public static XppPrePostDelegate xf;
        public static XppPrePostDelegate xg;
        public static XppPrePostDelegate xh;
        public static XppPrePostDelegate xi;
        public static XppPrePostDelegate xj;
        public static XppPrePostDelegate xk;
        public static XppPrePostDelegate xl;
        public static XppPrePostDelegate xm;
        public static XppPrePostDelegate xn;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Dictionary<string, Stack<int>> xo;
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
