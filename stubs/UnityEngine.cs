// Stand-in for the Unity engine, no renderer: only the members ScreenShooter calls.
namespace UnityEngine {
	public class MonoBehaviour {
		public string tag;
	}
	public class GameObject {
		public string name;
		public bool activeSelf = true;
		public void SetActive(bool value) {
			activeSelf = value;
		}
	}
	public static class Random {
		public static float value { get { return System.Random.Shared.NextSingle(); } }
	}
	public static class Application {
		public static void CaptureScreenshot(string fileName) {
			System.IO.File.WriteAllText(fileName, "");
		}
	}
}
