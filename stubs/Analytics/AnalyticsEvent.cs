// Stand-in for the maker's Analytics library.
namespace Analytics
{
    public abstract class AnalyticsEvent
    {
    }
}
