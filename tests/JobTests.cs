/*
 * Drives the example scenes through Game.Start and the same click, key, send and wait commands a
 * user types, then checks texts, material and texture names, visibility, console output and stored
 * PlayerPrefs. Each test begins from prefs cleared by the GameTest constructor, while Start clears
 * only the scene, so prefs written during one Start survive into the next within a test. Where a
 * value would come from the platform, a test sets PlayerPrefs or sends the message directly.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

// One test for each job of the game, as a player meets it.
public class JobTests : GameTest {
	[Fact]
	public void SplashStretchesItsSpriteAndOpensTheGameWithAds() {
		string output = Output(() => Game.LoadSplash("1"));
		Vector3 scale = GameObject.Find("SplashScreen").transform.localScale;
		// 10f / 1920 * 1080 / 4 is 1.40625 and 10f / 4 is 2.5, which match twice the camera's
		// orthographicSize of 5 over the sprite's 4-unit bounds, with x scaled by the 1080 by 1920
		// screen.
		Assert.Equal(10f / 1920 * 1080 / 4, scale.x, 4);
		Assert.Equal(10f / 4, scale.y, 4);
		// Debug.Log writes to the console, so the platform's call is caught by Output.
		Assert.Contains("open the game, ads on", output);
	}

	[Fact]
	public void LanguageFromThePlatformReachesRulesMenuAndResult() {
		Start("2");
		Assert.StartsWith("Jeu de Morpion", Text("PrviEkranText1"));
		Play("click OK");
		Assert.Equal("Thèmes", Text("Themes"));
		WinLine(new[] { 0, 1, 2 }, Look("TurnZnak"));
		Assert.Equal("          Gagne!", Text("PorukaText"));
	}

	[Fact]
	public void FirstLaunchShowsRulesAndTickedOkSkipsThemNextTime() {
		Start();
		Assert.Equal("Do not show again", Text("PrviEkranText0"));
		// Stats sits under the hidden SvePocetak until OK is clicked.
		Assert.False(Shown("Stats"));
		Play("click Checkbox");
		Assert.True(Shown("Check"));
		Play("click OK");
		Assert.True(Shown("Stats"));
		Assert.False(Shown("OK"));
		// The second Start keeps the prefs, since only the constructor clears them, so the ticked
		// box keeps the rules away.
		Start();
		Assert.True(Shown("Stats"));
		Assert.False(Shown("OK"));
	}

	[Fact]
	public void EachStartCountsALaunch() {
		Start();
		Start();
		Assert.Equal(2, PlayerPrefs.GetInt("brojPokretanja"));
	}

	[Fact]
	public void StatisticsShowStoredCountsUnderTheirLabelsAndReturnReloadsTheBoard() {
		// Each key gets its index plus one, 1 to 8, so every expected number names its key:
		// brojPobedaXMulti holds 6, which shows as Rezultati0 before the menu opens.
		string[] keys = { "brojPobedaX", "brojPobedaOEasy", "brojNeresenoMedium", "brojPobedaXHard",
			"brojPobedaOExpert", "brojPobedaXMulti", "brojPobedaOMulti", "brojNeresenoMulti" };
		for (int i = 0; i < keys.Length; i++) {
			PlayerPrefs.SetInt(keys[i], i + 1);
		}
		Start();
		Assert.Equal("6", Text("Rezultati0"));
		Play("click OK", "click Stats");
		// Suffix 0 holds X wins, 1 O wins and 2 draws, matching the labels checked next.
		Assert.Equal(new[] { "1", "2", "3", "4", "5", "6", "7", "8" }, new[] { Text("Total0"), Text("Easy1"),
			Text("Medium2"), Text("Hard0"), Text("Expert1"), Text("TwoPlayers0"), Text("TwoPlayers1"), Text("TwoPlayers2") });
		Assert.Equal(new[] { "Easy", "Expert", "X-wins", "X-wins", "O-wins", "O-wins", "Draw", "2 Players", "Reset 1P", "Reset 2P" },
			new[] { Text("TekstoviStats0"), Text("TekstoviStats3"), Text("TekstoviStats4"), Text("TekstoviStats5"), Text("TekstoviStats6"),
				Text("TekstoviStats7"), Text("TekstoviStats8"), Text("TekstoviStats10"), Text("DugmeReset1Play"), Text("DugmeReset2Play") });
		Assert.False(Shown("Stats"));
		Play("click DugmeReset2Play", "click CloseStats");
		Assert.True(Shown("Stats"));
		Assert.Equal("0", Text("Rezultati0"));
		// Written straight to prefs, so the 9 in Rezultati1 can only come from the prefs being
		// read again after Escape leaves the stats.
		PlayerPrefs.SetInt("brojPobedaOMulti", 9);
		Play("click Stats", "key Escape");
		Assert.True(Shown("Stats"));
		Assert.Equal("9", Text("Rezultati1"));
	}

	[Fact]
	public void ResetZeroesOneModeAndLeavesTheOther() {
		PlayerPrefs.SetInt("brojPobedaXEasy", 4);
		PlayerPrefs.SetInt("brojPobedaXMulti", 5);
		Start();
		Play("click OK", "click Stats", "click DugmeReset1Play");
		// Reset 1P zeroes the easy count in the label and in prefs while the two-player 5 stays.
		Assert.Equal("0", Text("Easy0"));
		Assert.Equal(0, PlayerPrefs.GetInt("brojPobedaXEasy"));
		Assert.Equal("5", Text("TwoPlayers0"));
		// Easy is set again so the next checks show that Reset 2P leaves it.
		PlayerPrefs.SetInt("brojPobedaXEasy", 4);
		Play("click DugmeReset2Play");
		Assert.Equal("0", Text("TwoPlayers0"));
		Assert.Equal(0, PlayerPrefs.GetInt("brojPobedaXMulti"));
		Assert.Equal(4, PlayerPrefs.GetInt("brojPobedaXEasy"));
	}

	[Fact]
	public void ThemesScreenOpensAndClosesByButtonOrEscape() {
		Start();
		Play("click OK", "click Themes");
		Assert.True(Shown("Tema1"));
		Assert.False(Shown("Stats"));
		Play("click CloseTeme");
		Assert.False(Shown("Tema1"));
		Assert.True(Shown("Stats"));
		Play("click Themes", "key Escape");
		Assert.False(Shown("Tema1"));
		Assert.True(Shown("Stats"));
	}

	[Fact]
	public void FreeThemeLoadsItsArtAndLineSizesAndClosesTheScreen() {
		Start();
		// Resources.Load returns a texture only when the PNG is present under Resources beside the
		// binaries, so these checks need those files.
		Assert.Equal("Tema1/pozadina", Texture("Pozadina"));
		Play("click OK", "click Themes", "click Tema2");
		Assert.Equal("Tema2/pozadina", Texture("Pozadina"));
		Assert.Equal("Tema2/selected", Texture("Selektor"));
		Assert.False(Shown("Tema2"));
		Assert.True(Shown("Stats"));
		WinLine(new[] { 0, 4, 8 }, Look("TurnZnak"));
		Assert.Equal("Tema2/" + Look("TeksturaPoruka"), Texture("TeksturaPoruka"));
		Vector3 line = GameObject.Find("Linija6").transform.localScale;
		// Under theme 2 and after this win, Linija6 is expected at 16 by 0.8.
		Assert.Equal(16f, line.x, 4);
		Assert.Equal(0.8f, line.y, 4);
	}

	[Fact]
	public void LockedThemeOpensOnlyAfterThePlatformUnlocks() {
		Start();
		Play("click OK", "click Themes", "click Tema3");
		Assert.Equal("Tema1/pozadina", Texture("Pozadina"));
		Assert.True(Shown("Tema3"));
		// Sent on the object itself because the send command refuses Otkljucaj; it stands for the
		// platform's answer after a purchase.
		GameObject.Find("Teme").SendMessage("Otkljucaj");
		Assert.False(Shown("Katanci"));
		Assert.False(Shown("UnlockAll"));
		Play("click Tema3");
		Assert.Equal("Tema3/pozadina", Texture("Pozadina"));
		Assert.True(Shown("Stats"));
	}

	[Fact]
	public void UnlockAllAsksThePlatformWhichAnswersUnpaid() {
		Start();
		Play("click OK", "click Themes");
		// Tema8 is clicked after the unpaid answer to show it stays locked.
		string output = Output(() => Play("click UnlockAll", "click Tema8"));
		Assert.Contains("not paid", output);
		Assert.True(Shown("Katanci"));
		Assert.Equal("Tema1/pozadina", Texture("Pozadina"));
		Assert.False(PlayerPrefs.HasKey("unlocked"));
	}

	[Fact]
	public void MoreAppsAndShareAskThePlatform() {
		Start();
		Play("click OK");
		Assert.Contains("show more apps", Output(() => Play("click More")));
		Assert.Contains("show the share sheet", Output(() => Play("click Share")));
	}

	[Fact]
	public void EscapeOnTheMenuQuits() {
		bool quit = false;
		Action onQuit = () => quit = true;
		// The event is static and shared by all tests, so the handler is removed in finally.
		Application.quitting += onQuit;
		try {
			Start();
			Play("click OK", "key Escape");
		}
		finally {
			Application.quitting -= onQuit;
		}
		Assert.True(quit);
	}

	[Fact]
	public void RatingFromThePlatformIsStored() {
		Start();
		// Stands for the platform reporting a rating; the argument 1 reaches the method as text.
		Play("send StartObject Ocenio 1");
		Assert.True(PlayerPrefs.HasKey("ocenio"));
	}

	[Fact]
	public void TurnIndicatorShowsWhoStartsAndTapsAlternate() {
		// Twenty fresh starts, each reading its first symbol from TurnZnak, so the check holds
		// whichever symbol a start begins with; the cells need no OK first because they have no
		// parent screen.
		for (int start = 0; start < 20; start++) {
			Start();
			string first = Look("TurnZnak");
			string second = first == "Iks" ? "Oks" : "Iks";
			Play("click Polje4");
			Assert.Equal(first, Look("Polje4"));
			Assert.Equal(second, Look("TurnZnak"));
			Play("click Polje0");
			Assert.Equal(second, Look("Polje0"));
			Assert.Equal(first, Look("TurnZnak"));
		}
	}

	[Fact]
	public void OnePlayerButtonHandsOverToTheSinglePlayerManager() {
		Start();
		Play("click OK", "click 1PL");
		Assert.False(Shown("GornjiMulti"));
		Assert.False(Shown("Manager2"));
		Assert.True(Shown("Manager1"));
		Assert.Equal("Easy", Text("Tekstovi0"));
		Play("click Polje4");
		// In one-player mode this click leaves the cell empty.
		Assert.Equal("PraznoPolje", Look("Polje4"));
	}

	[Fact]
	public void KeyKWritesTheCamerasFrameAsAPng() {
		Directory.CreateDirectory("D:/screenshots");
		Start("2", "--screenshot");
		Assert.Equal("Do not show again", Text("PrviEkranText0"));
		string output = Output(() => Play("key k"));
		// The path is cut from the console output; 1080x1920 are the Screen sizes and 0x89 is the
		// first byte of the PNG signature.
		string file = output.Substring(output.IndexOf("D:/screenshots/screen_1080x1920_")).Trim();
		Assert.Equal(0x89, File.ReadAllBytes(file)[0]);
	}
}
