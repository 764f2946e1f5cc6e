// Example: plays the Unity player's part and taps the shot button.
using System;
using System.Reflection;
using UniRx;
using UnityEngine;
using UnityEngine.UI;
public static class Scene {
    public static RectTransform label;
    public static TakePictureController shot;
    public static Texture2D photo;
    /// <summary>
    /// Expects three numeric arguments: screen width, screen height and the text's preferred width;
    /// fewer throw IndexOutOfRangeException and non-numbers throw FormatException.
    /// </summary>
    public static void Main (string[] args) {
        Screen.width = int.Parse (args[0]);
        Screen.height = int.Parse (args[1]);
        GameObject canvas = new ();
        canvas.AddComponent<CanvasScaler> ().scaleFactor = 2;
        // The text object's parent is the canvas, so GetComponentInParent calls from the label
        // reach the canvas's CanvasScaler and Canvas.
        GameObject text = new () { parent = canvas };
        text.AddComponent<Text> ().preferredWidth = float.Parse (args[2]);
        label = text.AddComponent<RectTransform> ();
        GameObject mainCamera = new ();
        Camera.main = mainCamera.AddComponent<Camera> ();
        mainCamera.AddComponent<AudioManager> ().shutterSound = mainCamera.AddComponent<AudioSource> ();
        shot = mainCamera.AddComponent<TakePictureController> ();
        shot.shotButton = mainCamera.AddComponent<Button> ();
        shot.finderMark = new ();
        shot.finderMark.AddComponent<RectTransform> ().offsetMin = new Vector2 (0, 100);
        shot.rootCanvas = canvas.AddComponent<Canvas> ();
        // No player loop runs here, so each nonpublic Start is called through reflection, the
        // label's first and then the controller's.
        foreach (MonoBehaviour script in new MonoBehaviour[] { text.AddComponent<AdjustRectWithText> (), shot })
            script.GetType ().GetMethod ("Start", BindingFlags.Instance | BindingFlags.NonPublic).Invoke (script, null);
        Console.WriteLine ("label: " + label.sizeDelta);
        // Subscribing before the click lets the handler store the texture when the click emits.
        shot.tapShotButoton.Subscribe (_ => photo = shot.GetTexture ());
        shot.shotButton.onClick.Invoke ();
        Console.WriteLine ("get.png: " + photo.readRect);
    }
}
