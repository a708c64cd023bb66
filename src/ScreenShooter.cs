/*
 * A call to capture() requests a screenshot, and the next LateUpdate changes which objects are
 * visible and saves it under a random file name. In the following frame, Update restores the
 * changed objects. The shared toggleList records which objects were changed.
 */
using System.Collections.Generic;
using UnityEngine;
public class ScreenShooter : MonoBehaviour {
	public bool pauseEditor;
	private bool recoverState;
	public GameObject[] notIncluded;
	public GameObject[] forceIncluded;

	private bool doCapture = false;
	List<GameObject> toggleList = new List<GameObject>();

	void Start () {
		tag = "EditorOnly";
	}

	public void capture() {
		doCapture = true;
	}
	
	void LateUpdate () {
		if (doCapture) {
			doCapture = false;
			// The restore waits for the next frame's Update, so the changed objects stay changed
			// until after this capture request.
			recoverState = true;
			//show only not taht are included
			toggleList.Clear();
			for (int t=0; t<notIncluded.Length; t++) {
				if (notIncluded[t].activeSelf) {
					toggleList.Add(notIncluded[t]);
				}
			}
			for (int t=0; t<forceIncluded.Length; t++) {
				if (!forceIncluded[t].activeSelf) {
					toggleList.Add(forceIncluded[t]);
				}
			}
			for (int t=0; t<toggleList.Count; t++) {
				// Only objects not already in the wanted state were listed, so one flip hides the
				// excluded objects and shows the forced ones. The same flip in Update undoes it
				// exactly.
				toggleList[t].SetActive(!toggleList[t].activeSelf);
			}
			string fileName = "screen_shoot_"+Random.value+".jpg";
			Application.CaptureScreenshot(fileName);
		}
	}

	void Update () {
		if (recoverState) {
			for (int t=0; t<toggleList.Count; t++) {
				toggleList[t].SetActive(!toggleList[t].activeSelf);
			}	
			recoverState = false;
		}
	}
}
