// Stand-in for iOS Native (SA.Common.Pattern.Singleton<T>, SA.IOSNative.StoreKit.PaymentManager, the SA.Common.Debug namespace): no App Store here; the payment manager only keeps the product ids it is given.
using System.Collections.Generic;
using UnityEngine;

namespace SA.Common.Debug
{
    /// <summary>Only gives the namespace, which the store managers name in a using, a place in the assembly.</summary>
    static class Namespace
    {
    }
}

namespace SA.Common.Pattern
{
    public abstract class Singleton<T> : MonoBehaviour where T : MonoBehaviour
    {
        static T instance;

        public static T Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new GameObject(typeof(T).Name).AddComponent<T>();
                }
                return instance;
            }
        }
    }
}

namespace SA.IOSNative.StoreKit
{
    public class PaymentManager : SA.Common.Pattern.Singleton<PaymentManager>
    {
        readonly List<string> productIds = new List<string>();

        public void AddProductId(string productId)
        {
            productIds.Add(productId);
        }
    }
}
