using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.AX.XppExecutionTraces;
using Dynamics.AX.Application.Attributes;

namespace Dynamics.AX.Application
{
	[CompilerTypeAttribute(CompilerElementType.Class)]
	[ExtensionOf("TagGenerator_E2")]
	public sealed class TagGenerator_Sales_E2_Extension : XppObjectBase
	{
		/// <summary>
		/// 
		///     ID of this class. Assigned by runtime.
		///    
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public static readonly int __k_TagGenerator_Sales_E2_ExtensionId;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private static ConditionalWeakTable<TagGenerator_E2, TagGenerator_Sales_E2_Extension> __HostToExtensionMap__;

		public static XppPrePostDelegate createRelationsPre;

		public static XppPrePostDelegate createRelationsPost;

		public static XppPrePostDelegate copyTagRelationsPre;

		public static XppPrePostDelegate copyTagRelationsPost;

		public static XppPrePostDelegate createSalesLineRelationsPre;

		public static XppPrePostDelegate createSalesLineRelationsPost;

		public static XppPrePostDelegate createSalesTableRelationsPre;

		public static XppPrePostDelegate createSalesTableRelationsPost;

		public static XppPrePostDelegate copyToCustTransPre;

		public static XppPrePostDelegate copyToCustTransPost;

		public static XppPrePostDelegate baseTableListPre;

		public static XppPrePostDelegate baseTableListPost;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Dictionary<string, Stack<int>> chainStacks;

		[DebuggerHidden]
		public TagGenerator_Sales_E2_Extension()
		{
		}

		[GeneratedCode("xppc", "7.0.0.0")]
		static TagGenerator_Sales_E2_Extension()
		{
			try
			{
				__HostToExtensionMap__ = new ConditionalWeakTable<TagGenerator_E2, TagGenerator_Sales_E2_Extension>();
				ReflectionCallHelper.InitializeXppType("TagGenerator_Sales_E2_Extension");
				__k_TagGenerator_Sales_E2_ExtensionId = PredefinedFunctions.ClassName2Id("TagGenerator_Sales_E2_Extension");
			}
			catch (Exception innerException)
			{
				throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", innerException);
			}
		}

		public override int handle()
		{
			return __k_TagGenerator_Sales_E2_ExtensionId;
		}

		[DebuggerHidden]
		public static TagGenerator_Sales_E2_Extension __GetExtensionFromHost__(TagGenerator_E2 e)
		{
			return __HostToExtensionMap__.GetOrCreateValue(e);
		}

