// Stand-in for the Unity engine (UnityEngine.dll): value types, assets, plain components, static services and web
// access. Only the members the project's scripts use, with plain behaviour: nothing renders or plays sound here.
// The host sets Resources.Folder to the folder that stands for the Unity project's Resources folders.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using N = System.Numerics;

namespace UnityEngine
{
	public struct Vector2
	{
		public float x;
		public float y;

		public Vector2(float x, float y) { this.x = x; this.y = y; }

		public static Vector2 zero { get { return new Vector2(0f, 0f); } }

		public static float Distance(Vector2 a, Vector2 b) { return (float)Math.Sqrt((a.x - b.x) * (a.x - b.x) + (a.y - b.y) * (a.y - b.y)); }

		public static Vector2 operator +(Vector2 a, Vector2 b) { return new Vector2(a.x + b.x, a.y + b.y); }

		public static Vector2 operator -(Vector2 a, Vector2 b) { return new Vector2(a.x - b.x, a.y - b.y); }
	}


	public struct Vector3
	{
		public float x;
		public float y;
		public float z;

		public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }

		public static Vector3 operator +(Vector3 a, Vector3 b) { return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z); }

		public static Vector3 operator -(Vector3 a, Vector3 b) { return new Vector3(a.x - b.x, a.y - b.y, a.z - b.z); }
	}


	// Math through System.Numerics, whose quaternions follow the same conventions.
	public struct Quaternion
	{
		public float x;
		public float y;
		public float z;
		public float w;

		private Quaternion(N.Quaternion q) { x = q.X; y = q.Y; z = q.Z; w = q.W; }

		public static Quaternion identity { get { return new Quaternion(N.Quaternion.Identity); } }

		public static Quaternion AngleAxis(float angle, Vector3 axis)
		{
			return new Quaternion(N.Quaternion.CreateFromAxisAngle(N.Vector3.Normalize(new N.Vector3(axis.x, axis.y, axis.z)), angle * Mathf.PI / 180f));
		}

		// The rotation whose forward (z) axis is `forward` and whose up (y) axis is as near `upwards` as it can be.
		public static Quaternion LookRotation(Vector3 forward, Vector3 upwards)
		{
			var f = N.Vector3.Normalize(new N.Vector3(forward.x, forward.y, forward.z));
			var r = N.Vector3.Normalize(N.Vector3.Cross(new N.Vector3(upwards.x, upwards.y, upwards.z), f));
			if (float.IsNaN(r.X)) return identity;
			var u = N.Vector3.Cross(f, r);
			return new Quaternion(N.Quaternion.CreateFromRotationMatrix(new N.Matrix4x4(r.X, r.Y, r.Z, 0, u.X, u.Y, u.Z, 0, f.X, f.Y, f.Z, 0, 0, 0, 0, 1)));
		}
	}


	public struct Color
	{
		public float r;
		public float g;
		public float b;
		public float a;

		public Color(float r, float g, float b, float a) { this.r = r; this.g = g; this.b = b; this.a = a; }

		public Color(float r, float g, float b) : this(r, g, b, 1f) { }

		public static Color red { get { return new Color(1f, 0f, 0f); } }
		public static Color white { get { return new Color(1f, 1f, 1f); } }
		public static Color green { get { return new Color(0f, 1f, 0f); } }
		public static Color gray { get { return new Color(0.5f, 0.5f, 0.5f); } }
	}


	public static class Mathf
	{
		public const float PI = (float)Math.PI;

		public static float Abs(float f) { return Math.Abs(f); }

		public static float Atan(float f) { return (float)Math.Atan(f); }

		// t is clamped to [0, 1].
		public static float Lerp(float a, float b, float t) { return a + (b - a) * Math.Max(0f, Math.Min(1f, t)); }

		public static float Max(float a, float b) { return Math.Max(a, b); }

		public static float Min(float a, float b) { return Math.Min(a, b); }

		public static int Max(int a, int b) { return Math.Max(a, b); }

		public static int Min(int a, int b) { return Math.Min(a, b); }
	}


	// Advanced by PlayerLoop.RunFrame.
	public static class Time
	{
		public static float time { get; internal set; }

		public static float deltaTime { get; internal set; }

		public static float timeScale { get { return 1f; } }
	}


	public static class Debug
	{
		public static void Log(object message) { Console.Out.WriteLine(message); }

		public static void LogError(object message) { Console.Error.WriteLine("Error: " + message); }
	}


	// No pointer device here: the mouse stays at the origin with no button down.
	public static class Input
	{
		public static Vector3 mousePosition { get { return new Vector3(0f, 0f, 0f); } }

		public static bool GetMouseButton(int button) { return false; }

		public static bool GetMouseButtonDown(int button) { return false; }
	}


	public enum SystemLanguage
	{
		Chinese,
		Unknown,
	}


	public static class Application
	{
		// From the process's UI culture.
		public static SystemLanguage systemLanguage {
			get {
				var lang = CultureInfo.CurrentUICulture.TwoLetterISOLanguageName;
				return lang == "zh" ? SystemLanguage.Chinese : SystemLanguage.Unknown;
			}
		}

		// As in the Unity editor, a quit request does not end the process; the host decides when to stop.
		public static void Quit() { Debug.Log("Application.Quit"); }
	}


	// Kept in memory for the life of the process.
	public static class PlayerPrefs
	{
		private static readonly Dictionary<string, object> sPrefs = new Dictionary<string, object>();

		public static int GetInt(string key, int defaultValue)
		{
			lock (sPrefs) return sPrefs.TryGetValue(key, out var v) && v is int ? (int)v : defaultValue;
		}

		public static void SetInt(string key, int value) { lock (sPrefs) sPrefs[key] = value; }

		public static string GetString(string key, string defaultValue)
		{
			lock (sPrefs) return sPrefs.TryGetValue(key, out var v) && v is string ? (string)v : defaultValue;
		}

		public static void SetString(string key, string value) { lock (sPrefs) sPrefs[key] = value; }

		public static void DeleteKey(string key) { lock (sPrefs) sPrefs.Remove(key); }

		public static void Save() { }
	}


	public static class Resources
	{
		// Set by the host: the folder that stands for the Unity project's Resources folders.
		public static string Folder { get; set; }

		// A TextAsset is read from the file at the path under Folder, whatever its extension (null when missing).
		// No art ships, so any other asset type is a blank placeholder named after the path's last part.
		public static T Load<T>(string path) where T : Object
		{
			Object asset;
			if (typeof(T) == typeof(TextAsset)) {
				var dir = Folder == null ? null : Path.Combine(Folder, Path.GetDirectoryName(path));
				if (dir == null || !Directory.Exists(dir)) return null;
				var file = Directory.GetFiles(dir, Path.GetFileName(path) + ".*").OrderBy(f => f, StringComparer.Ordinal).FirstOrDefault();
				if (file == null) return null;
				asset = new TextAsset(File.ReadAllBytes(file));
			} else {
				asset = (Object)Activator.CreateInstance(typeof(T), true);
			}
			asset.name = Path.GetFileName(path);
			return (T)asset;
		}
	}


	//=================================================================================================================
	// Assets
	public class TextAsset : Object
	{
		internal TextAsset(byte[] bytes) { this.bytes = bytes; }

		public byte[] bytes { get; }
	}

	public sealed class Sprite : Object { }

	public class Material : Object { }

	public sealed class AudioClip : Object
	{
		public float length { get { return 0f; } }
	}


	//=================================================================================================================
	// Plain components: holders of the values the scripts set.
	public sealed class AudioSource : Behaviour
	{
		[field: SerializeField] public AudioClip clip { get; set; }
		[field: SerializeField] public float volume { get; set; } = 1f;
		[field: SerializeField] public bool loop { get; set; }
		[field: SerializeField] public bool mute { get; set; }
		[field: SerializeField] public int priority { get; set; } = 128;

		// No audio device: playing does nothing.
		public void Play() { }

		public void Stop() { }
	}

	public sealed class Camera : Behaviour { }

	public sealed class Canvas : Behaviour
	{
		[field: SerializeField] public Camera worldCamera { get; set; }
	}

	public sealed class CanvasGroup : Component
	{
		[field: SerializeField] public float alpha { get; set; } = 1f;
	}

	public sealed class Animator : Behaviour
	{
		// Nothing animates here.
		public void SetInteger(string name, int value) { }
	}

	public static class RectTransformUtility
	{
		// Screen space is taken as the root's space: the local point is the screen point less the rect's position.
		public static bool ScreenPointToLocalPointInRectangle(RectTransform rect, Vector2 screenPoint, Camera cam, out Vector2 localPoint)
		{
			var p = rect.position;
			localPoint = new Vector2(screenPoint.x - p.x, screenPoint.y - p.y);
			return true;
		}
	}


	//=================================================================================================================
	// Web: a real HTTP request through HttpClient, started by the constructor; a coroutine yielding it resumes when
	// it is done. GET without a form; with a form, POST of the fields url-encoded.
	public sealed class WWW
	{
		private static readonly HttpClient sClient = new HttpClient();
		private readonly Task mTask;
		private byte[] mBytes;
		private string mError;

		public WWW(string url) { mTask = Task.Run(() => Fetch(() => sClient.GetAsync(url))); }

		public WWW(string url, WWWForm form) { mTask = Task.Run(() => Fetch(() => sClient.PostAsync(url, new FormUrlEncodedContent(form.mFields)))); }

		public bool isDone { get { return mTask.IsCompleted; } }

		// These wait for the request when read before it is done.
		public string text { get { mTask.Wait(); return Encoding.UTF8.GetString(mBytes); } }

		// Null on success.
		public string error { get { mTask.Wait(); return mError; } }

		private async Task Fetch(Func<Task<HttpResponseMessage>> send)
		{
			try {
				using (var resp = await send()) {
					mBytes = await resp.Content.ReadAsByteArrayAsync();
					if (!resp.IsSuccessStatusCode) mError = (int)resp.StatusCode + " " + resp.ReasonPhrase;
				}
			} catch (Exception e) {
				mBytes = new byte[0];
				mError = e.Message;
			}
		}
	}

	public sealed class WWWForm
	{
		internal readonly List<KeyValuePair<string, string>> mFields = new List<KeyValuePair<string, string>>();

		public void AddField(string fieldName, string value) { mFields.Add(new KeyValuePair<string, string>(fieldName, value)); }

		public void AddField(string fieldName, int i) { AddField(fieldName, i.ToString(CultureInfo.InvariantCulture)); }
	}
}


namespace UnityEngine.SceneManagement
{
	// No scenes ship: loading a scene logs its name and leaves the objects as they are.
	public static class SceneManager
	{
		public static void LoadScene(string sceneName)
		{
			Debug.Log("SceneManager.LoadScene " + sceneName);
		}
	}
}
