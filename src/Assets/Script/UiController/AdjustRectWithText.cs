/*
 * Sizes this object's RectTransform to its Text's preferred size one frame after Start, capping
 * width to fit the canvas.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
public class AdjustRectWithText : MonoBehaviour {
    private void Start () {
        StartCoroutine (LateCheck ());
    }
    private IEnumerator LateCheck () {
        yield return null;
        CheckBound ();
    }
    public void CheckBound (bool withHight = false) { // default, just adjust the x axis
        Text textCom = GetComponent<Text> ();
        // Width is preferred width plus 2, capped at screen width over the canvas scale factor
        // minus 8; e.g. screen 1080, scale 2 gives cap 532.
        float newX = textCom.preferredWidth + 2 < Screen.width / GetComponentInParent<CanvasScaler> ().scaleFactor - 8 ? textCom.preferredWidth + 2 : Screen.width / GetComponentInParent<CanvasScaler> ().scaleFactor - 8;
        float newY = textCom.preferredHeight + 2;
        if (withHight) {
            GetComponent<RectTransform> ().sizeDelta = new Vector2 (newX, newY);

        } else {
            GetComponent<RectTransform> ().sizeDelta = new Vector2 (newX, GetComponent<RectTransform> ().sizeDelta.y);

        }
    }
}
