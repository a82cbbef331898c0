/*
 * Routes calls to DragDropHelper_E2 methods through chains of registered delegates and then to a
 * fallback method. Each chained method has a static delegate list, shared by every session and
 * instance, and a Stack<int> whose top entry is the index of the next delegate to run. Static
 * methods keep that stack in a per-session slot keyed by the class's type handle. Instance methods
 * keep it in a per-instance dictionary keyed by method name, and they also skip delegates
 * registered for unrelated types. When a delegate calls the same OrigCall method again, the next
 * entry runs, until the list is used up and the fallback runs. The file also holds a state class
 * that writes a cursor record into a temporary selector table, one that caches a date in the
 * global object cache, and one that checks role permissions and writes or clears tag,
 * document-reference and SysConfig records.
 */
using System.Collections.Generic;
using Microsoft.Dynamics.Ax.Xpp;
using Xpp = Microsoft.Dynamics.Ax.Xpp;
using MetaModel = Microsoft.Dynamics.AX.Metadata.MetaModel;

namespace Dynamics.AX.Application
{
    /// <summary>
    /// The <c>DragDropHelper</c> class provides the ability to drag-and-drop the generic form content between applications.
    /// </summary>
    public sealed partial class DragDropHelper_E2 : Xpp.XppObjectBase
    {
        public partial class DragDropHelper_E2CoCHelper
        {
            /// <summary>
            /// Walks the getControlFromNameParent chain. Example: the session stack has a top of 0
            /// and two delegates are registered. The first call runs delegate 0 and leaves 1 on
            /// top. A call back into this method from that delegate runs delegate 1 and leaves 2. A
            /// third call finds 2 not below Count and runs getControlFromNameParentImpl.
            /// </summary>
            public static FormBuildControl getControlFromNameParentOrigCall(DragDropHelper_E2 _instance, FormBuildControl _setupNode, string _name)
            {
                // The position stack lives in session storage slot 21, so each session advances
                // its own chain even though the delegate list is static.
                Stack<int> chainPosition = DragDropHelper_E2.callStackGetControlFromNameParent();
                // A null stack, a null list or an empty stack means no chain is active, and the
                // call goes straight to the implementation below.
                if (chainPosition != null && getControlFromNameParentList != null && chainPosition.Count != 0)
                {
                    // Only the top entry is read; any deeper entries are left untouched by this
                    // walk.
                    int next = chainPosition.Peek();
                    // Once the index reaches the list's Count every delegate has had its turn, so
                    // control falls through to the implementation.
                    if (next < getControlFromNameParentList.Count)
                    {
                        // The top is replaced rather than a new entry pushed, so the stack depth
                        // stays the same while the chain advances. The update comes before the
                        // delegate runs, so a nested call from the delegate sees the next index.
                        chainPosition.Pop();
                        chainPosition.Push(next + 1);
                        // The delegate's result is returned unchanged; whether the chain continues
                        // depends on the delegate calling back into this method.
                        return getControlFromNameParentList[next](_setupNode, _name);
                    }
                }
                // Reached when no chain is active or the chain is exhausted; the top entry is left
                // as it was.
                return DragDropHelper_E2.getControlFromNameParentImpl(_setupNode, _name);
            }

            /// <summary>
            /// Same chain walk for docu_reSearchSubscriber, with its position in session slot 22.
            /// </summary>
            public static void docu_reSearchSubscriberOrigCall(DragDropHelper_E2 _instance, FormRun _element)
            {
                Stack<int> chainPosition = DragDropHelper_E2.callStackDocu_reSearchSubscriber();
                if (chainPosition != null && docu_reSearchSubscriberList != null && chainPosition.Count != 0)
                {
                    int next = chainPosition.Peek();
                    if (next < docu_reSearchSubscriberList.Count)
                    {
                        chainPosition.Pop();
                        chainPosition.Push(next + 1);
                        docu_reSearchSubscriberList[next](_element);
                        // Without this return docu_reSearchSubscriberImpl would also run after the
                        // delegate, on top of any call the delegate makes through the chain.
                        return;
                    }
                }
                DragDropHelper_E2.docu_reSearchSubscriberImpl(_element);
            }

            /// <summary>
            /// Chain walk for isDocuFormMD over form metadata, using session slot 23; the boolean
            /// comes from whichever delegate or isDocuFormMDImpl ends the chain.
            /// </summary>
            public static bool isDocuFormMDOrigCall(DragDropHelper_E2 _instance, MetaModel.AxForm _form)
            {
                Stack<int> chainPosition = DragDropHelper_E2.callStackIsDocuFormMD();
                if (chainPosition != null && isDocuFormMDList != null && chainPosition.Count != 0)
                {
                    int next = chainPosition.Peek();
                    if (next < isDocuFormMDList.Count)
                    {
                        chainPosition.Pop();
                        chainPosition.Push(next + 1);
                        return isDocuFormMDList[next](_form);
                    }
                }
                return DragDropHelper_E2.isDocuFormMDImpl(_form);
            }

            /// <summary>
            /// Chain walk for isDocuForm on a runtime Form, using session slot 24; it differs from
            /// isDocuFormMDOrigCall only in the argument type.
            /// </summary>
            public static bool isDocuFormOrigCall(DragDropHelper_E2 _instance, Form _form)
            {
                Stack<int> chainPosition = DragDropHelper_E2.callStackIsDocuForm();
                if (chainPosition != null && isDocuFormList != null && chainPosition.Count != 0)
                {
                    int next = chainPosition.Peek();
                    if (next < isDocuFormList.Count)
                    {
                        chainPosition.Pop();
                        chainPosition.Push(next + 1);
                        return isDocuFormList[next](_form);
                    }
                }
                return DragDropHelper_E2.isDocuFormImpl(_form);
            }

            /// <summary>
            /// Chain walk for excludeTableFromLookup, keyed by table id, using session slot 25
            /// through excludeTableFromLookupChainPosition. It has no OrigCall suffix but follows
            /// the same index rules.
            /// </summary>
            public static bool excludeTableFromLookup(DragDropHelper_E2 _instance, int _tableId)
            {
                Stack<int> chainPosition = DragDropHelper_E2.excludeTableFromLookupChainPosition();
                if (chainPosition != null && excludeTableFromLookupList != null && chainPosition.Count != 0)
                {
                    int next = chainPosition.Peek();
                    if (next < excludeTableFromLookupList.Count)
                    {
                        chainPosition.Pop();
                        chainPosition.Push(next + 1);
                        return excludeTableFromLookupList[next](_tableId);
                    }
                }
                return DragDropHelper_E2.excludeTableFromLookupImpl(_tableId);
            }

            /// <summary>
            /// One delegate list per chained method, each created with room for four entries. Index
            /// order is the order the chain runs in. Because the lists are static, a delegate added
            /// here applies to every session and instance, while the position into the list is
            /// tracked per session or per instance.
            /// </summary>
            public static List<EttachEndpointDelegate> ettachEndpointList = new List<EttachEndpointDelegate>(4);
            public static List<GetMimeTypeFromExtDelegate> getMimeTypeFromExtList = new List<GetMimeTypeFromExtDelegate>(4);
            public static List<TnCallBackDelegate> tnCallBackList = new List<TnCallBackDelegate>(4);
            public static List<GetThumbnailFromImageDelegate> getThumbnailFromImageList = new List<GetThumbnailFromImageDelegate>(4);
            public static List<GetThumbnailDelegate> getThumbnailList = new List<GetThumbnailDelegate>(4);
            public static List<IsImageDelegate> isImageList = new List<IsImageDelegate>(4);
            public static List<GetDocuStreamString64Delegate> getDocuStreamString64List = new List<GetDocuStreamString64Delegate>(4);
            public static List<ConstructDelegate> constructList = new List<ConstructDelegate>(4);
            public static List<PopulateTempStoreFromDSWSDelegate> populateTempStoreFromDSWSList = new List<PopulateTempStoreFromDSWSDelegate>(4);
            public static List<PopulateTempStoreFromDSDelegate> populateTempStoreFromDSList = new List<PopulateTempStoreFromDSDelegate>(4);
            public static List<GetRecordFromFormDelegate> getRecordFromFormList = new List<GetRecordFromFormDelegate>(4);
            public static List<PostInitDelegate> postInitList = new List<PostInitDelegate>(4);
            public static List<ShouldExpandFactPaneDelegate> shouldExpandFactPaneList = new List<ShouldExpandFactPaneDelegate>(4);
            public static List<GetControlFromNameDelegate> getControlFromNameList = new List<GetControlFromNameDelegate>(4);
            public static List<CheckForUpdatedLicenseDelegate> checkForUpdatedLicenseList = new List<CheckForUpdatedLicenseDelegate>(4);
            public static List<GetControlFromNameParentDelegate> getControlFromNameParentList = new List<GetControlFromNameParentDelegate>(4);
            public static List<Docu_reSearchSubscriberDelegate> docu_reSearchSubscriberList = new List<Docu_reSearchSubscriberDelegate>(4);
            public static List<IsDocuFormMDDelegate> isDocuFormMDList = new List<IsDocuFormMDDelegate>(4);
            public static List<IsDocuFormDelegate> isDocuFormList = new List<IsDocuFormDelegate>(4);
            public static List<ExcludeTableFromLookupDelegate> excludeTableFromLookupList = new List<ExcludeTableFromLookupDelegate>(4);
            /// <summary>
            /// Lists for instance methods come in pairs: the delegate at index i runs only for an
            /// instance whose runtime type equals, or derives from, the type at index i of the
            /// matching TypeList.
            /// </summary>
            public static List<GetfdsSelectorDelegate> getfdsSelectorList = new List<GetfdsSelectorDelegate>(4);
            /// <summary>
            /// Kept parallel to getfdsSelectorList. Adding a delegate without its type at the same
            /// index shifts the pairing for every later entry.
            /// </summary>
            public static List<System.Type> getfdsSelectorTypeList = new List<System.Type>(4);
            public static List<GetfdsMapDelegate> getfdsMapList = new List<GetfdsMapDelegate>(4);
            public static List<System.Type> getfdsMapTypeList = new List<System.Type>(4);
            public static List<GetfieldMapDelegate> getfieldMapList = new List<GetfieldMapDelegate>(4);
            public static List<System.Type> getfieldMapTypeList = new List<System.Type>(4);
            public static List<ParmRecordDelegate> parmRecordList = new List<ParmRecordDelegate>(4);
            public static List<System.Type> parmRecordTypeList = new List<System.Type>(4);
            public static List<GetcallerFormDelegate> getcallerFormList = new List<GetcallerFormDelegate>(4);
            public static List<System.Type> getcallerFormTypeList = new List<System.Type>(4);
            public static List<ThumbnailCallbackDelegate> ThumbnailCallbackList = new List<ThumbnailCallbackDelegate>(4);
            public static List<System.Type> ThumbnailCallbackTypeList = new List<System.Type>(4);

