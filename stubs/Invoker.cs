// Stand-in for the phone platform behind Invoker: the store page, the share sheet, billing and
// ads, which can't be had here. Each call logs what the platform was asked. Billing answers
// unpaid: nothing is bought or restored, so nothing is unlocked.
using UnityEngine;

public static class Invoker {
	public static void openGame(bool showAds) {
		Debug.Log("Platform: open the game, ads " + (showAds ? "on" : "off"));
	}

	public static void showMore() {
		Debug.Log("Platform: show more apps");
	}

	public static void showShare() {
		Debug.Log("Platform: show the share sheet");
	}

	public static void showBuy() {
		Debug.Log("Platform: buy \"unlock all\": not paid, nothing bought");
	}

	public static void showBuyRestore() {
		Debug.Log("Platform: restore purchases: not paid, nothing restored");
	}
}
