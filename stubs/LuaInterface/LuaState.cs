// Stands in for ToLua's LuaState: the Lua state (KeraLua, Lua 5.4), modules, classes, enums and the object map.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using KeraLua;
using KLua = KeraLua.Lua;

namespace LuaInterface
{
    public class LuaState : IDisposable
    {
        // Lua-side half of the bridge. A C function never raises a Lua error itself (longjmp out of
        // C# crashes the process): it returns MARK and the message, and `ret` raises it here.
        const string Bridge = @"
local MARK, gc, tostr, elem = ...
local rawget, rawset, type, error, tostring = rawget, rawset, type, error, tostring
local function ret(a, ...)
    if a == MARK then error((...), 2) end
    return a, ...
end
local function wrap(f) return function(...) return ret(f(...)) end end
elem = wrap(elem)
local function index(C, o, k)
    local c = C
    repeat
        local v = rawget(c, k)
        if v ~= nil then return v end
        local g = rawget(c, '.get')[k]
        if g then return g(o) end
        c = rawget(c, '.base')
    until not c
    if type(o) == 'userdata' then return elem(o, k) end
end
local function newindex(C, o, k, v)
    local c = C
    repeat
        local s = rawget(c, '.set')[k]
        if s then return s(o, v) end
        if rawget(c, '.get')[k] then error('field or property ' .. tostring(k) .. ' is read-only', 2) end
        c = rawget(c, '.base')
    until not c
    if type(o) == 'table' then return rawset(o, k, v) end
    error('field or property ' .. tostring(k) .. ' does not exist', 2)
end
local H = {}
function H.module(parent, name)
    local t = rawget(parent, name)
    if type(t) ~= 'table' then t = {} rawset(parent, name, t) end
    return t
end
function H.newclass(parent, name, ty)
    local T = parent and rawget(parent, name)
    if type(T) ~= 'table' then T = {} end
    rawset(T, '.get', rawget(T, '.get') or {})
    rawset(T, '.set', rawget(T, '.set') or {})
    rawset(T, '.type', ty)
    local function i(o, k) return index(T, o, k) end
    local function n(o, k, v) return newindex(T, o, k, v) end
    rawset(T, '__index', i)
    rawset(T, '__newindex', n)
    rawset(T, '__gc', gc)
    rawset(T, '__name', name)
    if rawget(T, '__tostring') == nil then rawset(T, '__tostring', wrap(tostr)) end
    setmetatable(T, { __index = i, __newindex = n })
    if parent then rawset(parent, name, T) end
    return T
end
function H.regfunc(T, name, f) rawset(T, name, wrap(f)) end
function H.regvar(T, name, get, set)
    rawget(T, '.get')[name] = get and wrap(get)
    rawget(T, '.set')[name] = set and wrap(set)
end
function H.regconst(T, name, v)
    v = math.tointeger(v) or v
    rawget(T, '.get')[name] = function() return v end
end
function H.setbase(T, B) rawset(T, '.base', B) end
function H.get(t, k) return t[k] end
function H.set(t, k, v) t[k] = v end
function H.getpath(path)
    local v = _G
    for k in string.gmatch(path, '[^%.]+') do
        if v == nil then return nil end
        v = v[k]
    end
    return v
end
function H.setpath(path, v)
    local t, last = _G, nil
    for k in string.gmatch(path, '[^%.]+') do
        if last then t = t[last] end
        last = k
    end
    t[last] = v
end
function typeof(c)
    if type(c) == 'table' then return rawget(c, '.type') end
    return c
end
return H, debug.traceback
";
        static readonly Dictionary<IntPtr, LuaState> states = new Dictionary<IntPtr, LuaState>();
        static readonly object Cur = new object();
        static readonly KeraLua.LuaFunction gcFn = Gc, elemFn = Elem;

        public KLua Lua { get; private set; }
        public IntPtr L { get; private set; }
        public bool Disposed { get { return Lua == null; } }