            /// <summary>
            /// Chain walk that reads its position from yr(), session slot 6, and runs the
            /// ettachEndpointList delegates; once none is left, the result of xp() is returned.
            /// Unlike the methods above, the delegate is read into a local before the stack is
            /// updated.
            /// </summary>
            [System.Diagnostics.DebuggerHidden]
            public static string byj(DragDropHelper_E2 instance)
            {
                Stack<int> chainPosition = DragDropHelper_E2.yr();
                if (chainPosition != null && ettachEndpointList != null && chainPosition.Count != 0)
                {
                    int next = chainPosition.Peek();
                    if (next < ettachEndpointList.Count)
                    {
                        EttachEndpointDelegate funcPtr = ettachEndpointList[next];
                        chainPosition.Pop();
                        chainPosition.Push(next + 1);
                        return funcPtr();
                    }
                }
                // The fallback takes no arguments, like the EttachEndpointDelegate entries.
                return DragDropHelper_E2.xp();
            }

            /// <summary>
            /// Chain walk for getMimeTypeFromExt, session slot 7; the extension string is passed
            /// unchanged to the delegate or to getMimeTypeFromExtImpl.
            /// </summary>
            [System.Diagnostics.DebuggerHidden]
            public static string getMimeTypeFromExtOrigCall(DragDropHelper_E2 instance, string arg0)
            {
                Stack<int> chainPosition = DragDropHelper_E2.callStackGetMimeTypeFromExt();
                if (chainPosition != null && getMimeTypeFromExtList != null && chainPosition.Count != 0)
                {
                    int next = chainPosition.Peek();
                    if (next < getMimeTypeFromExtList.Count)
                    {
                        GetMimeTypeFromExtDelegate funcPtr = getMimeTypeFromExtList[next];
                        chainPosition.Pop();
                        chainPosition.Push(next + 1);
                        return funcPtr(arg0);
                    }
                }
                return DragDropHelper_E2.getMimeTypeFromExtImpl(arg0);
            }

            /// <summary>
            /// Chain walk for tnCallBack, session slot 8; neither the delegates nor tnCallBackImpl
            /// take arguments.
            /// </summary>
            [System.Diagnostics.DebuggerHidden]
            public static bool tnCallBackOrigCall(DragDropHelper_E2 instance)
            {
                Stack<int> chainPosition = DragDropHelper_E2.callStackTnCallBack();
                if (chainPosition != null && tnCallBackList != null && chainPosition.Count != 0)
                {
                    int next = chainPosition.Peek();
                    if (next < tnCallBackList.Count)
                    {
                        TnCallBackDelegate funcPtr = tnCallBackList[next];
                        chainPosition.Pop();
                        chainPosition.Push(next + 1);
                        return funcPtr();
                    }
                }
                return DragDropHelper_E2.tnCallBackImpl();
            }

            /// <summary>
            /// Chain walk for getThumbnailFromImage, session slot 9; the image passed in goes to
            /// the delegate or the implementation, and the image they return is handed back.
            /// </summary>
            [System.Diagnostics.DebuggerHidden]
            public static System.Drawing.Image getThumbnailFromImageOrigCall(DragDropHelper_E2 instance, System.Drawing.Image arg0)
            {
                Stack<int> chainPosition = DragDropHelper_E2.callStackGetThumbnailFromImage();
                if (chainPosition != null && getThumbnailFromImageList != null && chainPosition.Count != 0)
                {
                    int next = chainPosition.Peek();
                    if (next < getThumbnailFromImageList.Count)
                    {
                        GetThumbnailFromImageDelegate funcPtr = getThumbnailFromImageList[next];
                        chainPosition.Pop();
                        chainPosition.Push(next + 1);
                        return funcPtr(arg0);
                    }
                }
                return DragDropHelper_E2.getThumbnailFromImageImpl(arg0);
            }

            /// <summary>
            /// Chain walk for getThumbnail on a DocuRef, session slot 10, ending in
            /// getThumbnail_Extension; the object array is returned as produced.
            /// </summary>
            [System.Diagnostics.DebuggerHidden]
            public static object[] getThumbnail(DragDropHelper_E2 instance, DocuRef arg0)
            {
                Stack<int> chainPosition = DragDropHelper_E2.getThumbnailchoCoCStack();
                if (chainPosition != null && getThumbnailList != null && chainPosition.Count != 0)
                {
                    int next = chainPosition.Peek();
                    if (next < getThumbnailList.Count)
                    {
                        GetThumbnailDelegate funcPtr = getThumbnailList[next];
                        chainPosition.Pop();
                        chainPosition.Push(next + 1);
                        return funcPtr(arg0);
                    }
                }
                return DragDropHelper_E2.getThumbnail_Extension(arg0);
            }

            /// <summary>
            /// Chain walk for isImage, session slot 11, ending in isImage_Extension.
            /// </summary>
            [System.Diagnostics.DebuggerHidden]
            public static bool isImage(DragDropHelper_E2 instance, string arg0)
            {
                Stack<int> chainPosition = DragDropHelper_E2.isImagechoCoCStack();
                if (chainPosition != null && isImageList != null && chainPosition.Count != 0)
                {
                    int next = chainPosition.Peek();
                    if (next < isImageList.Count)
                    {
                        IsImageDelegate funcPtr = isImageList[next];
                        chainPosition.Pop();
                        chainPosition.Push(next + 1);
                        return funcPtr(arg0);
                    }
                }
                return DragDropHelper_E2.isImage_Extension(arg0);
            }

            /// <summary>
            /// Chain walk for getDocuStreamString64, session slot 12, ending in
            /// getDocuStreamString64_Extension.
            /// </summary>
            [System.Diagnostics.DebuggerHidden]
            public static string getDocuStreamString64(DragDropHelper_E2 instance, DocuRef arg0)
            {
                Stack<int> chainPosition = DragDropHelper_E2.getDocuStreamString64chocoCStack();
                if (chainPosition != null && getDocuStreamString64List != null && chainPosition.Count != 0)
                {
                    int next = chainPosition.Peek();
                    if (next < getDocuStreamString64List.Count)
                    {
                        GetDocuStreamString64Delegate funcPtr = getDocuStreamString64List[next];
                        chainPosition.Pop();
                        chainPosition.Push(next + 1);
                        return funcPtr(arg0);
                    }
                }
                return DragDropHelper_E2.getDocuStreamString64_Extension(arg0);
            }

            /// <summary>
            /// Chain walk for construct, session slot 13. The ConstructDelegate signature has four
            /// parameters, so arg4 reaches only construct_Extension and a delegate never sees it.
            /// </summary>
            [System.Diagnostics.DebuggerHidden]
            public static DragDropHelper_E2 construct(DragDropHelper_E2 instance, FormRun arg0, FormDataSourceSelector_E2 arg1, Xpp.Map arg2, Xpp.Map arg3, bool arg4)
            {
                Stack<int> chainPosition = DragDropHelper_E2.constructchoCoCStack();
                if (chainPosition != null && constructList != null && chainPosition.Count != 0)
                {
                    int next = chainPosition.Peek();
                    if (next < constructList.Count)
                    {
                        ConstructDelegate funcPtr = constructList[next];
                        chainPosition.Pop();
                        chainPosition.Push(next + 1);
                        return funcPtr(arg0, arg1, arg2, arg3);
                    }
                }
                return DragDropHelper_E2.construct_Extension(arg0, arg1, arg2, arg3, arg4);
            }

