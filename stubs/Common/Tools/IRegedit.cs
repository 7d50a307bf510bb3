// Stand-in for the maker's Common library: registry access the program hands in.
namespace Common.Tools
{
    public interface IRegedit
    {
        IRegeditSession OpenSession();
    }
}
