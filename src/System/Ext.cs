namespace System.Ext
{
}