            /// <summary>
            /// Chain walk for populateTempStoreFromDSWS, session slot 14. Delegates receive the
            /// first four arguments, while arg4 and arg5 reach only populateTempStoreFromDSWSCore.
            /// </summary>
            [System.Diagnostics.DebuggerHidden]
            public static void populateTempStoreFromDSWSOrigCall(DragDropHelper_E2 instance, FormDataSource arg0, FormDataRecordSelectorStore_E2 arg1, bool arg2, Xpp.Map arg3, bool arg4, bool arg5)
            {
                Stack<int> chainPosition = DragDropHelper_E2.callStackPopulateTempStoreFromDSWS();
                if (chainPosition != null && populateTempStoreFromDSWSList != null && chainPosition.Count != 0)
                {
                    int next = chainPosition.Peek();
                    if (next < populateTempStoreFromDSWSList.Count)
                    {
                        PopulateTempStoreFromDSWSDelegate funcPtr = populateTempStoreFromDSWSList[next];
                        chainPosition.Pop();
                        chainPosition.Push(next + 1);
                        funcPtr(arg0, arg1, arg2, arg3);
                        return;
                    }
                }
                DragDropHelper_E2.populateTempStoreFromDSWSCore(arg0, arg1, arg2, arg3, arg4, arg5);
            }

            /// <summary>
            /// Same pattern for populateTempStoreFromDS, session slot 15, ending in
            /// populateTempStoreFromDSCore with all six arguments.
            /// </summary>
            [System.Diagnostics.DebuggerHidden]
            public static void populateTempStoreFromDSOrigCall(DragDropHelper_E2 instance, FormDataSource arg0, FormDataRecordSelectorStore_E2 arg1, bool arg2, Xpp.Map arg3, bool arg4, bool arg5)
            {
                Stack<int> chainPosition = DragDropHelper_E2.callStackPopulateTempStoreFromDS();
                if (chainPosition != null && populateTempStoreFromDSList != null && chainPosition.Count != 0)
                {
                    int next = chainPosition.Peek();
                    if (next < populateTempStoreFromDSList.Count)
                    {
                        PopulateTempStoreFromDSDelegate funcPtr = populateTempStoreFromDSList[next];
                        chainPosition.Pop();
                        chainPosition.Push(next + 1);
                        funcPtr(arg0, arg1, arg2, arg3);
                        return;
                    }
                }
                DragDropHelper_E2.populateTempStoreFromDSCore(arg0, arg1, arg2, arg3, arg4, arg5);
            }

            /// <summary>
            /// Chain walk for getRecordFromForm, session slot 16. Delegates get arg0 to arg3, and
            /// arg4 to arg6 go only to getRecordFromFormCore.
            /// </summary>
            [System.Diagnostics.DebuggerHidden]
            public static Xpp.Common getRecordFromFormOrigCall(DragDropHelper_E2 instance, FormRun arg0, FormDataSource arg1, bool arg2, Xpp.Map arg3, bool arg4, bool arg5, bool arg6)
            {
                Stack<int> chainPosition = DragDropHelper_E2.callStackGetRecordFromForm();
                if (chainPosition != null && getRecordFromFormList != null && chainPosition.Count != 0)
                {
                    int next = chainPosition.Peek();
                    if (next < getRecordFromFormList.Count)
                    {
                        GetRecordFromFormDelegate funcPtr = getRecordFromFormList[next];
                        chainPosition.Pop();
                        chainPosition.Push(next + 1);
                        return funcPtr(arg0, arg1, arg2, arg3);
                    }
                }
                return DragDropHelper_E2.getRecordFromFormCore(arg0, arg1, arg2, arg3, arg4, arg5, arg6);
            }

            /// <summary>
            /// Chain walk for postInit with the pre/post event args, session slot 17. It returns
            /// right after a delegate, so postInitImpl is not also run from here.
            /// </summary>
            [System.Diagnostics.DebuggerHidden]
            public static void postInitOrigCall(DragDropHelper_E2 instance, Xpp.XppPrePostArgs arg0)
            {
                Stack<int> chainPosition = DragDropHelper_E2.callStackPostInit();
                if (chainPosition != null && postInitList != null && chainPosition.Count != 0)
                {
                    int next = chainPosition.Peek();
                    if (next < postInitList.Count)
                    {
                        PostInitDelegate funcPtr = postInitList[next];
                        chainPosition.Pop();
                        chainPosition.Push(next + 1);
                        funcPtr(arg0);
                        return;
                    }
                }
                DragDropHelper_E2.postInitImpl(arg0);
            }

            /// <summary>
            /// Chain walk for shouldExpandFactPane, session slot 18, with no arguments passed at
            /// any step.
            /// </summary>
            [System.Diagnostics.DebuggerHidden]
            public static bool shouldExpandFactPaneOrigCall(DragDropHelper_E2 instance)
            {
                Stack<int> chainPosition = DragDropHelper_E2.callStackShouldExpandFactPane();
                if (chainPosition != null && shouldExpandFactPaneList != null && chainPosition.Count != 0)
                {
                    int next = chainPosition.Peek();
                    if (next < shouldExpandFactPaneList.Count)
                    {
                        ShouldExpandFactPaneDelegate funcPtr = shouldExpandFactPaneList[next];
                        chainPosition.Pop();
                        chainPosition.Push(next + 1);
                        return funcPtr();
                    }
                }
                return DragDropHelper_E2.shouldExpandFactPaneImpl();
            }

            /// <summary>
            /// Chain walk for getControlFromName on a Form and a control name, session slot 19.
            /// </summary>
            [System.Diagnostics.DebuggerHidden]
            public static FormBuildControl getControlFromNameOrigCall(DragDropHelper_E2 instance, Form arg0, string arg1)
            {
                Stack<int> chainPosition = DragDropHelper_E2.callStackGetControlFromName();
                if (chainPosition != null && getControlFromNameList != null && chainPosition.Count != 0)
                {
                    int next = chainPosition.Peek();
                    if (next < getControlFromNameList.Count)
                    {
                        GetControlFromNameDelegate funcPtr = getControlFromNameList[next];
                        chainPosition.Pop();
                        chainPosition.Push(next + 1);
                        return funcPtr(arg0, arg1);
                    }
                }
                return DragDropHelper_E2.getControlFromNameImpl(arg0, arg1);
            }

            /// <summary>
            /// Chain walk for checkForUpdatedLicense, session slot 20, read through
            /// checkForUpdatedLicenseCallStack; the end of the chain is
            /// checkForUpdatedLicense_Wrapper.
            /// </summary>
            [System.Diagnostics.DebuggerHidden]
            public static void callCheckForUpdatedLicense(DragDropHelper_E2 instance)
            {
                Stack<int> chainPosition = DragDropHelper_E2.checkForUpdatedLicenseCallStack();
                if (chainPosition != null && checkForUpdatedLicenseList != null && chainPosition.Count != 0)
                {
                    int next = chainPosition.Peek();
                    if (next < checkForUpdatedLicenseList.Count)
                    {
                        CheckForUpdatedLicenseDelegate funcPtr = checkForUpdatedLicenseList[next];
                        chainPosition.Pop();
                        chainPosition.Push(next + 1);
                        funcPtr();
                        return;
                    }
                }
                DragDropHelper_E2.checkForUpdatedLicense_Wrapper();
            }

            /// <summary>
            /// Chain walk for the instance method getfdsSelector. The position lives in this
            /// instance's own stack under the key "getfdsSelector", and delegates registered for
            /// other types are skipped. Example: the instance is of type B deriving from A, the
            /// type list is [C, A] and the top is 0. Index 0 fails the check and index 1 passes, so
            /// delegate 1 runs with the instance and 2 is stored on top.
            /// </summary>
            [System.Diagnostics.DebuggerHidden]
            public static FormDataSourceSelector_E2 getfdsSelectorOrigCall(DragDropHelper_E2 instance)
            {
                // getCocStack creates an empty stack on first use and never returns null, so an
                // empty stack is what sends the call to the implementation.
                Stack<int> stack = instance.getCocStack("getfdsSelector");
                if (stack != null && getfdsSelectorList != null && stack.Count != 0)
                {
                    // depth starts at the index of the next delegate to try for this instance.
                    int depth = stack.Peek();
                    if (depth < getfdsSelectorList.Count)
                    {
                        // Only indices below the type list's Count are checked, so an entry with
                        // no type at its index runs without a type test.
                        while (depth < getfdsSelectorTypeList.Count
                            && !(instance.GetType().Equals(getfdsSelectorTypeList[depth]) || instance.GetType().IsSubclassOf(getfdsSelectorTypeList[depth])))
                        {
                            depth++;
                        }
                        // The scan can pass the end of the delegate list, in which case no
                        // remaining delegate applies to this type.
                        if (depth < getfdsSelectorList.Count)
                        {
                            GetfdsSelectorDelegate funcPtr = getfdsSelectorList[depth];
                            // The slot after the one chosen is stored, so a nested call from the
                            // delegate resumes the scan there.
                            stack.Pop();
                            stack.Push(depth + 1);
                            return funcPtr(instance);
                        }
                        // The scanned index is stored, so later calls on this instance do not test
                        // the skipped entries again; this call then falls through to the
                        // implementation.
                        stack.Pop();
                        stack.Push(depth);
                    }
                }
                // getfdsSelectorImpl is called on the same object that the delegates would have
                // received.
                return instance.getfdsSelectorImpl();
            }

