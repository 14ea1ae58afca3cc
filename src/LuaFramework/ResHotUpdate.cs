namespace LuaFramework.ResHotUpdate
{
}
