/*
 * Reads drag-and-drop feature switches and licence checks, caching each boolean result in the
 * shared global object cache under group "ddFeature". The key is a container of a sub-group and a
 * feature key. Four checks read one field of the DragDropParameters_E2 record and can force a
 * refresh that removes and rewrites their entry. checkFeatureStr reads DragDropFeatureTable_E2,
 * and checkFeature combines the licence type with a feature date. Short public overloads fill a
 * hidden trailing flag, and every main method runs its work inside try/finally so the exit trace
 * and scope release also run on early returns.
 */
using System.Diagnostics;
using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.AX.XppExecutionTraces;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Dynamics.AX.Application.Attributes;
using Dynamics.AX.Application.ExtensibleEnumValues;
namespace Dynamics.AX.Application
{
    public sealed partial class DragDropHelper_E2
    {
        /// <summary>
        /// Returns the FollowDocuSecurity switch from DragDropParameters_E2, served from the cache
        /// unless a refresh is asked for. On a hit without refresh, the cached value is returned.
        /// With refresh, any existing entry is dropped first. After that, or on a miss, the
        /// parameter field is read, stored as a one-element container and returned. The flag e is
        /// true only when the caller used the overload without _refreshCache, and then the refresh
        /// is forced off.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never), OptionalParameterGeneratedMethod, Wrappable(false), Hookable(false)]
        public static bool checkDocuRefSecurity([In] bool _refreshCache, [In, DefaultParameterValue(true)] bool e)
        {
            bool returnValue = false;
            // Becomes true only after EnterPublisherScope succeeds, so the finally block leaves a
            // scope only when one was entered; an exception raised before that call skips the
            // leave.
            bool _publisherScopeEntered = false;
            // Static fields are initialised before any trace, scope or cache call in the method.
            __InitStaticFields();
            SysGlobalObjectCache sgoc;
            object[] cacheResult;
            string sCacheGroup, featurekey;
            try
            {
                // The enter and exit trace events carry the same source path, method name and
                // number, so the two events pair up in the execution trace.
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::checkDocuRefSecurity", 2244u);
                _publisherScopeEntered = ManagedSessionState.EnterPublisherScope("class:DragDropHelper_E2.checkDocuRefSecurity", 1, "Fenvaza");
                // e is true only when the overload without _refreshCache was used; forcing the
                // value to false here means that overload reads from the cache whenever an entry
                // exists.
                if (e)
                {
                    _refreshCache = false;
                }
                bool enabled = false;
                sgoc = null;
                cacheResult = ContainerHelper.connull;
                // "ddFeature" is the cache group passed to find, insert and remove, and
                // sCacheGroup is the inner sub-key. The four parameter checks in this file share
                // both values and differ only in featurekey.
                sCacheGroup = "_ddFeature";
                featurekey = "docuRefSecurity";
                // A new cache object is created on each call, but entries live in the shared
                // global object cache, so values stored by earlier calls are still found through
                // it.
                sgoc = new SysGlobalObjectCache();
                SysGlobalObjectCache cache = sgoc;
                string cacheGroup = "ddFeature";
                string cacheGroupKey = sCacheGroup;
                string key = featurekey;
                // The lookup key is a two-slot container: slot 0 holds the packed sub-group and
                // slot 1 holds the packed feature key. The remove and insert steps below build the
                // same layout, which must match for them to reach the same entry.
                object[] args = new object[2];
                PredefinedFunctions.AddToContainer((object)PredefinedFunctions.ContainerPack((object)key), 1, args);
                PredefinedFunctions.AddToContainer((object)PredefinedFunctions.ContainerPack((object)cacheGroupKey), 0, args);
                // On a miss, find yields the empty container, which the comparison below tests
                // against.
                cacheResult = cache.find(cacheGroup, args);
                // With refresh off, a hit is returned as it stands. With refresh on, the old entry
                // is removed before the field is read again, so a changed setting replaces the
                // stale value.
                if (!_refreshCache)
                {
                    if (!EqualHelper.Equal(cacheResult, (object[])ContainerHelper.connull))
                    {
                        object[] cr = cacheResult;
                        object[] entry = cr;
                        // The stored container holds the single boolean written at array index 0
                        // further down, and this reads that first element. For example, a cached
                        // (true) returns true without touching the parameter table.
                        enabled = CastHelper.ToBoolean((object)PredefinedFunctions.qpeek((object)entry, 1));
                        // Returning from inside try still runs the finally block, so the exit
                        // trace and scope release happen on a cache hit too; returnValue is
                        // bypassed on this path.
                        return enabled;
                    }
                }
                else if (TrueFalseHelper.TrueFalse(cacheResult))
                {
                    SysGlobalObjectCache cacheToRemove = sgoc;
                    string cacheGroup_0 = "ddFeature";
                    string sCacheGroup_0 = sCacheGroup;
                    string removeKey = featurekey;
                    object[] args_0 = new object[2];
                    PredefinedFunctions.AddToContainer((object)PredefinedFunctions.ContainerPack((object)removeKey), 1, args_0);
                    PredefinedFunctions.AddToContainer((object)PredefinedFunctions.ContainerPack((object)sCacheGroup_0), 0, args_0);
                    cacheToRemove.remove(cacheGroup_0, args_0);
                }

                // The parameter field is cast to int and then to bool, so any non-zero value
                // counts as enabled. This read runs on every miss and every refresh.
                enabled = CastHelper.ToBoolean((int)DragDropParameters_E2.find().FollowDocuSecurity);
                bool result = enabled;
                // The value is wrapped in a one-element container so the hit path above can read
                // it back as the first element.
                object[] args_1 = new object[1];
                PredefinedFunctions.AddToContainer((object)result, 0, args_1);
                cacheResult = args_1;
                SysGlobalObjectCache cacheToInsert = sgoc;
                string cacheGroup_1 = "ddFeature";
                string sCacheGroup_1 = sCacheGroup;
                string insertKey = featurekey;
                object[] args_2 = new object[2];
                PredefinedFunctions.AddToContainer((object)PredefinedFunctions.ContainerPack((object)insertKey), 1, args_2);
                PredefinedFunctions.AddToContainer((object)PredefinedFunctions.ContainerPack((object)sCacheGroup_1), 0, args_2);
                // The key container is rebuilt in the same slot order as the lookup; a different
                // order would make later finds miss, and every call would then read the parameter
                // table.
                cacheToInsert.insert(cacheGroup_1, args_2, cacheResult);
                // returnValue carries the fresh result past the finally block to the final return.
                returnValue = enabled;
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::checkDocuRefSecurity", 2244u);
                if (_publisherScopeEntered)
                {
                    // Uses the same scope name, number and tag as the enter call so the two calls
                    // match.
                    ManagedSessionState.LeavePublisherScope("class:DragDropHelper_E2.checkDocuRefSecurity", 1, "Fenvaza");
                }
            }
            // Reached only when the try block ends without an early return, so this is the value
            // that was just read and cached.
            return returnValue;
        }

