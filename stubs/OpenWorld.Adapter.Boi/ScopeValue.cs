// Adapter replacement: part of the stand-in for Baan's OpenWorld.Adapter.Boi, written from its callers.
namespace OpenWorld.Adapter.Boi
{
    public enum ScopeValue
    {
        Undefined,
        INPUT
    }
}
