using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.InteropServices;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
	[CompilerTypeAttribute((CompilerElementType.Class))]
	[Dynamics.AX.Application.Attributes.FormDesignControlAttribute("Contoso Tag Control")]
	public class TagItControlBuild_E2 : FormBuildControl
	{
    	    [DebuggerBrowsableAttribute((DebuggerBrowsableState.Never))]
    	    static readonly public int __k_TagItControlBuild_E2Id;

	public string            datasource;

	public FormBindingDataField tagsField;
		    public static XppPrePostDelegate dataSourcePreHandler;
		    public static XppPrePostDelegate dataSourcePostHandler;
		    public static XppPrePostDelegate parmTagsPreHandler;
		    public static XppPrePostDelegate parmTagsPostHandler;
		    public static XppPrePostDelegate parmDataSourcePreHandler;
		    public static XppPrePostDelegate parmDataSourcePostHandler;
		    [DebuggerBrowsableAttribute((DebuggerBrowsableState.Never))]
		    private Dictionary<string, Stack<int>> cocJumpTables;

		[DebuggerHidden]
		public TagItControlBuild_E2()
		{
			__InitFields();
		}


		[GeneratedCode("xppc", "7.0.0.0")]
		static TagItControlBuild_E2()
		{
			try
			{
    				ReflectionCallHelper.InitializeXppType("TagItControlBuild_E2");
				__k_TagItControlBuild_E2Id = PredefinedFunctions.ClassName2Id("TagItControlBuild_E2");
			}
			catch(System.Exception e)
			{
				throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", e);
			}
		}


		private void __InitFields()
		{
		this.datasource  = PredefinedFunctions.GetNullString();
		}


		public override int handle ()
		{
			return __k_TagItControlBuild_E2Id;
		}

		[EditorBrowsableAttribute((EditorBrowsableState.Never))]
		[OptionalParameterGeneratedMethod]
		[Dynamics.AX.Application.Attributes.FormDesignPropertyAttribute("Data source", "Data")]
		[Dynamics.AX.Application.Attributes.FormDesignPropertyDataSourceAttribute()]
		[DebuggerHidden()]
		public virtual string dataSource(
		[In]string  _value,
		[In][DefaultParameterValue((true))]bool e)
		{
			string r_boOutputValue;
			if (e)
			{
				_value=@"";
			}


			if (TagItControlBuild_E2CoCHelper.dataSourceList.Count > 0)
			{
				Stack<int> stackLevel=null;
				try
				{
					stackLevel= __JumpTable("dataSource");
					stackLevel.Push(0);
					r_boOutputValue = TagItControlBuild_E2CoCHelper.nextDataSource(this, _value, e);
					return r_boOutputValue;
				}
				finally
				{
					stackLevel.Pop();
					if (stackLevel.Count <= 0)
					{
						__FreeJumpTable("dataSource");
					}
				}
			}
			
			r_boOutputValue = this.@__dataSource(_value, e);

			return r_boOutputValue;
		}

		[DebuggerHidden]
		public string dataSource()
		{
			return this.dataSource("", true);
		}

		[DebuggerHidden]
		public string dataSource(string _value)
		{
			return this.dataSource(_value, false);
		}
		

		[EditorBrowsableAttribute((EditorBrowsableState.Never))]
		[OptionalParameterGeneratedMethod]
		public string __dataSource(
		[In]string  _value,
		[In][DefaultParameterValue((true))]bool e)
		{
			XppPrePostArgs args= default(XppPrePostArgs);
			bool executionContextStackModified=false;
			string _retVal;
		try

		{
			Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_TagItControlBuild_E2.xpp", @"Dynamics.AX.Application.TagItControlBuild_E2::dataSource", 15);
			executionContextStackModified = ManagedSessionState.EnterPublisherScope("class:TagItControlBuild_E2.dataSource", 1, "Fenvaza");
			if (dataSourcePreHandler != null || dataSourcePostHandler != null)
			{
				args = new XppPrePostArgs(this);
				if (dataSourcePreHandler != null)
				{
					args.addArg("_value", _value);
					dataSourcePreHandler(args);
					_value = CastHelper.ObjectToString(args.getArg("_value"));
				}
			}
			if (!e)
			{
				this.datasource = _value;
			}
			_retVal = this.datasource;
			if (dataSourcePostHandler != null)
			{
				args.setArg("_value", _value);
				args.setCalledWhen(XppEventHandlerCalledWhen.Post);
				args.setReturnValue(_retVal);
				dataSourcePostHandler(args);
				_retVal = CastHelper.ObjectToString(args.getReturnValue());
			}
		}
		finally
		{
			Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_TagItControlBuild_E2.xpp", @"Dynamics.AX.Application.TagItControlBuild_E2::dataSource", 15);
			if (executionContextStackModified)
			{
				ManagedSessionState.LeavePublisherScope("class:TagItControlBuild_E2.dataSource", 1, "Fenvaza");
			}
		}
		return _retVal
		;
		}
		[EditorBrowsableAttribute((EditorBrowsableState.Never))]
		[OptionalParameterGeneratedMethod]
		[Dynamics.AX.Application.Attributes.FormDesignComponentAttribute("Tags")]
		[DebuggerHidden()]
		public virtual FormBindingDataField parmTags(
		[In]FormBindingDataField  _tagsField,
		[In][DefaultParameterValue((true))]bool e)
		{
			FormBindingDataField r_boOutputValue;
			if (e)
			{
				_tagsField=this.tagsField;
			}


			if (TagItControlBuild_E2CoCHelper.parmTagsList.Count > 0)
			{
				Stack<int> stackLevel=null;
				try
				{
					stackLevel= __JumpTable("parmTags");
					stackLevel.Push(0);
					r_boOutputValue = TagItControlBuild_E2CoCHelper.nextParmTags(this,  _tagsField, e);
					return r_boOutputValue;
				}
				finally
				{
					stackLevel.Pop();
					if (stackLevel.Count <= 0)
					{
						__FreeJumpTable("parmTags");
					}
				}
			}
			
			r_boOutputValue = this.@__parmTags(_tagsField, e);

			return r_boOutputValue;
		}

		[DebuggerHidden]
		public FormBindingDataField parmTags()
		{
			return this.parmTags(null, true);
		}

		[DebuggerHidden]
		public FormBindingDataField parmTags(FormBindingDataField _tagsField)
		{
			return this.parmTags(_tagsField, false);
		}
		

		[EditorBrowsableAttribute((EditorBrowsableState.Never))]
		[OptionalParameterGeneratedMethod]
		public FormBindingDataField __parmTags(
		[In]FormBindingDataField  _tagsField,
		[In][DefaultParameterValue((true))]bool e)
		{
			XppPrePostArgs args= default(XppPrePostArgs);
			bool executionContextStackModified=false;
			FormBindingDataField _retVal;
		try

		{
			Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_TagItControlBuild_E2.xpp", @"Dynamics.AX.Application.TagItControlBuild_E2::parmTags", 26);
			executionContextStackModified = ManagedSessionState.EnterPublisherScope("class:TagItControlBuild_E2.parmTags", 1, "Fenvaza");
			if (parmTagsPreHandler != null || parmTagsPostHandler != null)
			{
				args = new XppPrePostArgs(this);
				if (parmTagsPreHandler != null)
				{
					args.addArg("_tagsField", _tagsField);
					parmTagsPreHandler(args);
					_tagsField = (Dynamics.AX.Application.FormBindingDataField)args.getArg("_tagsField");
				}
			}
			if (!e)
			{
				this.tagsField = _tagsField;
			}
			_retVal = this.tagsField;
			if (parmTagsPostHandler != null)
			{
				args.setArg("_tagsField", _tagsField);
				args.setCalledWhen(XppEventHandlerCalledWhen.Post);
				args.setReturnValue(_retVal);
				parmTagsPostHandler(args);
				_retVal = (Dynamics.AX.Application.FormBindingDataField)args.getReturnValue();
			}
		}
		finally
		{
			Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_TagItControlBuild_E2.xpp", @"Dynamics.AX.Application.TagItControlBuild_E2::parmTags", 26);
			if (executionContextStackModified)
			{
				ManagedSessionState.LeavePublisherScope("class:TagItControlBuild_E2.parmTags", 1, "Fenvaza");
			}
		}
		return _retVal
		;
		}
		[EditorBrowsableAttribute((EditorBrowsableState.Never))]
		[OptionalParameterGeneratedMethod]
		[Dynamics.AX.Application.Attributes.FormDesignPropertyAttribute("Data Source", "Data Binding")]
		[Dynamics.AX.Application.Attributes.FormDesignPropertyDataSourceAttribute()]
		[DebuggerHidden()]
		public virtual string parmDataSource(
		[In]string  _dataSource,
		[In][DefaultParameterValue((true))]bool e)
		{
			string r_boOutputValue;
			if (e)
			{
				_dataSource=this.datasource;
			}


			if (TagItControlBuild_E2CoCHelper.parmDataSourceList.Count > 0)
			{
				Stack<int> stackLevel=null;
				try
				{
					stackLevel= __JumpTable("parmDataSource");
					stackLevel.Push(0);
					r_boOutputValue = TagItControlBuild_E2CoCHelper.nextParmDataSource(this, _dataSource, e);
					return r_boOutputValue;
				}
				finally
				{
					stackLevel.Pop();
					if (stackLevel.Count <= 0)
					{
						__FreeJumpTable("parmDataSource");
					}
				}
			}
			
			r_boOutputValue = this.@__parmDataSource(_dataSource, e);

			return r_boOutputValue;
		}

		[DebuggerHidden]
		public string parmDataSource()
		{
			return this.parmDataSource("", true);
		}

		[DebuggerHidden]
		public string parmDataSource(string _dataSource)
		{
			return this.parmDataSource(_dataSource, false);
		}
		

		[EditorBrowsableAttribute((EditorBrowsableState.Never))]
		[OptionalParameterGeneratedMethod]
		public string __parmDataSource(
		[In]string  _dataSource,
		[In][DefaultParameterValue((true))]bool e)
		{
			XppPrePostArgs args= default(XppPrePostArgs);
			bool executionContextStackModified=false;
			string _retVal;
		try

		{
			Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_TagItControlBuild_E2.xpp", @"Dynamics.AX.Application.TagItControlBuild_E2::parmDataSource", 37);
			executionContextStackModified = ManagedSessionState.EnterPublisherScope("class:TagItControlBuild_E2.parmDataSource", 1, "Fenvaza");
			if (parmDataSourcePreHandler != null || parmDataSourcePostHandler != null)
			{
				args = new XppPrePostArgs(this);
				if (parmDataSourcePreHandler != null)
				{
					args.addArg("_dataSource", _dataSource);
					parmDataSourcePreHandler(args);
					_dataSource = CastHelper.ObjectToString(args.getArg("_dataSource"));
				}
			}
			if (!e)
			{
				this.datasource = _dataSource;
			}
			_retVal = this.datasource;
			if (parmDataSourcePostHandler != null)
			{
				args.setArg("_dataSource", _dataSource);
				args.setCalledWhen(XppEventHandlerCalledWhen.Post);
				args.setReturnValue(_retVal);
				parmDataSourcePostHandler(args);
				_retVal = CastHelper.ObjectToString(args.getReturnValue());
			}
		}
		finally
		{
			Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_TagItControlBuild_E2.xpp", @"Dynamics.AX.Application.TagItControlBuild_E2::parmDataSource", 37);
			if (executionContextStackModified)
			{
				ManagedSessionState.LeavePublisherScope("class:TagItControlBuild_E2.parmDataSource", 1, "Fenvaza");
			}
		}
		return _retVal
		;
		}


		    private Stack<int> __JumpTable(string key)
		    {
		        if (this.cocJumpTables == null)
		        {
		            this.cocJumpTables = new Dictionary<string,Stack<int>>();
		        }
		        Stack<int> stack;
		        if (this.cocJumpTables.TryGetValue(key, out stack))
		        {
		            return stack;
		        }
		        stack = new Stack<int>();
		        this.cocJumpTables.Add(key, stack);
		        return stack;
		    }
		
		    private void __FreeJumpTable(string key)
		    {
		        this.cocJumpTables.Remove(key);
		    }




		public TagItControlBuild_E2(FormContainer _c)
			: base(_c)
		{
			__InitFields();
		}

		[DebuggerBrowsableAttribute(DebuggerBrowsableState.RootHidden)]
		internal object __Extensions
		{
			get { return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(TagItControlBuild_E2), this); }
		}
		public class TagItControlBuild_E2CoCHelper
		{
			public static List<DataSourceWrapper> dataSourceList = new List<DataSourceWrapper>(4);
			public static List<Type> dataSourceTypeList = new List<Type>(4);
			public static List<ParmTagsWrapper> parmTagsList = new List<ParmTagsWrapper>(4);
			public static List<Type> parmTagsTypeList = new List<Type>(4);
			public static List<ParmDataSourceWrapper> parmDataSourceList = new List<ParmDataSourceWrapper>(4);
			public static List<Type> parmDataSourceTypeList = new List<Type>(4);

			[DebuggerHidden]
			public static string nextDataSource(TagItControlBuild_E2 instance, string arg0, bool e)
			{
				Stack<int> levelCheck = instance.__JumpTable("dataSource");
				if ((levelCheck != null) && (dataSourceList != null) && (levelCheck.Count != 0))
				{
					int currentLevel = levelCheck.Peek();
					if (currentLevel < dataSourceList.Count)
					{
						while (currentLevel < dataSourceTypeList.Count)
						{
							Type wrapperType = dataSourceTypeList[currentLevel];
							if (instance.GetType().Equals(wrapperType) || instance.GetType().IsSubclassOf(wrapperType))
							{
								break;
							}
							currentLevel++;
						}
						if (currentLevel < dataSourceList.Count)
						{
							DataSourceWrapper wrapper = dataSourceList[currentLevel];
							levelCheck.Pop();
							levelCheck.Push(currentLevel + 1);
							return wrapper(instance, arg0);
						}
						levelCheck.Pop();
						levelCheck.Push(currentLevel);
					}
				}
				return instance.__dataSource(arg0, e);
			}
			
			[DebuggerHidden]
			public static FormBindingDataField nextParmTags(TagItControlBuild_E2 instance, FormBindingDataField arg0, bool e)
			{
				Stack<int> levelCheck = instance.__JumpTable("parmTags");
				if ((levelCheck != null) && (parmTagsList != null) && (levelCheck.Count != 0))
				{
					int currentLevel = levelCheck.Peek();
					if (currentLevel < parmTagsList.Count)
					{
						while (currentLevel < parmTagsTypeList.Count)
						{
							Type wrapperType = parmTagsTypeList[currentLevel];
							if (instance.GetType().Equals(wrapperType) || instance.GetType().IsSubclassOf(wrapperType))
							{
								break;
							}
							currentLevel++;
						}
						if (currentLevel < parmTagsList.Count)
						{
							ParmTagsWrapper wrapper = parmTagsList[currentLevel];
							levelCheck.Pop();
							levelCheck.Push(currentLevel + 1);
							return wrapper(instance, arg0);
						}
						levelCheck.Pop();
						levelCheck.Push(currentLevel);
					}
				}
				return instance.__parmTags(arg0, e);
			}
			
			[DebuggerHidden]
			public static string nextParmDataSource(TagItControlBuild_E2 instance, string arg0, bool e)
			{
				Stack<int> levelCheck = instance.__JumpTable("parmDataSource");
				if ((levelCheck != null) && (parmDataSourceList != null) && (levelCheck.Count != 0))
				{
					int currentLevel = levelCheck.Peek();
					if (currentLevel < parmDataSourceList.Count)
					{
						while (currentLevel < parmDataSourceTypeList.Count)
						{
							Type wrapperType = parmDataSourceTypeList[currentLevel];
							if (instance.GetType().Equals(wrapperType) || instance.GetType().IsSubclassOf(wrapperType))
							{
								break;
							}
							currentLevel++;
						}
						if (currentLevel < parmDataSourceList.Count)
						{
							ParmDataSourceWrapper wrapper = parmDataSourceList[currentLevel];
							levelCheck.Pop();
							levelCheck.Push(currentLevel + 1);
							return wrapper(instance, arg0);
						}
						levelCheck.Pop();
						levelCheck.Push(currentLevel);
					}
				}
				return instance.__parmDataSource(arg0, e);
			}
			
		}
		public delegate string DataSourceWrapper(TagItControlBuild_E2 p0, string p1);
		public delegate string ParmDataSourceWrapper(TagItControlBuild_E2 p0, string p1);
		public delegate FormBindingDataField ParmTagsWrapper(TagItControlBuild_E2 p0, FormBindingDataField p1);
	}
}
