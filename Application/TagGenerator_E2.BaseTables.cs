/*
 * Creates tag definitions for a fixed set of base tables and seeds feature rows for drag-and-drop
 * features. Each public entry point is a dispatcher: with no chain-of-command extensions
 * registered it runs its Body method directly, and otherwise it pushes a depth marker on a
 * per-method stack and hands control to the extension helper. Static methods keep those stacks in
 * session variables, one numbered slot per method, and instance methods keep them in a dictionary
 * keyed by method name. Every Body method writes trace enter and exit events, opens and closes a
 * publisher scope, and runs any pre and post handlers around its work. createBaseTagsAsyncBody
 * reads and writes a global cache flag so that concurrent runs skip the insert loop.
 */
using global::System;
using global::System.Runtime;
using global::System.Runtime.InteropServices;
using global::System.Diagnostics;
using global::System.Reflection;
using global::System.Security;
using global::System.Security.Policy;
using global::System.Resources;
using global::System.Threading;
using global::Microsoft.Dynamics.Ax.Xpp;
using global::Microsoft.Dynamics.AX.XppExecutionTraces;
using global::Dynamics.AX.Application.DataContracts;
using global::Microsoft.Dynamics.Ax.Xpp.Upgrade;
using global::Dynamics.AX.Application.DataSets;
using global::Microsoft.Dynamics.Ax.Xpp.IsvStudio.Editors;
using global::Microsoft.Dynamics.Ax.Xpp.IsvStudio.Extensions;
using global::Dynamics.AX.Application.ExtensibleEnumValues;
using global::Microsoft.Dynamics.Ax.Xpp.IsvStudio.IntrinsicMethods;
using global::Microsoft.Dynamics.Ax.Xpp.IsvStudio.Models;
using global::Dynamics.AX.Application.Proxy;
using global::Microsoft.Dynamics.Ax.Xpp.IsvStudio.Services;
using global::Dynamics.AX.Application.Tables;
using global::System.Collections.Generic;

namespace Dynamics.AX.Application
{
    public partial class TagGenerator_E2 : XppObjectBase
    {
        /// <summary>
        /// Runs the base-tag population and returns a one-element container that holds a status
        /// message. The message is "Base Tag References Created" only when the insert loop ran and
        /// finished, and the null string otherwise. The cache flag read before the loop decides
        /// whether this call does any work, and the flag read after the loop decides the message.
        /// </summary>
        public static object[] createBaseTagsAsyncBody([In] object[] @params, [In] CancellationToken cancellationToken)
        {
            XppPrePostArgs args = default(XppPrePostArgs);
            Exception chainedException = null;
            object[] result;
            int tryBlockLevel = 0;
            bool scopeStarted = false;

            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_TagGenerator_E2.xpp", "Dynamics.AX.Application.TagGenerator_E2::createBaseTagsAsync", 862U);
                // The scope only counts as opened when this returns true, so the finally block
                // leaves it only in that case.
                scopeStarted = ManagedSessionState.EnterPublisherScope("class:TagGenerator_E2.createBaseTagsAsync", 1, "Fenvaza");
                // One args object serves both handlers, so the post handler sees any argument
                // values the pre handler replaced.
                if (createBaseTagsAsyncPreHandler != null || createBaseTagsAsyncPostHandler != null)
                {
                    args = new XppPrePostArgs(null);
                    if (createBaseTagsAsyncPreHandler != null)
                    {
                        args.addArg("params", @params);
                        args.addArg("cancellationToken", cancellationToken);
                        createBaseTagsAsyncPreHandler(args);
                        // The pre handler may swap the inputs, so both are read back from args
                        // before any work is done.
                        @params = CastHelper.ObjectToContainer(args.getArg("params"));
                        object cancellationTokenArg = args.getArg("cancellationToken");

                        // A boxed token is unboxed directly, and any other non-null value goes
                        // through Convert.ChangeType.
                        cancellationToken = cancellationTokenArg != null
                            ? cancellationTokenArg is CancellationToken value
                                ? value
                                : (CancellationToken)Convert.ChangeType(cancellationTokenArg, typeof(CancellationToken))
                            : ((CancellationToken)cancellationTokenArg);
                    }
                }

