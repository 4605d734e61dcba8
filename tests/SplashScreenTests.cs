/*
 * Checks the splash scene: a stored unlock is reported when it loads, and a bare SplashScreen logs
 * nothing during a frame.
 */
using UnityEngine;
using Xunit;

public class SplashScreenTests : GameTest {
	[Fact]
	public void StoredUnlockOpensTheGameWithoutAds() {
		PlayerPrefs.SetInt("unlocked", 1);
		Assert.Contains("open the game, ads off", Output(() => Game.LoadSplash("1")));
	}

	[Fact]
	public void ObjectWithoutSpriteRendererDoesNothing() {
		Game.LoadSplash("1");
		GameObject bare = new GameObject("Bare");
		bare.AddComponent<SplashScreen>();
		Assert.Empty(Output(() => Engine.Frame()));
	}
}
