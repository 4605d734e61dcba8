/*
 * Starting with "--screenshot" gives the main camera a Screenshot component. One shot is taken by
 * a direct call and one by the K key, and their logged paths are checked.
 */
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

public class ScreenshotTests : GameTest {
	[Fact]
	public void TwoShotsGetConsecutiveNumbersAtTheConfiguredSize() {
		Directory.CreateDirectory("D:/screenshots");
		Start("--screenshot");
		Screenshot screenshot = Camera.main.GetComponent<Screenshot>();
		screenshot.resWidth = 6;
		screenshot.resHeight = 4;
		string output = Output(() => {
			screenshot.TakeHiResShot();
			Engine.Frame();
			Play("key k");
		});
		// Each "Took" line holds a file path after a fixed 20-character prefix.
		string[] files = output.Split('\n').Where(l => l.StartsWith("Took")).Select(l => l.Substring(20).Trim()).ToArray();
		Assert.Equal(2, files.Length);
		// The shot number comes after the last underscore: screen_6x4_7.png gives 7.
		int first = int.Parse(files[0].Split('_').Last().Split('.')[0]);
		Assert.Equal("D:/screenshots/screen_6x4_" + (first + 1) + ".png", files[1]);
		foreach (string file in files) {
			byte[] png = File.ReadAllBytes(file);
			// In a PNG file, bytes 16 to 23 hold the image width and height as big-endian 32-bit
			// values, here 6 and 4.
			Assert.Equal(new byte[] { 0, 0, 0, 6, 0, 0, 0, 4 }, png.Skip(16).Take(8));
		}
	}
}