            /// <summary>
            /// Same typed chain walk for getfdsMap, keyed "getfdsMap" in this instance's stack
            /// dictionary.
            /// </summary>
            [System.Diagnostics.DebuggerHidden]
            public static Xpp.Map getfdsMapOrigCall(DragDropHelper_E2 instance)
            {
                Stack<int> stack = instance.getCocStack("getfdsMap");
                if (stack != null && getfdsMapList != null && stack.Count != 0)
                {
                    int depth = stack.Peek();
                    if (depth < getfdsMapList.Count)
                    {
                        while (depth < getfdsMapTypeList.Count
                            && !(instance.GetType().Equals(getfdsMapTypeList[depth]) || instance.GetType().IsSubclassOf(getfdsMapTypeList[depth])))
                        {
                            depth++;
                        }
                        if (depth < getfdsMapList.Count)
                        {
                            GetfdsMapDelegate funcPtr = getfdsMapList[depth];
                            stack.Pop();
                            stack.Push(depth + 1);
                            return funcPtr(instance);
                        }
                        stack.Pop();
                        stack.Push(depth);
                    }
                }
                return instance.getfdsMapImpl();
            }

            /// <summary>
            /// Same typed chain walk for getfieldMap, keyed "getfieldMap".
            /// </summary>
            [System.Diagnostics.DebuggerHidden]
            public static Xpp.Map getfieldMapOrigCall(DragDropHelper_E2 instance)
            {
                Stack<int> stack = instance.getCocStack("getfieldMap");
                if (stack != null && getfieldMapList != null && stack.Count != 0)
                {
                    int depth = stack.Peek();
                    if (depth < getfieldMapList.Count)
                    {
                        while (depth < getfieldMapTypeList.Count
                            && !(instance.GetType().Equals(getfieldMapTypeList[depth]) || instance.GetType().IsSubclassOf(getfieldMapTypeList[depth])))
                        {
                            depth++;
                        }
                        if (depth < getfieldMapList.Count)
                        {
                            GetfieldMapDelegate funcPtr = getfieldMapList[depth];
                            stack.Pop();
                            stack.Push(depth + 1);
                            return funcPtr(instance);
                        }
                        stack.Pop();
                        stack.Push(depth);
                    }
                }
                return instance.getfieldMapImpl();
            }

            /// <summary>
            /// Typed chain walk for parmRecord, keyed "parmRecord". A delegate receives the
            /// instance and arg0 only, so arg1 reaches parmRecordImpl alone.
            /// </summary>
            [System.Diagnostics.DebuggerHidden]
            public static Xpp.Common parmRecordOrigCall(DragDropHelper_E2 instance, Xpp.Common arg0, bool arg1)
            {
                Stack<int> stack = instance.getCocStack("parmRecord");
                if (stack != null && parmRecordList != null && stack.Count != 0)
                {
                    int depth = stack.Peek();
                    if (depth < parmRecordList.Count)
                    {
                        while (depth < parmRecordTypeList.Count
                            && !(instance.GetType().Equals(parmRecordTypeList[depth]) || instance.GetType().IsSubclassOf(parmRecordTypeList[depth])))
                        {
                            depth++;
                        }
                        if (depth < parmRecordList.Count)
                        {
                            ParmRecordDelegate funcPtr = parmRecordList[depth];
                            stack.Pop();
                            stack.Push(depth + 1);
                            return funcPtr(instance, arg0);
                        }
                        stack.Pop();
                        stack.Push(depth);
                    }
                }
                return instance.parmRecordImpl(arg0, arg1);
            }

            /// <summary>
            /// Typed chain walk for getcallerForm, keyed "getcallerForm".
            /// </summary>
            [System.Diagnostics.DebuggerHidden]
            public static FormRun getcallerFormOrigCall(DragDropHelper_E2 instance)
            {
                Stack<int> stack = instance.getCocStack("getcallerForm");
                if (stack != null && getcallerFormList != null && stack.Count != 0)
                {
                    int depth = stack.Peek();
                    if (depth < getcallerFormList.Count)
                    {
                        while (depth < getcallerFormTypeList.Count
                            && !(instance.GetType().Equals(getcallerFormTypeList[depth]) || instance.GetType().IsSubclassOf(getcallerFormTypeList[depth])))
                        {
                            depth++;
                        }
                        if (depth < getcallerFormList.Count)
                        {
                            GetcallerFormDelegate funcPtr = getcallerFormList[depth];
                            stack.Pop();
                            stack.Push(depth + 1);
                            return funcPtr(instance);
                        }
                        stack.Pop();
                        stack.Push(depth);
                    }
                }
                return instance.getcallerFormImpl();
            }

            /// <summary>
            /// Typed chain walk for ThumbnailCallback, keyed "ThumbnailCallback". Dictionary lookup
            /// on string keys is case-sensitive, so the capital letter is part of the key.
            /// </summary>
            [System.Diagnostics.DebuggerHidden]
            public static bool ThumbnailCallbackOrigCall(DragDropHelper_E2 instance)
            {
                Stack<int> stack = instance.getCocStack("ThumbnailCallback");
                if (stack != null && ThumbnailCallbackList != null && stack.Count != 0)
                {
                    int depth = stack.Peek();
                    if (depth < ThumbnailCallbackList.Count)
                    {
                        while (depth < ThumbnailCallbackTypeList.Count
                            && !(instance.GetType().Equals(ThumbnailCallbackTypeList[depth]) || instance.GetType().IsSubclassOf(ThumbnailCallbackTypeList[depth])))
                        {
                            depth++;
                        }
                        if (depth < ThumbnailCallbackList.Count)
                        {
                            ThumbnailCallbackDelegate funcPtr = ThumbnailCallbackList[depth];
                            stack.Pop();
                            stack.Push(depth + 1);
                            return funcPtr(instance);
                        }
                        stack.Pop();
                        stack.Push(depth);
                    }
                }
                return instance.ThumbnailCallbackImpl();
            }
        }

        /// <summary>
        /// Returns the position stack for one instance method, creating it on first request. Later
        /// calls with the same key return the same Stack&lt;int&gt; object, so pushes and pops made
        /// through it persist on this instance. A newly created stack starts empty.
        /// </summary>
        private Stack<int> getCocStack(string _nestedCounterStackKey)
        {
            // The dictionary is created lazily, so an instance whose chained methods never run
            // holds no dictionary.
            if (this.cocStacks == null)
            {
                this.cocStacks = new Dictionary<string, Stack<int>>();
            }
            Stack<int> nestedCounter;
            if (this.cocStacks.TryGetValue(_nestedCounterStackKey, out nestedCounter))
            {
                return nestedCounter;
            }
            nestedCounter = new Stack<int>();
            this.cocStacks.Add(_nestedCounterStackKey, nestedCounter);
            return nestedCounter;
        }

        /// <summary>
        /// Precondition: getCocStack has run at least once on this instance, because cocStacks is
        /// dereferenced here without a null test. Removing an absent key does nothing.
        /// </summary>
        private void removeCocStack(string _nestedCounterStackKey)
        {
            this.cocStacks.Remove(_nestedCounterStackKey);
        }

        /// <summary>
        /// Reads the Stack&lt;int&gt; kept in session storage slot 6 for this class; byj uses it as
        /// its chain position. The explicit cast throws InvalidCastException if the slot holds an
        /// object of another type, and passes null through.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        public static Stack<int> yr()
        {
            // GetKey combines the runtime type handle of DragDropHelper_E2 with a slot number, so
            // each accessor pair in this file, slots 6 through 25, addresses its own per-session
            // value.
            return (Stack<int>)Xpp.XppSessionStaticVariableHelper.GetObjectInSession(Xpp.XppSessionStaticVariableHelper.GetKey(typeof(DragDropHelper_E2).TypeHandle.Value.ToInt64(), 6));
        }

