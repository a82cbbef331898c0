namespace Dynamics.AX.Application
{
    using System;
    using Dynamics.AX.Application.Attributes;
    using Microsoft.Dynamics.Ax.Xpp;
    using Microsoft.Dynamics.AX.XppExecutionTraces;
    using System.Diagnostics;
    using System.Resources;
    using System.Runtime.InteropServices;
    
    
    [ExtensionOf("DocuRef")]
    public sealed class DocuRef_ettachnotes_Extension : XppObjectBase
    {
        
        public static readonly int __k_DocuRef_ettachnotes_ExtensionId;
        
        private static System.Runtime.CompilerServices.ConditionalWeakTable<DocuRef, DocuRef_ettachnotes_Extension> __HostToExtensionMap__;
        
        
        [DebuggerHidden()]
        public DocuRef_ettachnotes_Extension()
        {
        }
        
        [System.CodeDom.Compiler.GeneratedCode("xppc", "7.0.0.0")]
        static DocuRef_ettachnotes_Extension()
        {
            try
            {
               __HostToExtensionMap__ = new System.Runtime.CompilerServices.ConditionalWeakTable<DocuRef, DocuRef_ettachnotes_Extension>();
               Microsoft.Dynamics.Ax.Xpp.ReflectionCallHelper.InitializeXppType("DocuRef_ettachnotes_Extension");
               DocuRef_ettachnotes_Extension.__k_DocuRef_ettachnotes_ExtensionId = PredefinedFunctions.ClassName2Id("DocuRef_ettachnotes_Extension");
            }
                catch (Exception ex)
            {
                    throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", ex);
}
        }
        
        public override int handle()
        {
            return DocuRef_ettachnotes_Extension.__k_DocuRef_ettachnotes_ExtensionId;
        }
        
        [DebuggerHidden()]
        public static DocuRef_ettachnotes_Extension __GetExtensionFromHost__(DocuRef e)
        {
            return __HostToExtensionMap__.GetOrCreateValue(e);
        }
        
        public static int getAttachmentCountTop10([In()] FormRun formRun)
        {
            bool publisherCallTraceRecord = false;
            XppPrePostArgs prePostArgs = default( XppPrePostArgs );
            int delegateReturnResult;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_DocuRef_ettachnotes_Extension.xpp", @"Dynamics.AX.Application.DocuRef_ettachnotes_Extension::getAttachmentCountTop10", 18);
                publisherCallTraceRecord = ManagedSessionState.EnterPublisherScope("class:DocuRef_ettachnotes_Extension.getAttachmentCountTop10", 1, "Fenvaza");
                if (getAttachmentCountTop10PreHandler != null || getAttachmentCountTop10PostHandler != null)
                {
                    prePostArgs = new XppPrePostArgs(null);;
                    if (getAttachmentCountTop10PreHandler != null)
                    {
                        prePostArgs.addArg("formRun", formRun);
                        getAttachmentCountTop10PreHandler(prePostArgs);
                        formRun = (FormRun)prePostArgs.getArg("formRun");
                    }

                }

                int result = DocuRef.DocuRefCoCHelper.__n6321b0935dcb180e276c3b82(null, formRun);
                if(TrueFalseHelper.TrueFalse(formRun))
                {
                    FormRun theFormRun = formRun;
                    if (Object.ReferenceEquals(formRun, null))
                    {
                        throw new System.NullReferenceException();
                    }

                    XppObjectBase xppObjectBase = FormRun_ettachnotes_Extension.parmnotesFormRun(theFormRun);
                    if(TrueFalseHelper.TrueFalse(xppObjectBase))
                    {
                        XppObjectBase.MakeReflectionCallOnObjectType(xppObjectBase, "onCallerContextChange", new object[] { formRun });
                    }
                }
                delegateReturnResult = result;
                if (getAttachmentCountTop10PostHandler != null)
                {
                    prePostArgs.setArg("formRun", formRun);
                    prePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    prePostArgs.setReturnValue(delegateReturnResult);
                    getAttachmentCountTop10PostHandler(prePostArgs);
                    delegateReturnResult = CastHelper.ObjectToInt(prePostArgs.getReturnValue());
                }

            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_DocuRef_ettachnotes_Extension.xpp", @"Dynamics.AX.Application.DocuRef_ettachnotes_Extension::getAttachmentCountTop10", 18);
                if (publisherCallTraceRecord)
                {
                    ManagedSessionState.LeavePublisherScope("class:DocuRef_ettachnotes_Extension.getAttachmentCountTop10", 1, "Fenvaza");
                }

            }

            return delegateReturnResult;
        }
        
        public static void openDocHandling_E2([In()] Common _common, [In()] XppObjectBase _element)
        {
            bool publisherCallTraceRecord = false;
            XppPrePostArgs prePostArgs = default( XppPrePostArgs );
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_DocuRef_ettachnotes_Extension.xpp", @"Dynamics.AX.Application.DocuRef_ettachnotes_Extension::openDocHandling_E2", 39);
                publisherCallTraceRecord = ManagedSessionState.EnterPublisherScope("class:DocuRef_ettachnotes_Extension.openDocHandling_E2", 1, "Fenvaza");
                if (openDocHandling_E2PreHandler !=  null || openDocHandling_E2PostHandler !=  null)
                {
                    prePostArgs = new XppPrePostArgs(null);;
                    if (openDocHandling_E2PreHandler !=  null)
                    {
                        prePostArgs.addArg("_common", _common);
                        prePostArgs.addArg("_element", _element);
                        openDocHandling_E2PreHandler(prePostArgs);
                        Common common = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToCommon(prePostArgs.getArg("_common"));
                        if (common == null)
                        {
                            common = new Common();
                            common.SetNullCursor();
                        }
                        _common = common;
                        _element = (XppObjectBase)prePostArgs.getArg("_element");
                    }

                }

                FormRun formRun= null;
                Args args = (Args)new Args().VerifyKernelClass();
                args.name("DocuView");
                args.caller(_element);
                args.@record(_common);
                args.parm("ettach");
                formRun = (FormRun)((ClassFactory)XppObjectBase.GetClassFactoryVar()).formRunClass(args);
                if (TrueFalseHelper.TrueFalse(formRun))
                {
                    formRun.init();
                    formRun.run();
                    formRun.detach();
                }

                if (openDocHandling_E2PostHandler !=  null)
                {
                    prePostArgs.setArg("_common", _common);
                    prePostArgs.setArg("_element", _element);
                    prePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    openDocHandling_E2PostHandler(prePostArgs);
                }

            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_DocuRef_ettachnotes_Extension.xpp", @"Dynamics.AX.Application.DocuRef_ettachnotes_Extension::openDocHandling_E2", 39);
                if (publisherCallTraceRecord)
                {
                    ManagedSessionState.LeavePublisherScope("class:DocuRef_ettachnotes_Extension.openDocHandling_E2", 1, "Fenvaza");
                }

            }

        }
        
        public static XppPrePostDelegate getAttachmentCountTop10PreHandler;
        
        public static XppPrePostDelegate getAttachmentCountTop10PostHandler;
        
        public static XppPrePostDelegate openDocHandling_E2PreHandler;
        
        public static XppPrePostDelegate openDocHandling_E2PostHandler;
    }
}
