/*
 * Combines two license stores: a read tries the local-machine store first and falls back to the
 * current-user store, while saves and deletes touch only the current-user store.
 */
namespace Monetization.Services
{
    public class BusinessLicenseStorage : ILicenseStorage
    {
        private readonly ILicenseStorage _localMachineLicenseStorage;
        private readonly ILicenseStorage _currentUserLicenseStorage;

        public BusinessLicenseStorage(
            ILicenseStorage localMachineLicenseStorage,
            ILicenseStorage currentUserLicenseStorage)
        {
            _localMachineLicenseStorage = localMachineLicenseStorage;
            _currentUserLicenseStorage = currentUserLicenseStorage;
        }

        public void Save(string key)
        {
            _currentUserLicenseStorage.Save(key);
        }
       
        public void Delete()
        {
            _currentUserLicenseStorage.Delete();
        }

        public string Read()
        {
            var key = _localMachineLicenseStorage.Read();
            // A null or empty machine key counts as missing, and the user store's result is
            // returned as it is, even if that is empty too.
            if(string.IsNullOrEmpty(key))
            {
                key = _currentUserLicenseStorage.Read();
            }

            return key;
        }
    }
}
