using LuaInterface;

namespace CManager
{
    /// <summary>
    /// What the store managers (Android, iOS, PC) offer script code through StoreKitManager.Instance.
    /// </summary>
    public interface StoreKitInterface
    {
        void AddRestoreEvent(LuaFunction callBack);
        void AddProductEvent(LuaFunction callBack);
        void AddConsumePurchaseEvent(LuaFunction callBack);
        void AddQueryInventoryEvent(LuaFunction callBack);
        void InitStoreKit(string initKey = "");
        bool InAppPurchaseEnabled();
        void AddProductId(string productId);
        void QueryInventory();
        void BuyProduct(string productId, string playerId);
        void FinishTransaction(string productId);
        void ConsumeProducts(string[] skus);
    }
}
