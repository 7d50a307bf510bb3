/*
 * Declares a call that records the time of the latest key activation.
 */
namespace Monetization.Services
{
    public interface ILastKeyActivationInfoSetter
    {
        void SetLastKeyActivationTime();
    }
}
