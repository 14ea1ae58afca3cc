namespace Common
{
	using UnityEngine;


	//轻量或逻辑常用的枚举
	public class CommonEnum : MonoBehaviour
	{
		//资源加载类型
		public enum GAME_LOAD_TYPE
		{
			/// <summary>
			/// OBJECT is -1 so UI starts at 0 and the rest count up from it; inserting a member
			/// shifts every later value.
			/// </summary>
			OBJECT = -1,                //未定义
			UI,                         //UI
            EFFECT,                     //特效
            PLAYER_MODEL_ITEM,          //玩家模型部件
            NPC_MODEL,                  //NPC模型
			SCENE_PREFAB,               //场景基础设施
            BLOOD,                  //血条
            HURTWORD,               //飘血砖
            GRAYATLAS,              //灰色atlas
            ANIMATIONCLIP,          //动画文件
            TEXTURE,                //贴图资源
            STRING,                 //字符串
            SHADER,                 //shader
            AUDIOCLIP,              //音频资源
            RUNTIMEANIMATORCONTROLLER,   //动画机
            MATERIAL,               //材质
            SCENE_ITEM_PREFAB,      //场景杂物
            BODY_TEXTURE,           //模型贴图
            UI_ICON,                //UI icon 专用
            SPINE,                  //spine专用
		}

		//操作系统语言
		public enum LANGUAGE
		{
			/// <summary>
			/// Values start at 1, so a default of 0 matches no language.
			/// </summary>
			EN = 1,
			CH = 2,
		}
		//优先加载列表操作类型
		public enum PUBLIC_LIST_ENUM 
		{
			/// <summary>
			/// UP moves an entry earlier in the priority load list.
			/// </summary>
			ADD = 1,		//添加
			REMOVE = 2,		//删除
			UP = 3,			//提前 
		}
		//模型对象类型
		public enum ObjType 
		{
			DaBaiBai = 1,
			XiaoBaiBai = 2,
			Pet = 3,
			Monster = 4,
			Npc = 5,
		}

		public enum PRELOADING_TYPE
		{
			UI = 1,			//UI预加载
			UI_ICON = 2,    //UI ICON
			SOUND = 3,		//音频预加载
			SHADER = 4,		//shader预加载			
		}

		//资源状态码
		public enum VERSION_STATE
		{
			/// <summary>
			/// States are numbered in update order from 0 to VERSION_FINISH, so a comparison can
			/// tell how far the update has got.
			/// </summary>
			CONNECTTING_DOWLOAD_SERVER = 0,				//连接下载服务器
			DOWNLOADING_LUA,							//Lua下载中
			DOWNLOAD_LUA_FINISH,						//Lua下载完成
			DECOMPILE_LUA,								//Lua解包中
			DECOMPILE_LUA_FINISH,						//Lua解包完成
			DOWNLOADING_SOURCE,							//资源下载中
			DOWUNLOADING_SOURCE_FINISH,					//资源下载完成
			UNZIP_SOURCE,								//资源解压中
			UNZIP_SOURCE_FINISH,						//资源解压完成
			VERSION_FINISH,								//资源更新完成
		}

		public enum SOURCE_TYPE
		{
			/// <summary>
			/// Tells whether an asset comes from local resources (0) or an asset bundle (1).
			/// </summary>
			RESOURCE = 0,		//本地资源包
			BUNDLE = 1,			//资源包
		}

	}
}