                // Stays the null string unless the run below completes without a failure.
                string message = PredefinedFunctions.GetNullString();
                // The flag lives in a global cache scope, so other sessions that use the same
                // scope and key see the same value.
                SysGlobalObjectCache cache = new SysGlobalObjectCache();
                bool populationRunning = false;
                IntPtr retryTransScope;
                // The retry count is swapped out here and restored in the finally block, so
                // retries inside this method do not disturb the caller's count.
                int oldRetryTransCount = PredefinedFunctions.SwapOutRetryCount();
                // tranCount is checked in the catch block to decide whether the failure is
                // rethrown or handled here.
                int tranCount = PredefinedFunctions.TryStart(out retryTransScope);

                try
                {
                    // Saved so the catch and finally blocks can reset the try-block depth to this
                    // level, whatever depth the failing code reached.
                    tryBlockLevel = PredefinedFunctions.TryBlockLevelCount();

                    try
                    {
                        PredefinedFunctions.EnterTryBlock();
                        // The key is the packed TagBasePopulationKey constant, and the same key is
                        // used by the insert call and by the check after the try.
                        object[] cachedRecord = cache.find(TagConstants_E2.TagBasePopulationGlobalCacheScope, new object[] {PredefinedFunctions.ContainerPack(TagConstants_E2.TagBasePopulationKey)});
                        // The first element of the stored container is the flag. An absent entry
                        // has to read as false here, or no run could ever start.
                        populationRunning = CastHelper.ToBoolean(PredefinedFunctions.qpeek(cachedRecord, 1));

                        if (!populationRunning)
                        {
                            // Stores true under the key the guard above and the check after the
                            // try read. The later clear() empties the whole scope once the loop
                            // finishes.
                            cache.insert(TagConstants_E2.TagBasePopulationGlobalCacheScope, new object[] {PredefinedFunctions.ContainerPack(TagConstants_E2.TagBasePopulationKey)}, new object[] {true});
                            // One buffer is reused for every insert. Clear() resets it between
                            // tables so no field value carries over from the previous row.
                            TagDefinition_E2 tagDef = new TagDefinition_E2();
                            // Goes through the dispatcher, not the Body method, so extensions and
                            // handlers can change which tables are covered.
                            List baseTables = baseTableList();
                            ListEnumerator baseTable_enumerator = baseTables.getEnumerator();
                            while (baseTable_enumerator.Movenext())
                            {
                                // A zero id is skipped by the check below.
                                int baseTableId = CastHelper.ObjectToInt(baseTable_enumerator.Current());

                                // tableUsed keeps reruns from adding a second definition for a
                                // table that already has one. For example, if CustTable already
                                // has a definition, only the other listed tables get new rows.
                                if (TrueFalseHelper.TrueFalse(baseTableId) && !TagDefinition_E2.tableUsed(baseTableId))
                                {
                                    tagDef.Clear();
                                    tagDef.RefTableId = CastHelper.ObjectToInt(baseTable_enumerator.Current());
                                    // The table's name is used as the tag name. For example, the
                                    // CustTable id gives "CustTable", cut down to the length of
                                    // the TagName_E2 type if it is longer.
                                    tagDef.TagName = EdtHelper.GetEdtStringTruncated(PredefinedFunctions.Tableid2name(tagDef.RefTableId), "TagName_E2");
                                    tagDef.doInsert();
                                }
                            }

                            // Clearing the scope before the post-try check is what lets that check
                            // read false and set the success message.
                            cache.clear(TagConstants_E2.TagBasePopulationGlobalCacheScope);
                        }
                    }
                    catch (Exception ex)
                    {
                        chainedException = ex;
                        // Resets the try-block depth to the value saved on entry before ttsabort
                        // runs.
                        PredefinedFunctions.SetTryBlockLevelCount(tryBlockLevel);
                        CLRInterop.setCLRException(chainedException);
                        // Rolls back the open transaction, which includes any definitions inserted
                        // before the failure.
                        PredefinedFunctions.ttsabort();
                        // With a transaction open around this call, the exception goes to the
                        // outer handler, and the code after the try is not reached.
                        if (tranCount != 0)
                        {
                            throw;
                        }

                        // Reached only with no outer transaction. The failure is swallowed and the
                        // scope is cleared, so a later call can retry; no success message is set.
                        cache.clear(TagConstants_E2.TagBasePopulationGlobalCacheScope);
                    }
                }
                finally
                {
                    // These restore steps run whether the block succeeded, swallowed a failure or
                    // rethrew one.
                    PredefinedFunctions.delprefix(retryTransScope);
                    PredefinedFunctions.SetTryBlockLevelCount(tryBlockLevel);
                    PredefinedFunctions.ReplaceRetryCount(oldRetryTransCount);
                }

