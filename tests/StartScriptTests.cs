using UnityEngine;
using Xunit;

public class StartScriptTests : GameTest {
	[Fact]
	public void StatisticsShowStoredCountsUnderTheirLabelsAndReturnReloadsTheBoard() {
		string[] keys = { "brojPobedaX", "brojPobedaOEasy", "brojNeresenoMedium", "brojPobedaXHard",
			"brojPobedaOExpert", "brojPobedaXMulti", "brojPobedaOMulti", "brojNeresenoMulti" };
		for (int i = 0; i < keys.Length; i++) {
			PlayerPrefs.SetInt(keys[i], i + 1);
		}
		Game.Start(new string[0]);
		Assert.Equal("6", Text("Rezultati0"));
		Play("click OK", "click Stats");
		Assert.Equal(new[] { "1", "2", "3", "4", "5", "6", "7", "8" }, new[] { Text("Total0"), Text("Easy1"),
			Text("Medium2"), Text("Hard0"), Text("Expert1"), Text("TwoPlayers0"), Text("TwoPlayers1"), Text("TwoPlayers2") });
		Assert.Equal(new[] { "Easy", "Expert", "X-wins", "X-wins", "O-wins", "O-wins", "Draw", "2 Players", "Reset 1P", "Reset 2P" },
			new[] { Text("TekstoviStats0"), Text("TekstoviStats3"), Text("TekstoviStats4"), Text("TekstoviStats5"), Text("TekstoviStats6"),
				Text("TekstoviStats7"), Text("TekstoviStats8"), Text("TekstoviStats10"), Text("DugmeReset1Play"), Text("DugmeReset2Play") });
		Assert.False(Shown("Stats"));
		Play("click DugmeReset2Play", "click CloseStats");
		Assert.True(Shown("Stats"));
		Assert.Equal("0", Text("Rezultati0"));
	}
}
