/*
 * Provides a store interface that performs no purchases. Each method only writes its name and
 * arguments to OutLog. No Lua callback is ever stored or called, so Lua functions registered here
 * never run. InAppPurchaseEnabled returns false, which lets callers tell that purchasing is
 * unavailable before they start a buy flow.
 */
using LuaInterface;
namespace CManager
{
    public class PCStoreKitManager : CTools.Singleton<PCStoreKitManager>, StoreKitInterface
    {
        public void AddRestoreEvent(LuaFunction callBack)
        {
            CTools.Singleton<OutLog>.Instance.LogWarning("AddRestoreEvent");
        }

        public void AddProductEvent(LuaFunction callBack)
        {
            CTools.Singleton<OutLog>.Instance.LogWarning("AddProductEvent");
        }

        public void AddConsumePurchaseEvent(LuaFunction callBack)
        {
            CTools.Singleton<OutLog>.Instance.LogWarning("AddConsumePurchaseEvent");
        }

        public void AddQueryInventoryEvent(LuaFunction callBack)
        {
            CTools.Singleton<OutLog>.Instance.LogWarning("AddQueryInventoryEvent");
        }

        public void InitStoreKit(string initKey = "")
        {
            CTools.Singleton<OutLog>.Instance.LogWarning("InitStoreKit");
        }

        public bool InAppPurchaseEnabled()
        {
            // False is the only value this class returns, unlike the Android and iPhone managers,
            // which return true.
            return false;
        }

        public void AddProductId(string productId)
        {
            CTools.Singleton<OutLog>.Instance.LogWarning("AddProductId: " + productId);
        }

        public void QueryInventory()
        {
            CTools.Singleton<OutLog>.Instance.LogWarning("QueryInventory");
        }

        public void BuyProduct(string productId, string playerId)
        {
            CTools.Singleton<OutLog>.Instance.LogWarning(string.Format("BuyProduct: productId = {0}, playerId = {1}", productId, playerId));
        }

        public void FinishTransaction(string productId)
        {
            CTools.Singleton<OutLog>.Instance.LogWarning("FinishTransaction: " + productId);
        }

        public void ConsumeProducts(string[] skus)
        {
            // Logs only the number of SKUs, not the ids.
            CTools.Singleton<OutLog>.Instance.LogWarning("ConsumeProducts: " + skus.Length);
        }
    }
}