                // After a completed loop the scope was already cleared, so this reads false. It
                // reads true only when the flag was already set before this call.
                object[] populationRecord = cache.find(TagConstants_E2.TagBasePopulationGlobalCacheScope, new object[] {PredefinedFunctions.ContainerPack(TagConstants_E2.TagBasePopulationKey)});
                populationRunning = CastHelper.ToBoolean(PredefinedFunctions.qpeek(populationRecord, 1));

                // When another run's flag is found, it is removed here, and this call still
                // returns the null-string message.
                if (populationRunning)
                {
                    cache.clear(TagConstants_E2.TagBasePopulationGlobalCacheScope);
                }

                // The message stays the null string whenever the flag was seen as true or the
                // inserts failed. Callers can tell "created" from "skipped" only by this value.
                if (!populationRunning && chainedException == null)
                {
                    message = "Base Tag References Created";
                }

                // The message is packed into the container, so callers unpack the first element to
                // get it.
                result = new object[] {PredefinedFunctions.ContainerPack(message)};

                // The post handler can replace the returned container, and its return value
                // becomes this method's result.
                if (createBaseTagsAsyncPostHandler != null)
                {
                    args.setArg("params", @params);
                    args.setArg("cancellationToken", cancellationToken);
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    args.setReturnValue(result);
                    createBaseTagsAsyncPostHandler(args);
                    result = CastHelper.ObjectToContainer(args.getReturnValue());
                }
            }
            finally
            {
                // Runs on every exit path, including a rethrown exception, so each enter trace has
                // a matching exit trace.
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_TagGenerator_E2.xpp", "Dynamics.AX.Application.TagGenerator_E2::createBaseTagsAsync", 862U);
                if (scopeStarted)
                {
                    ManagedSessionState.LeavePublisherScope("class:TagGenerator_E2.createBaseTagsAsync", 1, "Fenvaza");
                }
            }

            return result;
        }

        /// <summary>
        /// Dispatcher for the base-table list. With no extensions registered it calls the Body
        /// method, and otherwise it routes through the extension chain using the session stack in
        /// slot 16.
        /// </summary>
        [DebuggerHidden]
        public static List baseTableList()
        {
            // An empty extension list means nothing is chained, so the depth stack is never
            // created.
            if (TagGenerator_E2.TagGenerator_E2CoCHelper.baseTableListList.Count <= 0)
            {
                return baseTableListBody();
            }

            try
            {
                // The stack is created only by the outermost call. Nested calls reuse it and push
                // onto it.
                if (getBaseTableListStack() == null)
                {
                    setBaseTableListStack(new Stack<int>());
                }

                // The pushed marker records the call depth while the extension chain runs.
                getBaseTableListStack().Push(0);
                return TagGenerator_E2.TagGenerator_E2CoCHelper.nextBaseTableList(null);
            }
            finally
            {
                // Pops in finally so an exception cannot leave a stale marker. The slot is set
                // back to null once the outermost call unwinds.
                getBaseTableListStack().Pop();
                if (getBaseTableListStack().Count <= 0)
                {
                    setBaseTableListStack(null);
                }
            }
        }

        /// <summary>
        /// Builds the list of base table ids in a fixed order. After pre and post handlers, the
        /// default list holds five ids, in this order: vendor, customer, project, inventory item
        /// and product.
        /// </summary>
        public static List baseTableListBody()
        {
            XppPrePostArgs args = default(XppPrePostArgs);
            bool scopeStarted = false;
            List result;

            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_TagGenerator_E2.xpp", "Dynamics.AX.Application.TagGenerator_E2::baseTableList", 876U);
                scopeStarted = ManagedSessionState.EnterPublisherScope("class:TagGenerator_E2.baseTableList", 1, "Fenvaza");
                if (baseTableListPreHandler != null || baseTableListPostHandler != null)
                {
                    args = new XppPrePostArgs(null);
                    if (baseTableListPreHandler != null)
                    {
                        baseTableListPreHandler(args);
                    }
                }

                // The list is typed Integer because it holds table ids, which the caller reads
                // back with ObjectToInt.
                List tables = new List(Types.Integer);
                tables.addEnd(VendTable.__k_VendTableId);
                tables.addEnd(CustTable.__k_CustTableId);
                tables.addEnd(ProjTable.__k_ProjTableId);
                tables.addEnd(InventTable.__k_InventTableId);
                tables.addEnd(EcoResProduct.__k_EcoResProductId);
                result = tables;

                // A post handler can return a different list, which then replaces the default one.
                if (baseTableListPostHandler != null)
                {
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    args.setReturnValue(result);
                    baseTableListPostHandler(args);
                    result = (List)args.getReturnValue();
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_TagGenerator_E2.xpp", "Dynamics.AX.Application.TagGenerator_E2::baseTableList", 876U);
                if (scopeStarted)
                {
                    ManagedSessionState.LeavePublisherScope("class:TagGenerator_E2.baseTableList", 1, "Fenvaza");
                }
            }

            return result;
        }