        /// <summary>
        /// Stores the stack that yr() reads. With null or an empty stack stored, byj skips its
        /// delegates and returns the result of xp().
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        public static void ys(Stack<int> _value)
        {
            Xpp.XppSessionStaticVariableHelper.SetObjectInSession(Xpp.XppSessionStaticVariableHelper.GetKey(typeof(DragDropHelper_E2).TypeHandle.Value.ToInt64(), 6), _value);
        }

        /// <summary>
        /// Getter for slot 7, read by getMimeTypeFromExtOrigCall; each getter and its setter share
        /// one slot number.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        public static Stack<int> callStackGetMimeTypeFromExt()
        {
            return (Stack<int>)Xpp.XppSessionStaticVariableHelper.GetObjectInSession(Xpp.XppSessionStaticVariableHelper.GetKey(typeof(DragDropHelper_E2).TypeHandle.Value.ToInt64(), 7));
        }

        /// <summary>
        /// Storing a stack with a top of 0 starts the getMimeTypeFromExt chain at its first
        /// delegate, and the dispatcher then replaces that top on each step.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        public static void setCallStackGetMimeTypeFromExt(Stack<int> _value)
        {
            Xpp.XppSessionStaticVariableHelper.SetObjectInSession(Xpp.XppSessionStaticVariableHelper.GetKey(typeof(DragDropHelper_E2).TypeHandle.Value.ToInt64(), 7), _value);
        }

        [System.Runtime.CompilerServices.SpecialName]
        public static Stack<int> callStackTnCallBack()
        {
            return (Stack<int>)Xpp.XppSessionStaticVariableHelper.GetObjectInSession(Xpp.XppSessionStaticVariableHelper.GetKey(typeof(DragDropHelper_E2).TypeHandle.Value.ToInt64(), 8));
        }

        [System.Runtime.CompilerServices.SpecialName]
        public static void setCallStackTnCallBack(Stack<int> _value)
        {
            Xpp.XppSessionStaticVariableHelper.SetObjectInSession(Xpp.XppSessionStaticVariableHelper.GetKey(typeof(DragDropHelper_E2).TypeHandle.Value.ToInt64(), 8), _value);
        }

        [System.Runtime.CompilerServices.SpecialName]
        public static Stack<int> callStackGetThumbnailFromImage()
        {
            return (Stack<int>)Xpp.XppSessionStaticVariableHelper.GetObjectInSession(Xpp.XppSessionStaticVariableHelper.GetKey(typeof(DragDropHelper_E2).TypeHandle.Value.ToInt64(), 9));
        }

        [System.Runtime.CompilerServices.SpecialName]
        public static void setCallStackGetThumbnailFromImage(Stack<int> _value)
        {
            Xpp.XppSessionStaticVariableHelper.SetObjectInSession(Xpp.XppSessionStaticVariableHelper.GetKey(typeof(DragDropHelper_E2).TypeHandle.Value.ToInt64(), 9), _value);
        }

        /// <summary>
        /// Slot 10 belongs to getThumbnail; the accessors with the choCoCStack suffix work the same
        /// way as the callStack ones.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        public static Stack<int> getThumbnailchoCoCStack()
        {
            return (Stack<int>)Xpp.XppSessionStaticVariableHelper.GetObjectInSession(Xpp.XppSessionStaticVariableHelper.GetKey(typeof(DragDropHelper_E2).TypeHandle.Value.ToInt64(), 10));
        }

        [System.Runtime.CompilerServices.SpecialName]
        public static void setgetThumbnailchoCoCStack(Stack<int> _value)
        {
            Xpp.XppSessionStaticVariableHelper.SetObjectInSession(Xpp.XppSessionStaticVariableHelper.GetKey(typeof(DragDropHelper_E2).TypeHandle.Value.ToInt64(), 10), _value);
        }

        [System.Runtime.CompilerServices.SpecialName]
        public static Stack<int> isImagechoCoCStack()
        {
            return (Stack<int>)Xpp.XppSessionStaticVariableHelper.GetObjectInSession(Xpp.XppSessionStaticVariableHelper.GetKey(typeof(DragDropHelper_E2).TypeHandle.Value.ToInt64(), 11));
        }

        [System.Runtime.CompilerServices.SpecialName]
        public static void setisImagechoCoCStack(Stack<int> _value)
        {
            Xpp.XppSessionStaticVariableHelper.SetObjectInSession(Xpp.XppSessionStaticVariableHelper.GetKey(typeof(DragDropHelper_E2).TypeHandle.Value.ToInt64(), 11), _value);
        }

        [System.Runtime.CompilerServices.SpecialName]
        public static Stack<int> getDocuStreamString64chocoCStack()
        {
            return (Stack<int>)Xpp.XppSessionStaticVariableHelper.GetObjectInSession(Xpp.XppSessionStaticVariableHelper.GetKey(typeof(DragDropHelper_E2).TypeHandle.Value.ToInt64(), 12));
        }

        [System.Runtime.CompilerServices.SpecialName]
        public static void setgetDocuStreamString64chocoCStack(Stack<int> _value)
        {
            Xpp.XppSessionStaticVariableHelper.SetObjectInSession(Xpp.XppSessionStaticVariableHelper.GetKey(typeof(DragDropHelper_E2).TypeHandle.Value.ToInt64(), 12), _value);
        }

        [System.Runtime.CompilerServices.SpecialName]
        public static Stack<int> constructchoCoCStack()
        {
            return (Stack<int>)Xpp.XppSessionStaticVariableHelper.GetObjectInSession(Xpp.XppSessionStaticVariableHelper.GetKey(typeof(DragDropHelper_E2).TypeHandle.Value.ToInt64(), 13));
        }

        [System.Runtime.CompilerServices.SpecialName]
        public static void setconstructchoCoCStack(Stack<int> _value)
        {
            Xpp.XppSessionStaticVariableHelper.SetObjectInSession(Xpp.XppSessionStaticVariableHelper.GetKey(typeof(DragDropHelper_E2).TypeHandle.Value.ToInt64(), 13), _value);
        }

        [System.Runtime.CompilerServices.SpecialName]
        public static Stack<int> callStackPopulateTempStoreFromDSWS()
        {
            return (Stack<int>)Xpp.XppSessionStaticVariableHelper.GetObjectInSession(Xpp.XppSessionStaticVariableHelper.GetKey(typeof(DragDropHelper_E2).TypeHandle.Value.ToInt64(), 14));
        }

        [System.Runtime.CompilerServices.SpecialName]
        public static void setCallStackPopulateTempStoreFromDSWS(Stack<int> _value)
        {
            Xpp.XppSessionStaticVariableHelper.SetObjectInSession(Xpp.XppSessionStaticVariableHelper.GetKey(typeof(DragDropHelper_E2).TypeHandle.Value.ToInt64(), 14), _value);
        }

        [System.Runtime.CompilerServices.SpecialName]
        public static Stack<int> callStackPopulateTempStoreFromDS()
        {
            return (Stack<int>)Xpp.XppSessionStaticVariableHelper.GetObjectInSession(Xpp.XppSessionStaticVariableHelper.GetKey(typeof(DragDropHelper_E2).TypeHandle.Value.ToInt64(), 15));
        }

        [System.Runtime.CompilerServices.SpecialName]
        public static void setCallStackPopulateTempStoreFromDS(Stack<int> _value)
        {
            Xpp.XppSessionStaticVariableHelper.SetObjectInSession(Xpp.XppSessionStaticVariableHelper.GetKey(typeof(DragDropHelper_E2).TypeHandle.Value.ToInt64(), 15), _value);
        }

        [System.Runtime.CompilerServices.SpecialName]
        public static Stack<int> callStackGetRecordFromForm()
        {
            return (Stack<int>)Xpp.XppSessionStaticVariableHelper.GetObjectInSession(Xpp.XppSessionStaticVariableHelper.GetKey(typeof(DragDropHelper_E2).TypeHandle.Value.ToInt64(), 16));
        }

        [System.Runtime.CompilerServices.SpecialName]
        public static void setCallStackGetRecordFromForm(Stack<int> _value)
        {
            Xpp.XppSessionStaticVariableHelper.SetObjectInSession(Xpp.XppSessionStaticVariableHelper.GetKey(typeof(DragDropHelper_E2).TypeHandle.Value.ToInt64(), 16), _value);
        }

        [System.Runtime.CompilerServices.SpecialName]
        public static Stack<int> callStackPostInit()
        {
            return (Stack<int>)Xpp.XppSessionStaticVariableHelper.GetObjectInSession(Xpp.XppSessionStaticVariableHelper.GetKey(typeof(DragDropHelper_E2).TypeHandle.Value.ToInt64(), 17));
        }

        [System.Runtime.CompilerServices.SpecialName]
        public static void setCallStackPostInit(Stack<int> _value)
        {
            Xpp.XppSessionStaticVariableHelper.SetObjectInSession(Xpp.XppSessionStaticVariableHelper.GetKey(typeof(DragDropHelper_E2).TypeHandle.Value.ToInt64(), 17), _value);
        }

