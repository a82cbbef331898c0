using System.Runtime.InteropServices;
using Microsoft.Dynamics.Ax.Xpp;
using Dynamics.AX.Application;

namespace Dynamics.AX.Application
{
	public sealed partial class TagGenerator_Purch_E2_Extension : XppObjectBase
	{
		/// <summary>
		/// Copies the tags of the requisition behind an order line onto the order. The requisition
		/// header's document tags go onto the order header first, then the requisition line's tags
		/// go onto this order line. Nothing is copied unless the "purchReq2Purch" feature is on and
		/// the line carries a PurchReqId.
		/// </summary>
		public static void copyToPurchLine_Wrapper([In] TagGenerator_E2 @this, [In] PurchLine _purchLine)
		{
			XppPrePostArgs prePostArgs = default(XppPrePostArgs);
			bool prePostNeeded = false;
			
			try
			{
				// The enter trace is paired with the exit trace in the finally block, so both are
				// written even when a handler or the copy throws.
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_TagGenerator_Purch_E2_Extension.xpp", @"Dynamics.AX.Application.TagGenerator_Purch_E2_Extension::copyToPurchLine", (uint) 320);
				// The publisher scope is left in finally only when this call reports that it was
				// entered.
				prePostNeeded = ManagedSessionState.EnterPublisherScope(@"class:TagGenerator_Purch_E2_Extension.copyToPurchLine", (uint) 1, @"Fenvaza");
				if ((copyToPurchLinePre != null) || (copyToPurchLinePost != null))
				{
					prePostArgs = new XppPrePostArgs(@this);
					if (copyToPurchLinePre != null)
					{
						prePostArgs.addArg(@"_purchLine", _purchLine);
						copyToPurchLinePre.Invoke(prePostArgs);
						// A before handler may replace the line, so the argument is read back and
						// the copy works on whatever the handler left.
						Common argRecord = CastHelper.ObjectToCommon(prePostArgs.getArg(@"_purchLine")) as Common;
						// A null or bare Common argument cannot be mapped to PurchLine. It becomes
						// an empty PurchLine with a null cursor, so the PurchReqId read below
						// still has an object to work on.
						if (argRecord != null && argRecord.GetType() != typeof(Common))
						{
							_purchLine = (PurchLine) argRecord.GetMapTable();
						}
						else
						{
							PurchLine nullPurchLine = new PurchLine();
							nullPurchLine.SetNullCursor();
							_purchLine = nullPurchLine;
						}
					}
				}
				// "purchReq2Purch" is the key that defaultFeatures adds in this class.
				if (DragDropHelper_E2.checkFeatureStr(@"purchReq2Purch"))
				{
					PurchLine purchLine = _purchLine;
					// Lines with an empty PurchReqId get no tags, but the post handler below still
					// runs for them.
					if (!string.IsNullOrEmpty(purchLine.PurchReqId))
					{
						TagDefinition_E2 def = TagDefinition_E2.findFromRecord(_purchLine);
						TagDefinition_E2 reqRecordTagDef = new TagDefinition_E2();
						TagRef_E2 tagRef = new TagRef_E2();
						DocuRef docuRef = new DocuRef();
						DocuRef cur = new DocuRef();
						bool tagAdded = false;

						ExpressionNodeType equalsOp = (ExpressionNodeType) (18);
						ExpressionNodeType andOp = (ExpressionNodeType) (13);
						ExpressionNodeType orOp = (ExpressionNodeType) (14);

						// First copy the header

						PurchReqTable purchReq = PurchReqTable.findPurchReqId(purchLine.PurchReqId);

						// If the requisition is not found, only the header pass is skipped. The
						// line pass below still runs.
						if (TrueFalseHelper.TrueFalse(purchReq))
						{
							PurchTable purchTable = purchLine.purchTable();
							// def is rebound to the order header's tag definition, so links made
							// in this pass attach to the header.
							def = TagDefinition_E2.findFromRecord(purchTable);
							reqRecordTagDef = TagDefinition_E2.findFromRecord(purchReq);
							// When shouldPropagateTag refuses, the requisition's tag definition is
							// swapped for a null-cursor record. That makes the check below false,
							// and no header tags are copied.
							if (!TagGenerator_E2.shouldPropagateTag(purchReq, purchTable, false))
							{
								TagDefinition_E2 noTagDef = new TagDefinition_E2();
								noTagDef.SetNullCursor();
								reqRecordTagDef = noTagDef;
							}

							if (TrueFalseHelper.TrueFalse(reqRecordTagDef))
							{
								// Selects the tag references of the requisition header's tag
								// definition, inner-joined to the DocuRef rows they point at. A
								// reference whose RefTableId is not the DocuRef table, or whose
								// RefRecId matches no DocuRef, drops out of the join.
								tagRef.Search(tagRef.__tablehandle());
								PredefinedFunctions.Where(PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(tagRef, TagRef_E2.__k_TagRefId_ID), new valueNode(reqRecordTagDef.RecId), equalsOp), tagRef);
								docuRef.Join(JoinType.InnerJoin, tagRef, docuRef.__tablehandle());
								fieldExpr docuRefRecId = PredefinedFunctions.newFieldExpr(docuRef, PredefinedFunctions.Fieldname2id(docuRef.__tablehandle(), (@"RecId")));
								binNode refRecIdMatch = PredefinedFunctions.newBinNode(docuRefRecId, PredefinedFunctions.newFieldExpr(tagRef, TagRef_E2.__k_RefRecId_ID), equalsOp);
								valueNode docuRefTableId = new valueNode(DocuRef.__k_DocuRefId);
								PredefinedFunctions.Where(PredefinedFunctions.newBinNode(refRecIdMatch, PredefinedFunctions.newBinNode(docuRefTableId, PredefinedFunctions.newFieldExpr(tagRef, TagRef_E2.__k_RefTableId_ID), equalsOp), andOp), docuRef);
								// The loop runs once for each tagged document on the requisition,
								// and docuRef holds the joined row for the current reference.
								while (tagRef.NextRec())
								{
									// Looks for a copy already on the order header. A match is a
									// DocuRef flagged isCopy_E2 = 1 with the same Name and TypeId,
									// on this PurchTable, under the header's company or the
									// literal company id "dat".
									cur.Find(cur.__tablehandle());
									cur.FirstOnly();
									binNode headerCondition = PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(cur, DocuRef.__k_RefTableId_ID), new valueNode(PurchTable.__k_PurchTableId), equalsOp);
									headerCondition = PredefinedFunctions.newBinNode(headerCondition, PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(cur, DocuRef.__k_RefRecId_ID), new valueNode(purchTable.RecId), equalsOp), andOp);
									binNode headerCompany = PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(cur, DocuRef.__k_RefCompanyId_ID), new valueNode(purchTable.dataAreaId), equalsOp);
									headerCondition = PredefinedFunctions.newBinNode(headerCondition, PredefinedFunctions.newBinNode(headerCompany, PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(cur, DocuRef.__k_RefCompanyId_ID), new valueNode((@"dat")), equalsOp), orOp), andOp);
									headerCondition = PredefinedFunctions.newBinNode(headerCondition, PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(cur, DocuRef.__k_Name_ID), new valueNode(docuRef.Name), equalsOp), andOp);
									headerCondition = PredefinedFunctions.newBinNode(headerCondition, PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(cur, DocuRef.__k_TypeId_ID), new valueNode(docuRef.TypeId), equalsOp), andOp);
									PredefinedFunctions.Where(PredefinedFunctions.newBinNode(headerCondition, PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(cur, PredefinedFunctions.Fieldname2id(cur.__tablehandle(), (@"isCopy_E2"))), new valueNode(1), equalsOp), andOp), cur);
									cur.EndFind();
									// The order line is searched the same way only when the header
									// has no such copy. cur is reused, so a hit on the header
									// skips both this search and the link below.
									if (!TrueFalseHelper.TrueFalse(cur))
									{
										cur.Find(cur.__tablehandle());
										cur.FirstOnly();
										binNode lineCondition = PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(cur, DocuRef.__k_RefTableId_ID), new valueNode(PurchLine.__k_PurchLineId), equalsOp);
										lineCondition = PredefinedFunctions.newBinNode(lineCondition, PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(cur, DocuRef.__k_RefRecId_ID), new valueNode(purchLine.RecId), equalsOp), andOp);
										binNode lineCompany = PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(cur, DocuRef.__k_RefCompanyId_ID), new valueNode(purchLine.dataAreaId), equalsOp);
										lineCondition = PredefinedFunctions.newBinNode(lineCondition, PredefinedFunctions.newBinNode(lineCompany, PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(cur, DocuRef.__k_RefCompanyId_ID), new valueNode((@"dat")), equalsOp), orOp), andOp);
										lineCondition = PredefinedFunctions.newBinNode(lineCondition, PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(cur, DocuRef.__k_Name_ID), new valueNode(docuRef.Name), equalsOp), andOp);
										lineCondition = PredefinedFunctions.newBinNode(lineCondition, PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(cur, DocuRef.__k_TypeId_ID), new valueNode(docuRef.TypeId), equalsOp), andOp);
										PredefinedFunctions.Where(PredefinedFunctions.newBinNode(lineCondition, PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(cur, PredefinedFunctions.Fieldname2id(cur.__tablehandle(), (@"isCopy_E2"))), new valueNode(1), equalsOp), andOp), cur);
										cur.EndFind();
									}
									// The requisition tag is linked to the order header's
									// definition only when neither the header nor this line
									// already holds a copied document with the same name and type.
									if (!TrueFalseHelper.TrueFalse(cur))
									{
										TagRef_E2.LinkTagRefToRecord(def.RecId, tagRef.getCursor());
										tagAdded = true;
									}
								}
							}
							// Duplicates are pruned once, after the loop, and only if at least one
							// link was added.
							if (tagAdded)
							{
								TagGenerator_E2.removeCopiedDuplicates(purchTable);
							}
						}

						// Then copy the lines

						tagAdded = false;
						// The requisition line is found through PurchReqLineRefId. If it is not
						// found, the line pass is skipped.
						PurchReqLine purchReqLine = PurchReqLine.findLineRefId(purchLine.PurchReqLineRefId);

						if (TrueFalseHelper.TrueFalse(purchReqLine))
						{
							// def now points to this order line's tag definition, so the links
							// below attach to the line.
							def = TagDefinition_E2.findFromRecord(purchLine);
							reqRecordTagDef = TagDefinition_E2.findFromRecord(purchReqLine);

							if (!TagGenerator_E2.shouldPropagateTag(purchReqLine, purchLine, false))
							{
								TagDefinition_E2 noLineTagDef = new TagDefinition_E2();
								noLineTagDef.SetNullCursor();
								reqRecordTagDef = noLineTagDef;
							}

							if (TrueFalseHelper.TrueFalse(reqRecordTagDef))
							{
								tagRef.Search(tagRef.__tablehandle());
								PredefinedFunctions.Where(PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(tagRef, TagRef_E2.__k_TagRefId_ID), new valueNode(reqRecordTagDef.RecId), equalsOp), tagRef);
								docuRef.Join(JoinType.InnerJoin, tagRef, docuRef.__tablehandle());
								fieldExpr lineDocuRefRecId = PredefinedFunctions.newFieldExpr(docuRef, PredefinedFunctions.Fieldname2id(docuRef.__tablehandle(), (@"RecId")));
								binNode lineRefRecIdMatch = PredefinedFunctions.newBinNode(lineDocuRefRecId, PredefinedFunctions.newFieldExpr(tagRef, TagRef_E2.__k_RefRecId_ID), equalsOp);
								valueNode lineDocuRefTableId = new valueNode(DocuRef.__k_DocuRefId);
								PredefinedFunctions.Where(PredefinedFunctions.newBinNode(lineRefRecIdMatch, PredefinedFunctions.newBinNode(lineDocuRefTableId, PredefinedFunctions.newFieldExpr(tagRef, TagRef_E2.__k_RefTableId_ID), equalsOp), andOp), docuRef);
								while (tagRef.NextRec())
								{
									// Unlike the header pass, only the order line is checked for
									// an existing copy. A copy already on the order header does
									// not prevent the link here.
									cur.Find(cur.__tablehandle());
									cur.FirstOnly();
									binNode condition = PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(cur, DocuRef.__k_RefTableId_ID), new valueNode(PurchLine.__k_PurchLineId), equalsOp);
									condition = PredefinedFunctions.newBinNode(condition, PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(cur, DocuRef.__k_RefRecId_ID), new valueNode(purchLine.RecId), equalsOp), andOp);
									binNode companyMatch = PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(cur, DocuRef.__k_RefCompanyId_ID), new valueNode(purchLine.dataAreaId), equalsOp);
									condition = PredefinedFunctions.newBinNode(condition, PredefinedFunctions.newBinNode(companyMatch, PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(cur, DocuRef.__k_RefCompanyId_ID), new valueNode((@"dat")), equalsOp), orOp), andOp);
									condition = PredefinedFunctions.newBinNode(condition, PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(cur, DocuRef.__k_Name_ID), new valueNode(docuRef.Name), equalsOp), andOp);
									condition = PredefinedFunctions.newBinNode(condition, PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(cur, DocuRef.__k_TypeId_ID), new valueNode(docuRef.TypeId), equalsOp), andOp);
									PredefinedFunctions.Where(PredefinedFunctions.newBinNode(condition, PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(cur, PredefinedFunctions.Fieldname2id(cur.__tablehandle(), (@"isCopy_E2"))), new valueNode(1), equalsOp), andOp), cur);
									cur.EndFind();
									if (!TrueFalseHelper.TrueFalse(cur))
									{
										TagRef_E2.LinkTagRefToRecord(def.RecId, tagRef.getCursor());
										tagAdded = true;
									}
								}
							}
							if (tagAdded)
							{
								// Pruning runs on the order line only, and only when the line pass
								// added a link.
								TagGenerator_E2.removeCopiedDuplicates(_purchLine);
							}
						}
					}
				}
				if (copyToPurchLinePost != null)
				{
					// The post handler receives the line actually used, which may be the pre
					// handler's replacement or the empty record created above.
					prePostArgs.setArg(@"_purchLine", _purchLine);
					prePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
					copyToPurchLinePost.Invoke(prePostArgs);
				}
			}
			finally
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_TagGenerator_Purch_E2_Extension.xpp", @"Dynamics.AX.Application.TagGenerator_Purch_E2_Extension::copyToPurchLine", (uint) 320);
				if (prePostNeeded) {
					ManagedSessionState.LeavePublisherScope(@"class:TagGenerator_Purch_E2_Extension.copyToPurchLine", (uint) 1, @"Fenvaza");
				}
			}
			return;
		}
	}
}