        /// <summary>
        /// Overload for callers that omit the refresh flag: passing e = true makes the main method
        /// force _refreshCache to false, so the local default here never matters.
        /// </summary>
        [DebuggerHidden, Wrappable(false), Hookable(false)]
        public static bool checkDocuRefSecurity()
        {
            bool _refreshCache = default;
            return checkDocuRefSecurity(_refreshCache, true);
        }

        /// <summary>
        /// Overload that keeps the caller's refresh flag: e = false leaves _refreshCache as given,
        /// so passing true drops and re-reads the cached value.
        /// </summary>
        [DebuggerHidden, Wrappable(false), Hookable(false)]
        public static bool checkDocuRefSecurity([In] bool _refreshCache)
        {
            return checkDocuRefSecurity(_refreshCache, false);
        }

        /// <summary>
        /// Follows the same cache-then-parameter flow as checkDocuRefSecurity, for the
        /// TagDynamicGeneration_E2 field under feature key "dynamicTags". e = true forces refresh
        /// off, and e = false keeps the caller's choice.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never), OptionalParameterGeneratedMethod, Wrappable(false), Hookable(false)]
        public static bool checkDynamicTag([In] bool _refreshCache, [In, DefaultParameterValue(true)] bool e)
        {
            bool returnValue = false;
            bool _publisherScopeEntered = false;
            __InitStaticFields();
            SysGlobalObjectCache sgoc;
            object[] cacheResult;
            string sCacheGroup, featurekey;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::checkDynamicTag", 2311u);
                _publisherScopeEntered = ManagedSessionState.EnterPublisherScope("class:DragDropHelper_E2.checkDynamicTag", 1, "Fenvaza");
                if (e)
                {
                    _refreshCache = false;
                }
                bool enabled = false;
                sgoc = null;
                cacheResult = ContainerHelper.connull;
                sCacheGroup = "_ddFeature";
                // All parameter checks share one group and sub-group, so this key must stay
                // distinct from theirs; a shared key would return another switch's cached value.
                featurekey = "dynamicTags";
                sgoc = new SysGlobalObjectCache();
                SysGlobalObjectCache cache = sgoc;
                string cacheGroup = "ddFeature";
                string cacheGroupKey = sCacheGroup;
                string key = featurekey;
                object[] args = new object[2];
                PredefinedFunctions.AddToContainer((object)PredefinedFunctions.ContainerPack((object)key), 1, args);
                PredefinedFunctions.AddToContainer((object)PredefinedFunctions.ContainerPack((object)cacheGroupKey), 0, args);
                cacheResult = cache.find(cacheGroup, args);
                // As in checkDocuRefSecurity, a refresh removes any existing entry and falls
                // through to re-read the field, while without refresh only a miss falls through.
                if (!_refreshCache)
                {
                    if (!EqualHelper.Equal(cacheResult, (object[])ContainerHelper.connull))
                    {
                        object[] cr = cacheResult;
                        object[] entry = cr;
                        // Returns the cached first element; with refresh off, a stored false is
                        // returned as readily as a stored true.
                        enabled = CastHelper.ToBoolean((object)PredefinedFunctions.qpeek((object)entry, 1));
                        return enabled;
                    }
                }
                else if (TrueFalseHelper.TrueFalse(cacheResult))
                {
                    SysGlobalObjectCache cacheToRemove = sgoc;
                    string cacheGroup_0 = "ddFeature";
                    string sCacheGroup_0 = sCacheGroup;
                    string removeKey = featurekey;
                    object[] args_0 = new object[2];
                    PredefinedFunctions.AddToContainer((object)PredefinedFunctions.ContainerPack((object)removeKey), 1, args_0);
                    PredefinedFunctions.AddToContainer((object)PredefinedFunctions.ContainerPack((object)sCacheGroup_0), 0, args_0);
                    cacheToRemove.remove(cacheGroup_0, args_0);
                }

                // A non-zero TagDynamicGeneration_E2 gives true, and that value stays cached until
                // a call with refresh on removes it.
                enabled = CastHelper.ToBoolean((int)DragDropParameters_E2.find().TagDynamicGeneration_E2);
                bool result = enabled;
                object[] args_1 = new object[1];
                PredefinedFunctions.AddToContainer((object)result, 0, args_1);
                cacheResult = args_1;
                SysGlobalObjectCache cacheToInsert = sgoc;
                string cacheGroup_1 = "ddFeature";
                string sCacheGroup_1 = sCacheGroup;
                string insertKey = featurekey;
                object[] args_2 = new object[2];
                PredefinedFunctions.AddToContainer((object)PredefinedFunctions.ContainerPack((object)insertKey), 1, args_2);
                PredefinedFunctions.AddToContainer((object)PredefinedFunctions.ContainerPack((object)sCacheGroup_1), 0, args_2);
                // Stores the value under the same three-part key that the lookup at the top of the
                // method built.
                cacheToInsert.insert(cacheGroup_1, args_2, cacheResult);
                returnValue = enabled;
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::checkDynamicTag", 2311u);
                if (_publisherScopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope("class:DragDropHelper_E2.checkDynamicTag", 1, "Fenvaza");
                }
            }
            return returnValue;
        }

