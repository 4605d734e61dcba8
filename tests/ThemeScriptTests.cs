/*
 * With "unlocked" stored before start, the themes screen hides its locks and its unlock and
 * restore buttons, and Tema8 applies on click.
 */
using UnityEngine;
using Xunit;

public class ThemeScriptTests : GameTest {
	[Fact]
	public void StoredUnlockOpensEveryThemeAtStart() {
		PlayerPrefs.SetInt("unlocked", 1);
		Start();
		Play("click OK", "click Themes");
		Assert.False(Shown("Katanci"));
		Assert.False(Shown("UnlockAll"));
		Assert.False(Shown("Restore"));
		Play("click Tema8");
		Assert.Equal("Tema8/pozadina", Texture("Pozadina"));
	}
}