        [System.Runtime.CompilerServices.SpecialName]
        public static Stack<int> callStackShouldExpandFactPane()
        {
            return (Stack<int>)Xpp.XppSessionStaticVariableHelper.GetObjectInSession(Xpp.XppSessionStaticVariableHelper.GetKey(typeof(DragDropHelper_E2).TypeHandle.Value.ToInt64(), 18));
        }

        [System.Runtime.CompilerServices.SpecialName]
        public static void setCallStackShouldExpandFactPane(Stack<int> _value)
        {
            Xpp.XppSessionStaticVariableHelper.SetObjectInSession(Xpp.XppSessionStaticVariableHelper.GetKey(typeof(DragDropHelper_E2).TypeHandle.Value.ToInt64(), 18), _value);
        }

        [System.Runtime.CompilerServices.SpecialName]
        public static Stack<int> callStackGetControlFromName()
        {
            return (Stack<int>)Xpp.XppSessionStaticVariableHelper.GetObjectInSession(Xpp.XppSessionStaticVariableHelper.GetKey(typeof(DragDropHelper_E2).TypeHandle.Value.ToInt64(), 19));
        }

        [System.Runtime.CompilerServices.SpecialName]
        public static void setCallStackGetControlFromName(Stack<int> _value)
        {
            Xpp.XppSessionStaticVariableHelper.SetObjectInSession(Xpp.XppSessionStaticVariableHelper.GetKey(typeof(DragDropHelper_E2).TypeHandle.Value.ToInt64(), 19), _value);
        }

        /// <summary>
        /// Slot 20, read by callCheckForUpdatedLicense.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        public static Stack<int> checkForUpdatedLicenseCallStack()
        {
            return (Stack<int>)Xpp.XppSessionStaticVariableHelper.GetObjectInSession(Xpp.XppSessionStaticVariableHelper.GetKey(typeof(DragDropHelper_E2).TypeHandle.Value.ToInt64(), 20));
        }

        [System.Runtime.CompilerServices.SpecialName]
        public static void setCheckForUpdatedLicenseCallStack(Stack<int> _value)
        {
            Xpp.XppSessionStaticVariableHelper.SetObjectInSession(Xpp.XppSessionStaticVariableHelper.GetKey(typeof(DragDropHelper_E2).TypeHandle.Value.ToInt64(), 20), _value);
        }

        [System.Runtime.CompilerServices.SpecialName]
        public static Stack<int> callStackGetControlFromNameParent()
        {
            return (Stack<int>)Xpp.XppSessionStaticVariableHelper.GetObjectInSession(Xpp.XppSessionStaticVariableHelper.GetKey(typeof(DragDropHelper_E2).TypeHandle.Value.ToInt64(), 21));
        }

        [System.Runtime.CompilerServices.SpecialName]
        public static void setCallStackGetControlFromNameParent(Stack<int> _value)
        {
            Xpp.XppSessionStaticVariableHelper.SetObjectInSession(Xpp.XppSessionStaticVariableHelper.GetKey(typeof(DragDropHelper_E2).TypeHandle.Value.ToInt64(), 21), _value);
        }

        [System.Runtime.CompilerServices.SpecialName]
        public static Stack<int> callStackDocu_reSearchSubscriber()
        {
            return (Stack<int>)Xpp.XppSessionStaticVariableHelper.GetObjectInSession(Xpp.XppSessionStaticVariableHelper.GetKey(typeof(DragDropHelper_E2).TypeHandle.Value.ToInt64(), 22));
        }

        [System.Runtime.CompilerServices.SpecialName]
        public static void setCallStackDocu_reSearchSubscriber(Stack<int> _value)
        {
            Xpp.XppSessionStaticVariableHelper.SetObjectInSession(Xpp.XppSessionStaticVariableHelper.GetKey(typeof(DragDropHelper_E2).TypeHandle.Value.ToInt64(), 22), _value);
        }

        [System.Runtime.CompilerServices.SpecialName]
        public static Stack<int> callStackIsDocuFormMD()
        {
            return (Stack<int>)Xpp.XppSessionStaticVariableHelper.GetObjectInSession(Xpp.XppSessionStaticVariableHelper.GetKey(typeof(DragDropHelper_E2).TypeHandle.Value.ToInt64(), 23));
        }

        [System.Runtime.CompilerServices.SpecialName]
        public static void setCallStackIsDocuFormMD(Stack<int> _value)
        {
            Xpp.XppSessionStaticVariableHelper.SetObjectInSession(Xpp.XppSessionStaticVariableHelper.GetKey(typeof(DragDropHelper_E2).TypeHandle.Value.ToInt64(), 23), _value);
        }

        [System.Runtime.CompilerServices.SpecialName]
        public static Stack<int> callStackIsDocuForm()
        {
            return (Stack<int>)Xpp.XppSessionStaticVariableHelper.GetObjectInSession(Xpp.XppSessionStaticVariableHelper.GetKey(typeof(DragDropHelper_E2).TypeHandle.Value.ToInt64(), 24));
        }

        [System.Runtime.CompilerServices.SpecialName]
        public static void setCallStackIsDocuForm(Stack<int> _value)
        {
            Xpp.XppSessionStaticVariableHelper.SetObjectInSession(Xpp.XppSessionStaticVariableHelper.GetKey(typeof(DragDropHelper_E2).TypeHandle.Value.ToInt64(), 24), _value);
        }

        /// <summary>
        /// Slot 25, the highest slot in this file, read by excludeTableFromLookup.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        public static Stack<int> excludeTableFromLookupChainPosition()
        {
            return (Stack<int>)Xpp.XppSessionStaticVariableHelper.GetObjectInSession(Xpp.XppSessionStaticVariableHelper.GetKey(typeof(DragDropHelper_E2).TypeHandle.Value.ToInt64(), 25));
        }

        [System.Runtime.CompilerServices.SpecialName]
        public static void setExcludeTableFromLookupChainPosition(Stack<int> _value)
        {
            Xpp.XppSessionStaticVariableHelper.SetObjectInSession(Xpp.XppSessionStaticVariableHelper.GetKey(typeof(DragDropHelper_E2).TypeHandle.Value.ToInt64(), 25), _value);
        }

        /// <summary>
        /// Delegate types for static chains take the method's own arguments and no instance,
        /// matching the calls made by the static dispatchers above.
        /// </summary>
        public delegate string EttachEndpointDelegate();

        public delegate string GetMimeTypeFromExtDelegate(string p0);

        public delegate bool TnCallBackDelegate();

        public delegate System.Drawing.Image GetThumbnailFromImageDelegate(System.Drawing.Image p0);

        public delegate object[] GetThumbnailDelegate(DocuRef p0);

        public delegate bool IsImageDelegate(string p0);

        public delegate string GetDocuStreamString64Delegate(DocuRef p0);

        public delegate DragDropHelper_E2 ConstructDelegate(FormRun p0, FormDataSourceSelector_E2 p1, Xpp.Map p2, Xpp.Map p3);

        public delegate void PopulateTempStoreFromDSWSDelegate(FormDataSource p0, FormDataRecordSelectorStore_E2 p1, bool p2, Xpp.Map p3);

        public delegate void PopulateTempStoreFromDSDelegate(FormDataSource p0, FormDataRecordSelectorStore_E2 p1, bool p2, Xpp.Map p3);

        public delegate Xpp.Common GetRecordFromFormDelegate(FormRun p0, FormDataSource p1, bool p2, Xpp.Map p3);

        public delegate void PostInitDelegate(Xpp.XppPrePostArgs p0);

        public delegate bool ShouldExpandFactPaneDelegate();

        public delegate FormBuildControl GetControlFromNameDelegate(Form p0, string p1);

        public delegate void CheckForUpdatedLicenseDelegate();

        public delegate FormBuildControl GetControlFromNameParentDelegate(FormBuildControl p0, string p1);

        public delegate void Docu_reSearchSubscriberDelegate(FormRun p0);

        public delegate bool IsDocuFormMDDelegate(MetaModel.AxForm p0);

        public delegate bool IsDocuFormDelegate(Form p0);

        public delegate bool ExcludeTableFromLookupDelegate(int p0);

        /// <summary>
        /// Delegate types for instance chains take the DragDropHelper_E2 instance as their first
        /// parameter, because the typed dispatchers call funcPtr(instance).
        /// </summary>
        public delegate FormDataSourceSelector_E2 GetfdsSelectorDelegate(DragDropHelper_E2 p0);

        public delegate Xpp.Map GetfdsMapDelegate(DragDropHelper_E2 p0);

        public delegate Xpp.Map GetfieldMapDelegate(DragDropHelper_E2 p0);

        /// <summary>
        /// ParmRecordDelegate takes the record but not the boolean flag that parmRecordImpl
        /// receives.
        /// </summary>
        public delegate Xpp.Common ParmRecordDelegate(DragDropHelper_E2 p0, Xpp.Common p1);

