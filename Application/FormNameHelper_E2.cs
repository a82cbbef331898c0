using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;
using System.Threading;
using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.Ax.Xpp.AxShared;
using Microsoft.Dynamics.Ax.Xpp.ManagedDataAccess.DataContracts;
using Dynamics.Ax.Tracing.XppApplicationBindings;
using Microsoft.Dynamics.AX.XppExecutionTraces;
using Microsoft.Dynamics.Ax.Xpp.Addins;
using Microsoft.Dynamics.Ax.Xpp.ManagedDataAccess;
using Microsoft.Dynamics.Ax.Xpp.ManagedDataAccess.BusinessConnector;
using Microsoft.Dynamics.Ax.Xpp.Data.ManagedProvider.Framework;
using Microsoft.Dynamics.Ax.Xpp.Data.ManagedProvider.Framework.Database;
namespace Dynamics.AX.Application
{
    [CompilerType(CompilerElementType.Class)]
    public class FormNameHelper_E2 : XppObjectBase
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_FormNameHelper_E2Id;
    
        public static XppPrePostDelegate runFormNameAsyncPre;

        public static XppPrePostDelegate runFormNameAsyncPost;

        public static XppPrePostDelegate processFormNamesAsyncPre;

        public static XppPrePostDelegate processFormNamesAsyncPost;

        public static XppPrePostDelegate processAsyncDataExecutionResultPre;

        public static XppPrePostDelegate processAsyncDataExecutionResultPost;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Dictionary<string, Stack<int>> cocStacks;

        [DebuggerHidden]
        public FormNameHelper_E2()
        {

        }

        [GeneratedCode("xppc", "7.0.0.0")]
        static FormNameHelper_E2()
        {
            try

            {

                ReflectionCallHelper.InitializeXppType("FormNameHelper_E2");

                __k_FormNameHelper_E2Id = PredefinedFunctions.ClassName2Id("FormNameHelper_E2");
            }

            catch (Exception e)
        
            {

                throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", e);
            }
            
        }

        public override int handle()

        {
            return __k_FormNameHelper_E2Id;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethod]
        [DebuggerHidden]
        public static void runFormNameAsync([In] object[] @params, [In] [DefaultParameterValue(true)] bool paramsIsDefault)

        {
            if (paramsIsDefault)

            {
                @params = ContainerHelper.connull;
            }

            if (FormNameHelper_E2CoCHelper.runFormNameAsyncList.Count <= 0)
            
            {
                runFormNameAsyncImpl(@params, paramsIsDefault);

                return;
            }

            try

            {
                if (getRunFormNameAsyncStack() == null)

                {

                    setRunFormNameAsyncStack(new Stack<int>());
                }

                getRunFormNameAsyncStack().Push(0);

                FormNameHelper_E2CoCHelper.runFormNameAsyncNext(null, @params, paramsIsDefault);
            }
            finally 
            
            {
                getRunFormNameAsyncStack().Pop();

                if (getRunFormNameAsyncStack().Count <= 0)
                
                {

                    setRunFormNameAsyncStack(null);
                }
            }
        }

        [DebuggerHidden]
        public static void runFormNameAsync()
        
        {
            object[] defaultParams = default;

            runFormNameAsync(defaultParams, true);
        }

        [DebuggerHidden]
        public static void runFormNameAsync([In] object[] @params)
        
        {
            runFormNameAsync(@params, false);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethod]
        public static void runFormNameAsyncImpl([In] object[] @params, [In] [DefaultParameterValue(true)] bool paramsIsDefault)
        
