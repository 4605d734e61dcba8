/*
 * Drives the two-player board through the GameTest helpers: Start loads the scene, Game.Click and
 * Play feed input, and Look, Text and Shown read back sprites, labels and visibility. Win and draw
 * counts are checked on screen and in PlayerPrefs.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class Manager2PTests : GameTest {
	/// <summary>
	/// These are the eight winning lines as cell indices: rows, then columns, then both diagonals.
	/// Index k matches the object "Linija"+k.
	/// </summary>
	static readonly int[][] Lines = { new[] { 0, 1, 2 }, new[] { 3, 4, 5 }, new[] { 6, 7, 8 }, new[] { 0, 3, 6 },
		new[] { 1, 4, 7 }, new[] { 2, 5, 8 }, new[] { 0, 4, 8 }, new[] { 2, 4, 6 } };

	[Fact]
	public void EachLineWinsForXOrOAndShowsItsOwnLine() {
		for (int k = 0; k < Lines.Length; k++) {
			PlayerPrefs.DeleteAll();
			Start();
			// Even k is won by X and odd k by O, so both players win by a row, a column and a
			// diagonal.
			string winner = k % 2 == 0 ? "Iks" : "Oks";
			WinLine(Lines[k], winner);
			// A tap on a cell left empty while the result shows neither marks it nor counts the win again.
			string empty = "Polje" + Enumerable.Range(0, 9).Except(Lines[k]).ElementAt(2);
			Game.Click(empty);
			Assert.Equal("PraznoPolje", Look(empty));
			// Exactly one line object, the k-th, may be visible.
			Assert.Equal(new[] { k }, Enumerable.Range(0, 8).Where(i => Shown("Linija" + i)));
			Assert.Equal(winner, Look("TeksturaPoruka"));
			Assert.Equal("          wins!", Text("PorukaText"));
			int counted = winner == "Iks" ? 0 : 1;
			Assert.Equal("1", Text("Rezultati" + counted));
			Assert.Equal("0", Text("Rezultati" + (1 - counted)));
			Assert.Equal(1, PlayerPrefs.GetInt(winner == "Iks" ? "brojPobedaXMulti" : "brojPobedaOMulti"));
		}
		// Prefs are not cleared here, so the O win from the last round (k=7) is reloaded and shows
		// as 1.
		Start();
		Assert.Equal("1", Text("Rezultati1"));
	}

	[Fact]
	public void NineMovesWithoutALineDrawAndTheBoardClearsAfterTwoSeconds() {
		Start();
		string first = Look("TurnZnak");
		// The first player takes 0,2,3,7,8 and the other takes 1,4,5,6, so nobody completes a
		// line. Cell 8 is the first player's last move.
		foreach (int cell in new[] { 0, 1, 2, 4, 3, 5, 7, 6, 8 }) {
			Game.Click("Polje" + cell);
		}
		Assert.Equal("Draw", Text("PorukaText"));
		Assert.Equal("PraznoPolje", Look("TeksturaPoruka"));
		Assert.Equal("1", Text("Rezultati2"));
		Assert.Equal(1, PlayerPrefs.GetInt("brojNeresenoMulti"));
		// After 1.5 s the message and the filled board still show. They clear only once 2 s have
		// passed in total.
		Play("wait 1.5");
		Assert.True(Shown("Poruka"));
		Assert.Equal(first, Look("Polje8"));
		Play("wait 0.5");
		Assert.False(Shown("Poruka"));
		Assert.All(Enumerable.Range(0, 9), i => Assert.Equal("PraznoPolje", Look("Polje" + i)));
		// The new round starts with the other player.
		Assert.NotEqual(first, Look("TurnZnak"));
		Play("click Polje4");
		Assert.NotEqual(first, Look("Polje4"));
	}

	[Fact]
	public void FilledCellAndPressReleasedElsewhereDoNothing() {
		Start();
		string first = Look("TurnZnak");
		Play("click Polje4", "click Polje4");
		// The second click on the occupied cell keeps its mark and does not hand the turn back.
		Assert.Equal(first, Look("Polje4"));
		Assert.NotEqual(first, Look("TurnZnak"));
		// Pressing over Polje0 and releasing over Polje1 on the next frame marks neither cell.
		Input.Set(true, false, GameObject.Find("Polje0").transform.position, null);
		Engine.Frame();
		Input.Set(false, true, GameObject.Find("Polje1").transform.position, null);
		Engine.Frame();
		Assert.Equal("PraznoPolje", Look("Polje0"));
		Assert.Equal("PraznoPolje", Look("Polje1"));
	}
}
