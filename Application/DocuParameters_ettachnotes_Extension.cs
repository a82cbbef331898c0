using Microsoft.Dynamics.Ax.Xpp;
using System;
using System.Diagnostics;
using System.CodeDom.Compiler;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Dynamics.AX.Application.Attributes;
using Dynamics.AX.Application.Forms;

#pragma warning disable 1591, 126, 114

namespace Dynamics.AX.Application
{
	[Microsoft.Dynamics.Ax.Xpp.CompilerTypeAttribute(CompilerElementType.Class)]
	[ExtensionOf("DocuParameters")]
	public sealed class DocuParameters_ettachnotes_Extension : Microsoft.Dynamics.Ax.Xpp.XppObjectBase
	{
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public static readonly int __k_DocuParameters_ettachnotes_ExtensionId;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private static ConditionalWeakTable<Dynamics.AX.Application.Forms.DocuParameters, DocuParameters_ettachnotes_Extension> __HostToExtensionMap__;

		[DebuggerHidden]
		public DocuParameters_ettachnotes_Extension()
		{
			return;
		}

		[GeneratedCode("xppc", "7.0.0.0")]
		static DocuParameters_ettachnotes_Extension()
		{
			try
			{
				__HostToExtensionMap__ = new ConditionalWeakTable<Dynamics.AX.Application.Forms.DocuParameters, DocuParameters_ettachnotes_Extension>();
				ReflectionCallHelper.InitializeXppType("DocuParameters_ettachnotes_Extension");
				__k_DocuParameters_ettachnotes_ExtensionId = PredefinedFunctions.ClassName2Id("DocuParameters_ettachnotes_Extension");
			}
			catch (Exception err)
			{
				throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", err);
			}
		}

		public override int handle()
		{
			return DocuParameters_ettachnotes_Extension.__k_DocuParameters_ettachnotes_ExtensionId;
		}

		[DebuggerHidden]
		public static DocuParameters_ettachnotes_Extension __GetExtensionFromHost__(Dynamics.AX.Application.Forms.DocuParameters e)
		{
			return __HostToExtensionMap__.GetOrCreateValue(e);
		}

		public static void init([In] Dynamics.AX.Application.Forms.DocuParameters @this)
		{
			bool ettran = false;
			XppPrePostArgs args = null;
			try
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DocuParameters_ettachnotes_Extension.xpp", "Dynamics.AX.Application.DocuParameters_ettachnotes_Extension::init", 13U);
				ettran = ManagedSessionState.EnterPublisherScope("class:DocuParameters_ettachnotes_Extension.init", 1, "Fenvaza");
				if (initPreHandler != null || initPostHandler != null)
				{
					args = new XppPrePostArgs(@this);
					if (initPreHandler != null)
					{
						initPreHandler(args);
					}
				}
				Dynamics.AX.Application.Forms.DocuParameters.DocuParametersCoCHelper.__nedf5550e2b3a412e32b4d4bc(@this);
				FormControl fnc = @this.design().controlName("ettachNotes");
				if (TrueFalseHelper.TrueFalse(fnc))
				{
					fnc.visible(DragDropParameters_E2.find().getFunc(true) == DragDropLicenseType_E2.TrialLicense);
				}
				if (initPostHandler != null)
				{
					args.setCalledWhen(XppEventHandlerCalledWhen.Post);
					initPostHandler(args);
				}
			}
			finally
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DocuParameters_ettachnotes_Extension.xpp", "Dynamics.AX.Application.DocuParameters_ettachnotes_Extension::init", 13U);
				if (ettran)
				{
					ManagedSessionState.LeavePublisherScope("class:DocuParameters_ettachnotes_Extension.init", 1, "Fenvaza");
				}
			}
		}


		public static XppPrePostDelegate initPreHandler;

		public static XppPrePostDelegate initPostHandler;
	}
}

#pragma warning restore 1591, 126, 114