		/// <summary>
		///    Creates a relation between the tag provided, this method is designed to be overridden on complex base tables
		/// </summary>
		public static void createRelations([In] TagGenerator_E2 @this)
		{
			XppPrePostArgs args = default(XppPrePostArgs);
			bool inPublisherScope = false;
			try
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_TagGenerator_Sales_E2_Extension.xpp", "Dynamics.AX.Application.TagGenerator_Sales_E2_Extension::createRelations", 19u);
				inPublisherScope = ManagedSessionState.EnterPublisherScope("class:TagGenerator_Sales_E2_Extension.createRelations", 1, "Fenvaza");
				if (createRelationsPre != null || createRelationsPost != null)
				{
					args = new XppPrePostArgs(@this);
					if (createRelationsPre != null)
					{
						createRelationsPre(args);
					}
				}

				TagGenerator_E2.TagGenerator_E2CoCHelper.nextCreateRelations(@this);
				if (@this.tagDefinition.RefTableId == SalesLine.__k_SalesLineId)
				{
					TagGenerator_E2 generator = @this;
					if (@this == null)
						throw new NullReferenceException();
					Common cursor = @this.tagDefinition.getCursor();
					SalesLine salesLine;
					if (cursor.GetType() != typeof(Common))
					{
						salesLine = (SalesLine)cursor.GetMapTable();
					}
					else
					{
						salesLine = new SalesLine();
						salesLine.SetNullCursor();
					}
					createSalesLineRelations(generator, salesLine);
				}
				else if (@this.tagDefinition.RefTableId == SalesTable.__k_SalesTableId)
				{
					TagGenerator_E2 generator2 = @this;
					if (@this == null)
						throw new NullReferenceException();
					Common cursor2 = @this.tagDefinition.getCursor();
					SalesTable salesTable;
					if (cursor2.GetType() != typeof(Common))
					{
						salesTable = (SalesTable)cursor2.GetMapTable();
					}
					else
					{
						salesTable = new SalesTable();
						salesTable.SetNullCursor();
					}
					createSalesTableRelations(generator2, salesTable);
				}

				if (createRelationsPost != null)
				{
					args.setCalledWhen(XppEventHandlerCalledWhen.Post);
					createRelationsPost(args);
				}
			}
			finally
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_TagGenerator_Sales_E2_Extension.xpp", "Dynamics.AX.Application.TagGenerator_Sales_E2_Extension::createRelations", 19u);
				if (inPublisherScope)
				{
					ManagedSessionState.LeavePublisherScope("class:TagGenerator_Sales_E2_Extension.createRelations", 1, "Fenvaza");
				}
			}
		}

		/// <summary>
		///    Copies over any tag relations associated to the current record
		/// </summary>
		public static void copyTagRelations([In] TagGenerator_E2 @this)
		{
			XppPrePostArgs args = default(XppPrePostArgs);
			bool inPublisherScope = false;
			try
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_TagGenerator_Sales_E2_Extension.xpp", "Dynamics.AX.Application.TagGenerator_Sales_E2_Extension::copyTagRelations", 34u);
				inPublisherScope = ManagedSessionState.EnterPublisherScope("class:TagGenerator_Sales_E2_Extension.copyTagRelations", 1, "Fenvaza");
				if (copyTagRelationsPre != null || copyTagRelationsPost != null)
				{
					args = new XppPrePostArgs(@this);
					if (copyTagRelationsPre != null)
					{
						copyTagRelationsPre(args);
					}
				}

				TagGenerator_E2.TagGenerator_E2CoCHelper.nextCopyTagRelations(@this);
				if (@this.cursor.TableId == CustTrans.__k_CustTransId)
				{
					TagGenerator_E2 generator = @this;
					if (@this == null)
						throw new NullReferenceException();
					Common cursor = @this.cursor;
					CustTrans custTrans;
					if (cursor.GetType() != typeof(Common))
					{
						custTrans = (CustTrans)cursor.GetMapTable();
					}
					else
					{
						custTrans = new CustTrans();
						custTrans.SetNullCursor();
					}
					copyToCustTrans(generator, custTrans);
				}

				if (copyTagRelationsPost != null)
				{
					args.setCalledWhen(XppEventHandlerCalledWhen.Post);
					copyTagRelationsPost(args);
				}
			}
			finally
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_TagGenerator_Sales_E2_Extension.xpp", "Dynamics.AX.Application.TagGenerator_Sales_E2_Extension::copyTagRelations", 34u);
				if (inPublisherScope)
				{
					ManagedSessionState.LeavePublisherScope("class:TagGenerator_Sales_E2_Extension.copyTagRelations", 1, "Fenvaza");
				}
			}
		}

		public class TagGenerator_Sales_E2_ExtensionCoCHelper
		{
			public static List<TagGenerator_Sales_E2_Extension.CreateSalesLineRelationsHandler> createSalesLineRelationsList = new List<TagGenerator_Sales_E2_Extension.CreateSalesLineRelationsHandler>(4);

			public static List<Type> createSalesLineRelationsTypeList = new List<Type>(4);

			public static List<TagGenerator_Sales_E2_Extension.CreateSalesTableRelationsHandler> createSalesTableRelationsList = new List<TagGenerator_Sales_E2_Extension.CreateSalesTableRelationsHandler>(4);

			public static List<Type> createSalesTableRelationsTypeList = new List<Type>(4);

			public static List<TagGenerator_Sales_E2_Extension.CopyToCustTransHandler> copyToCustTransList = new List<TagGenerator_Sales_E2_Extension.CopyToCustTransHandler>(4);

			public static List<Type> copyToCustTransTypeList = new List<Type>(4);

			[DebuggerHidden]
			public static void nextCreateSalesLineRelations(TagGenerator_E2 instance, SalesLine salesLine)
			{
				Stack<int> stack = TagGenerator_Sales_E2_Extension.__GetExtensionFromHost__(instance).getChainStack("createSalesLineRelations");
				if (stack != null && createSalesLineRelationsList != null && stack.Count != 0)
				{
					int index;
					if ((index = stack.Peek()) < createSalesLineRelationsList.Count)
					{
						while (index < createSalesLineRelationsTypeList.Count && !instance.GetType().Equals(createSalesLineRelationsTypeList[index]) && !instance.GetType().IsSubclassOf(createSalesLineRelationsTypeList[index]))
						{
							index++;
						}

						if (index < createSalesLineRelationsList.Count)
						{
							stack.Pop();
							stack.Push(index + 1);
							createSalesLineRelationsList[index](instance, salesLine);
							return;
						}

						stack.Pop();
						stack.Push(index);
					}
				}

				TagGenerator_Sales_E2_Extension.createSalesLineRelationsCore(instance, salesLine);
			}

			[DebuggerHidden]
			public static void nextCreateSalesTableRelations(TagGenerator_E2 instance, SalesTable salesTable)
			{
				Stack<int> stack = TagGenerator_Sales_E2_Extension.__GetExtensionFromHost__(instance).getChainStack("createSalesTableRelations");
				if (stack != null && createSalesTableRelationsList != null && stack.Count != 0)
				{
					int index;
					if ((index = stack.Peek()) < createSalesTableRelationsList.Count)
					{
						while (index < createSalesTableRelationsTypeList.Count && !instance.GetType().Equals(createSalesTableRelationsTypeList[index]) && !instance.GetType().IsSubclassOf(createSalesTableRelationsTypeList[index]))
						{
							index++;
						}

						if (index < createSalesTableRelationsList.Count)
						{
							stack.Pop();
							stack.Push(index + 1);
							createSalesTableRelationsList[index](instance, salesTable);
							return;
						}

						stack.Pop();
						stack.Push(index);
					}
				}

				TagGenerator_Sales_E2_Extension.createSalesTableRelationsCore(instance, salesTable);
			}

			[DebuggerHidden]
			public static void nextCopyToCustTrans(TagGenerator_E2 instance, CustTrans custTrans)
			{
				Stack<int> stack = TagGenerator_Sales_E2_Extension.__GetExtensionFromHost__(instance).getChainStack("copyToCustTrans");
				if (stack != null && copyToCustTransList != null && stack.Count != 0)
				{
					int index;
					if ((index = stack.Peek()) < copyToCustTransList.Count)
					{
						while (index < copyToCustTransTypeList.Count && !instance.GetType().Equals(copyToCustTransTypeList[index]) && !instance.GetType().IsSubclassOf(copyToCustTransTypeList[index]))
						{
							index++;
						}

						if (index < copyToCustTransList.Count)
						{
							stack.Pop();
							stack.Push(index + 1);
							copyToCustTransList[index](instance, custTrans);
							return;
						}

						stack.Pop();
						stack.Push(index);
					}
				}

				TagGenerator_Sales_E2_Extension.copyToCustTransCore(instance, custTrans);
			}
		}

		public delegate void CopyToCustTransHandler(TagGenerator_E2 generator, CustTrans custTrans);

		public delegate void CreateSalesLineRelationsHandler(TagGenerator_E2 generator, SalesLine salesLine);

		public delegate void CreateSalesTableRelationsHandler(TagGenerator_E2 generator, SalesTable salesTable);

		/// <summary>
		///    Creates tag relations based on SalesLine record provided
		/// </summary>
		[DebuggerHidden]
		public static void createSalesLineRelations([In] TagGenerator_E2 @this, [In] SalesLine _salesLine)
		{
			if (TagGenerator_Sales_E2_Extension.TagGenerator_Sales_E2_ExtensionCoCHelper.createSalesLineRelationsList.Count > 0)
			{
				Stack<int> stack = __GetExtensionFromHost__(@this).getChainStack("createSalesLineRelations");
				try
				{
					stack.Push(0);
					TagGenerator_Sales_E2_Extension.TagGenerator_Sales_E2_ExtensionCoCHelper.nextCreateSalesLineRelations(@this, _salesLine);
					return;
				}
				finally
				{
					stack.Pop();
					if (stack.Count <= 0)
					{
						__GetExtensionFromHost__(@this).removeChainStack("createSalesLineRelations");
					}
				}
			}

			TagGenerator_Sales_E2_Extension.createSalesLineRelationsCore(@this, _salesLine);
		}

		public static void createSalesLineRelationsCore([In] TagGenerator_E2 @this, [In] SalesLine _salesLine)
		{
			XppPrePostArgs xppPrePostArgs = default(XppPrePostArgs);
			bool inPublisherScope = false;
			try
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_TagGenerator_Sales_E2_Extension.xpp", "Dynamics.AX.Application.TagGenerator_Sales_E2_Extension::createSalesLineRelations", 49u);
				inPublisherScope = ManagedSessionState.EnterPublisherScope("class:TagGenerator_Sales_E2_Extension.createSalesLineRelations", 1, "Fenvaza");
				if (createSalesLineRelationsPre != null || createSalesLineRelationsPost != null)
				{
					xppPrePostArgs = new XppPrePostArgs(@this);
					if (createSalesLineRelationsPre != null)
					{
						xppPrePostArgs.addArg("_salesLine", _salesLine);
						createSalesLineRelationsPre(xppPrePostArgs);
						Common salesLineArg = CastHelper.ObjectToCommon(xppPrePostArgs.getArg("_salesLine")) as Common;
						if (salesLineArg != null && salesLineArg.GetType() != typeof(Common))
						{
							_salesLine = (SalesLine)salesLineArg.GetMapTable();
						}
						else
						{
							_salesLine = new SalesLine();
							_salesLine.SetNullCursor();
						}
					}
				}

				SalesTable salesTable = SalesTable.find(_salesLine.SalesId);
				bool shouldPropagateTag = TagGenerator_E2.shouldPropagateTag(_salesLine, salesTable, @this.isDocuCopy);
				if (shouldPropagateTag)
				{
					TagGenerator_E2 generator = @this;
					if (@this == null)
						throw new NullReferenceException();
					createSalesTableRelations(generator, salesTable);
				}

				if (createSalesLineRelationsPost != null)
				{
					xppPrePostArgs.setArg("_salesLine", _salesLine);
					xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
					createSalesLineRelationsPost(xppPrePostArgs);
				}
			}
			finally
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_TagGenerator_Sales_E2_Extension.xpp", "Dynamics.AX.Application.TagGenerator_Sales_E2_Extension::createSalesLineRelations", 49u);
				if (inPublisherScope)
				{
					ManagedSessionState.LeavePublisherScope("class:TagGenerator_Sales_E2_Extension.createSalesLineRelations", 1, "Fenvaza");
				}
			}
		}

		/// <summary>
		///    Creates tag relation based on SalesTable record
		/// </summary>
		[DebuggerHidden]
		public static void createSalesTableRelations([In] TagGenerator_E2 @this, [In] SalesTable _salesTable)
		{
			if (TagGenerator_Sales_E2_Extension.TagGenerator_Sales_E2_ExtensionCoCHelper.createSalesTableRelationsList.Count > 0)
			{
				Stack<int> stack = __GetExtensionFromHost__(@this).getChainStack("createSalesTableRelations");
				try
				{
					stack.Push(0);
					TagGenerator_Sales_E2_Extension.TagGenerator_Sales_E2_ExtensionCoCHelper.nextCreateSalesTableRelations(@this, _salesTable);
					return;
				}
				finally
				{
					stack.Pop();
					if (stack.Count <= 0)
					{
						__GetExtensionFromHost__(@this).removeChainStack("createSalesTableRelations");
					}
				}
			}

			TagGenerator_Sales_E2_Extension.createSalesTableRelationsCore(@this, _salesTable);
		}

		public static void createSalesTableRelationsCore([In] TagGenerator_E2 @this, [In] SalesTable _salesTable)
		{
			XppPrePostArgs xppPrePostArgs = default(XppPrePostArgs);
			bool inPublisherScope = false;
			try
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_TagGenerator_Sales_E2_Extension.xpp", "Dynamics.AX.Application.TagGenerator_Sales_E2_Extension::createSalesTableRelations", 61u);
				inPublisherScope = ManagedSessionState.EnterPublisherScope("class:TagGenerator_Sales_E2_Extension.createSalesTableRelations", 1, "Fenvaza");
				if (createSalesTableRelationsPre != null || createSalesTableRelationsPost != null)
				{
					xppPrePostArgs = new XppPrePostArgs(@this);
					if (createSalesTableRelationsPre != null)
					{
						xppPrePostArgs.addArg("_salesTable", _salesTable);
						createSalesTableRelationsPre(xppPrePostArgs);
						Common salesTableArg = CastHelper.ObjectToCommon(xppPrePostArgs.getArg("_salesTable")) as Common;
						if (salesTableArg != null && salesTableArg.GetType() != typeof(Common))
						{
							_salesTable = (SalesTable)salesTableArg.GetMapTable();
						}
						else
						{
							_salesTable = new SalesTable();
							_salesTable.SetNullCursor();
						}
					}
				}

				TagDefinition_E2 tagDefinition = TagDefinition_E2.createTagFromRecord(_salesTable);
				TagRef_E2.LinkTagRefToRecord(tagDefinition.RecId, @this.cursor);
				if (TagGenerator_E2.shouldPropagateTag(_salesTable, _salesTable.custTable_CustAccount(), @this.isDocuCopy))
				{
					@this.createCustTableRelations(_salesTable.custTable_CustAccount());
				}

				if (TagGenerator_E2.shouldPropagateTag(_salesTable, _salesTable.custTable_InvoiceAccount(), @this.isDocuCopy))
				{
					@this.createCustTableRelations(_salesTable.custTable_InvoiceAccount());
				}

				if (createSalesTableRelationsPost != null)
				{
					xppPrePostArgs.setArg("_salesTable", _salesTable);
					xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
					createSalesTableRelationsPost(xppPrePostArgs);
				}
			}
			finally
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_TagGenerator_Sales_E2_Extension.xpp", "Dynamics.AX.Application.TagGenerator_Sales_E2_Extension::createSalesTableRelations", 61u);
				if (inPublisherScope)
				{
					ManagedSessionState.LeavePublisherScope("class:TagGenerator_Sales_E2_Extension.createSalesTableRelations", 1, "Fenvaza");
				}
			}
		}

		/// <summary>
		///    Copies source tag relations to customer transactions
		/// </summary>
		[DebuggerHidden]
		public static void copyToCustTrans([In] TagGenerator_E2 @this, [In] CustTrans _custTrans)
		{
			if (TagGenerator_Sales_E2_Extension.TagGenerator_Sales_E2_ExtensionCoCHelper.copyToCustTransList.Count > 0)
			{
				Stack<int> stack = __GetExtensionFromHost__(@this).getChainStack("copyToCustTrans");
				try
				{
					stack.Push(0);
					TagGenerator_Sales_E2_Extension.TagGenerator_Sales_E2_ExtensionCoCHelper.nextCopyToCustTrans(@this, _custTrans);
					return;
				}
				finally
				{
					stack.Pop();
					if (stack.Count <= 0)
					{
						__GetExtensionFromHost__(@this).removeChainStack("copyToCustTrans");
					}
				}
			}

			TagGenerator_Sales_E2_Extension.copyToCustTransCore(@this, _custTrans);
		}

		public static void copyToCustTransCore([In] TagGenerator_E2 @this, [In] CustTrans _custTrans)
		{
			XppPrePostArgs xppPrePostArgs = default(XppPrePostArgs);
			bool inPublisherScope = false;
			try
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_TagGenerator_Sales_E2_Extension.xpp", "Dynamics.AX.Application.TagGenerator_Sales_E2_Extension::copyToCustTrans", 69u);
				inPublisherScope = ManagedSessionState.EnterPublisherScope("class:TagGenerator_Sales_E2_Extension.copyToCustTrans", 1, "Fenvaza");
				if (copyToCustTransPre != null || copyToCustTransPost != null)
				{
					xppPrePostArgs = new XppPrePostArgs(@this);
					if (copyToCustTransPre != null)
					{
						xppPrePostArgs.addArg("_custTrans", _custTrans);
						copyToCustTransPre(xppPrePostArgs);
						Common custTransArg = CastHelper.ObjectToCommon(xppPrePostArgs.getArg("_custTrans")) as Common;
						if (custTransArg != null && custTransArg.GetType() != typeof(Common))
						{
							_custTrans = (CustTrans)custTransArg.GetMapTable();
						}
						else
						{
							_custTrans = new CustTrans();
							_custTrans.SetNullCursor();
						}
					}
				}

				CustInvoiceJour invoice = _custTrans.custInvoiceJour_RU();
				TagRef_E2.copyTags(invoice, _custTrans);
				if (copyToCustTransPost != null)
				{
					xppPrePostArgs.setArg("_custTrans", _custTrans);
					xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
					copyToCustTransPost(xppPrePostArgs);
				}
			}
			finally
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_TagGenerator_Sales_E2_Extension.xpp", "Dynamics.AX.Application.TagGenerator_Sales_E2_Extension::copyToCustTrans", 69u);
				if (inPublisherScope)
				{
					ManagedSessionState.LeavePublisherScope("class:TagGenerator_Sales_E2_Extension.copyToCustTrans", 1, "Fenvaza");
				}
			}
		}

		/// <summary>
		///    Gathers a list of all tables queriable with the tag framework
		/// </summary>
		public static List baseTableList()
		{
			XppPrePostArgs xppPrePostArgs = default(XppPrePostArgs);
			bool inPublisherScope = false;
			List list;
			try
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_TagGenerator_Sales_E2_Extension.xpp", "Dynamics.AX.Application.TagGenerator_Sales_E2_Extension::baseTableList", 83u);
				inPublisherScope = ManagedSessionState.EnterPublisherScope("class:TagGenerator_Sales_E2_Extension.baseTableList", 1, "Fenvaza");
				if (baseTableListPre != null || baseTableListPost != null)
				{
					xppPrePostArgs = new XppPrePostArgs(null);
					if (baseTableListPre != null)
					{
						baseTableListPre(xppPrePostArgs);
					}
				}

				List list2 = TagGenerator_E2.TagGenerator_E2CoCHelper.nextBaseTableList(null);
				list2.addEnd(CustTrans.__k_CustTransId);
				list2.addEnd(CustInvoiceJour.__k_CustInvoiceJourId);
				list2.addEnd(SalesTable.__k_SalesTableId);
				list2.addEnd(SalesLine.__k_SalesLineId);
				list = list2;
				if (baseTableListPost != null)
				{
					xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
					xppPrePostArgs.setReturnValue(list);
					baseTableListPost(xppPrePostArgs);
					list = (List)xppPrePostArgs.getReturnValue();
				}
			}
			finally
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_TagGenerator_Sales_E2_Extension.xpp", "Dynamics.AX.Application.TagGenerator_Sales_E2_Extension::baseTableList", 83u);
				if (inPublisherScope)
				{
					ManagedSessionState.LeavePublisherScope("class:TagGenerator_Sales_E2_Extension.baseTableList", 1, "Fenvaza");
				}
			}

			return list;
		}

		private Stack<int> getChainStack(string methodName)
		{
			if (chainStacks == null)
			{
				chainStacks = new Dictionary<string, Stack<int>>();
			}

			if (chainStacks.TryGetValue(methodName, out Stack<int> value))
			{
				return value;
			}

			value = new Stack<int>();
			chainStacks.Add(methodName, value);
			return value;
		}

		private void removeChainStack(string methodName)
		{
			chainStacks.Remove(methodName);
		}
	}
}
