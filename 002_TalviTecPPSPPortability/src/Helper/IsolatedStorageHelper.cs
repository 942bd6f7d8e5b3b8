using System.IO.IsolatedStorage;

namespace TalviTec.PPSP.Portability.Helper
{
    public static class IsolatedStorageHelper
    {
        /// <summary>
        /// Obtain a reference to the Isolated Storage
        /// </summary>
        public static IsolatedStorageFile GetUserStore()
        {
            // The store is scoped by user, application domain and assembly identity.
            return IsolatedStorageFile.GetUserStoreForDomain();
        }
    }
}
