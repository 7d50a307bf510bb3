// Stand-in for the maker's Common library.
namespace Common.Tools
{
    public enum ApplicationEnvironment
    {
        Development,
        Production
    }
}
