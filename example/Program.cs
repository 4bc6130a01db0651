// Plays Unity's part for the scripts.
using UnityEngine;

public class Program
{
	/// <summary>
	/// Puts every script on one object with two materials, a $4.99 label and a $0.99 promotion
	/// price; the tests build their objects here too.
	/// </summary>
	public static GameObject Build()
	{
		GameObject go = new GameObject();
		go.renderer.materials = new Material[] { new Material(), new Material() };
		go.AddComponent<UILabel>().text = "$4.99";
		go.AddComponent<PromotionPriceLabel>().promotionPrice = "$0.99";
		go.AddComponent<ScrollingUV>().materialIndex = 1;
		go.AddComponent<SetRenderQueue>();
		go.AddComponent<UICheckbox>();
		go.AddComponent<UIStoredCheckboxValue>().storedKey = "sound";
		go.AddComponent<UISlider>();
		go.AddComponent<UIStoredSliderValue>().storedKey = "volume";
		go.AddComponent<test>();
		return go;
	}

	public static void Main()
	{
		// These statics are set before building, so every script sees them from its first message.
		MunerisEventHandler.isPromotion = true;
		Time.deltaTime = 0.02f;
		GameObject go = Build();
		// Sends the lifecycle in Unity's order and then two LateUpdate frames, since adding
		// components here runs none of them.
		foreach(string message in new string[] { "Awake", "OnEnable", "Start", "LateUpdate", "LateUpdate" })
			go.SendMessage(message);
		Material[] materials = go.renderer.materials;
		Debug.Log("Price " + go.GetComponent<UILabel>().text + ", queue " + materials[0].renderQueue
			+ ", offset " + materials[1].textureOffsets["_MainTex"].x + ", checked " + go.GetComponent<UICheckbox>().isChecked
			+ ", volume " + go.GetComponent<UISlider>().sliderValue);
	}
}