        readonly List<KeraLua.LuaFunction> keep = new List<KeraLua.LuaFunction>();
        readonly Dictionary<int, object> objs = new Dictionary<int, object>();
        readonly Dictionary<object, int> ids = new Dictionary<object, int>(new BoxComparer());
        readonly Dictionary<Type, LuaTable> classes = new Dictionary<Type, LuaTable>();
        readonly Dictionary<Type, Type> bases = new Dictionary<Type, Type>();
        readonly Dictionary<Type, Type> linked = new Dictionary<Type, Type>();
        readonly Dictionary<Type, LuaTable> metaCache = new Dictionary<Type, LuaTable>();
        readonly List<string> searchPaths = new List<string>();
        readonly LuaTable fallback;
        int nextId, uboxRef, helpersRef, tracebackRef;

        public LuaState()
        {
            Lua = new KLua(true);
            Lua.Encoding = System.Text.Encoding.UTF8;
            L = Lua.Handle;
            states[L] = this;
            Lua.NewTable();
            Lua.NewTable();
            Lua.PushString("v");
            Lua.SetField(-2, "__mode");
            Lua.SetMetaTable(-2);
            uboxRef = Lua.Ref(LuaRegistry.Index);
            if (Lua.LoadString(Bridge, "=bridge") != LuaStatus.OK) throw new LuaException(Lua.ToString(-1, false));
            Lua.PushLightUserData(Mark);
            Lua.PushCFunction(gcFn);
            PushFn(ToLua.op_ToString);
            Lua.PushCFunction(elemFn);
            Call(4, 2);
            tracebackRef = Lua.Ref(LuaRegistry.Index);
            helpersRef = Lua.Ref(LuaRegistry.Index);
            fallback = (LuaTable)Helper("newclass", null, "object", null)[0];
        }

        internal static readonly IntPtr Mark = new IntPtr(0x10ad);

        public static LuaState Get(IntPtr L)
        {
            LuaState s;
            if (states.TryGetValue(L, out s)) return s;
            states.TryGetValue(KLua.FromIntPtr(L).MainThread.Handle, out s);
            return s;
        }

        // ---- running code

        public void AddSearchPath(string path)
        {
            // A relative path is resolved against the working directory here, whereas ToLua's
            // AddSearchPath throws a LuaException for a path that is not rooted.
            path = Path.GetFullPath(path);
            if (searchPaths.Contains(path)) return;
            searchPaths.Add(path);
            Helper("setpath", "package.path", Path.Combine(path, "?.lua") + ";" + this["package.path"]);
        }

        public void DoString(string chunk, string chunkName = "LuaState.cs")
        {
            Run(Lua.LoadString(chunk, chunkName), 0);
        }

        public T DoString<T>(string chunk, string chunkName = "LuaState.cs")
        {
            int top = Lua.GetTop();
            Run(Lua.LoadString(chunk, chunkName), 1);
            try { return (T)ToLua.CheckVar(L, -1, typeof(T)); }
            finally { Lua.SetTop(top); }
        }

        public void DoFile(string fileName)
        {
            // Looks only at files on disk, first through the search paths and then in the working
            // directory, whereas ToLua's DoFile reads through its LuaFileUtils loader.
            string found = FindFile(fileName);
            if (found == null) throw new LuaException("cannot open " + fileName);
            Run(Lua.LoadFile(found), 0);
        }

        string FindFile(string fileName)
        {
            if (!fileName.EndsWith(".lua")) fileName += ".lua";
            if (Path.IsPathRooted(fileName)) return File.Exists(fileName) ? fileName : null;
            foreach (string p in searchPaths)
                if (File.Exists(Path.Combine(p, fileName))) return Path.Combine(p, fileName);
            return File.Exists(fileName) ? Path.GetFullPath(fileName) : null;
        }

