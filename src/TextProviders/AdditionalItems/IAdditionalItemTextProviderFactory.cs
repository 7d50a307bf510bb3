/*
 * Declares a factory type for additional item texts, with no members.
 */
namespace Monetization.Services.TextProviders.AdditionalItems
{
    public interface IAdditionalItemTextProviderFactory
    {
    }
}