        public delegate FormRun GetcallerFormDelegate(DragDropHelper_E2 p0);

        public delegate bool ThumbnailCallbackDelegate(DragDropHelper_E2 p0);

        /// <summary>
        /// Working state for filling a FormDataRecordSelectorStore_E2 temporary table.
        /// insertTempRecord reads tempTable, cursor, _fieldMap, table1 to table3 and fieldId1 to
        /// fieldId3, so these must be set before each call.
        /// </summary>
        private sealed class RecordSelectorStoreLoader
        {
            public FormDataSource fds;
            public FormDataRecordSelectorStore_E2 tempTable;
            public bool _isGrid;
            public Xpp.Map _fieldMap;
            public QueryRun qr;
            public Xpp.MapEnumerator enumerator;
            public object[] tableIds;
            public object[] fieldids;
            public Xpp.Common cursor;
            public Xpp.Common table1;
            public Xpp.Common table2;
            public Xpp.Common table3;
            public int tableId1;
            public int tableId2;
            public int tableID3;
            public int fieldId1;
            public int fieldId2;
            public int fieldId3;
            public bool stateFlag1;
            public bool stateFlag2;

            /// <summary>
            /// Writes the current cursor record into the temporary record selector store.
            /// </summary>
            public void insertTempRecord()
            {
                // buf2Con packs the whole cursor buffer into a container, so the full record is
                // kept alongside the identifying fields.
                tempTable.PackedRecord = Global.buf2Con(cursor);
                tempTable.RefTableId = cursor.TableId;
                // RecId is a 64-bit value. The explicit int cast in an unchecked context keeps
                // only the low 32 bits, so a RecId above int.MaxValue is stored as a different,
                // possibly negative, number.
                tempTable.RecordIdentifier = (int)cursor.RecId;

                // Two identifier helpers are built from the same cursor, one through _fieldMap and
                // one without it. Identifier2 falls back to the unmapped one and Identifier3 to
                // the mapped one.
                DragDropRecordID_E2 mappedRecordId = DragDropRecordID_E2.construct(cursor, _fieldMap);
                DragDropRecordID_E2 recordId = DragDropRecordID_E2.construct(cursor);

                // strfmt with "%1" turns a field value of any type into its string form. table1
                // has no fallback, so it must refer to a buffer before this call.
                tempTable.Identifier = Xpp.PredefinedFunctions.strfmt("%1", new object[] { table1.LoadField(fieldId1) });

                // When table2 tests true, fieldId2 is read from it; otherwise the unmapped record
                // identifier supplies Identifier2.
                if (Xpp.TrueFalseHelper.TrueFalse(table2))
                {
                    tempTable.Identifier2 = Xpp.PredefinedFunctions.strfmt("%1", new object[] { table2.LoadField(fieldId2) });
                }
                else
                {
                    tempTable.Identifier2 = recordId.getFieldIdentifier2();
                }

                // Same choice for Identifier3, except that the fallback comes from the
                // field-mapped identifier.
                if (Xpp.TrueFalseHelper.TrueFalse(table3))
                {
                    tempTable.Identifier3 = Xpp.PredefinedFunctions.strfmt("%1", new object[] { table3.LoadField(fieldId3) });
                }
                else
                {
                    tempTable.Identifier3 = mappedRecordId.getFieldIdentifier3();
                }

                // Each call inserts a new row; nothing here checks for an existing row for the
                // same record.
                tempTable.Insert();
            }
        }

        /// <summary>
        /// Working state for a date cached per cache group and feature key. updateCachedDate needs
        /// sgoc, sCacheGroup and featurekey set before it runs.
        /// </summary>
        private sealed class GetSetCheckDateState
        {
            public bool _set;
            public Xpp.AxShared.Date _date;
            public bool _set_IsDefault;
            public bool _date_IsDefault;
            public Xpp.SysGlobalObjectCache sgoc;
            public object[] cacheResult;
            public string sCacheGroup;
            public string featurekey;
            public bool enabled;
            public object[] resultCon;
            public Xpp.AxShared.Date value;
            public bool stateFlag1;
            public bool stateFlag2;

            /// <summary>
            /// Replaces the cached date for the current cache group and feature key.
            /// </summary>
            /// <param name="_value">The date to cache.</param>
            public void updateCachedDate(Xpp.AxShared.Date _value)
            {
                // The find result is kept in the cacheResult field, so it stays readable on this
                // state object after the update.
                cacheResult = sgoc.find("dateCall", this.cacheKey());

                // Any existing entry under the same key is removed first, so the insert below is
                // made against an empty key.
                if (Xpp.TrueFalseHelper.TrueFalse(cacheResult))
                {
                    sgoc.remove("dateCall", this.cacheKey());
                }

                // The date is wrapped in a one-element container at index 0, which is the value
                // form that the cache insert takes.
                object[] valueCon = new object[1];
                Xpp.PredefinedFunctions.AddToContainer(_value, 0, valueCon);

                sgoc.insert("dateCall", this.cacheKey(), valueCon);
            }

            /// <summary>
            /// Builds a fresh two-element key: the packed cache group at index 0 and the packed
            /// feature key at index 1. find, remove and insert each call it, so they use equal keys
            /// as long as the two fields do not change in between.
            /// </summary>
            private object[] cacheKey()
            {
                object[] key = new object[2];
                Xpp.PredefinedFunctions.AddToContainer(Xpp.PredefinedFunctions.ContainerPack(sCacheGroup), 0, key);
                Xpp.PredefinedFunctions.AddToContainer(Xpp.PredefinedFunctions.ContainerPack(featurekey), 1, key);
                return key;
            }
        }

        private sealed partial class ne
        {
            /// <summary>
            /// Named values passed to the query-expression builders and filters below.
            /// </summary>
            private const int OperatorAnd = 13;
            private const int OperatorEqual = 18;
            private const int TableElementType = 44;
            private const int AccessGranted = 1;
            private const int UserRoleJoinType = 2;
            private const int LicenseConfigType = 4;
            private const int LicenseConfigId = 2222;

            public DragDropResult_E2 _result;
            public bool _isCheck;
            public bool cki;
            public string dateDay;
            public string dateMth;
            public string dateYr;
            public string tenantLen;
            public string cr1;
            public string cr2;
            public string cr3;
            public string cr4;
            public string date1;
            public string date2;
            public string date3;
            public string date4;
            public string cs1;
            public string cs2;
            public string cs3;
            public string cs4;
            public string expiryDateStr;
            public int Tpos;
            public string expirySubStr;
            public Xpp.AxShared.Date expiryDate;
            public int dayofdate;
            public int mthofdate;
            public int yearofdate;
            public int lengthoftenant;
            public int code1;
            public int code2;
            public int code3;
            public int code4;
            public string tenantId;
            public Xpp.List tenantSplit;
            public Xpp.ListEnumerator le;
            public string subtenant;
            public string tc1;
            public string tc2;
            public string tc3;
            public string tc4;
            public string section1;
            public string section2;
            public string section3;
            public string section4;
            public bool stateFlag;

            /// <summary>
            /// Builds a node comparing one field of _buffer with _value using OperatorEqual. _value
            /// may be a constant valueNode or another field expression, which is how canEditTable
            /// links its two tables.
            /// </summary>
            private static Xpp.exprNode fieldEquals(Xpp.Common _buffer, int _fieldId, Xpp.exprNode _value)
            {
                return Xpp.PredefinedFunctions.newBinNode(Xpp.PredefinedFunctions.newFieldExpr(_buffer, _fieldId), _value, OperatorEqual);
            }

            /// <summary>
            /// Combines two nodes with OperatorAnd; nested calls build longer conjunctions, such as
            /// canEditTable's five-part filter.
            /// </summary>
            private static Xpp.exprNode both(Xpp.exprNode _left, Xpp.exprNode _right)
            {
                return Xpp.PredefinedFunctions.newBinNode(_left, _right, OperatorAnd);
            }

            /// <summary>
            /// Determines whether the current user can edit the system configuration table.
            /// </summary>
            /// <returns>true or false.</returns>
            public bool canEditTable()
            {
                // Resolves the SysConfig table id to its name, because the permission query
                // matches on table name.
                return this.canEditTable(Xpp.PredefinedFunctions.Tableid2name(SysConfig.__k_SysConfigId));
            }