        void Run(LuaStatus loaded, int nres)
        {
            if (loaded != LuaStatus.OK)
            {
                string msg = Lua.ToString(-1, false);
                Lua.Pop(1);
                throw new LuaException(msg);
            }
            PushTraceback();
            Lua.Insert(-2);
            int err = Lua.GetTop() - 1;
            if (Lua.PCall(0, nres, err) != LuaStatus.OK)
            {
                string msg = Lua.ToString(-1, false);
                Lua.SetTop(err - 1);
                throw new LuaException(msg);
            }
            Lua.Remove(err);
        }

        internal void PushTraceback() { Lua.RawGetInteger(LuaRegistry.Index, tracebackRef); }

        /// <summary>The function at a global (dotted) path, or null.</summary>
        public LuaFunction GetFunction(string name)
        {
            return this[name] as LuaFunction;
        }

        /// <summary>A global (dotted path) as a C# value: numbers as double (long if integral), strings, bools, objects, LuaTable, LuaFunction.</summary>
        public object this[string path]
        {
            get { return Helper("getpath", path)[0]; }
            set { Helper("setpath", path, value); }
        }

        public void Collect()
        {
            Lua.GarbageCollector(LuaGC.Collect, 0);
        }

        public void Dispose()
        {
            if (Lua == null) return;
            states.Remove(L);
            Lua.Close();
            Lua = null;
            objs.Clear();
            ids.Clear();
        }

        // ---- registration

        public void BeginModule(string name)
        {
            if (name == null) Lua.PushGlobalTable();
            else PushAndDrop((LuaTable)Helper("module", Cur, name)[0]);
        }

        public void EndModule() { Lua.Pop(1); }

        public void BeginClass(Type t, Type baseType, string name = null)
        {
            if (name == null)
            {
                name = t.Name;
                int tick = name.IndexOf('`');
                if (tick >= 0) name = name.Substring(0, tick) + "_" + string.Join("_", Array.ConvertAll(t.GetGenericArguments(), a => a.Name));
            }
            LuaTable T = (LuaTable)Helper("newclass", Cur, name, t)[0];
            classes[t] = T;
            bases[t] = baseType;
            T.PushRef(L);
        }

        public void EndClass()
        {
            metaCache.Clear();
            foreach (KeyValuePair<Type, LuaTable> c in new List<KeyValuePair<Type, LuaTable>>(classes))
            {
                Type b = bases[c.Key];
                while (b != null && !classes.ContainsKey(b)) b = b.BaseType;
                Type old;
                if (linked.TryGetValue(c.Key, out old) && old == b) continue;
                linked[c.Key] = b;
                Helper("setbase", c.Value, b == null ? null : classes[b]);
            }
            Lua.Pop(1);
        }

        public void BeginEnum(Type t) { BeginClass(t, null, t.Name); }
        public void EndEnum() { EndClass(); }

        public void BeginStaticLibs(string name) { PushAndDrop((LuaTable)Helper("newclass", Cur, name, null)[0]); }
        public void EndStaticLibs() { Lua.Pop(1); }

        public void RegFunction(string name, LuaCSFunction func) { Helper("regfunc", Cur, name, func); }
        public void RegVar(string name, LuaCSFunction get, LuaCSFunction set) { Helper("regvar", Cur, name, get, set); }
        public void RegConstant(string name, double d) { Helper("regconst", Cur, name, d); }

        void PushAndDrop(LuaTable t)
        {
            t.PushRef(L);
            t.Dispose();
        }

        void PushFn(LuaCSFunction f)
        {
            KeraLua.LuaFunction k = l =>
            {
                try { return f(l); }
                catch (Exception e) { return LuaDLL.toluaL_exception(l, e); }
            };
            keep.Add(k);
            Lua.PushCFunction(k);
        }

        void Call(int nargs, int nres)
        {
            if (Lua.PCall(nargs, nres, 0) != LuaStatus.OK)
            {
                string msg = Lua.ToString(-1, false);
                Lua.Pop(1);
                throw new LuaException(msg);
            }
        }

