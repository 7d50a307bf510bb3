// Stand-in for the maker's Toggling library: the toggle of Foundling builds.
namespace Toggling
{
    public class FoundlingBuildConfigToggle
    {
    }
}
