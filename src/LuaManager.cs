using LuaFramework;
using LuaInterface;

/// <summary>
/// Owns the Lua state: binds the wraps, runs Main.lua from the framework's Lua folder and calls Main().
/// </summary>
public class LuaManager : CTools.Singleton<LuaManager>
{
    private LuaState lua;

    public void InitStart()
    {
        lua = new LuaState();
        LuaBinder.Bind(lua);
        lua.AddSearchPath(AppConst.FrameworkRoot + "/Lua");
        lua.DoFile("Main.lua");
        LuaFunction main = lua.GetFunction("Main");
        main.Call();
        main.Dispose();
    }

    public LuaState GetLuaState()
    {
        return lua;
    }

    public void LuaGC()
    {
        lua.Collect();
    }

    void OnDestroy()
    {
        if (lua != null)
        {
            lua.Dispose();
            lua = null;
        }
    }
}