        /// <summary>Calls a function of the bridge chunk; Cur stands for the table being registered.</summary>
        internal object[] Helper(string name, params object[] args)
        {
            int top = Lua.GetTop();
            Lua.RawGetInteger(LuaRegistry.Index, helpersRef);
            Lua.GetField(-1, name);
            Lua.Remove(-2);
            foreach (object a in args)
            {
                if (a == Cur) Lua.PushCopy(top);
                else if (a is LuaCSFunction) PushFn((LuaCSFunction)a);
                else ToLua.Push(L, a);
            }
            Call(args.Length, -1);
            object[] r = new object[Math.Max(1, Lua.GetTop() - top)];
            for (int i = top + 1; i <= Lua.GetTop(); i++) r[i - top - 1] = ToLua.ToVarObject(L, i);
            Lua.SetTop(top);
            return r;
        }

        // ---- objects as userdata

        internal void PushObject(IntPtr L, object o)
        {
            KLua lua = KLua.FromIntPtr(L);
            int id;
            if (ids.TryGetValue(o, out id))
            {
                lua.RawGetInteger(LuaRegistry.Index, uboxRef);
                if (lua.RawGetInteger(-1, id) == LuaType.UserData)
                {
                    lua.Remove(-2);
                    return;
                }
                lua.Pop(2);
            }
            id = ++nextId;
            objs[id] = o;
            ids[o] = id;
            Marshal.WriteInt32(lua.NewUserData(4), id);
            Meta(o.GetType()).PushRef(L);
            lua.SetMetaTable(-2);
            lua.RawGetInteger(LuaRegistry.Index, uboxRef);
            lua.PushCopy(-2);
            lua.RawSetInteger(-2, id);
            lua.Pop(1);
        }

        internal object GetObject(IntPtr userdata)
        {
            object o;
            objs.TryGetValue(Marshal.ReadInt32(userdata), out o);
            return o;
        }

        LuaTable Meta(Type t)
        {
            LuaTable m;
            if (metaCache.TryGetValue(t, out m)) return m;
            for (Type b = t; b != null && m == null; b = b.BaseType) classes.TryGetValue(b, out m);
            return metaCache[t] = m ?? fallback;
        }

        static int Gc(IntPtr L)
        {
            try
            {
                LuaState s = Get(L);
                int id = Marshal.ReadInt32(KLua.FromIntPtr(L).ToUserData(1));
                object o;
                int cur;
                if (s != null && s.objs.TryGetValue(id, out o))
                {
                    s.objs.Remove(id);
                    if (s.ids.TryGetValue(o, out cur) && cur == id) s.ids.Remove(o);
                }
            }
            catch (Exception) { }
            return 0;
        }

        /// <summary>obj[i] (0-based) and obj.Length for C# arrays and lists of any type.</summary>
        static int Elem(IntPtr L)
        {
            try
            {
                KLua lua = KLua.FromIntPtr(L);
                IList list = ToLua.ToObject(L, 1) as IList;
                if (list != null && lua.IsInteger(2) && lua.ToInteger(2) >= 0 && lua.ToInteger(2) < list.Count) ToLua.Push(L, list[(int)lua.ToInteger(2)]);
                else if (list is Array && lua.Type(2) == LuaType.String && lua.ToString(2, false) == "Length") lua.PushInteger(list.Count);
                else lua.PushNil();
                return 1;
            }
            catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
        }

        class BoxComparer : IEqualityComparer<object>
        {
            public new bool Equals(object a, object b) { return a.GetType().IsValueType ? a.Equals(b) : ReferenceEquals(a, b); }
            public int GetHashCode(object o) { return o.GetType().IsValueType ? o.GetHashCode() : RuntimeHelpers.GetHashCode(o); }
        }
    }
}
