// Stand-in for the app store's purchase record (UnityEngine.Purchasing). It answers not bought;
// only a test's own call to Buy makes a product bought, and only until the next Engine.Reset.
using System.Collections.Generic;

namespace UnityEngine.Purchasing
{
    public static class Store
    {
        static readonly HashSet<string> bought = new HashSet<string>();

        public static bool HasReceipt(string productId) => bought.Contains(productId);

        public static void Buy(string productId) => bought.Add(productId);

        internal static void Reset() => bought.Clear();
    }
}
