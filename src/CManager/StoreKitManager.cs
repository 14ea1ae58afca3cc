/*
 * Instance hands callers a store interface and returns the Android manager singleton on every
 * call.
 */
namespace CManager
{
    public class StoreKitManager : CTools.Singleton<StoreKitManager>
    {
        private static StoreKitInterface instance;
        public static StoreKitInterface Instance
        {
            get
            {
                instance= CTools.Singleton<AndroidStoreKitManager>.Instance;
                return instance;
            }
        }
    }
}