        /// <summary>
        /// Dispatcher for the default feature map. It follows the same pattern as baseTableList,
        /// using the session stack in slot 17 through bgs and bgt, and hands off to cgx when
        /// extensions are registered.
        /// </summary>
        [DebuggerHidden]
        public static Map defaultFeatures()
        {
            // With no extensions registered, the Body method is called directly.
            if (TagGenerator_E2.TagGenerator_E2CoCHelper.defaultFeaturesList.Count <= 0)
            {
                return defaultFeaturesBody();
            }

            try
            {
                if (bgs() == null)
                {
                    bgt(new Stack<int>());
                }

                bgs().Push(0);
                return TagGenerator_E2.TagGenerator_E2CoCHelper.cgx(null);
            }
            finally
            {
                bgs().Pop();
                if (bgs().Count <= 0)
                {
                    bgt(null);
                }
            }
        }

        /// <summary>
        /// Returns a map from feature name to a 0 or 1 default. bdw and bdx are invoked with the
        /// args object before and after the map is built, and bdx's return value replaces the
        /// result.
        /// </summary>
        public static Map defaultFeaturesBody()
        {
            XppPrePostArgs args = default(XppPrePostArgs);
            bool scopeStarted = false;
            Map result;

            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_TagGenerator_E2.xpp", "Dynamics.AX.Application.TagGenerator_E2::defaultFeatures", 895U);
                scopeStarted = ManagedSessionState.EnterPublisherScope("class:TagGenerator_E2.defaultFeatures", 1, "Fenvaza");
                if (bdw != null || bdx != null)
                {
                    args = new XppPrePostArgs(null);
                    if (bdw != null)
                    {
                        bdw(args);
                    }
                }

                // Keys are feature names and values are integers. initializeFeatureTableBody reads
                // any non-zero value as enabled.
                Map features = new Map(Types.String, Types.Integer);
                Map_Extension.add(features, "findDefaultAttachmentEnabledDocuRef", 0);
                Map_Extension.add(features, "hideDebugMessages", 1);
                Map_Extension.add(features, "showUploadMessages", 1);
                Map_Extension.add(features, "orphanBatch", 0);
                Map_Extension.add(features, "orphanSQL", 0);
                Map_Extension.add(features, "directSQLFlight", 1);
                result = features;

                // When bdx is set, its return value replaces the map built above.
                if (bdx != null)
                {
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    args.setReturnValue(result);
                    bdx(args);
                    result = (Map)args.getReturnValue();
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_TagGenerator_E2.xpp", "Dynamics.AX.Application.TagGenerator_E2::defaultFeatures", 895U);
                if (scopeStarted)
                {
                    ManagedSessionState.LeavePublisherScope("class:TagGenerator_E2.defaultFeatures", 1, "Fenvaza");
                }
            }

            return result;
        }

        /// <summary>
        /// Dispatcher for seeding the feature table, using the session stack in slot 18 through bgu
        /// and bgv, and cgy when extensions are registered.
        /// </summary>
        [DebuggerHidden]
        public static void initializeFeatureTable()
        {
            if (TagGenerator_E2.TagGenerator_E2CoCHelper.initializeFeatureTableList.Count <= 0)
            {
                initializeFeatureTableBody();
                return;
            }

            try
            {
                if (bgu() == null)
                {
                    bgv(new Stack<int>());
                }

                bgu().Push(0);
                TagGenerator_E2.TagGenerator_E2CoCHelper.cgy(null);
            }
            finally
            {
                bgu().Pop();
                if (bgu().Count <= 0)
                {
                    bgv(null);
                }
            }
        }

