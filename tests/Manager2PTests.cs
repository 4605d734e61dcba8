using UnityEngine;
using Xunit;

public class Manager2PTests : GameTest {
	static string Other(string symbol) {
		return symbol == "Iks" ? "Oks" : "Iks";
	}

	[Fact]
	public void TurnIndicatorShowsWhoStartsAndTapsAlternate() {
		for (int start = 0; start < 20; start++) {
			Game.Start(new string[0]);
			string first = Look("TurnZnak");
			Play("click Polje4");
			Assert.Equal(first, Look("Polje4"));
			Assert.Equal(Other(first), Look("TurnZnak"));
			Play("click Polje0");
			Assert.Equal(Other(first), Look("Polje0"));
			Assert.Equal(first, Look("TurnZnak"));
		}
	}

	[Fact]
	public void ResultMessageComesInTheStoredLanguage() {
		Game.Start(new[] { "2" });
		Play("click OK", "click Polje0", "click Polje3", "click Polje1", "click Polje4", "click Polje2");
		Assert.Equal("          Gagne!", Text("PorukaText"));
	}
}
