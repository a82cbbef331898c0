using Microsoft.Dynamics.Ax.Xpp;
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using Microsoft.Dynamics.AX.XppExecutionTraces;
using System.Runtime.InteropServices;
using Dynamics.AX.Application.Attributes;

namespace Dynamics.AX.Application
{
	[CompilerTypeAttribute(default(CompilerElementType))]
	[ExtensionOfAttribute("FormRun")]
	public sealed class FormRun_ettachnotes_Extension : XppObjectBase
    {
		[DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
		public static readonly int __k_FormRun_ettachnotes_ExtensionId;

		[DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
		private static System.Runtime.CompilerServices.ConditionalWeakTable<FormRun, FormRun_ettachnotes_Extension> __HostToExtensionMap__;

		public FormRun notesFormRun;

		public Common lastcursor;

		public static XppPrePostDelegate parmnotesFormRunPreHandler;

		public static XppPrePostDelegate parmnotesFormRunPostHandler;

		public static XppPrePostDelegate DocuSelect_Notes_E2PreHandler;

		public static XppPrePostDelegate DocuSelect_Notes_E2PostHandler;

		public static XppPrePostDelegate selectControlPreHandler;

		public static XppPrePostDelegate selectControlPostHandler;

		[DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
		private System.Collections.Generic.Dictionary<string, System.Collections.Generic.Stack<int>> callStacks;

		[DebuggerHiddenAttribute]
		public FormRun_ettachnotes_Extension()
        {
			__InitFields();
		}

		[GeneratedCodeAttribute("xppc", "7.0.0.0")]
		static FormRun_ettachnotes_Extension()
        {
			try
            {
				__HostToExtensionMap__ = new System.Runtime.CompilerServices.ConditionalWeakTable<FormRun, FormRun_ettachnotes_Extension>();
				ReflectionCallHelper.InitializeXppType("FormRun_ettachnotes_Extension");
				__k_FormRun_ettachnotes_ExtensionId = PredefinedFunctions.ClassName2Id("FormRun_ettachnotes_Extension");
			}
			catch (Exception innerException)
            {
				throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", innerException);
			}
		}

		private void __InitFields()
        {
			lastcursor = new Common();
		}

		public override int handle()
        {
			return __k_FormRun_ettachnotes_ExtensionId;
		}

		[DebuggerStepThroughAttribute]
		protected override bool __shouldCallNew(Type type)
        {
			return type == typeof(FormRun_ettachnotes_Extension);
		}

		[DebuggerHiddenAttribute]
		public static FormRun_ettachnotes_Extension __GetExtensionFromHost__(FormRun host)
        {
			return __HostToExtensionMap__.GetOrCreateValue(host);
		}

		[EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		[OptionalParameterGeneratedMethodAttribute]
		[System.Diagnostics.DebuggerHiddenAttribute]
		public static FormRun parmnotesFormRun([System.Runtime.InteropServices.InAttribute] FormRun @this, [System.Runtime.InteropServices.InAttribute] FormRun _notesFormRun, [System.Runtime.InteropServices.DefaultParameterValueAttribute(true)] [System.Runtime.InteropServices.InAttribute] bool useDefault)
        {
			if (useDefault)
            {
				FormRun host = @this;
				if (@this == null)
                {
					throw new System.NullReferenceException();
				}
				_notesFormRun = __GetExtensionFromHost__(host).notesFormRun;
			}

			if (FormRun_ettachnotes_Extension.FormRun_ettachnotes_ExtensionCoCHelper.parmnotesFormRunList.Count > 0)
            {
				System.Collections.Generic.Stack<int> stack = default;
				try
                {
					stack = __GetExtensionFromHost__(@this).getCallStack("parmnotesFormRun");
					stack.Push(0);
					return FormRun_ettachnotes_Extension.FormRun_ettachnotes_ExtensionCoCHelper.nextParmnotesFormRun(@this, _notesFormRun, useDefault);
				}
				finally
                {
					stack.Pop();
					if (stack.Count <= 0)
                    {
						__GetExtensionFromHost__(@this).removeCallStack("parmnotesFormRun");
					}
				}
			}
			return parmnotesFormRunBody(@this, _notesFormRun, useDefault);
		}

		[DebuggerHiddenAttribute]
		public static FormRun parmnotesFormRun([System.Runtime.InteropServices.InAttribute] FormRun @this)
        {
			FormRun _notesFormRun = null;
			return FormRun_ettachnotes_Extension.parmnotesFormRun(@this, _notesFormRun, true);
		}

		[DebuggerHiddenAttribute]
		public static FormRun parmnotesFormRun([System.Runtime.InteropServices.InAttribute] FormRun @this, [System.Runtime.InteropServices.InAttribute] FormRun _notesFormRun)
        {
			return FormRun_ettachnotes_Extension.parmnotesFormRun(@this, _notesFormRun, false);
		}

		[EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		[OptionalParameterGeneratedMethodAttribute]
		public static FormRun parmnotesFormRunBody([System.Runtime.InteropServices.InAttribute] FormRun @this, [System.Runtime.InteropServices.InAttribute] FormRun _notesFormRun, [System.Runtime.InteropServices.DefaultParameterValueAttribute(true)] [System.Runtime.InteropServices.InAttribute] bool useDefault)
        {
			XppPrePostArgs args = default;
			bool inPublisherScope = false;
			FormRun result;
			try
            {
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_FormRun_ettachnotes_Extension.xpp", "Dynamics.AX.Application.FormRun_ettachnotes_Extension::parmnotesFormRun", 13U);
				inPublisherScope = ManagedSessionState.EnterPublisherScope("class:FormRun_ettachnotes_Extension.parmnotesFormRun", 1, "Fenvaza");
				if (parmnotesFormRunPreHandler != null || parmnotesFormRunPostHandler != null)
                {
					args = new XppPrePostArgs(@this);
					if (parmnotesFormRunPreHandler != null)
                    {
						args.addArg("_notesFormRun", _notesFormRun);
						parmnotesFormRunPreHandler(args);
						_notesFormRun = (FormRun)args.getArg("_notesFormRun");
					}
				}
				FormRun host = @this;
				if (@this == null)
                {
					throw new System.NullReferenceException();
				}
				__GetExtensionFromHost__(host).notesFormRun = _notesFormRun;
				FormRun owner = @this;
				if (@this == null)
                {
					throw new System.NullReferenceException();
				}
				result = __GetExtensionFromHost__(owner).notesFormRun;
				if (parmnotesFormRunPostHandler != null)
                {
					args.setArg("_notesFormRun", _notesFormRun);
					args.setCalledWhen(XppEventHandlerCalledWhen.Post);
					args.setReturnValue(result);
					parmnotesFormRunPostHandler(args);
					result = (FormRun)args.getReturnValue();
				}
			}
			finally
            {
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_FormRun_ettachnotes_Extension.xpp", "Dynamics.AX.Application.FormRun_ettachnotes_Extension::parmnotesFormRun", 13U);
				if (inPublisherScope)
                {
					ManagedSessionState.LeavePublisherScope("class:FormRun_ettachnotes_Extension.parmnotesFormRun", 1, "Fenvaza");
				}
			}
			return result;
		}

		[DebuggerHiddenAttribute]
		public static void DocuSelect_Notes_E2([System.Runtime.InteropServices.InAttribute] FormRun @this)
        {
			if (FormRun_ettachnotes_Extension.FormRun_ettachnotes_ExtensionCoCHelper.DocuSelect_Notes_E2List.Count > 0)
            {
				System.Collections.Generic.Stack<int> stack = default;
				try
                {
					stack = __GetExtensionFromHost__(@this).getCallStack("DocuSelect_Notes_E2");
					stack.Push(0);
					FormRun_ettachnotes_Extension.FormRun_ettachnotes_ExtensionCoCHelper.nextDocuSelect_Notes_E2(@this);
				}
				finally
                {
					stack.Pop();
					if (stack.Count <= 0)
                    {
						__GetExtensionFromHost__(@this).removeCallStack("DocuSelect_Notes_E2");
					}
				}
			}
            else
            {
				DocuSelect_Notes_E2Body(@this);
			}
		}

		public static void DocuSelect_Notes_E2Body([System.Runtime.InteropServices.InAttribute] FormRun @this)
        {
			bool inPublisherScope = false;
			XppPrePostArgs args = default;
			try
            {
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_FormRun_ettachnotes_Extension.xpp", "Dynamics.AX.Application.FormRun_ettachnotes_Extension::DocuSelect_Notes_E2", 65U);
				inPublisherScope = ManagedSessionState.EnterPublisherScope("class:FormRun_ettachnotes_Extension.DocuSelect_Notes_E2", 1, "Fenvaza");
				if (DocuSelect_Notes_E2PreHandler != null || DocuSelect_Notes_E2PostHandler != null)
                {
					args = new XppPrePostArgs(@this);
					if (DocuSelect_Notes_E2PreHandler != null)
                    {
						DocuSelect_Notes_E2PreHandler(args);
					}
				}
				FormRun host = @this;
				if (@this == null)
                {
					throw new System.NullReferenceException();
				}
				if (TrueFalseHelper.TrueFalse(__GetExtensionFromHost__(host).notesFormRun))
                {
					FormRun checkHost = @this;
					if (@this == null)
                    {
						throw new System.NullReferenceException();
					}
					if (SysFormRun.hasMethod(__GetExtensionFromHost__(checkHost).notesFormRun, "onCallerRecordChange"))
                    {
						FormRun notesHost = @this;
						if (@this == null)
                        {
							throw new System.NullReferenceException();
						}
						XppObjectBase notesForm = __GetExtensionFromHost__(notesHost).notesFormRun;
						Common cursor = @this.docCursor();
						long cursorRecId = cursor.RecId;
						FormRun compareHost = @this;
						if (@this == null)
                        {
							throw new System.NullReferenceException();
						}
						if (cursorRecId != __GetExtensionFromHost__(compareHost).lastcursor.RecId)
                        {
							FormRun copyHost = @this;
							if (@this == null)
                            {
								throw new System.NullReferenceException();
							}
							Common copied = __GetExtensionFromHost__(copyHost).lastcursor.data(cursor);
							if (copied == null)
                            {
								copied = new Common();
								copied.SetNullCursor();
							}
							FormDataSource dataSource = (FormDataSource)((FormObjectSet)cursor.dataSource());
							if (TrueFalseHelper.TrueFalse(dataSource))
                            {
								FormDataSourceEventArgs eventArgs = null;
								XppObjectBase.MakeReflectionCallOnObjectType(notesForm, "onCallerRecordChange", new object[2]
								{
									dataSource,
									eventArgs
								});
							}
						}
					}
				}
				if (DocuSelect_Notes_E2PostHandler != null)
                {
					args.setCalledWhen(XppEventHandlerCalledWhen.Post);
					DocuSelect_Notes_E2PostHandler(args);
				}
			}
			finally
            {
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_FormRun_ettachnotes_Extension.xpp", "Dynamics.AX.Application.FormRun_ettachnotes_Extension::DocuSelect_Notes_E2", 65U);
				if (inPublisherScope)
                {
					ManagedSessionState.LeavePublisherScope("class:FormRun_ettachnotes_Extension.DocuSelect_Notes_E2", 1, "Fenvaza");
				}
			}
		}

		public static bool selectControl([System.Runtime.InteropServices.InAttribute] FormRun @this, [System.Runtime.InteropServices.InAttribute] FormControl _control)
        {
			XppPrePostArgs args = default;
			bool inPublisherScope = false;
			bool result;
			try
            {
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_FormRun_ettachnotes_Extension.xpp", "Dynamics.AX.Application.FormRun_ettachnotes_Extension::selectControl", 94U);
				inPublisherScope = ManagedSessionState.EnterPublisherScope("class:FormRun_ettachnotes_Extension.selectControl", 1, "Fenvaza");
				if (selectControlPreHandler != null || selectControlPostHandler != null)
                {
					args = new XppPrePostArgs(@this);
					if (selectControlPreHandler != null)
                    {
						args.addArg("_control", _control);
						selectControlPreHandler(args);
						_control = (FormControl)args.getArg("_control");
					}
				}
				bool flag = FormRun.FormRunCoCHelper.__n1504b2e37241540f8b45d920(@this, _control);
				result = flag;
				if (selectControlPostHandler != null)
                {
					args.setArg("_control", _control);
					args.setCalledWhen(XppEventHandlerCalledWhen.Post);
					args.setReturnValue(result);
					selectControlPostHandler(args);
					result = CastHelper.ToBoolean(args.getReturnValue());
				}
			}
			finally
            {
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_FormRun_ettachnotes_Extension.xpp", "Dynamics.AX.Application.FormRun_ettachnotes_Extension::selectControl", 94U);
				if (inPublisherScope)
                {
					ManagedSessionState.LeavePublisherScope("class:FormRun_ettachnotes_Extension.selectControl", 1, "Fenvaza");
				}
			}
			return result;
		}

		private System.Collections.Generic.Stack<int> getCallStack(string methodName)
        {
			if (callStacks == null)
            {
				callStacks = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Stack<int>>();
			}
			if (callStacks.TryGetValue(methodName, out var stack))
            {
				return stack;
			}
			stack = new System.Collections.Generic.Stack<int>();
			callStacks.Add(methodName, stack);
			return stack;
		}

		private void removeCallStack(string methodName)
        {
			callStacks.Remove(methodName);
		}

		public class FormRun_ettachnotes_ExtensionCoCHelper
        {
			public static System.Collections.Generic.List<FormRun_ettachnotes_Extension.ParmnotesFormRunDelegate> parmnotesFormRunList = new System.Collections.Generic.List<FormRun_ettachnotes_Extension.ParmnotesFormRunDelegate>(4);

			public static System.Collections.Generic.List<Type> parmnotesFormRunTypeList = new System.Collections.Generic.List<Type>(4);

			public static System.Collections.Generic.List<FormRun_ettachnotes_Extension.DocuSelect_Notes_E2Delegate> DocuSelect_Notes_E2List = new System.Collections.Generic.List<FormRun_ettachnotes_Extension.DocuSelect_Notes_E2Delegate>(4);

			public static System.Collections.Generic.List<Type> DocuSelect_Notes_E2TypeList = new System.Collections.Generic.List<Type>(4);

			[DebuggerHiddenAttribute]
			public static FormRun nextParmnotesFormRun(FormRun instance, FormRun arg0, bool useDefault)
            {
				System.Collections.Generic.Stack<int> found = FormRun_ettachnotes_Extension.__GetExtensionFromHost__(instance).getCallStack("parmnotesFormRun");
				System.Collections.Generic.Stack<int> stack = found;
				if (found != null && parmnotesFormRunList != null && stack.Count != 0)
                {
					int num;
					if ((num = stack.Peek()) < parmnotesFormRunList.Count)
                    {
						for (; num < parmnotesFormRunTypeList.Count; num++)
                        {
							if (instance.GetType().Equals(parmnotesFormRunTypeList[num]) || instance.GetType().IsSubclassOf(parmnotesFormRunTypeList[num]))
                            {
								break;
							}
						}
						if (num >= parmnotesFormRunList.Count)
                        {
							stack.Pop();
							stack.Push(num);
						}
						else
                        {
							FormRun_ettachnotes_Extension.ParmnotesFormRunDelegate next = parmnotesFormRunList[num];
							FormRun host = instance;
							FormRun value = arg0;
							found = stack;
							found.Pop();
							found.Push(num + 1);
							return next(host, value);
						}
					}
				}
				return FormRun_ettachnotes_Extension.parmnotesFormRunBody(instance, arg0, useDefault);
			}

			[DebuggerHiddenAttribute]
			public static void nextDocuSelect_Notes_E2(FormRun instance)
            {
				System.Collections.Generic.Stack<int> found = FormRun_ettachnotes_Extension.__GetExtensionFromHost__(instance).getCallStack("DocuSelect_Notes_E2");
				System.Collections.Generic.Stack<int> stack = found;
				if (found != null && DocuSelect_Notes_E2List != null && stack.Count != 0)
                {
					int num;
					if ((num = stack.Peek()) < DocuSelect_Notes_E2List.Count)
                    {
						for (; num < DocuSelect_Notes_E2TypeList.Count; num++)
                        {
							if (instance.GetType().Equals(DocuSelect_Notes_E2TypeList[num]) || instance.GetType().IsSubclassOf(DocuSelect_Notes_E2TypeList[num]))
                            {
								break;
							}
						}
						if (num >= DocuSelect_Notes_E2List.Count)
                        {
							stack.Pop();
							stack.Push(num);
						}
						else
                        {
							FormRun_ettachnotes_Extension.DocuSelect_Notes_E2Delegate next = DocuSelect_Notes_E2List[num];
							FormRun host = instance;
							found = stack;
							found.Pop();
							found.Push(num + 1);
							next(host);
							return;
						}
					}
				}
				FormRun_ettachnotes_Extension.DocuSelect_Notes_E2Body(instance);
			}
		}

		public delegate void DocuSelect_Notes_E2Delegate(FormRun p0);

		public delegate FormRun ParmnotesFormRunDelegate(FormRun p0, FormRun p1);
	}

	[StructLayout(System.Runtime.InteropServices.LayoutKind.Auto, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
	public static class __FormRun_ettachnotes_Extension
    {
		[DebuggerHiddenAttribute]
		public static FormRun_ettachnotes_Extension GetFormRun_ettachnotes_Extension(this FormRun e)
        {
			return FormRun_ettachnotes_Extension.__GetExtensionFromHost__(e);
		}
	}
}
