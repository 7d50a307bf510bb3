// Stand-in for the maker's Common library.
namespace Common.Interfaces
{
    public enum ThreadDispatcherPriority
    {
        Normal
    }
}
