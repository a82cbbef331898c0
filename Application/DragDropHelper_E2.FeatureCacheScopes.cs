/*
 * Maintains licensing state for a drag-and-drop feature set and caches per-feature enable flags.
 * ne.ckm, for an administrator with checking off, makes sure a license-type SysConfig row with id
 * 2222 exists. It then replaces the tags that point at that row with one built from the license
 * feature date, and reinitialises the feature table. nf and LicenseFeatureCache hold the working
 * state of a cache lookup, and their store methods write a boolean under the "ddFeature" scope,
 * keyed by the packed group and feature key.
 */
using System.Runtime.InteropServices;

using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.Ax.Xpp.AxShared;

namespace Dynamics.AX.Application
{
	public sealed partial class DragDropHelper_E2 : XppObjectBase
	{
		private sealed partial class ne
		{
			public void ckm()
			{
				// Only a system administrator with _isCheck false gets past this check; any other
				// user returns at once.
				if(Global.isSystemAdministrator()?_isCheck:true)
				{
					return;
				}
				string featureDate = _result.parmLicense_featureDate();
				// Finds the position of the first "T"; the text before it becomes sFeatureDate, so
				// for "xxxxTyyy" sFeatureDate is "xxxx".
				int symbolLocation = ((PredefinedFunctions.StrScan(featureDate, @"T", 1, PredefinedFunctions.Strlen(featureDate))));
				string sFeatureDate = ((PredefinedFunctions.Substr(featureDate, 1, symbolLocation - 1)));
				// Stops when the license reports no feature date or when nothing comes before the
				// "T".
				if(!(TrueFalseHelper.TrueFalse(featureDate)) || !(TrueFalseHelper.TrueFalse(sFeatureDate)))
				{
					return;
				}
				if( !canEditTable())
				{
					return;
				}
				SysConfig t1SysConfig = new SysConfig();
				// The lookup with ForUpdate and any Write below run inside one transaction, so
				// they commit together.
				PredefinedFunctions.ttsbegin();
				t1SysConfig.Find(t1SysConfig.__tablehandle());
				t1SysConfig.ForUpdate();
				binNode configTypeNode = PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(t1SysConfig, SysConfig.__k_configType_ID), new valueNode(4), OperatorEqual);
				binNode idNode = PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(t1SysConfig, SysConfig.__k_id_ID), new valueNode(2222), OperatorEqual);
				PredefinedFunctions.Where(PredefinedFunctions.newBinNode(configTypeNode, idNode, OperatorAnd), t1SysConfig);
				t1SysConfig.EndFind();
				// No row matched the type and id, so the buffer is filled in and inserted with the
				// license name and a user count of 1.
				if(!(TrueFalseHelper.TrueFalse(t1SysConfig)))
				{
					t1SysConfig.configType = (ConfigType)LicenseConfigType;
					t1SysConfig.id = 2222;
					t1SysConfig.value = xInfo.licenseName();
					t1SysConfig.userCount = 1;
					t1SysConfig.Write();
				}
				PredefinedFunctions.ttscommit();
				TagDefinition_E2 t1TagDefinition = new TagDefinition_E2();
				t1TagDefinition.Find(t1TagDefinition.__tablehandle());
				// Selects the tags whose table, record and company all point at this SysConfig
				// row, so the delete below clears only that row's tags before a new one is created
				// from sFeatureDate.
				binNode refTableNode = PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(t1TagDefinition, TagDefinition_E2.__k_RefTableId_ID), new valueNode(SysConfig.__k_SysConfigId), OperatorEqual);
				binNode refRecNode = PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(t1TagDefinition, TagDefinition_E2.__k_RefRecId_ID), new valueNode(t1SysConfig.RecId), OperatorEqual);
				binNode refCompanyNode = PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(t1TagDefinition, TagDefinition_E2.__k_RefCompanyId_ID), new valueNode(t1SysConfig.dataAreaId), OperatorEqual);
				PredefinedFunctions.Where(PredefinedFunctions.newBinNode(PredefinedFunctions.newBinNode(refTableNode, refRecNode, OperatorAnd), refCompanyNode, OperatorAnd), t1TagDefinition);
				t1TagDefinition.DeleteAll();
				TagDefinition_E2.createTagFromRecord(t1SysConfig,sFeatureDate);
				// Runs only after the transaction above has committed and the tag has been
				// recreated.
				TagGenerator_E2.initializeFeatureTable();
			}
		}

		/// <summary>
		/// Holds the mutable state for one feature lookup; cko writes the result back to the global
		/// object cache.
		/// </summary>
		private sealed class nf
		{
			public string _feature;
			public bool _company;
			public bool ckn;
			public SysGlobalObjectCache sgoc;
			public object[] cacheResult;
			public string sCacheGroup;
			public string featurekey;
			public bool enabled;
			public DragDropFeatureTable_E2 featureTable;
			public bool cachedEnabled;
			public void cko([In] bool _value)
			{
				// A non-empty earlier lookup result means an entry already exists, so it is
				// removed first and the insert replaces it.
				if(TrueFalseHelper.TrueFalse(cacheResult))
				{
					sgoc.remove("ddFeature",new object[]{((PredefinedFunctions.ContainerPack(sCacheGroup))),((PredefinedFunctions.ContainerPack(featurekey)))});
				}
				// The cached value is a one-element container holding the flag.
				object[] cacheArray = new object[]{_value};
				sgoc.insert("ddFeature",new object[]{((PredefinedFunctions.ContainerPack(sCacheGroup))),((PredefinedFunctions.ContainerPack(featurekey)))},cacheArray);
			}
		}

		/// <summary>
		/// Has the same cache-store shape as nf and also carries the license type, SysConfig row,
		/// tag and date used to decide the flag.
		/// </summary>
		private sealed class LicenseFeatureCache
		{
			public DragDropFeature_E2 _feature;
			public SysGlobalObjectCache sgoc;
			public object[] cacheResult;
			public string sCacheGroup;
			public string featurekey;
			public bool enabled;
			public DragDropLicenseType_E2 funcResult;
			public SysConfig sysConfig;
			public TagDefinition_E2 tagDefinition;
			public Date featureDate;
			public void cacheLicenseFeatureEnabled([In] bool _value)
			{
				// Same replace-then-insert as nf.cko, under the same "ddFeature"
				// scope.
				if(TrueFalseHelper.TrueFalse(cacheResult))
				{
					sgoc.remove("ddFeature",new object[]{((PredefinedFunctions.ContainerPack(sCacheGroup))),((PredefinedFunctions.ContainerPack(featurekey)))});
				}
				object[] cacheArray = new object[]{_value};
				sgoc.insert("ddFeature",new object[]{((PredefinedFunctions.ContainerPack(sCacheGroup))),((PredefinedFunctions.ContainerPack(featurekey)))},cacheArray);
			}
		}
	}
}
