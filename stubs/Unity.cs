// Stand-in for Unity and the ad service.
namespace UnityEngine
{
	public class MonoBehaviour
	{
		public GameObject gameObject;
		public T GetComponent<T>() => gameObject.GetComponent<T>();
	}

	public class GameObject
	{
		public static List<GameObject> all = new();
		public string name;
		public bool activeSelf = true;
		MonoBehaviour[] components;
		public GameObject(string name, params MonoBehaviour[] components)
		{
			this.name = name;
			this.components = components;
			foreach (var component in components)
				component.gameObject = this;
			all.Add(this);
		}
		public void SetActive(bool value) => activeSelf = value;
		public static GameObject Find(string name) => all.Find(o => o.activeSelf && o.name == name);
		public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
	}

	public class AudioSource : MonoBehaviour
	{
		public void Play() => Console.WriteLine("(click)");
	}

	public class RectTransform
	{
		public Vector2 anchoredPosition;
	}

	public record struct Vector2(float x, float y);

	public static class PlayerPrefs
	{
		/// <summary>
		/// Keys are files in the working directory, unlike Unity's platform prefs storage.
		/// </summary>
		public static bool HasKey(string key) => File.Exists(key);
		public static int GetInt(string key) => HasKey(key) ? int.Parse(File.ReadAllText(key)) : 0;
		public static void SetInt(string key, int value) => File.WriteAllText(key, value + "");
	}

	public static class Application
	{
		public static string loadedLevelName = "0Main";
		public static void LoadLevel(string name) => loadedLevelName = name;
		public static void OpenURL(string url) => Console.WriteLine($"(opens {url})");
		public static void Quit() => Environment.Exit(0);
	}

	public static class AudioListener
	{
		public static float volume = 1;
	}

	public static class Time
	{
		public static float timeScale = 1;
	}

	public enum KeyCode { Escape }

	public static class Input
	{
		public static string inputString;
		/// <summary>
		/// Compares the typed line with the key name instead of reading the keyboard as Unity does.
		/// </summary>
		public static bool GetKeyDown(KeyCode key) => inputString == key + "";
	}
}

namespace UnityEngine.UI
{
	public class Button
	{
		public bool interactable = true;
		public Action onClick;
	}
}

public class Ads : UnityEngine.MonoBehaviour
{
	public void Show() => Console.WriteLine("(ad)");
}
