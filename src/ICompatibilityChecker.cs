/*
 * Declares a parameterless yes-or-no compatibility check.
 */
namespace Monetization.Services
{
    public interface ICompatibilityChecker
    {
        bool IsCompatible();
    }
}
