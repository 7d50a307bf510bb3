// Stand-in for the maker's Common library: the module only constructs it and reads nothing from it.
namespace Common.Services
{
    public class DateTimeProvider
    {
    }
}
