/*
 * Builds a fresh object for each test, sends it lifecycle messages by name, and checks labels,
 * materials, the checkbox and the slider after each step. xUnit makes a new Tests instance per
 * fact, so the field gives each test its own object. Statics such as PlayerPrefs, Time.deltaTime,
 * the promotion flag and console output carry over between tests.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class Tests
{
	GameObject go = Program.Build();

	[Fact]
	public void TesterLogsInstallId()
	{
		StringWriter output = new StringWriter();
		// Output is redirected before Start so that the logged line can be searched afterwards.
		Console.SetOut(output);
		go.SendMessage("Start");
		Assert.Contains("Tester: installation ID" + Muneris.Muneris.Instance.getDeviceId().InstallId, output.ToString());
	}

	[Fact]
	public void PromotionPriceShowsOnlyInPromotion()
	{
		UILabel label = go.GetComponent<UILabel>();
		string text = label.text;
		MunerisEventHandler.isPromotion = false;
		go.SendMessage("Start");
		Assert.Equal(text, label.text);
		MunerisEventHandler.isPromotion = true;
		go.SendMessage("Start");
		Assert.Equal(go.GetComponent<PromotionPriceLabel>().promotionPrice, label.text);
	}

	[Fact]
	public void RenderQueueAndScrolling()
	{
		Material[] materials = go.renderer.materials;
		Time.deltaTime = 0.5f;
		go.SendMessage("Awake");
		Assert.Equal(3000, materials[0].renderQueue);
		Assert.Equal(0, materials[1].renderQueue);
		go.renderer.enabled = false;
		go.SendMessage("LateUpdate");
		Assert.Empty(materials[1].textureOffsets);
		go.renderer.enabled = true;
		go.SendMessage("LateUpdate");
		Assert.Equal(new Vector2(1f, 0f), materials[1].textureOffsets["_MainTex"]);
	}

	[Fact]
	public void StoredCheckboxAndSliderValues()
	{
		UICheckbox checkbox = go.GetComponent<UICheckbox>();
		UISlider slider = go.GetComponent<UISlider>();
		go.SendMessage("Awake");
		go.SendMessage("OnEnable");
		go.SendMessage("Start");
		Assert.True(checkbox.isChecked);
		Assert.Equal(1f, slider.sliderValue);
		checkbox.isChecked = false;
		slider.sliderValue = 0.5f;
		// OnDisable should store 0.5 and unchecked, so the next OnEnable moves the slider from 1
		// back to 0.5.
		go.SendMessage("OnDisable");
		slider.sliderValue = 1f;
		go.SendMessage("OnEnable");
		Assert.False(checkbox.startsChecked);
		Assert.Equal(0.5f, slider.sliderValue);
	}
}
