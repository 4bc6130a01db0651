using UnityEngine;

[AddComponentMenu("NGUI/Custom/Interaction/Stored Slider Value")]
[RequireComponent(typeof(UISlider))]
public class UIStoredSliderValue : MonoBehaviour {
    
    /// The player preferences key that will be used to store the value
    public string storedKey;
    
    /// The default value of the slider (used when no value has been stored yet)
    public float defaultValue = 1f;
    
	private UISlider mSlider;
	
    void Awake()
    {
        mSlider = GetComponent<UISlider>();
    }
    
	void OnEnable()
    {
        if(!string.IsNullOrEmpty(storedKey))
        {
            // Stored through SecurePrefs rather than PlayerPrefs. If the key has nothing stored
            // yet, defaultValue is used.
            mSlider.sliderValue = SecurePrefs.GetFloat(storedKey, defaultValue);
        }
    }
    
    void OnDisable()
    {
        if(!string.IsNullOrEmpty(storedKey))
        {
            // Saved only on disable or destroy, so changes made while enabled persist only then.
            SecurePrefs.SetFloat(storedKey, mSlider.sliderValue);
        }
    }
}