        {
            bool publisherScopeEntered = false;

            XppPrePostArgs prePostArgs = default;

            try
            
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_FormNameHelper_E2.xpp", "Dynamics.AX.Application.FormNameHelper_E2::runFormNameAsync", 23u);

                publisherScopeEntered = ManagedSessionState.EnterPublisherScope("class:FormNameHelper_E2.runFormNameAsync", 1, "Fenvaza");

                if (runFormNameAsyncPre != null || runFormNameAsyncPost != null)
                
                {
                    prePostArgs = new XppPrePostArgs(null);

                    if (runFormNameAsyncPre != null)
                    
                    {
                        prePostArgs.addArg("params", @params);

                        runFormNameAsyncPre(prePostArgs);

                        @params = CastHelper.ObjectToContainer(prePostArgs.getArg("params"));
                    }
                }

                CancellationTokenSource cancellationTokenSource = new CancellationTokenSource();

                SysGlobalObjectCache globalObjectCache = new SysGlobalObjectCache();

                if (TrueFalseHelper.TrueFalse(@params))
                
                {
                    if (EqualHelper.Equal(PredefinedFunctions.qpeek(@params, 1), true))
                    
                    {

                        Global.info("Rebuilding Form List - please be patient");
                    }

                }

                Global.runAsync(__k_FormNameHelper_E2Id, "processFormNamesAsync", @params, cancellationTokenSource.Token, __k_FormNameHelper_E2Id, "processAsyncDataExecutionResult");

                if (runFormNameAsyncPost != null)
                
                {
                    prePostArgs.setArg("params", @params);

                    prePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);

                    runFormNameAsyncPost(prePostArgs);
                }


            }
            finally 
            
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_FormNameHelper_E2.xpp", "Dynamics.AX.Application.FormNameHelper_E2::runFormNameAsync", 23u);

                if (publisherScopeEntered)
                
                {

                    ManagedSessionState.LeavePublisherScope("class:FormNameHelper_E2.runFormNameAsync", 1, "Fenvaza");
                }

            }
        }

        [DebuggerHidden]
        public static object[] processFormNamesAsync([In] object[] @params, [In] CancellationToken cancellationToken)
        
        {
            if (FormNameHelper_E2CoCHelper.processFormNamesAsyncList.Count <= 0)
            
            {
                return processFormNamesAsyncImpl(@params, cancellationToken);
            }

            try
            
            {
                if (getProcessFormNamesAsyncStack() == null)
                
                {

                    setProcessFormNamesAsyncStack(new Stack<int>());
                }

                getProcessFormNamesAsyncStack().Push(0);

                return FormNameHelper_E2CoCHelper.processFormNamesAsyncNext(null, @params, cancellationToken);
            }
            finally 
            
            {
                getProcessFormNamesAsyncStack().Pop();

                if (getProcessFormNamesAsyncStack().Count <= 0)
                
                {
                    setProcessFormNamesAsyncStack(null);
                }

            }
        }

        public static object[] processFormNamesAsyncImpl([In] object[] @params, [In] CancellationToken cancellationToken)
        
        {
            XppPrePostArgs prePostArgs = default;

            int tryBlockLevel = default;

            bool publisherScopeEntered = false;

            object[] result;

            try
            
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_FormNameHelper_E2.xpp", "Dynamics.AX.Application.FormNameHelper_E2::processFormNamesAsync", 79u);

                publisherScopeEntered = ManagedSessionState.EnterPublisherScope("class:FormNameHelper_E2.processFormNamesAsync", 1, "Fenvaza");

                if (processFormNamesAsyncPre != null || processFormNamesAsyncPost != null)
                
                {

                    prePostArgs = new XppPrePostArgs(null);

                    if (processFormNamesAsyncPre != null)
                    
                    {

                        prePostArgs.addArg("params", @params);

                        prePostArgs.addArg("cancellationToken", cancellationToken);

                        processFormNamesAsyncPre(prePostArgs);

                        @params = CastHelper.ObjectToContainer(prePostArgs.getArg("params"));

                        object tokenArg = prePostArgs.getArg("cancellationToken");

                        cancellationToken = tokenArg != null
                            ? (CancellationToken)Convert.ChangeType(tokenArg, typeof(CancellationToken))
                            : (CancellationToken)tokenArg;
                    }
                }

                Exception caughtException = null;

                string resultMessage = PredefinedFunctions.GetNullString();

                TmpFormName_E2 formNameBuffer = new TmpFormName_E2();

                utcdatetime cutoffDateTime = DateTimeUtil.addDays(DateTimeUtil.utcNow(), -30);

                bool forceRebuild;

                utcdatetime fromDateTime;

                if (TrueFalseHelper.TrueFalse(@params) && TrueFalseHelper.TrueFalse(PredefinedFunctions.qlen(@params)))
                
                {
                    forceRebuild = false;

                    fromDateTime = PredefinedFunctions.GetNullDateTime();

                    if (PredefinedFunctions.qlen(@params) == 1)
                    
                    {
                        object[] singleParams = @params;

                        forceRebuild = CastHelper.ToBoolean(PredefinedFunctions.qpeek(singleParams, 1));
                    }

                    if (PredefinedFunctions.qlen(@params) == 2)
                    
                    {
                        object[] pairParams = @params;

                        forceRebuild = CastHelper.ToBoolean(PredefinedFunctions.qpeek(pairParams, 1));

                        fromDateTime = CastHelper.ObjectToDateTime(PredefinedFunctions.qpeek(pairParams, 2));
                    }

                    if (forceRebuild)
                    
                    {

                        cutoffDateTime = DateTimeUtil.maxValue();

                    }


                    if (TrueFalseHelper.TrueFalse(fromDateTime))
                    
                    {

                        cutoffDateTime = fromDateTime;

                    }


                }

                formNameBuffer.Find(formNameBuffer.__tablehandle());

                formNameBuffer.FirstOnly();

                TmpFormName_E2 formNameTable = formNameBuffer;

                PredefinedFunctions.Where(PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(formNameTable, PredefinedFunctions.Fieldname2id(formNameTable.__tablehandle(), "CreatedDateTime")), new valueNode(cutoffDateTime), 20), formNameBuffer);

                formNameBuffer.EndFind();

                IntPtr tryPrefix;

                int retryCount = PredefinedFunctions.SwapOutRetryCount();

                int tryStartLevel = PredefinedFunctions.TryStart(out tryPrefix);

                try
                
                {
                    tryBlockLevel = PredefinedFunctions.TryBlockLevelCount();

                    try
                    
                    {
                        PredefinedFunctions.EnterTryBlock();

                        PredefinedFunctions.ttsbegin();

                        if (!TrueFalseHelper.TrueFalse(formNameBuffer))
                        
                        {
                            Global.info("Rebuilding Form List - please be patient");

                            formNameBuffer.Find(formNameBuffer.__tablehandle());

                            formNameBuffer.DeleteAll();
                        }

                        PredefinedFunctions.ttscommit();

                        DragDropFormSetup_E2.populateformlist(false);
                    }
                    catch (Exception ex)
                    
                    {

                        caughtException = ex;

                        PredefinedFunctions.SetTryBlockLevelCount(tryBlockLevel);

                        CLRInterop.setCLRException(caughtException);

                        PredefinedFunctions.ttsabort();

                        if (tryStartLevel != 0)
                        
                        {
                            throw;
                        }
                    }
                }
                finally 
                
                {
                    PredefinedFunctions.delprefix(tryPrefix);

                    PredefinedFunctions.SetTryBlockLevelCount(tryBlockLevel);

                    PredefinedFunctions.ReplaceRetryCount(retryCount);
                }

                string message = resultMessage;

                object[] resultContainer = new object[1];

                PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(message), 0, resultContainer);

                result = resultContainer;

                if (processFormNamesAsyncPost != null)
                
                {

                    prePostArgs.setArg("params", @params);

                    prePostArgs.setArg("cancellationToken", cancellationToken);

                    prePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);

                    prePostArgs.setReturnValue(result);

                    processFormNamesAsyncPost(prePostArgs);

                    result = CastHelper.ObjectToContainer(prePostArgs.getReturnValue());
                }


            }
            finally 
            
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_FormNameHelper_E2.xpp", "Dynamics.AX.Application.FormNameHelper_E2::processFormNamesAsync", 79u);

                if (publisherScopeEntered)
                
                {

                    ManagedSessionState.LeavePublisherScope("class:FormNameHelper_E2.processFormNamesAsync", 1, "Fenvaza");
                }

            }

            return result;
        }

        [DebuggerHidden]
        public static void processAsyncDataExecutionResult([In] AsyncTaskResult taskResult)
        
        {
            if (FormNameHelper_E2CoCHelper.processAsyncDataExecutionResultList.Count <= 0)
            
            {

                processAsyncDataExecutionResultImpl(taskResult);

                return;
            }

            try
            
            {
                if (getProcessAsyncDataExecutionResultStack() == null)
                
                {

                    setProcessAsyncDataExecutionResultStack(new Stack<int>());
                }

                getProcessAsyncDataExecutionResultStack().Push(0);

                FormNameHelper_E2CoCHelper.processAsyncDataExecutionResultNext(null, taskResult);
            }
            finally 
            
            {
                getProcessAsyncDataExecutionResultStack().Pop();

                if (getProcessAsyncDataExecutionResultStack().Count <= 0)

                {

                    setProcessAsyncDataExecutionResultStack(null);
                }

            }
        }

        public static void processAsyncDataExecutionResultImpl([In] AsyncTaskResult taskResult)
        
        {
            bool publisherScopeEntered = false;

            XppPrePostArgs prePostArgs = default;

            try
            
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_FormNameHelper_E2.xpp", "Dynamics.AX.Application.FormNameHelper_E2::processAsyncDataExecutionResult", 106u);

                publisherScopeEntered = ManagedSessionState.EnterPublisherScope("class:FormNameHelper_E2.processAsyncDataExecutionResult", 1, "Fenvaza");

                if (processAsyncDataExecutionResultPre != null || processAsyncDataExecutionResultPost != null)
                
                {

                    prePostArgs = new XppPrePostArgs(null);

                    if (processAsyncDataExecutionResultPre != null)
                    
                    {

                        prePostArgs.addArg("taskResult", taskResult);

                        processAsyncDataExecutionResultPre(prePostArgs);

                        taskResult = (AsyncTaskResult)prePostArgs.getArg("taskResult");
                    }
                }

                object[] taskResultContainer = ContainerHelper.connull;

                Exception taskException = null;

                if (!EqualHelper.Equal((XppObjectBase)taskResult, (XppObjectBase)null))
                
                {

                    taskResultContainer = taskResult.getResult();

                    taskException = taskResult.getException();

                    if (CLRInterop.isNull(taskException))
                    
                    {
                        string resultText = Global.con2Str(taskResultContainer);

                        string trimmedText = Global.strLRTrim(resultText);

                        int trimmedLength = PredefinedFunctions.Strlen(trimmedText);

                        if (TrueFalseHelper.TrueFalse(trimmedLength))
                        
                        {

                            Global.info(Global.con2Str(taskResultContainer));
                        }


                    }
                    else
                    
                    {

                        Global.error(taskException.Message);
                    }


                }

                if (processAsyncDataExecutionResultPost != null)
                
                {

                    prePostArgs.setArg("taskResult", taskResult);

                    prePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);

                    processAsyncDataExecutionResultPost(prePostArgs);
                }


            }
            finally 
            
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_FormNameHelper_E2.xpp", "Dynamics.AX.Application.FormNameHelper_E2::processAsyncDataExecutionResult", 106u);

                if (publisherScopeEntered)
                
                {

                    ManagedSessionState.LeavePublisherScope("class:FormNameHelper_E2.processAsyncDataExecutionResult", 1, "Fenvaza");
                }

            }
        }

        private Stack<int> getCocStack(string methodName)
        
        {
            if (cocStacks == null)
            
            {

                cocStacks = new Dictionary<string, Stack<int>>();
            }

            Stack <int> stack;

            if (cocStacks.TryGetValue(methodName, out stack))
            
            {

                return stack;
            }

            stack = new Stack<int>();

            cocStacks.Add(methodName, stack);

            return stack;
        }

        private void removeCocStack(string methodName)
        
        {

            cocStacks.Remove(methodName);
        }

        [SpecialName]
        public static Stack<int> getRunFormNameAsyncStack()
        
        {

            return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(FormNameHelper_E2).TypeHandle.Value, 1));
        }

        [SpecialName]
        public static void setRunFormNameAsyncStack(Stack<int> stack)
        
        {

            XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(FormNameHelper_E2).TypeHandle.Value, 1), stack);
        }

        [SpecialName]
        public static Stack<int> getProcessFormNamesAsyncStack()
        
        {

            return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(FormNameHelper_E2).TypeHandle.Value, 2));
        }

        [SpecialName]
        public static void setProcessFormNamesAsyncStack(Stack<int> stack)
        
        {

            XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(FormNameHelper_E2).TypeHandle.Value, 2), stack);
        }

        [SpecialName]
        public static Stack<int> getProcessAsyncDataExecutionResultStack()
        
        {

            return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(FormNameHelper_E2).TypeHandle.Value, 3));
        }

        [SpecialName]
        public static void setProcessAsyncDataExecutionResultStack(Stack<int> stack)
        
        {

            XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(FormNameHelper_E2).TypeHandle.Value, 3), stack);
        }

        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions => ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(FormNameHelper_E2), this);

        public delegate object[] ProcessFormNamesAsyncDelegate(object[] p0, CancellationToken p1);

        public delegate void RunFormNameAsyncDelegate(object[] p0);

        public delegate void ProcessAsyncDataExecutionResultDelegate(AsyncTaskResult p0);

        public class FormNameHelper_E2CoCHelper
        
        {
            public static List<RunFormNameAsyncDelegate> runFormNameAsyncList = new List<RunFormNameAsyncDelegate>(4);

            public static List<ProcessFormNamesAsyncDelegate> processFormNamesAsyncList = new List<ProcessFormNamesAsyncDelegate>(4);

            public static List<ProcessAsyncDataExecutionResultDelegate> processAsyncDataExecutionResultList = new List<ProcessAsyncDataExecutionResultDelegate>(4);

            [DebuggerHidden]
            public static void runFormNameAsyncNext(FormNameHelper_E2 instance, object[] arg0, bool paramsIsDefault)
            
            {
                Stack<int> stack = FormNameHelper_E2.getRunFormNameAsyncStack();

                if (stack != null && FormNameHelper_E2CoCHelper.runFormNameAsyncList != null && stack.Count != 0)
                
                {
                    int index = stack.Peek();

                    if (index < FormNameHelper_E2CoCHelper.runFormNameAsyncList.Count)
                    
                    {

                        var next = FormNameHelper_E2CoCHelper.runFormNameAsyncList[index];

                        stack.Pop();

                        stack.Push(index + 1);

                        next(arg0);

                        return;
                    }


                }

                FormNameHelper_E2.runFormNameAsyncImpl(arg0, paramsIsDefault);
            }

            [DebuggerHidden]
            public static object[] processFormNamesAsyncNext(FormNameHelper_E2 instance, object[] arg0, CancellationToken arg1)
            
            {
                Stack<int> stack = FormNameHelper_E2.getProcessFormNamesAsyncStack();

                if (stack != null && FormNameHelper_E2CoCHelper.processFormNamesAsyncList != null && stack.Count != 0)
                
                {
                    int index = stack.Peek();

                    if (index < FormNameHelper_E2CoCHelper.processFormNamesAsyncList.Count)
                    
                    {

                        var next = FormNameHelper_E2CoCHelper.processFormNamesAsyncList[index];

                        stack.Pop();

                        stack.Push(index + 1);

                        return next(arg0, arg1);
                    }


                }

                return FormNameHelper_E2.processFormNamesAsyncImpl(arg0, arg1);
            }

            [DebuggerHidden]
            public static void processAsyncDataExecutionResultNext(FormNameHelper_E2 instance, AsyncTaskResult arg0)
            
            {
                Stack<int> stack = FormNameHelper_E2.getProcessAsyncDataExecutionResultStack();

                if (stack != null && FormNameHelper_E2CoCHelper.processAsyncDataExecutionResultList != null && stack.Count != 0)
                
                {
                    int index = stack.Peek();

                    if (index < FormNameHelper_E2CoCHelper.processAsyncDataExecutionResultList.Count)
                    
                    {

                        var next = FormNameHelper_E2CoCHelper.processAsyncDataExecutionResultList[index];

                        stack.Pop();

                        stack.Push(index + 1);

                        next(arg0);

                        return;
                    }


                }

                FormNameHelper_E2.processAsyncDataExecutionResultImpl(arg0);
            }
        }
    }
}
