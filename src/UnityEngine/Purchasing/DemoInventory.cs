using UnityEngine;
namespace UnityEngine.Purchasing {
    // Deals with client game effects of unlocking inventory.
    // Persistance is via stored receipts only, no additional tracking.
    [AddComponentMenu("")] // Hide from menu
    public class DemoInventory : MonoBehaviour
    {
        // This would typically be called when confirming purchases and restoring purchases.
        public void Fulfill(string productId)
        {
            // Matching is exact and case-sensitive. Only the listed id has an effect.
            switch (productId)
            {
                case "100.gold.coins":
                    Debug.Log("You Got Money!");
                    break;

                // Unknown ids are only logged, and nothing is granted.
                default:
                    Debug.Log(string.Format("Unrecognized productId \"{0}\"", productId));
                    break;
            }
        }
    }
}
