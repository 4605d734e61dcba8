using UnityEngine;

//Takes high resolution screenshots.
public class Screenshot : MonoBehaviour {

    //Camera that renders the screenshot.
    public Camera camer;
    //Is a screenshot requested.
    private bool takeHiResShot;
    //Resolution of the screenshot.
    public int resWidth = 1080; 
    public int resHeight = 1920;
    //Screenshots are numbered sequentialy from 0.
    private static int screenshotCount = 0;

    //Initialization.
    void Start() {
        // Overwrites the language choice with 1 every time this starts.
        PlayerPrefs.SetInt("Lokalizacija", 1);
    }

    //Screenshot file name.
    public static string ScreenShotName(int width, int height) {
        // The counter is static and restarts at 0 each run, so files from an earlier run at the
        // same size are overwritten.
        return string.Format("D:/screenshots/screen_{0}x{1}_{2}.png", width, height, screenshotCount++);
    }

    //Request a screenshot.
    public void TakeHiResShot() {
        takeHiResShot = true;
    }

    //Render and save the screenshot when requested or when K is pressed.
    void LateUpdate() {
        // The |= keeps a request made by TakeHiResShot even when K is not pressed.
        takeHiResShot |= Input.GetKeyDown("k");
        if (takeHiResShot) {
            RenderTexture rt = new RenderTexture(resWidth, resHeight, 24);
            camer.targetTexture = rt;
            Texture2D screenShot = new Texture2D(resWidth, resHeight, TextureFormat.RGB24, false);
            camer.Render();
            // ReadPixels copies from the active render texture, so rt must be made active first.
            RenderTexture.active = rt;
            screenShot.ReadPixels(new Rect(0, 0, resWidth, resHeight), 0, 0);
            camer.targetTexture = null;
            RenderTexture.active = null;
            Destroy(rt);
            byte[] bytes = screenShot.EncodeToPNG();
            Destroy(screenShot);
            string filename = ScreenShotName(resWidth, resHeight);
            System.IO.File.WriteAllBytes(filename, bytes);
            Debug.Log(string.Format("Took screenshot to: {0}", filename));
            takeHiResShot = false;
        }
    }
}
