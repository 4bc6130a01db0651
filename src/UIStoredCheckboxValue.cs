using UnityEngine;

/// <summary>
/// An empty storedKey turns off both restoring and saving.
/// </summary>
[AddComponentMenu("NGUI/Custom/Interaction/Stored Checkbox Value")]
[RequireComponent(typeof(UICheckbox))]
public class UIStoredCheckboxValue : MonoBehaviour {
	
	/// The player preferences key that will be used to store the value
	public string storedKey;
	
	/// The default value of the checkbox
	public bool defaultValue = true;
	
	private UICheckbox mCheckbox;
	
	void Awake()
	{
		mCheckbox = GetComponent<UICheckbox>();
	}
	
	void OnEnable()
	{
		if(!string.IsNullOrEmpty(storedKey))
		{
			// Restores into startsChecked, not isChecked; if nothing is stored yet, defaultValue
			// is read as 1 or 0.
			mCheckbox.startsChecked = PlayerPrefs.GetInt(storedKey, defaultValue?1:0)==1;
		}
	}
	
	void OnDisable()
	{
		if(!string.IsNullOrEmpty(storedKey))
		{
			PlayerPrefs.SetInt(storedKey, mCheckbox.isChecked?1:0);
		}
	}
}