        /// <summary>
        /// Parameterless overload: e = true forces a cache read whenever an entry exists.
        /// </summary>
        [DebuggerHidden, Wrappable(false), Hookable(false)]
        public static bool checkDynamicTag()
        {
            bool _refreshCache = default;
            return checkDynamicTag(_refreshCache, true);
        }

        /// <summary>
        /// e = false passes the caller's refresh flag through unchanged.
        /// </summary>
        [DebuggerHidden, Wrappable(false), Hookable(false)]
        public static bool checkDynamicTag([In] bool _refreshCache)
        {
            return checkDynamicTag(_refreshCache, false);
        }

        /// <summary>
        /// Follows the same cache-then-parameter flow for the ImageThumbs field under feature key
        /// "thumbnail", with the same handling of e and _refreshCache.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never), OptionalParameterGeneratedMethod, Wrappable(false), Hookable(false)]
        public static bool checkThumbnail([In] bool _refreshCache, [In, DefaultParameterValue(true)] bool e)
        {
            bool returnValue = false;
            bool _publisherScopeEntered = false;
            __InitStaticFields();
            SysGlobalObjectCache sgoc;
            object[] cacheResult;
            string sCacheGroup, featurekey;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::checkThumbnail", 2378u);
                _publisherScopeEntered = ManagedSessionState.EnterPublisherScope("class:DragDropHelper_E2.checkThumbnail", 1, "Fenvaza");
                if (e)
                {
                    _refreshCache = false;
                }
                bool enabled = false;
                sgoc = null;
                cacheResult = ContainerHelper.connull;
                sCacheGroup = "_ddFeature";
                // This key is what separates the thumbnail entry from the other switches within
                // the shared group and sub-group.
                featurekey = "thumbnail";
                sgoc = new SysGlobalObjectCache();
                SysGlobalObjectCache cache = sgoc;
                string cacheGroup = "ddFeature";
                string cacheGroupKey = sCacheGroup;
                string key = featurekey;
                object[] args = new object[2];
                PredefinedFunctions.AddToContainer((object)PredefinedFunctions.ContainerPack((object)key), 1, args);
                PredefinedFunctions.AddToContainer((object)PredefinedFunctions.ContainerPack((object)cacheGroupKey), 0, args);
                cacheResult = cache.find(cacheGroup, args);
                if (!_refreshCache)
                {
                    if (!EqualHelper.Equal(cacheResult, (object[])ContainerHelper.connull))
                    {
                        object[] cr = cacheResult;
                        object[] entry = cr;
                        enabled = CastHelper.ToBoolean((object)PredefinedFunctions.qpeek((object)entry, 1));
                        return enabled;
                    }
                }
                else if (TrueFalseHelper.TrueFalse(cacheResult))
                {
                    SysGlobalObjectCache cacheToRemove = sgoc;
                    string cacheGroup_0 = "ddFeature";
                    string sCacheGroup_0 = sCacheGroup;
                    string removeKey = featurekey;
                    object[] args_0 = new object[2];
                    PredefinedFunctions.AddToContainer((object)PredefinedFunctions.ContainerPack((object)removeKey), 1, args_0);
                    PredefinedFunctions.AddToContainer((object)PredefinedFunctions.ContainerPack((object)sCacheGroup_0), 0, args_0);
                    cacheToRemove.remove(cacheGroup_0, args_0);
                }

                // Any non-zero ImageThumbs value enables thumbnails; the result is cached before
                // being returned.
                enabled = CastHelper.ToBoolean((int)DragDropParameters_E2.find().ImageThumbs);
                bool result = enabled;
                object[] args_1 = new object[1];
                PredefinedFunctions.AddToContainer((object)result, 0, args_1);
                cacheResult = args_1;
                SysGlobalObjectCache cacheToInsert = sgoc;
                string cacheGroup_1 = "ddFeature";
                string sCacheGroup_1 = sCacheGroup;
                string insertKey = featurekey;
                object[] args_2 = new object[2];
                PredefinedFunctions.AddToContainer((object)PredefinedFunctions.ContainerPack((object)insertKey), 1, args_2);
                PredefinedFunctions.AddToContainer((object)PredefinedFunctions.ContainerPack((object)sCacheGroup_1), 0, args_2);
                cacheToInsert.insert(cacheGroup_1, args_2, cacheResult);
                returnValue = enabled;
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::checkThumbnail", 2378u);
                if (_publisherScopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope("class:DragDropHelper_E2.checkThumbnail", 1, "Fenvaza");
                }
            }
            return returnValue;
        }

        /// <summary>
        /// Overload with refresh forced off through e = true.
        /// </summary>
        [DebuggerHidden, Wrappable(false), Hookable(false)]
        public static bool checkThumbnail()
        {
            bool _refreshCache = default;
            return checkThumbnail(_refreshCache, true);
        }

        /// <summary>
        /// Overload that passes the caller's refresh flag through with e = false.
        /// </summary>
        [DebuggerHidden, Wrappable(false), Hookable(false)]
        public static bool checkThumbnail([In] bool _refreshCache)
        {
            return checkThumbnail(_refreshCache, false);
        }

        /// <summary>
        /// Follows the same cache-then-parameter flow for the HideHelpLink field, cached under
        /// feature key "showHelp" as written. A true result means the HideHelpLink field is
        /// non-zero.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never), OptionalParameterGeneratedMethod, Wrappable(false), Hookable(false)]
        public static bool checkHideHelp([In] bool _refreshCache, [In, DefaultParameterValue(true)] bool e)
        {
            bool returnValue = false;
            bool _publisherScopeEntered = false;
            __InitStaticFields();
            SysGlobalObjectCache sgoc;
            object[] cacheResult;
            string sCacheGroup, featurekey;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::checkHideHelp", 2445u);
                _publisherScopeEntered = ManagedSessionState.EnterPublisherScope("class:DragDropHelper_E2.checkHideHelp", 1, "Fenvaza");
                if (e)
                {
                    _refreshCache = false;
                }
                bool enabled = false;
                sgoc = null;
                cacheResult = ContainerHelper.connull;
                sCacheGroup = "_ddFeature";
                // The key text differs from the field name, so any code that removes or reads this
                // entry directly must use "showHelp".
                featurekey = "showHelp";
                sgoc = new SysGlobalObjectCache();
                SysGlobalObjectCache cache = sgoc;
                string cacheGroup = "ddFeature";
                string cacheGroupKey = sCacheGroup;
                string key = featurekey;
                object[] args = new object[2];
                PredefinedFunctions.AddToContainer((object)PredefinedFunctions.ContainerPack((object)key), 1, args);
                PredefinedFunctions.AddToContainer((object)PredefinedFunctions.ContainerPack((object)cacheGroupKey), 0, args);
                cacheResult = cache.find(cacheGroup, args);
                if (!_refreshCache)
                {
                    if (!EqualHelper.Equal(cacheResult, (object[])ContainerHelper.connull))
                    {
                        object[] cr = cacheResult;
                        object[] entry = cr;
                        enabled = CastHelper.ToBoolean((object)PredefinedFunctions.qpeek((object)entry, 1));
                        return enabled;
                    }
                }
                else if (TrueFalseHelper.TrueFalse(cacheResult))
                {
                    SysGlobalObjectCache cacheToRemove = sgoc;
                    string cacheGroup_0 = "ddFeature";
                    string sCacheGroup_0 = sCacheGroup;
                    string removeKey = featurekey;
                    object[] args_0 = new object[2];
                    PredefinedFunctions.AddToContainer((object)PredefinedFunctions.ContainerPack((object)removeKey), 1, args_0);
                    PredefinedFunctions.AddToContainer((object)PredefinedFunctions.ContainerPack((object)sCacheGroup_0), 0, args_0);
                    cacheToRemove.remove(cacheGroup_0, args_0);
                }

                // A non-zero HideHelpLink gives true; the value is stored below and returned.
                enabled = CastHelper.ToBoolean((int)DragDropParameters_E2.find().HideHelpLink);
                bool result = enabled;
                object[] args_1 = new object[1];
                PredefinedFunctions.AddToContainer((object)result, 0, args_1);
                cacheResult = args_1;
                SysGlobalObjectCache cacheToInsert = sgoc;
                string cacheGroup_1 = "ddFeature";
                string sCacheGroup_1 = sCacheGroup;
                string insertKey = featurekey;
                object[] args_2 = new object[2];
                PredefinedFunctions.AddToContainer((object)PredefinedFunctions.ContainerPack((object)insertKey), 1, args_2);
                PredefinedFunctions.AddToContainer((object)PredefinedFunctions.ContainerPack((object)sCacheGroup_1), 0, args_2);
                cacheToInsert.insert(cacheGroup_1, args_2, cacheResult);
                returnValue = enabled;
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::checkHideHelp", 2445u);
                if (_publisherScopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope("class:DragDropHelper_E2.checkHideHelp", 1, "Fenvaza");
                }
            }
            return returnValue;
        }

        /// <summary>
        /// Overload with refresh forced off through e = true.
        /// </summary>
        [DebuggerHidden, Wrappable(false), Hookable(false)]
        public static bool checkHideHelp()
        {
            bool _refreshCache = default;
            return checkHideHelp(_refreshCache, true);
        }

        /// <summary>
        /// Overload that honours the caller's refresh flag with e = false.
        /// </summary>
        [DebuggerHidden, Wrappable(false), Hookable(false)]
        public static bool checkHideHelp([In] bool _refreshCache)
        {
            return checkHideHelp(_refreshCache, false);
        }

        /// <summary>
        /// Checks a named feature against DragDropFeatureTable_E2 with a cache in front and no
        /// refresh path. The one-argument overload passes e = true, which forces _company to false;
        /// the flag and both arguments are stored on state. With no table row, the result is true;
        /// a row set to Disabled gives false; any other setting gives true.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never), OptionalParameterGeneratedMethod, Wrappable(false), Hookable(false)]
        public static bool checkFeatureStr([In] string _feature, [In] bool _company, [In, DefaultParameterValue(true)] bool e)
        {
            bool returnValue = false;
            bool _publisherScopeEntered = false;
            __InitStaticFields();
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::checkFeatureStr", 2509u);
                _publisherScopeEntered = ManagedSessionState.EnterPublisherScope("class:DragDropHelper_E2.checkFeatureStr", 1, "Fenvaza");
                if (e)
                {
                    _company = false;
                }
                nf state = new nf();
                state._feature = _feature;
                state._company = _company;
                state.ckn = e;
                state.sgoc = null;
                state.cacheResult = ContainerHelper.connull;
                state.sCacheGroup = "_ddFeature";
                // featurekey and _feature are both cut to the length of the DragDropLicenseStr_E2
                // type, so the cache key and the table lookup use the same string; two names that
                // match up to that length share one entry and one row.
                state.featurekey = EdtHelper.GetEdtStringTruncated(state._feature, "DragDropLicenseStr_E2");
                state.enabled = false;
                state._feature = EdtHelper.GetEdtStringTruncated(state._feature, "DragDropLicenseStr_E2");
                state.sgoc = new SysGlobalObjectCache();
                SysGlobalObjectCache _this = state.sgoc;
                // Uses the same group "ddFeature" and sub-group "_ddFeature" as the four parameter
                // checks, so a feature string equal to one of their keys reads their entry.
                string cacheGroup = "ddFeature";
                string cacheGroupKey = state.sCacheGroup;
                string key = state.featurekey;
                object[] args = new object[2];
                PredefinedFunctions.AddToContainer((object)PredefinedFunctions.ContainerPack((object)key), 1, args);
                PredefinedFunctions.AddToContainer((object)PredefinedFunctions.ContainerPack((object)cacheGroupKey), 0, args);
                state.cacheResult = _this.find(cacheGroup, args);
                // Any cached value is returned, true or false; unlike the parameter checks, no
                // flag lets the caller bypass it.
                if (!EqualHelper.Equal(state.cacheResult, (object[])ContainerHelper.connull))
                {
                    object[] cr = state.cacheResult;
                    object[] entry = cr;
                    state.enabled = CastHelper.ToBoolean((object)PredefinedFunctions.qpeek((object)entry, 1));
                    return state.enabled;
                }
                // A true isdisabled() returns false here before the table lookup and without
                // calling cko.
                if (isdisabled())
                {
                    return false;
                }
                // The lookup uses the truncated name set above.
                state.featureTable = DragDropFeatureTable_E2.find(state._feature);
                // TrueFalse on the record is false when no row was found, so a missing row skips
                // this branch and the feature counts as enabled; only a found row whose
                // DragDropFunctionality is Disabled returns false.
                if (TrueFalseHelper.TrueFalse((Microsoft.Dynamics.Ax.Xpp.Common)state.featureTable) && state.featureTable.DragDropFunctionality == DragDropFunctionalityType_E2_Values.Disabled)
                {
                    // cko receives the same value that is returned here, false.
                    state.cko(false);
                    return false;
                }

                // Reached when the row is missing or not Disabled; cko receives true, and true is
                // also returned.
                state.cko(true);
                returnValue = true;
            }
            finally
            {
                // Runs on every exit, including the cache-hit and isdisabled returns above.
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::checkFeatureStr", 2509u);
                if (_publisherScopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope("class:DragDropHelper_E2.checkFeatureStr", 1, "Fenvaza");
                }
            }
            return returnValue;
        }

        /// <summary>
        /// One-argument overload: e = true makes the main method reset _company to false, so the
        /// local default is ignored.
        /// </summary>
        [DebuggerHidden, Wrappable(false), Hookable(false)]
        public static bool checkFeatureStr([In] string _feature)
        {
            bool _company = default;
            return checkFeatureStr(_feature, _company, true);
        }

        /// <summary>
        /// Two-argument overload: e = false keeps the caller's _company value.
        /// </summary>
        [DebuggerHidden, Wrappable(false), Hookable(false)]
        public static bool checkFeatureStr([In] string _feature, [In] bool _company)
        {
            return checkFeatureStr(_feature, _company, false);
        }

        /// <summary>
        /// Checks a licensed feature. A cached result is returned first. Otherwise the method
        /// returns false when isdisabled() is true. Otherwise the feature is on only for a Full or
        /// Trial licence whose feature date, the date tag that the licence update keeps on the
        /// licence configuration row (SysConfig type 4, id 2222), is today or later. The result is
        /// cached like checkFeatureStr's, under its own group "_ddLicenseFeature", with no refresh
        /// path.
        /// </summary>
        [Wrappable(false), Hookable(false)]
        public static bool checkFeature([In] DragDropFeature_E2 _feature)
        {
            bool returnValue = false;
            bool _publisherScopeEntered = false;
            __InitStaticFields();
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::checkFeature", 2566u);
                _publisherScopeEntered = ManagedSessionState.EnterPublisherScope("class:DragDropHelper_E2.checkFeature", 1, "Fenvaza");
                // Uses sub-group "_ddLicenseFeature" instead of "_ddFeature", so licence results
                // never share an entry with checkFeatureStr results, even for equal names.
                LicenseFeatureCache state = new LicenseFeatureCache();
                state._feature = _feature;
                state.sgoc = null;
                state.cacheResult = ContainerHelper.connull;
                state.sCacheGroup = "_ddLicenseFeature";
                // The cache key is the enum value's ToString text, so each DragDropFeature_E2
                // value gets its own entry.
                state.featurekey = _feature.ToString();
                state.enabled = false;
                state.sgoc = new SysGlobalObjectCache();
                object[] args = new object[2];
                PredefinedFunctions.AddToContainer((object)PredefinedFunctions.ContainerPack((object)state.featurekey), 1, args);
                PredefinedFunctions.AddToContainer((object)PredefinedFunctions.ContainerPack((object)state.sCacheGroup), 0, args);
                // Uses the same "ddFeature" group and two-slot key layout as the other checks,
                // with slot 0 holding the sub-group.
                state.cacheResult = state.sgoc.find("ddFeature", args);
                // A hit returns the stored first element, so a licence result stays fixed for as
                // long as its entry remains in the cache.
                if (!EqualHelper.Equal(state.cacheResult, (object[])ContainerHelper.connull))
                {
                    state.enabled = CastHelper.ToBoolean((object)PredefinedFunctions.qpeek((object)state.cacheResult, 1));
                    return state.enabled;
                }
                // As in checkFeatureStr, this path returns false without caching.
                if (isdisabled())
                {
                    return false;
                }
                // The licence type from getFunc is read first; only Full and Trial can enable a
                // feature in the test below.
                state.funcResult = DragDropParameters_E2.find().getFunc();
                state.sysConfig = new SysConfig();
                // Selects the first SysConfig row matching the configuration type and id in the
                // where clause; if no row matches, the record stays empty.
                state.sysConfig.Find(state.sysConfig.__tablehandle());
                state.sysConfig.FirstOnly();
                PredefinedFunctions.Where(PredefinedFunctions.newBinNode(
                    PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(state.sysConfig, SysConfig.__k_configType_ID), new valueNode(4), 18),
                    PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(state.sysConfig, SysConfig.__k_id_ID), new valueNode(2222), 18), 13), state.sysConfig);
                state.sysConfig.EndFind();
                state.tagDefinition = new TagDefinition_E2();
                // Starts as the null date, so with no configuration row the date stays empty and
                // the feature is reported as off.
                state.featureDate = PredefinedFunctions.GetNullDate();
                // The tag lookup runs only when a SysConfig row exists, and it matches that row's
                // table id, RecId and company.
                if (TrueFalseHelper.TrueFalse((Microsoft.Dynamics.Ax.Xpp.Common)state.sysConfig))
                {
                    state.tagDefinition.Find(state.tagDefinition.__tablehandle());
                    state.tagDefinition.FirstOnly();
                    PredefinedFunctions.Where(PredefinedFunctions.newBinNode(PredefinedFunctions.newBinNode(
                        PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(state.tagDefinition, TagDefinition_E2.__k_RefTableId_ID), new valueNode(SysConfig.__k_SysConfigId), 18),
                        PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(state.tagDefinition, TagDefinition_E2.__k_RefRecId_ID), new valueNode(state.sysConfig.RecId), 18), 13),
                        PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(state.tagDefinition, TagDefinition_E2.__k_RefCompanyId_ID), new valueNode(state.sysConfig.dataAreaId), 18), 13), state.tagDefinition);
                    state.tagDefinition.EndFind();
                    // The tag is named after the feature date, year-month-day.
                    state.featureDate = PredefinedFunctions.Str2Date(state.tagDefinition.TagName, 321);
                }
                // Today is the system date in the user's preferred time zone. Worked cases: a
                // Trial licence with a feature date ten days ahead gives true; a date equal to
                // today also gives true; a Full licence whose date was yesterday gives false; any
                // other licence type or a null date gives false.
                state.enabled = (state.funcResult == DragDropLicenseType_E2.Full || state.funcResult == DragDropLicenseType_E2.Trial)
                    && TrueFalseHelper.TrueFalse(state.featureDate)
                    && !LessThanHelper.LessThan(state.featureDate, DateTimeUtil.getSystemDate(DateTimeUtil.getUserPreferredTimeZone()));
                // Both true and false outcomes go to cacheLicenseFeatureEnabled, whereas the
                // isdisabled return above skips it.
                state.cacheLicenseFeatureEnabled(state.enabled);
                returnValue = state.enabled;
            }
            finally
            {
                // Runs on the cache-hit and isdisabled returns as well as on the normal path.
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::checkFeature", 2566u);
                if (_publisherScopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope("class:DragDropHelper_E2.checkFeature", 1, "Fenvaza");
                }
            }
            // Holds the computed licence result only when the try block finished without an early
            // return.
            return returnValue;
        }
    }
}
