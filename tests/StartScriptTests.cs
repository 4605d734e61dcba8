/*
 * Checks the rules dialog on the start screen. If the box ends up unticked, or Escape closes the
 * rules, they show again on the next start. A click pressed on empty space does nothing.
 */
using UnityEngine;
using Xunit;

public class StartScriptTests : GameTest {
	[Fact]
	public void RulesComeBackWhenTheBoxIsUntickedOrEscapeClosesThem() {
		Start();
		Play("click Checkbox", "click Checkbox");
		Assert.False(Shown("Check"));
		Play("click OK");
		Start();
		Assert.True(Shown("OK"));
		Play("click Checkbox", "key Escape");
		Assert.False(Shown("OK"));
		Assert.True(Shown("Stats"));
		Start();
		Assert.True(Shown("OK"));
	}

	[Fact]
	public void ClickThatStartsOnNothingIsIgnored() {
		Start();
		// The press lands on empty space and the release lands on OK, so the rules stay open.
		Input.Set(true, false, new Vector3(-5, -5, 0), null);
		Engine.Frame();
		Input.Set(false, true, GameObject.Find("OK").transform.position, null);
		Engine.Frame();
		Assert.True(Shown("OK"));
		Assert.False(Shown("Stats"));
	}
}
