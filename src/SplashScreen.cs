using UnityEngine;
using System.Collections;

//Image when the app first opens.
public class SplashScreen : MonoBehaviour {

    //Scale the image to the screen, then open the game.
    void Start() {
        SpriteRenderer bg = GetComponent<SpriteRenderer>();
        // Without a SpriteRenderer nothing is scaled and the game is not opened.
        if (bg == null) {
            return;
        }
        float spriteWidth = bg.sprite.bounds.size.x;
        float spriteHeight = bg.sprite.bounds.size.y;

        // Orthographic size is half the visible height. For example, size 5 on a 1080x1920 screen
        // gives 10 by 5.625 world units. Width and height scale separately, so the image may
        // stretch.
        float worldHeight = Camera.main.orthographicSize * 2f;
        float worldWidth = worldHeight / Screen.height * Screen.width;

        //Stretch the image over the whole screen.
        this.transform.localScale = new Vector3(worldWidth / spriteWidth, worldHeight / spriteHeight, 1);

        StartCoroutine(InvokeOpenGame());
    }

    //Open the game.
    IEnumerator InvokeOpenGame() {
        Debug.Log("InvokeOpenGame");
        //Pass whether the game has not been unlocked yet.
        Invoker.openGame(!PlayerPrefs.HasKey("unlocked"));

        yield return null;
    }

    //Set the language.
    public void SetLanguage(string p) {
        // int.Parse throws if p is not a whole number.
        PlayerPrefs.SetInt("Lokalizacija", int.Parse(p));
    }
}