        /// <summary>
        /// Reads the default feature map and calls DragDropFeatureTable_E2.findorCreate once for
        /// each entry.
        /// </summary>
        public static void initializeFeatureTableBody()
        {
            XppPrePostArgs args = default(XppPrePostArgs);
            bool scopeStarted = false;

            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_TagGenerator_E2.xpp", "Dynamics.AX.Application.TagGenerator_E2::initializeFeatureTable", 910U);
                scopeStarted = ManagedSessionState.EnterPublisherScope("class:TagGenerator_E2.initializeFeatureTable", 1, "Fenvaza");
                if (bdy != null || bdz != null)
                {
                    args = new XppPrePostArgs(null);
                    if (bdy != null)
                    {
                        bdy(args);
                    }
                }

                // Goes through the dispatcher, so an extension that changes the default map also
                // changes what gets seeded here.
                Map features = defaultFeatures();
                MapEnumerator features_enumerator = features.getEnumerator();
                while (features_enumerator.Movenext())
                {
                    string featureName = PredefinedFunctions.GetNullString();
                    int featureStatus = 0;

                    featureName = CastHelper.ObjectToString(features_enumerator.currentKey());
                    featureStatus = CastHelper.ObjectToInt(features_enumerator.currentValue());
                    // Any non-zero status maps to Full, and zero maps to Disabled. For example,
                    // "hideDebugMessages" with 1 gives Full, and "orphanBatch" with 0 gives
                    // Disabled.
                    DragDropFunctionalityType_E2 type = featureStatus != 0 ? DragDropFunctionalityType_E2_Values.Full : DragDropFunctionalityType_E2_Values.Disabled;
                    // Called once for each map entry, passing the name and the chosen type.
                    DragDropFeatureTable_E2.findorCreate(featureName, type);
                }

                if (bdz != null)
                {
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    bdz(args);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_TagGenerator_E2.xpp", "Dynamics.AX.Application.TagGenerator_E2::initializeFeatureTable", 910U);
                if (scopeStarted)
                {
                    ManagedSessionState.LeavePublisherScope("class:TagGenerator_E2.initializeFeatureTable", 1, "Fenvaza");
                }
            }
        }

        /// <summary>
        /// Instance dispatcher. Instead of a session slot, it keeps its depth stack in this
        /// object's dictionary under the method name.
        /// </summary>
        [DebuggerHidden]
        public virtual void createInventTableRelations([In] InventTable _inventTable)
        {
            if (TagGenerator_E2.TagGenerator_E2CoCHelper.createInventTableRelationsList.Count <= 0)
            {
                createInventTableRelationsBody(_inventTable);
                return;
            }

            // Declared outside the try so the finally block can pop the same stack the try pushed
            // onto.
            Stack<int> calleeDepth = null;
            try
            {
                // Creates the stack on first use, so nested calls on the same instance share it.
                calleeDepth = getCalleeDepthStack("createInventTableRelations");
                calleeDepth.Push(0);
                TagGenerator_E2.TagGenerator_E2CoCHelper.nextCreateInventTableRelations(this, _inventTable);
            }
            finally
            {
                // The dictionary entry is removed only once the outermost call has popped, so
                // nested calls keep their shared stack until then.
                calleeDepth.Pop();
                if (calleeDepth.Count <= 0)
                {
                    clearCalleeDepthStack("createInventTableRelations");
                }
            }
        }

