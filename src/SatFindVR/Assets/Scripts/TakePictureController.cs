/*
 * Captures a square photo of the screen when the shot button is tapped. The canvas is hidden first
 * so the UI stays out of the picture. A coroutine then reads the pixels at the end of the frame
 * into photoTexture and writes them to get.png. Afterwards the canvas is shown again and
 * tapShotButoton fires.
 */
using System.Collections;
using TapticPlugin;
using UnityEngine;
using UnityEngine.UI;

public class TakePictureController : MonoBehaviour
{
    public UnityEngine.UI.Button shotButton;

    public UnityEngine.GameObject finderMark;

    public UnityEngine.Canvas rootCanvas;

    private int screenBottomOffset;

    public UniRx.Subject<UniRx.Unit> tapShotButoton = new UniRx.Subject<UniRx.Unit>();

    public UnityEngine.Texture2D photoTexture;

    private void Start()
    {
        this.shotButton.onClick.AddListener(delegate ()
      {
          this.TapShotButton();
          TapticManager.Impact(ImpactFeedback.Light);
      });

        RectTransform finderPos = finderMark.GetComponent<RectTransform>();
        // Converts the finder mark's bottom offset from canvas units to pixels, e.g. 100 × scale 2
        // gives 200.
        screenBottomOffset = Mathf.FloorToInt(finderPos.offsetMin.y * rootCanvas.GetComponent<CanvasScaler>().scaleFactor);
    }

    private void TapShotButton()
    {
        this.rootCanvas.enabled = false;
        Camera.main.GetComponent<AudioManager>().PlayShutter();
        StartCoroutine(LoadScreenshot());
    }

    private IEnumerator LoadScreenshot()
    {
        // ReadPixels needs rendering of the frame to be complete.
        yield return new WaitForEndOfFrame();

        // In portrait the square's side is the screen width, centred in the area above the offset,
        // e.g. 1080×1920 with offset 200 gives y=(1920−200−1080)/2+200=520.
        if (Screen.width < Screen.height)
        {
            photoTexture = new Texture2D(Screen.width, Screen.width);
            photoTexture.ReadPixels(new Rect(0, (Screen.height - screenBottomOffset - Screen.width) / 2+ screenBottomOffset, Screen.width, Screen.width), 0, 0);
            photoTexture.Apply();
            System.IO.File.WriteAllBytes(Application.persistentDataPath + "/get.png", ImageConversion.EncodeToPNG(photoTexture));
         }
        else
        {
            // In landscape the side is the height above the offset, centred horizontally.
            photoTexture = new Texture2D(Screen.height - screenBottomOffset, Screen.height - screenBottomOffset);
            photoTexture.ReadPixels(new Rect(Screen.width / 2 - (Screen.height- screenBottomOffset) / 2, screenBottomOffset, Screen.height- screenBottomOffset, Screen.height- screenBottomOffset), 0, 0);            
            photoTexture.Apply();
            System.IO.File.WriteAllBytes(Application.persistentDataPath + "/get.png", ImageConversion.EncodeToPNG(photoTexture));
        }

        yield return new WaitForSeconds(0.1f);

        this.rootCanvas.enabled = true;
        this.tapShotButoton.OnNext(UniRx.Unit.Default);
    }

    public Texture2D GetTexture()
    {
        return this.photoTexture;
    }
}
