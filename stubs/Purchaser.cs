// Stand-in for the in-app purchaser (a billing service): it prints the product asked for and answers
// unpaid; nothing is granted.
using UnityEngine;

public class Purchaser {
	static Purchaser instance;
	public static Purchaser Instance { get { return instance ?? (instance = new Purchaser()); } }

	public void BuyProductID(int productId) { Debug.Log("[billing] buy product " + productId + ": not paid"); }
}
