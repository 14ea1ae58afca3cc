/*
 * Exposes the wrapped C# types to Lua. Bind starts at the global table and opens a module for each
 * namespace, and for each nested namespace or class inside its parent. It then calls the Register
 * methods of the wraps that belong there, so every type turns up in Lua under the same dotted path
 * it has in C#. Each BeginModule needs its EndModule in reverse order; an unbalanced pair would
 * place every later wrap in the wrong table.
 */
using LuaInterface;

/// <summary>
/// Registers every wrap in the build, each inside the module of its type's namespace.
/// </summary>
public static class LuaBinder
{
	public static void Bind(LuaState L)
	{
		// null stands for the global table, so these types are reached by their bare names.
		L.BeginModule(null);
		GlobalWrap.Register(L);
		GameManagerWrap.Register(L);
		AssetUpdaterDownloadInfoWrap.Register(L);
		HttpHandleWrap.Register(L);
		ReportManagerWrap.Register(L);
		ResourcesManagerWrap.Register(L);
		L.BeginModule("CTools");
		CTools_Singleton_GameManagerWrap.Register(L);
		L.EndModule();
		L.BeginModule("Common");
		Common_CommonFunWrap.Register(L);
		L.EndModule();
		L.BeginModule("CManager");
		CManager_UIDefineWrap.Register(L);
		// UIDepth is nested in the class UIDefine, so its module opens inside CManager and closes
		// before CManager does.
		L.BeginModule("UIDefine");
		CManager_UIDefine_UIDepthWrap.Register(L);
		L.EndModule();
		L.EndModule();
		L.BeginModule("Data");
		Data_PlayerPrefsDataWrap.Register(L);
		L.BeginModule("NetWorkJsonDataStruct");
		Data_NetWorkJsonDataStruct_checkConfigSubInfoDtWrap.Register(L);
		Data_NetWorkJsonDataStruct_CheckConfigSubDtWrap.Register(L);
		Data_NetWorkJsonDataStruct_DownLoadServerDtWrap.Register(L);
		Data_NetWorkJsonDataStruct_ServerAccountDtWrap.Register(L);
		Data_NetWorkJsonDataStruct_StartServerDtSubWrap.Register(L);
		L.EndModule();
		L.EndModule();
		L.BeginModule("LuaFramework");
		LuaFramework_LuaBehaviourWrap.Register(L);
		L.EndModule();
		L.BeginModule("Vectrosity");
		Vectrosity_JoinsWrap.Register(L);
		Vectrosity_LineTypeWrap.Register(L);
		Vectrosity_VectorLineWrap.Register(L);
		L.EndModule();
		L.BeginModule("SA");
		L.BeginModule("IOSNative");
		L.BeginModule("StoreKit");
		SA_IOSNative_StoreKit_PurchaseStateWrap.Register(L);
		L.EndModule();
		L.EndModule();
		L.EndModule();
		L.BeginModule("DG");
		L.BeginModule("Tweening");
		DG_Tweening_DOTweenPathWrap.Register(L);
		L.BeginModule("Core");
		DG_Tweening_Core_ABSSequentiableWrap.Register(L);
		L.EndModule();
		L.EndModule();
		L.EndModule();
		L.BeginModule("Facebook");
		L.BeginModule("Unity");
		Facebook_Unity_AccessTokenWrap.Register(L);
		L.EndModule();
		L.EndModule();
		L.EndModule();
	}
}
