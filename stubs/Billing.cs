// Stand-in for the store's billing plug-in: not a store. Every purchase is answered unpaid; only
// code among the tests may set paid.
using UnityEngine;

public static class BillingStore {
	internal static bool paid;

	/// <summary>True when the purchase of the product is paid.</summary>
	public static bool Purchase (string productId) {
		Engine.Print ("billing: " + productId + (paid ? " paid" : " unpaid"));
		return paid;
	}
}
