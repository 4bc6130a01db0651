/*
 * Shows promotionPrice on the attached UILabel if a promotion is active at Start.
 */
using UnityEngine;

public class PromotionPriceLabel : MonoBehaviour
{
	public string promotionPrice;
	
	// Use this for initialization
	void Start ()
	{
		if (MunerisEventHandler.isPromotion)
			GetComponent<UILabel> ().text = promotionPrice;
	}
}
