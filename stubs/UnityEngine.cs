// A stand-in for the Unity engine, which is not rebuilt here: only the members these scripts call.
// It draws and plays nothing; it prints, with the game time, what a player would see or hear.
namespace UnityEngine {

	public class Object {
		public string name;

		internal static void Print (string what) {
			System.Console.WriteLine(System.FormattableString.Invariant($"{Time.time:0.0} {what}"));
		}

		internal void Show (bool shown, bool was) {
			if (shown != was) Print(name + (shown ? " appears" : " disappears"));
		}
	}

	public class GameObject : Object {
		public bool activeSelf { get; private set; } = true;

		public void SetActive (bool value) {
			Show(value, activeSelf);
			activeSelf = value;
		}
	}

	public class Component : Object {
		public AudioSource audio;
		public Light light;
	}

	public class Behaviour : Component {
		bool on = true;

		public bool enabled {
			get { return on; }
			set { Show(value, on); on = value; }
		}
	}

	public class MonoBehaviour : Behaviour {}
	public class GUITexture : Behaviour {}
	public class Collider : Behaviour {}
	public class Light : Behaviour {}
	public class AudioClip : Object {}

	public class AudioSource : Behaviour {
		public void PlayOneShot (AudioClip clip) {
			Print(clip.name + " plays");
		}
	}

	public class WaitForSeconds {
		public readonly float seconds;

		public WaitForSeconds (float seconds) {
			this.seconds = seconds;
		}
	}

	public static class Time {
		public static float time { get; internal set; }
	}

	public static class Random {
		static System.Random random = new System.Random();

		/// <summary>
		/// NextDouble stays below 1, while Unity's Random.value can also return exactly 1.
		/// </summary>
		public static float value { get { return (float)random.NextDouble(); } }
	}

	public static class Application {
		public static int loadedLevel { get; internal set; }
		public static bool isPlaying { get; internal set; }

		/// <summary>
		/// This only records the index and prints it; Unity would also load that scene.
		/// </summary>
		public static void LoadLevel (int index) {
			loadedLevel = index;
			Object.Print("level " + index + " loads");
		}

		public static void Quit () {
			isPlaying = false;
			Object.Print("quit");
		}
	}
}
