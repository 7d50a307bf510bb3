/*
 * Declares saving, reading and deleting one stored licence key string.
 */
namespace Monetization.Services
{
    public interface ILicenseStorage
    {
        void Save(string key);

        void Delete();

        string Read();
    }
}