        /// <summary>
        /// Creates a tag definition from the given item record and links it to this instance's
        /// cursor record.
        /// </summary>
        public void createInventTableRelationsBody([In] InventTable _inventTable)
        {
            XppPrePostArgs args = default(XppPrePostArgs);
            bool scopeStarted = false;

            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_TagGenerator_E2.xpp", "Dynamics.AX.Application.TagGenerator_E2::createInventTableRelations", 917U);
                scopeStarted = ManagedSessionState.EnterPublisherScope("class:TagGenerator_E2.createInventTableRelations", 1, "Fenvaza");
                if (createInventTableRelationsPreHandler != null || createInventTableRelationsPostHandler != null)
                {
                    // Unlike the static Body methods, the args object here is built with this
                    // instance.
                    args = new XppPrePostArgs(this);
                    if (createInventTableRelationsPreHandler != null)
                    {
                        args.addArg("_inventTable", _inventTable);
                        createInventTableRelationsPreHandler(args);

                        // Reads back the record the pre handler may have replaced. A non-null
                        // value whose type is exactly Common is mapped to a concrete InventTable.
                        object inventTableArg = CastHelper.ObjectToCommon(args.getArg("_inventTable"));
                        if (inventTableArg != null && inventTableArg.GetType() != typeof(Common))
                        {
                            _inventTable = (InventTable)((Common)inventTableArg).GetMapTable();
                        }
                        else
                        {
                            // A null value, or one whose type is exactly Common, becomes an empty
                            // InventTable with a null cursor, which is then passed on to
                            // createTagFromRecord.
                            _inventTable = new InventTable();
                            _inventTable.SetNullCursor();
                        }
                    }
                }

                // The definition's RecId is needed for the link step that follows.
                TagDefinition_E2 tagDef = TagDefinition_E2.createTagFromRecord(_inventTable);
                // The link uses the cursor member of this instance, not the _inventTable argument.
                TagRef_E2.LinkTagRefToRecord(tagDef.RecId, cursor);
                if (createInventTableRelationsPostHandler != null)
                {
                    args.setArg("_inventTable", _inventTable);
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    createInventTableRelationsPostHandler(args);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_TagGenerator_E2.xpp", "Dynamics.AX.Application.TagGenerator_E2::createInventTableRelations", 917U);
                if (scopeStarted)
                {
                    ManagedSessionState.LeavePublisherScope("class:TagGenerator_E2.createInventTableRelations", 1, "Fenvaza");
                }
            }
        }

        /// <summary>
        /// Instance dispatcher for product records. It is structured like
        /// createInventTableRelations and keys its depth stack by its own method name.
        /// </summary>
        [DebuggerHidden]
        public virtual void createEcoResProductRelations([In] EcoResProduct _ecoresProduct)
        {
            if (TagGenerator_E2.TagGenerator_E2CoCHelper.createEcoResProductRelationsList.Count <= 0)
            {
                createEcoResProductRelationsBody(_ecoresProduct);
                return;
            }

            Stack<int> calleeDepth = null;
            try
            {
                calleeDepth = getCalleeDepthStack("createEcoResProductRelations");
                calleeDepth.Push(0);
                TagGenerator_E2.TagGenerator_E2CoCHelper.nextCreateEcoResProductRelations(this, _ecoresProduct);
            }
            finally
            {
                calleeDepth.Pop();
                if (calleeDepth.Count <= 0)
                {
                    clearCalleeDepthStack("createEcoResProductRelations");
                }
            }
        }

        /// <summary>
        /// Works like createInventTableRelationsBody, but for product records.
        /// </summary>
        public void createEcoResProductRelationsBody([In] EcoResProduct _ecoresProduct)
        {
            XppPrePostArgs args = default(XppPrePostArgs);
            bool scopeStarted = false;

            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_TagGenerator_E2.xpp", "Dynamics.AX.Application.TagGenerator_E2::createEcoResProductRelations", 924U);
                scopeStarted = ManagedSessionState.EnterPublisherScope("class:TagGenerator_E2.createEcoResProductRelations", 1, "Fenvaza");
                if (createEcoResProductRelationsPreHandler != null || createEcoResProductRelationsPostHandler != null)
                {
                    args = new XppPrePostArgs(this);
                    if (createEcoResProductRelationsPreHandler != null)
                    {
                        args.addArg("_ecoresProduct", _ecoresProduct);
                        createEcoResProductRelationsPreHandler(args);

                        // Any non-null record whose type is not exactly Common is taken as the
                        // replacement. Otherwise an empty product with a null cursor is used.
                        object ecoResProductArg = CastHelper.ObjectToCommon(args.getArg("_ecoresProduct"));
                        if (ecoResProductArg != null && ecoResProductArg.GetType() != typeof(Common))
                        {
                            // Adds GetConcreteTable after GetMapTable, so the cast is applied to
                            // the concrete table behind the record. The InventTable version does
                            // not take this step.
                            _ecoresProduct = (EcoResProduct)((Common)ecoResProductArg).GetMapTable().GetConcreteTable();
                        }
                        else
                        {
                            _ecoresProduct = new EcoResProduct();
                            _ecoresProduct.SetNullCursor();
                        }
                    }
                }

                // As in the item version, the new definition's RecId is linked to this instance's
                // cursor.
                TagDefinition_E2 tagDef = TagDefinition_E2.createTagFromRecord(_ecoresProduct);
                TagRef_E2.LinkTagRefToRecord(tagDef.RecId, cursor);
                if (createEcoResProductRelationsPostHandler != null)
                {
                    args.setArg("_ecoresProduct", _ecoresProduct);
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    createEcoResProductRelationsPostHandler(args);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_TagGenerator_E2.xpp", "Dynamics.AX.Application.TagGenerator_E2::createEcoResProductRelations", 924U);
                if (scopeStarted)
                {
                    ManagedSessionState.LeavePublisherScope("class:TagGenerator_E2.createEcoResProductRelations", 1, "Fenvaza");
                }
            }
        }

