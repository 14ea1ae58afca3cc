/*
 * Registers the DOTween ABSSequentiable type with a Lua state, deriving from object in Lua.
 */
using LuaInterface;

public class DG_Tweening_Core_ABSSequentiableWrap
{
	public DG_Tweening_Core_ABSSequentiableWrap()
	{
	}

	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(DG.Tweening.Core.ABSSequentiable), typeof(object), null);
		// Only string conversion is exposed; scripts get no other members or constructors.
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}
}