            /// <summary>
            /// Determines whether the current user can edit the given table.
            /// </summary>
            /// <param name="_table">The given table to check.</param>
            /// <returns>true or false.</returns>
            public bool canEditTable(string _table)
            {
                // Both buffers take part in one firstOnly select, with roleRuntime as the outer
                // table and userRole joined to it.
                SecurityUserRole userRole = new SecurityUserRole();
                SecurityRoleRuntime roleRuntime = new SecurityRoleRuntime();

                // The name is cut to the TableName type's length so it can match the stored Name
                // field.
                _table = Xpp.EdtHelper.GetEdtStringTruncated(_table, "TableName");

                roleRuntime.Find(roleRuntime.__tablehandle());
                roleRuntime.FirstOnly();
                // The filter keeps role entries that grant both create and update access to the
                // named table element and have no child name. The not-node on ChildName keeps only
                // rows where that field tests false.
                Xpp.PredefinedFunctions.Where(
                    both(
                        both(
                            both(
                                both(
                                    fieldEquals(roleRuntime, SecurityRoleRuntime.__k_Name_ID, new Xpp.valueNode(_table)),
                                    fieldEquals(roleRuntime, SecurityRoleRuntime.__k_Type_ID, new Xpp.valueNode(TableElementType))),
                                fieldEquals(roleRuntime, SecurityRoleRuntime.__k_CreateAccess_ID, new Xpp.valueNode(AccessGranted))),
                            fieldEquals(roleRuntime, SecurityRoleRuntime.__k_UpdateAccess_ID, new Xpp.valueNode(AccessGranted))),
                        Xpp.PredefinedFunctions.newNotNode(Xpp.PredefinedFunctions.newFieldExpr(roleRuntime, SecurityRoleRuntime.__k_ChildName_ID))),
                    roleRuntime);

                // The join on SecurityRole with a User filter of curusrid() limits matches to
                // roles held by the current user.
                userRole.Join(UserRoleJoinType, roleRuntime, userRole.__tablehandle());
                Xpp.PredefinedFunctions.Where(
                    both(
                        fieldEquals(userRole, SecurityUserRole.__k_SecurityRole_ID, Xpp.PredefinedFunctions.newFieldExpr(roleRuntime, SecurityRoleRuntime.__k_SecurityRole_ID)),
                        fieldEquals(userRole, SecurityUserRole.__k_User_ID, new Xpp.valueNode(Xpp.PredefinedFunctions.curusrid()))),
                    userRole);
                // EndFind runs the select; roleRuntime then holds the first matching row or stays
                // empty.
                roleRuntime.EndFind();

                // With no granting role, a system administrator is still allowed. For any other
                // user with no match, the empty buffer's CreateAccess makes the result false.
                if (!Xpp.TrueFalseHelper.TrueFalse(roleRuntime) && Global.isSystemAdministrator())
                {
                    return true;
                }

                // A found row always has CreateAccess equal to AccessGranted because of the
                // filter, so this returns true whenever a row was found.
                return Xpp.CastHelper.ToBoolean(roleRuntime.CreateAccess);
            }

            /// <summary>
            /// Unblocks the control on a form, so that new records can be created.
            /// </summary>
            public void unblock()
            {
                // The no-argument form passes false.
                this.unblock(false);
            }

            /// <summary>
            /// Unblocks the control on a form, so that new records can be created.
            /// </summary>
            /// <param name="_reenable">If true, then we'll re-enable the IDs.</param>
            public void unblock(bool _reenable)
            {
                // DragDropParameters_E2.find supplies the RecId that every record removed or reset
                // below refers to.
                DragDropParameters_E2 dp = DragDropParameters_E2.find();

                // All three changes run in one transaction, so an exception before ttscommit
                // leaves none of them applied.
                Xpp.PredefinedFunctions.ttsbegin();

                TagDefinition_E2 tagDefinition = new TagDefinition_E2();
                // skipDataMethods and skipDeleteMethod keep DeleteAll set-based, without
                // per-record delete or data-method calls.
                tagDefinition.skipDataMethods(true);
                tagDefinition.skipDeleteMethod(true);
                tagDefinition.Find(tagDefinition.__tablehandle());
                Xpp.PredefinedFunctions.Where(
                    both(
                        fieldEquals(tagDefinition, TagDefinition_E2.__k_RefRecId_ID, new Xpp.valueNode(dp.RecId)),
                        fieldEquals(tagDefinition, TagDefinition_E2.__k_RefTableId_ID, new Xpp.valueNode(DragDropParameters_E2.__k_DragDropParameters_E2Id))),
                    tagDefinition);
                // Removes every tag that refers to the parameters record, however many there are.
                tagDefinition.DeleteAll();

                DocuRef docuRef = new DocuRef();
                docuRef.skipDataMethods(true);
                // A set-based update: the valueNode(0) that UpdateField pairs with ValueRecId is
                // the value written, and the Where that follows selects the rows to change.
                docuRef.UpdateStart();
                Xpp.PredefinedFunctions.Where(new Xpp.valueNode(0), docuRef);
                docuRef.UpdateField(DocuRef.__k_ValueRecId_ID);
                // Only references matching the parameters record's RecId and table id with
                // RefCompanyId "dat" are reset; ckl inserts rows with the same three values.
                Xpp.PredefinedFunctions.Where(
                    both(
                        both(
                            fieldEquals(docuRef, DocuRef.__k_RefRecId_ID, new Xpp.valueNode(dp.RecId)),
                            fieldEquals(docuRef, DocuRef.__k_RefTableId_ID, new Xpp.valueNode(DragDropParameters_E2.__k_DragDropParameters_E2Id))),
                        fieldEquals(docuRef, DocuRef.__k_RefCompanyId_ID, new Xpp.valueNode("dat"))),
                    docuRef);
                docuRef.UpdateAll();

                // SysConfig is changed only when canEditTable grants rights on it; otherwise the
                // tags and references are still cleared and committed.
                if (this.canEditTable())
                {
                    SysConfig sc = new SysConfig();
                    sc.skipDataMethods(true);
                    sc.skipAosValidation(true);
                    sc.UpdateStart();
                    Xpp.PredefinedFunctions.Where(new Xpp.valueNode(0), sc);
                    // userCount is set to 0 on the SysConfig rows with LicenseConfigType and
                    // LicenseConfigId, the same pair that ckl writes.
                    sc.UpdateField(SysConfig.__k_userCount_ID);
                    Xpp.PredefinedFunctions.Where(
                        both(
                            fieldEquals(sc, SysConfig.__k_configType_ID, new Xpp.valueNode(LicenseConfigType)),
                            fieldEquals(sc, SysConfig.__k_id_ID, new Xpp.valueNode(LicenseConfigId))),
                        sc);
                    sc.UpdateAll();
                }

                Xpp.PredefinedFunctions.ttscommit();
            }

            /// <summary>
            /// Blocks the creation of new records by this control by creating its 'tag' parameters.
            /// </summary>
            public void ckl()
            {
                // Uses the same parameters record as unblock, which deletes the tags and resets
                // the reference made here.
                DragDropParameters_E2 dp = DragDropParameters_E2.find();

                // Five tags are created from fixed strings for the parameters record; unblock
                // removes all of them by RefRecId and RefTableId, whatever their values.
                TagDefinition_E2.createTagFromRecord(dp, "123456789");
                TagDefinition_E2.createTagFromRecord(dp, "123456788");
                TagDefinition_E2.createTagFromRecord(dp, "123456789123");
                TagDefinition_E2.createTagFromRecord(dp, "123456789456");
                TagDefinition_E2.createTagFromRecord(dp, "123456789222");

                // This insert runs outside a transaction, and each call adds another DocuRef row;
                // unblock resets ValueRecId on all of them.
                DocuRef docuRef = new DocuRef();
                docuRef.RefRecId = dp.RecId;
                docuRef.RefTableId = DragDropParameters_E2.__k_DragDropParameters_E2Id;
                docuRef.RefCompanyId = Xpp.EdtHelper.GetEdtStringTruncated("dat", "SelectableDataArea");
                // ValueRecId is set to 99 here, and unblock sets it back to 0.
                docuRef.ValueRecId = 99L;
                docuRef.insert();

                // As in unblock, SysConfig is touched only when canEditTable allows it.
                if (this.canEditTable())
                {
                    SysConfig sc = new SysConfig();
                    // Only this section is wrapped in a transaction, which the forUpdate select
                    // below needs.
                    Xpp.PredefinedFunctions.ttsbegin();
                    sc.Find(sc.__tablehandle());
                    sc.ForUpdate();
                    Xpp.PredefinedFunctions.Where(
                        both(
                            fieldEquals(sc, SysConfig.__k_configType_ID, new Xpp.valueNode(LicenseConfigType)),
                            fieldEquals(sc, SysConfig.__k_id_ID, new Xpp.valueNode(LicenseConfigId))),
                        sc);
                    // After EndFind, sc holds the existing row if there is one and is empty
                    // otherwise.
                    sc.EndFind();

                    // configType and id are set explicitly, so when no row was found the new row
                    // carries the same key that this select and unblock match on.
                    sc.configType = (ConfigType)LicenseConfigType;
                    sc.id = LicenseConfigId;
                    sc.value = xInfo.licenseName();
                    sc.userCount = 11;
                    // Write updates the selected row when one was found and inserts a new one
                    // otherwise, so a second call updates the row that the first call inserted.
                    sc.Write();
                    Xpp.PredefinedFunctions.ttscommit();
                }
            }
        }
    }
}
