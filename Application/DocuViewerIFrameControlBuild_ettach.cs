using System;
using System.Collections.Generic;
using Microsoft.Dynamics.Ax.Xpp;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using System.ComponentModel;
using System.CodeDom.Compiler;
using Microsoft.Dynamics.Ax.Xpp.DataAccess;
using Microsoft.Dynamics.Ax.Xpp.Support;
using System.Diagnostics;

namespace Dynamics.AX.Application
{
    using Dynamics.AX.Application.Attributes;
    [Microsoft.Dynamics.Ax.Xpp.CompilerTypeAttribute(CompilerElementType.FormBuildControl)]
    [FormDesignControlAttribute("Document IFrame Viewer"), FormDesignValidContainerControlAttribute("FormTabPageControl"), FormDesignValidContainerControlAttribute("FormGROUPControl")]
    public class DocuViewerIFrameControlBuild_ettach : Microsoft.Dynamics.Ax.Xpp.FormBuildControl
    {
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_DocuViewerIFrameControlBuild_ettachId;
        public string sourceValue;
        public string titleValue;
        public static XppPrePostDelegate AxInteractionCache_1684772162_source_Pre;
        public static XppPrePostDelegate AxInteractionCache_1684772162_source_Post;
        public static XppPrePostDelegate AxInteractionCache_1684772162_title_Pre;
        public static XppPrePostDelegate AxInteractionCache_1684772162_title_Post;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Dictionary<string, Stack<int>> calledSequences;
        
        [DebuggerHidden()]
        public DocuViewerIFrameControlBuild_ettach()
        {
            __InitFields();
        }
        
        [GeneratedCode("xppc", "7.0.0.0")]
        static DocuViewerIFrameControlBuild_ettach()
        {
            try
            {
                Microsoft.Dynamics.Ax.Xpp.ReflectionCallHelper.InitializeXppType("DocuViewerIFrameControlBuild_ettach");
                __k_DocuViewerIFrameControlBuild_ettachId = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ClassName2Id("DocuViewerIFrameControlBuild_ettach");
            }
            catch (Exception e)
            {
                throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", e);
            }
        }
        
        private void __InitFields()
        {
            sourceValue = PredefinedFunctions.GetNullString();
            titleValue = PredefinedFunctions.GetNullString();
        }
        
        public override int handle()
        {
            return __k_DocuViewerIFrameControlBuild_ettachId;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Never), OptionalParameterGeneratedMethod()]
        [DebuggerHidden()]
        [FormDesignPropertyAttribute("Source", "Behavior")]
        public virtual string source([In]string _value, [In][DefaultParameterValue(true)]bool e)
        {
            if (e)
            {
                _value = "";
            }
            if (DocuViewerIFrameControlBuild_ettach.DocuViewerIFrameControlBuild_ettachCoCHelper.sourceList.Count <= 0)
            {
                return __XppSource(_value, e);
            }
        
            Stack<int> calledSequence = default;
            try
            {
                calledSequence = __GetCalledCountForIntercepted("source");
                calledSequence.Push(0);
                return DocuViewerIFrameControlBuild_ettach.DocuViewerIFrameControlBuild_ettachCoCHelper.source(this, _value, e);
            }
            finally
            {
                calledSequence.Pop();
                if (calledSequence.Count <= 0)
                {
                    __RemoveCalledListForIntercepted("source");
                }
            }
        }

        [DebuggerHidden]
        public string source()
        {
            return this.source("", true);
        }

