/*
 * Adds three string constants to TagConstants_E2, exposed as read-only static properties and set
 * once when the type is initialized: a global cache scope name, a key used under it and a cursor
 * name. It also keeps a per-session initialized flag in session state and maps each
 * TagConstants_E2 host to its own extension instance through a weak table, which the static
 * accessor class at the end reaches as an extension method on the host.
 */
#pragma warning disable 1591
namespace Dynamics.AX.Application
{
	using Dynamics.AX.Application;
	using Dynamics.AX.Application.Attributes;
	using Microsoft.Dynamics.Ax.Xpp;
	using System;
	using System.ComponentModel;
	using System.Runtime.CompilerServices;
	using System.CodeDom.Compiler;
	using System.Diagnostics;
	
	/// <summary>
	/// Class <c>TagConstants_E2_ettachnotes_Extension</c>.
	/// </summary>
	[ExtensionOf("TagConstants_E2")]
	public sealed class TagConstants_E2_ettachnotes_Extension : XppObjectBase
	{
	    /// <summary>
	    /// Class id resolved in the static constructor and returned by handle.
	    /// </summary>
	    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
	    public static readonly int __k_TagConstants_E2_ettachnotes_ExtensionId;
	    /// <summary>
	    /// One extension instance per host, created on first request and not keeping the host
	    /// alive.
	    /// </summary>
	    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
	    private static ConditionalWeakTable<TagConstants_E2, TagConstants_E2_ettachnotes_Extension> __HostToExtensionMap__;
	    /// <summary>
	    /// These stay null until __InitConstantFields runs from the static constructor; the
	    /// properties below only read them.
	    /// </summary>
	    private static string __k_TagNotePopulationGlobalCacheScope;
	    private static string __k_TagNotePopulationKey;
	    private static string __k_docNoteName;
	    
	
	
	    [CompilerGenerated,DebuggerNonUserCode,DebuggerHidden,GeneratedCode("xppc", "7.0.0.0")]
	    static TagConstants_E2_ettachnotes_Extension()
	    {
	        try
	        {
	            
	            TagConstants_E2_ettachnotes_Extension.__HostToExtensionMap__ = new ConditionalWeakTable<TagConstants_E2, TagConstants_E2_ettachnotes_Extension>();
	            ReflectionCallHelper.InitializeXppType("TagConstants_E2_ettachnotes_Extension");
	            
	            __k_TagConstants_E2_ettachnotes_ExtensionId = PredefinedFunctions.ClassName2Id("TagConstants_E2_ettachnotes_Extension");
	            // Runs after the id lookup, so if registration or the lookup throws, the constants
	            // are never assigned and the ApplicationException below is raised instead.
	            __InitConstantFields();
	        }
	        catch (Exception ex)
	        {
	            throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", ex);
	        }
	    }
	    
	    public static string TagNotePopulationGlobalCacheScope
	    {
	        get
	        {
	            return TagConstants_E2_ettachnotes_Extension.__k_TagNotePopulationGlobalCacheScope;
	        }
	    }
	    
	    public static string TagNotePopulationKey
	    {
	        get
	        {
	            return TagConstants_E2_ettachnotes_Extension.__k_TagNotePopulationKey;
	        }
	    }
	    
	    public static string docNoteName
	    {
	        get
	        {
	            return TagConstants_E2_ettachnotes_Extension.__k_docNoteName;
	        }
	    }
	    
	    [DebuggerHidden]
	    private static void __InitConstantFields()
	    {
	        TagConstants_E2_ettachnotes_Extension.__k_TagNotePopulationGlobalCacheScope = "TagNotePopulation";
	        TagConstants_E2_ettachnotes_Extension.__k_TagNotePopulationKey = "isTagNoteRefreshInProgress";
	        TagConstants_E2_ettachnotes_Extension.__k_docNoteName = "noteCursor";
	    }
	    
	    /// <summary>
	    /// Sets the session flag on the first call in a session; later calls in the same session do
	    /// nothing.
	    /// </summary>
	    private static void __InitStaticFields()
	    {
	        if (!TagConstants_E2_ettachnotes_Extension.__k_staticFieldsInitialized)
	        {
	            TagConstants_E2_ettachnotes_Extension.__k_staticFieldsInitialized = true;
	        }
	    }
	    
	    [EditorBrowsable(EditorBrowsableState.Never),DebuggerBrowsable(DebuggerBrowsableState.Never)]
	    protected static bool __k_staticFieldsInitialized
	    {
	        get
	        {
	            return CastHelper.ToBoolean(XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(TagConstants_E2_ettachnotes_Extension).TypeHandle.Value.ToInt64(), 1)));
	        }
	        set
	        {
	            XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(TagConstants_E2_ettachnotes_Extension).TypeHandle.Value.ToInt64(), 1), value);
	        }
	    }
	    
	    /// <summary>
	    /// String real interface definition method for generated class.
	    /// It is virtual override of the method defined in Object.
	    /// </summary>
	    
	    /// <returns>
	    ///
	    ///    Class id.
	    ///
	    /// </returns>
	    public override int handle()
	    {
	        return __k_TagConstants_E2_ettachnotes_ExtensionId;
	    }
	    
	    [CompilerGenerated,DebuggerHidden]
	    public static TagConstants_E2_ettachnotes_Extension __GetExtensionFromHost__(TagConstants_E2 _host)
	    {
	        // Returns the same extension instance for the same host on every call.
	        return TagConstants_E2_ettachnotes_Extension.__HostToExtensionMap__.GetOrCreateValue(_host);
	    }
	    
	    public class TagConstants_E2_ettachnotes_ExtensionCoCHelper
	    {
	    }
	    
	}

	/// <summary>
	/// Extension accessor for <c>TagConstants_E2_ettachnotes_Extension</c>.
	/// </summary>
	public static class __TagConstants_E2_ettachnotes_Extension
	{
	    /// <summary>
	    /// Lets code write host.GetTagConstants_E2_ettachnotes_Extension() instead of calling the
	    /// static lookup; it returns the instance held in the weak table for that host.
	    /// </summary>
	    [CompilerGenerated,DebuggerHidden]
	    public static TagConstants_E2_ettachnotes_Extension GetTagConstants_E2_ettachnotes_Extension (this TagConstants_E2 host)
	    {
	        return TagConstants_E2_ettachnotes_Extension.__GetExtensionFromHost__(host);
	    }
	}

}
#pragma warning restore 1591
