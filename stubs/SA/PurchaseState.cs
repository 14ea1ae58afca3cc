// Stand-in for iOS Native's SA.IOSNative.StoreKit.PurchaseState (the state of an App Store transaction).
namespace SA.IOSNative.StoreKit
{
    public enum PurchaseState { Purchased, Failed, Deferred, Restored }
}
