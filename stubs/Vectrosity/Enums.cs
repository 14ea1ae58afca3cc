// Stand-in for Vectrosity's line enums (Vectrosity.LineType, Vectrosity.Joins), as LuaExport.cs names them.
namespace Vectrosity
{
    public enum LineType { Continuous, Discrete }

    public enum Joins { Fill, Weld, None }
}
