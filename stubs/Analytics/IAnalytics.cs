// Stand-in for the maker's Analytics library: the analytics sink the program hands in.
namespace Analytics
{
    public interface IAnalytics
    {
        void HandleEvent(AnalyticsEvent analyticsEvent);
    }
}