        [DebuggerHidden]
        public string source(string _value)
        {
            return this.source(_value, false);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Never), OptionalParameterGeneratedMethod()]
        public string __XppSource([In]string _value, [In][DefaultParameterValue(true)]bool e)
        {
            XppPrePostArgs __xppCallArgs = null;
            bool __wasPublishScopeEntered = false;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DocuViewerIFrameControlBuild_ettach.xpp", "Dynamics.AX.Application.DocuViewerIFrameControlBuild_ettach::source",23); 
                __wasPublishScopeEntered = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:DocuViewerIFrameControlBuild_ettach.source",1,"Fenvaza");
                if (DocuViewerIFrameControlBuild_ettach.AxInteractionCache_1684772162_source_Pre != null || DocuViewerIFrameControlBuild_ettach.AxInteractionCache_1684772162_source_Post != null)
                {
                    __xppCallArgs = new XppPrePostArgs(this);
                    if (DocuViewerIFrameControlBuild_ettach.AxInteractionCache_1684772162_source_Pre != null)
                    {
                        __xppCallArgs.addArg("_value",_value);
                        DocuViewerIFrameControlBuild_ettach.AxInteractionCache_1684772162_source_Pre(__xppCallArgs);
                        _value = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(__xppCallArgs.getArg("_value"));
                    }
                }
                if (!e)
                {
                    sourceValue = _value;
                }
                System.String __xppret = sourceValue;
                if (DocuViewerIFrameControlBuild_ettach.AxInteractionCache_1684772162_source_Post != null)
                {
                    __xppCallArgs.setArg("_value",_value);
                    __xppCallArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    __xppCallArgs.setReturnValue(__xppret);
                    DocuViewerIFrameControlBuild_ettach.AxInteractionCache_1684772162_source_Post(__xppCallArgs);
                    __xppret = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(__xppCallArgs.getReturnValue());
                }
                return __xppret;
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DocuViewerIFrameControlBuild_ettach.xpp", "Dynamics.AX.Application.DocuViewerIFrameControlBuild_ettach::source",23); 
                if ( __wasPublishScopeEntered)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:DocuViewerIFrameControlBuild_ettach.source",1,"Fenvaza");
                }
            }
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Never), OptionalParameterGeneratedMethod()]
        [DebuggerHidden()]
        [FormDesignPropertyAttribute("Title", "Behavior")]
        public virtual string title([In]string _value, [In][DefaultParameterValue(true)]bool e)
        {
            if (e)
            {
                _value = "";
            }
            if (DocuViewerIFrameControlBuild_ettach.DocuViewerIFrameControlBuild_ettachCoCHelper.titleList.Count <= 0)
            {
                return __XppTitle(_value, e);
            }
        
            Stack<int> calledSequence = default;
            try
            {
                calledSequence = __GetCalledCountForIntercepted("title");
                calledSequence.Push(0);
                return DocuViewerIFrameControlBuild_ettach.DocuViewerIFrameControlBuild_ettachCoCHelper.title(this, _value, e);
            }
            finally
            {
                calledSequence.Pop();
                if (calledSequence.Count <= 0)
                {
                    __RemoveCalledListForIntercepted("title");
                }
            }
        }

        [DebuggerHidden]
        public string title()
        {
            return this.title("", true);
        }

        [DebuggerHidden]
        public string title(string _value)
        {
            return this.title(_value, false);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Never), OptionalParameterGeneratedMethod()]
        public string __XppTitle([In]string _value, [In][DefaultParameterValue(true)]bool e)
        {
            XppPrePostArgs __xppCallArgs = null;
            bool __wasPublishScopeEntered = false;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DocuViewerIFrameControlBuild_ettach.xpp", "Dynamics.AX.Application.DocuViewerIFrameControlBuild_ettach::title",34); 
                __wasPublishScopeEntered = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:DocuViewerIFrameControlBuild_ettach.title",1,"Fenvaza");
                if (DocuViewerIFrameControlBuild_ettach.AxInteractionCache_1684772162_title_Pre != null || DocuViewerIFrameControlBuild_ettach.AxInteractionCache_1684772162_title_Post != null)
                {
                    __xppCallArgs = new XppPrePostArgs(this);
                    if (DocuViewerIFrameControlBuild_ettach.AxInteractionCache_1684772162_title_Pre != null)
                    {
                        __xppCallArgs.addArg("_value",_value);
                        DocuViewerIFrameControlBuild_ettach.AxInteractionCache_1684772162_title_Pre(__xppCallArgs);
                        _value = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(__xppCallArgs.getArg("_value"));
                    }
                }
                if (!e)
                {
                    titleValue = _value;
                }
                System.String __xppret = titleValue;
                if (DocuViewerIFrameControlBuild_ettach.AxInteractionCache_1684772162_title_Post != null)
                {
                    __xppCallArgs.setArg("_value",_value);
                    __xppCallArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    __xppCallArgs.setReturnValue(__xppret);
                    DocuViewerIFrameControlBuild_ettach.AxInteractionCache_1684772162_title_Post(__xppCallArgs);
                    __xppret = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(__xppCallArgs.getReturnValue());
                }
                return __xppret;
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DocuViewerIFrameControlBuild_ettach.xpp", "Dynamics.AX.Application.DocuViewerIFrameControlBuild_ettach::title",34); 
                if ( __wasPublishScopeEntered)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:DocuViewerIFrameControlBuild_ettach.title",1,"Fenvaza");
                }
            }
        }
        
        private Stack<int> __GetCalledCountForIntercepted(string methodName)
        {
            if (calledSequences == null)
            {
                calledSequences = new Dictionary<string, Stack<int>>();
            }
        
            Stack<int> calledSequence;
            if (calledSequences.TryGetValue(methodName, out calledSequence))
            {
                return calledSequence;
            }
        
            calledSequence = new Stack<int>();
            calledSequences.Add(methodName, calledSequence);
            return calledSequence;
        }
        
        private void __RemoveCalledListForIntercepted(string methodName)
        {
            calledSequences.Remove(methodName);
        }
        public DocuViewerIFrameControlBuild_ettach(Microsoft.Dynamics.Ax.Xpp.FormContainer _callerControl)
            : base(_callerControl)
        {
            __InitFields();
        }
        
        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return Microsoft.Dynamics.Ax.Xpp.ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(DocuViewerIFrameControlBuild_ettach), this);
            }
        }

        public class DocuViewerIFrameControlBuild_ettachCoCHelper
        {
            public static List<DocuViewerIFrameControlBuild_ettach_1_sourceDelegate> sourceList = new List<DocuViewerIFrameControlBuild_ettach_1_sourceDelegate>(4);
            public static List<Type> sourceTypeList = new List<Type>(4);
            public static List<DocuViewerIFrameControlBuild_ettach_1_titleDelegate> titleList = new List<DocuViewerIFrameControlBuild_ettach_1_titleDelegate>(4);
            public static List<Type> titleTypeList = new List<Type>(4);
            
            [DebuggerHidden()]
            public static string source(DocuViewerIFrameControlBuild_ettach instance, string arg0, bool e)
            {
                Stack<int> calledSequence = instance.__GetCalledCountForIntercepted("source");
                var __calledCount = calledSequence;
                if (__calledCount != null && sourceList != null && __calledCount.Count != 0)
                {
                    int idx;
                    if ((idx = __calledCount.Peek()) < sourceList.Count)
                    {
                        while (idx < sourceTypeList.Count)
                        {
                            if (instance.GetType().Equals(sourceTypeList[idx]) || instance.GetType().IsSubclassOf(sourceTypeList[idx]))
                            {
                                break;
                            }
                            idx++;
                        }
                        if (idx < sourceList.Count)
                        {
                            DocuViewerIFrameControlBuild_ettach_1_sourceDelegate interceptor = sourceList[idx];
                            __calledCount.Pop();
                            __calledCount.Push(idx + 1);
                            return interceptor(instance, arg0);
                        }
                        __calledCount.Pop();
                        __calledCount.Push(idx);
                    }
                }
            
                return instance.__XppSource(arg0, e);
            }
        
            [DebuggerHidden()]
            public static string title(DocuViewerIFrameControlBuild_ettach instance, string arg0, bool e)
            {
                Stack<int> calledSequence = instance.__GetCalledCountForIntercepted("title");
                var __calledCount = calledSequence;
                if (__calledCount != null && titleList != null && __calledCount.Count != 0)
                {
                    int idx;
                    if ((idx = __calledCount.Peek()) < titleList.Count)
                    {
                        while (idx < titleTypeList.Count)
                        {
                            if (instance.GetType().Equals(titleTypeList[idx]) || instance.GetType().IsSubclassOf(titleTypeList[idx]))
                            {
                                break;
                            }
                            idx++;
                        }
                        if (idx < titleList.Count)
                        {
                            DocuViewerIFrameControlBuild_ettach_1_titleDelegate interceptor = titleList[idx];
                            __calledCount.Pop();
                            __calledCount.Push(idx + 1);
                            return interceptor(instance, arg0);
                        }
                        __calledCount.Pop();
                        __calledCount.Push(idx);
                    }
                }
            
                return instance.__XppTitle(arg0, e);
            }
        }
        
        public delegate string DocuViewerIFrameControlBuild_ettach_1_sourceDelegate(DocuViewerIFrameControlBuild_ettach instance, string _value);
        public delegate string DocuViewerIFrameControlBuild_ettach_1_titleDelegate(DocuViewerIFrameControlBuild_ettach instance, string _value);
    }
}
