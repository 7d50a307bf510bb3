// Stand-in for the maker's Common library.
namespace Common.Tools
{
    public interface IEnvironmentProvider
    {
        ApplicationEnvironment GetEnvironment();
    }
}
