/*
 * Defines a record type for a table with four fields (RefTableId, TableName, TableSysName,
 * RefTableStr) and two indexes, and resolves the table, field and index IDs by name once, when the
 * type loads. The typed properties read and write values through the base Field and FieldSet calls
 * using those cached IDs. orig and data call the base versions and pass the result through
 * toTmpFormName, so callers get this type back. A nested proxy shows the same fields by name in
 * the debugger, alongside system and extension field views.
 */
using System;
namespace Dynamics.AX.Application
{
	using Microsoft.Dynamics.Ax.Xpp;
	using Microsoft.Dynamics.Xpp;
	using global::Dynamics.AX.Application;

	
	/// <summary>
	/// Temporary FormName helptable.
	/// </summary>
	[System.Serializable]
	[Microsoft.Dynamics.Ax.Xpp.CompilerTypeAttribute(Microsoft.Dynamics.Ax.Xpp.CompilerElementType.Table)]
	[System.Diagnostics.DebuggerTypeProxyAttribute(typeof(global::Dynamics.AX.Application.TmpFormName_E2.TmpFormName_E2DebuggerProxy))]
		public class TmpFormName_E2 : Microsoft.Dynamics.Ax.Xpp.Common
		{
			/// <summary>
			/// Cached runtime IDs. They are readonly, so only the static constructor sets them, and
			/// every property and constructor below relies on them.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    		public static readonly int __k_TmpFormName_E2Id;
			[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    		public static readonly int __k_RefTableId_ID;
			[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    		public static readonly int __k_TableName_ID;
			[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    		public static readonly int __k_TableSysName_ID;
			[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    		public static readonly int __k_RefTableStr_ID;
			[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    		public static readonly int __k_CreatedDateTimeIdx_Idx_ID;
			[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    		public static readonly int __k_TableNameidx_Idx_ID;
			
			
		/// <summary>
		/// Binds a new record to this table's ID. C# runs the static constructor first, so the ID
		/// is already resolved here.
		/// </summary>
		public TmpFormName_E2() : base(__k_TmpFormName_E2Id)
		{
		}
					
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
		static TmpFormName_E2()
		{
   			// If any name lookup throws, the error is rethrown as an ApplicationException that
   			// keeps the cause as its inner exception. Because this happens in a static
   			// constructor, the type cannot be used afterwards.
   			try
   			{
		    // The table ID has to be resolved first, because every field and index lookup below
		    // takes it as an argument.
		    __k_TmpFormName_E2Id = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Tablename2id("TmpFormName_E2");
    		Microsoft.Dynamics.Ax.Xpp.ReflectionCallHelper.InitializeXppType("TmpFormName_E2");

			__k_RefTableId_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(TmpFormName_E2.__k_TmpFormName_E2Id, "RefTableId");
			__k_TableName_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(TmpFormName_E2.__k_TmpFormName_E2Id, "TableName");
			__k_TableSysName_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(TmpFormName_E2.__k_TmpFormName_E2Id, "TableSysName");
			__k_RefTableStr_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(TmpFormName_E2.__k_TmpFormName_E2Id, "RefTableStr");
			
			// Index IDs are looked up in the same way as field IDs, but through the index-name
			// lookup.
			__k_CreatedDateTimeIdx_Idx_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Indexname2id(TmpFormName_E2.__k_TmpFormName_E2Id, "CreatedDateTimeIdx");
			__k_TableNameidx_Idx_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Indexname2id(TmpFormName_E2.__k_TmpFormName_E2Id, "TableNameidx");
					}
					catch (Exception e)
					{
   				throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", e);
							}
		}
			
		/// <summary>
		/// Passes the given integer straight to the base, just as the parameterless constructor
		/// passes the table ID.
		/// </summary>
		public TmpFormName_E2(int	e) : base(e)
		{
		}
		
		/// <summary>
		/// Wraps an existing kernel cursor instead of starting a fresh record.
		/// </summary>
		public TmpFormName_E2(Microsoft.Dynamics.AX.DataAccess.Kernel.ICursor e) : base(e)
		{
		}
			
		/// <summary>
		/// Returns a new, empty record of this same type, so base-class code can create records
		/// without knowing the concrete table.
		/// </summary>
		public override Microsoft.Dynamics.Ax.Xpp.Common makeRecord()
		{
			return new TmpFormName_E2();
		}

		public int RefTableId
		{
			get
			{
				// The base returns the value as an object, and this line unboxes it to int.
				return (int)this.Field(__k_RefTableId_ID);
			}
			set
			{
				this.FieldSet(value, (int)__k_RefTableId_ID);
			}
		}

		public string TableName
		{
			get
			{
				return (string)this.Field(__k_TableName_ID);
			}
			set
			{
				this.FieldSet(value, (int)__k_TableName_ID);
			}
		}

		public string TableSysName
		{
			get
			{
				return (string)this.Field(__k_TableSysName_ID);
			}
			set
			{
				this.FieldSet(value, (int)__k_TableSysName_ID);
			}
		}

		public string RefTableStr
		{
			get
			{
				return (string)this.Field(__k_RefTableStr_ID);
			}
			set
			{
				this.FieldSet(value, (int)__k_RefTableStr_ID);
			}
		}
		

		public override int __tablehandle()

		{
			return __k_TmpFormName_E2Id;
		}
					
				/// <summary>
				/// Gets the base record's original values, then converts them to this type.
				/// </summary>
				public TmpFormName_E2 orig()
				{
						Microsoft.Dynamics.Ax.Xpp.Common	orec = base.orig();
						return this.toTmpFormName(orec);
				}
				/// <summary>
				/// The data overloads call the matching base call and convert its result in the
				/// same way.
				/// </summary>
				public TmpFormName_E2 data()
				{
						Microsoft.Dynamics.Ax.Xpp.Common	orec = base.data();
						return this.toTmpFormName(orec);
				}
				public TmpFormName_E2 data(Microsoft.Dynamics.Ax.Xpp.Common _rec)
				{
						Microsoft.Dynamics.Ax.Xpp.Common	orec = base.data(_rec);
						return this.toTmpFormName(orec);
				}
				private TmpFormName_E2 toTmpFormName(Microsoft.Dynamics.Ax.Xpp.Common orec)
				{
						TmpFormName_E2 rec;
						// The check is on the exact type. If the base returned a plain Common, no
						// concrete table record is attached, so an empty record with a null cursor
						// is returned instead of a cast.
						if (orec.GetType() != typeof( Microsoft.Dynamics.Ax.Xpp.Common ))
						{
							// Any subclass of Common is cast to this table type through its map
							// table.
							rec = (TmpFormName_E2)orec.GetMapTable();
						}
						else
						{
							rec = new TmpFormName_E2();
							rec.SetNullCursor();
						}
						return rec;
				}
				[global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.RootHidden)]
	internal object __Extensions
	{
 		get
		{
			// Lets the debugger list the extensions attached to this instance.
			return Microsoft.Dynamics.Ax.Xpp.ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(global::Dynamics.AX.Application.TmpFormName_E2), this);
		}
		
	}
		/// <summary>
		/// Holds only an empty static constructor and has no members.
		/// </summary>
		public class TmpFormName_E2CoCHelper
		{
			static TmpFormName_E2CoCHelper()
			{
			}
			
		}


		/// <summary>
		/// The debugger shows this proxy instead of the record. It reads and writes each field by
		/// its name, not by a cached ID, and treats values as nullable.
		/// </summary>
		public class TmpFormName_E2DebuggerProxy
		{
		/// <summary>
		/// The instance of the object that is being displayed.
		/// </summary>
		private TmpFormName_E2 debuggedObject;
		
		/// <summary>
		/// Creates an instance of the DebuggerProxy class.
		/// </summary>
		/// <param name="debuggedObject">
		/// The object that is being displayed.
		/// </param>
		public TmpFormName_E2DebuggerProxy(TmpFormName_E2 debuggedObject)
		{
			this.debuggedObject = debuggedObject;
		}
		public int? RefTableId
		{
			get
			{
				return (int?)debuggedObject.GetDebuggerDisplay("RefTableId");
			}
			set
			{
				// Writes through the nullable setter, so a value edited in the debugger may be
				// null.
				debuggedObject.SetNullableFieldValue("RefTableId", value);
			}
		}

		public string TableName
		{
			get
			{
				return (string)debuggedObject.GetDebuggerDisplay("TableName");
			}
			set
			{
				debuggedObject.SetNullableFieldValue("TableName", value);
			}
		}

		public string TableSysName
		{
			get
			{
				return (string)debuggedObject.GetDebuggerDisplay("TableSysName");
			}
			set
			{
				debuggedObject.SetNullableFieldValue("TableSysName", value);
			}
		}

		public string RefTableStr
		{
			get
			{
				return (string)debuggedObject.GetDebuggerDisplay("RefTableStr");
			}
			set
			{
				debuggedObject.SetNullableFieldValue("RefTableStr", value);
			}
		}

		public object Base_Fields
		{
			get
			{
				// Builds a new wrapper for the system fields each time it is read, so the view
				// reflects the record's current state.
				global::Microsoft.Dynamics.Ax.Xpp.TableSystemFields systemFields = new Microsoft.Dynamics.Ax.Xpp.TableSystemFields(this.debuggedObject);
				return systemFields;
			}
		}

		public object Extension_Fields
		{
			get
			{
				// Builds a new wrapper for the extension fields on each read, in the same way as
				// Base_Fields.
				global::Microsoft.Dynamics.Ax.Xpp.TableExtensionFields extensionTableFields = new Microsoft.Dynamics.Ax.Xpp.TableExtensionFields(this.debuggedObject);
				return extensionTableFields;
			}
		}

	}
		}
	}
