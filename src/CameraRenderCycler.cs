/*
 * Drives the attached camera from a coroutine started in Start, which enables it until the end of
 * one frame and then disables it for cycleTime seconds. FixedUpdate also writes the same enabled
 * flag and tints the RawImage material's alpha from _alpha.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class CameraRenderCycler : MonoBehaviour
{
    public float cycleTime; // seconds
    public float alphaMin;
    public float alphaMax;
    public bool clip;
    private Camera cam;
    private float _alpha;
    public RawImage image;

    void Start() {
        cam = GetComponent<Camera>();
        StartCoroutine(CameraCycle());
    }

    IEnumerator CameraCycle() {
        while (true) {
            cam.enabled = true;
            // The camera renders only during this single frame.
            yield return new WaitForEndOfFrame();
            cam.enabled = false;
            yield return new WaitForSeconds(cycleTime);
        }
    }

    void FixedUpdate() {
        // With clip set, the alpha snaps to whole values: 0.4 becomes 0 and 0.6 becomes 1.
        float val = (clip ? Mathf.Round(_alpha) : _alpha);
        image.material.SetColor("_Color", new Color(1, 1, 1, val));
        if (_alpha > alphaMax){
            _alpha = alphaMin;
            cam.enabled = true;
            // This reuses val, which was computed before _alpha was reset.
            image.material.SetColor("_Color", new Color(1, 1, 1, val));
        } else {
            cam.enabled = false;
            _alpha = cycleTime;
        }
    }
}
