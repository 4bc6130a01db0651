// Stand-in for NGUI 2's widgets: only the members that the scripts use.
using UnityEngine;

public class UILabel : MonoBehaviour
{
	public string text;
}

public class UISlider : MonoBehaviour
{
	public float sliderValue;
}

public class UICheckbox : MonoBehaviour
{
	public bool startsChecked;
	public bool isChecked;

	void Start()
	{
		isChecked = startsChecked;
	}
}