        /// <summary>
        /// Returns the depth stack for the given method name, creating the dictionary and the stack
        /// on first use. Later calls with the same name return the same stack object.
        /// </summary>
        private Stack<int> getCalleeDepthStack(string methodName)
        {
            // The dictionary is created lazily, so an instance that is never dispatched through an
            // extension never allocates it.
            if (calleeDepthStacks == null)
            {
                calleeDepthStacks = new Dictionary<string, Stack<int>>();
            }

            Stack<int> created;
            // When an entry already exists it is returned, so a nested call pushes onto the outer
            // call's stack.
            if (calleeDepthStacks.TryGetValue(methodName, out created))
            {
                return created;
            }

            created = new Stack<int>();
            calleeDepthStacks.Add(methodName, created);
            return created;
        }

        /// <summary>
        /// Removes the entry so the next outermost call starts with a new, empty stack. This
        /// expects getCalleeDepthStack to have created the dictionary first.
        /// </summary>
        private void clearCalleeDepthStack(string methodName)
        {
            calleeDepthStacks.Remove(methodName);
        }
    }

    public partial class TagGenerator_E2
    {
        /// <summary>
        /// Slot 1 of the session-stored stacks. Every slot is kept in
        /// XppSessionStaticVariableHelper under a key built from this type's handle and the slot
        /// number, so the slot number alone tells one method's stack from another's.
        /// </summary>
        public static Stack<int> calleeDepthStack1
        {
            get
            {
                return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(TagGenerator_E2).TypeHandle.Value, 1));
            }

            set
            {
                XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(TagGenerator_E2).TypeHandle.Value, 1), value);
            }
        }

        public static Stack<int> calleeDepthStack2
        {
            get
            {
                return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(TagGenerator_E2).TypeHandle.Value, 2));
            }

            set
            {
                XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(TagGenerator_E2).TypeHandle.Value, 2), value);
            }
        }

        public static Stack<int> calleeDepthStack3
        {
            get
            {
                return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(TagGenerator_E2).TypeHandle.Value, 3));
            }

            set
            {
                XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(TagGenerator_E2).TypeHandle.Value, 3), value);
            }
        }

        public static Stack<int> calleeDepthStack4
        {
            get
            {
                return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(TagGenerator_E2).TypeHandle.Value, 4));
            }

            set
            {
                XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(TagGenerator_E2).TypeHandle.Value, 4), value);
            }
        }

        public static Stack<int> calleeDepthStack5
        {
            get
            {
                return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(TagGenerator_E2).TypeHandle.Value, 5));
            }

            set
            {
                XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(TagGenerator_E2).TypeHandle.Value, 5), value);
            }
        }

        /// <summary>
        /// Slot 6 has a getter only. None of the named accessors below refer to it.
        /// </summary>
        public static Stack<int> calleeDepthStack6
        {
            get
            {
                return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(TagGenerator_E2).TypeHandle.Value, 6));
            }
        }

        /// <summary>
        /// Reads any slot by number. Slots 7 to 18 are only reached through this method and its
        /// setter overload.
        /// </summary>
        private static Stack<int> calleeDepthStackAt(int _slot)
        {
            return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(TagGenerator_E2).TypeHandle.Value, _slot));
        }

        /// <summary>
        /// Setting a slot to null is how the dispatchers drop a stack once the outermost call
        /// returns.
        /// </summary>
        private static void calleeDepthStackAt(int _slot, Stack<int> _value)
        {
            XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(TagGenerator_E2).TypeHandle.Value, _slot), _value);
        }

        /// <summary>
        /// Each get and set pair ties one method's depth stack to a fixed slot. Slots 1 to 5 go
        /// through the properties, and the rest go through calleeDepthStackAt.
        /// </summary>
        private static Stack<int> getShouldPropagateTagStack() { return calleeDepthStack1; }
        private static void setShouldPropagateTagStack(Stack<int> _value) { calleeDepthStack1 = _value; }

        private static Stack<int> getConstructStack() { return calleeDepthStack2; }
        private static void setConstructStack(Stack<int> _value) { calleeDepthStack2 = _value; }

        private static Stack<int> getGenerateTagsStack() { return calleeDepthStack3; }
        private static void setGenerateTagsStack(Stack<int> _value) { calleeDepthStack3 = _value; }

        private static Stack<int> getCopyTagsFromChildStack() { return calleeDepthStack4; }
        private static void setCopyTagsFromChildStack(Stack<int> _value) { calleeDepthStack4 = _value; }

        private static Stack<int> getInitializeBaseDocTagsStack() { return calleeDepthStack5; }
        private static void setInitializeBaseDocTagsStack(Stack<int> _value) { calleeDepthStack5 = _value; }

        /// <summary>
        /// Slots 7 to 15 belong to other methods of this class. Two methods sharing one slot would
        /// share one depth stack.
        /// </summary>
        private static Stack<int> getCreateDocuRefTagsAsyncStack() { return calleeDepthStackAt(7); }
        private static void setCreateDocuRefTagsAsyncStack(Stack<int> _value) { calleeDepthStackAt(7, _value); }

        private static Stack<int> getGenerateDocRefTagsAsyncStack() { return calleeDepthStackAt(8); }
        private static void setGenerateDocRefTagsAsyncStack(Stack<int> _value) { calleeDepthStackAt(8, _value); }

        private static Stack<int> getGenerateDocuRefTagsAsyncSingleStack() { return calleeDepthStackAt(9); }
        private static void setGenerateDocuRefTagsAsyncSingleStack(Stack<int> _value) { calleeDepthStackAt(9, _value); }

        private static Stack<int> getProcessAsyncDataExecutionResultStack() { return calleeDepthStackAt(10); }
        private static void setProcessAsyncDataExecutionResultStack(Stack<int> _value) { calleeDepthStackAt(10, _value); }

        private static Stack<int> getCreateDocTagsAsyncStack() { return calleeDepthStackAt(11); }
        private static void setCreateDocTagsAsyncStack(Stack<int> _value) { calleeDepthStackAt(11, _value); }

        private static Stack<int> getCreateDocTagsAsyncSingleStack() { return calleeDepthStackAt(12); }
        private static void setCreateDocTagsAsyncSingleStack(Stack<int> _value) { calleeDepthStackAt(12, _value); }

        private static Stack<int> getCreateChildDocTagsAsyncSingleStack() { return calleeDepthStackAt(13); }
        private static void setCreateChildDocTagsAsyncSingleStack(Stack<int> _value) { calleeDepthStackAt(13, _value); }

        private static Stack<int> getRemoveCopiedDuplicatesStack() { return calleeDepthStackAt(14); }
        private static void setRemoveCopiedDuplicatesStack(Stack<int> _value) { calleeDepthStackAt(14, _value); }

        private static Stack<int> getCreateBaseTagsAsyncStack() { return calleeDepthStackAt(15); }
        private static void setCreateBaseTagsAsyncStack(Stack<int> _value) { calleeDepthStackAt(15, _value); }

        /// <summary>
        /// Slot 16 is the one baseTableList uses.
        /// </summary>
        private static Stack<int> getBaseTableListStack() { return calleeDepthStackAt(16); }
        private static void setBaseTableListStack(Stack<int> _value) { calleeDepthStackAt(16, _value); }

        /// <summary>
        /// Slot 17 is used by defaultFeatures and slot 18 by initializeFeatureTable.
        /// </summary>
        private static Stack<int> bgs() { return calleeDepthStackAt(17); }
        private static void bgt(Stack<int> _value) { calleeDepthStackAt(17, _value); }

        private static Stack<int> bgu() { return calleeDepthStackAt(18); }
        private static void bgv(Stack<int> _value) { calleeDepthStackAt(18, _value); }

        /// <summary>
        /// Thin wrappers over the instance dictionary, keyed by method name like the dispatchers
        /// above.
        /// </summary>
        private Stack<int> getCocStack(string _methodName) { return this.getCalleeDepthStack(_methodName); }
        private void removeCocStack(string _methodName) { this.clearCalleeDepthStack(_methodName); }
    }
}
