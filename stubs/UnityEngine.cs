// Stand-in for the Unity engine: only the members the scripts call, and the smallest player loop
// that runs them (scenes by build index, Start and Update, coroutines on a simulated clock).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		public static void DontDestroyOnLoad(Object target) { Engine.kept.Add(target); }
	}

	public class MonoBehaviour : Object
	{
		public void StartCoroutine(IEnumerator routine) { Engine.Step(new Engine.Routine(this, routine)); }
	}

	public class GameObject : Object
	{
		public bool activeSelf { get; private set; }
		public void SetActive(bool value) { activeSelf = value; }
	}

	public enum KeyCode { Escape }

	public static class Input
	{
		public static bool GetKeyDown(KeyCode key) { return Engine.keyDown == key; }
	}

	public static class Application
	{
		public static void Quit() { Engine.quitRequested = true; }
	}

	public class WaitForSeconds
	{
		public readonly float seconds;
		public WaitForSeconds(float seconds) { this.seconds = seconds; }
	}

	/// <summary>
	/// The engine's own part: the loaded scene, its live scripts, the frames and the clock.
	/// </summary>
	public static class Engine
	{
		internal record Routine(MonoBehaviour owner, IEnumerator body) { public float wakeAt; }

		public static int sceneIndex { get; private set; }
		public static readonly List<MonoBehaviour> scripts = new List<MonoBehaviour>();
		static float time;
		public static bool quitRequested { get; internal set; }
		internal static HashSet<Object> kept = new HashSet<Object>();
		internal static KeyCode? keyDown;
		internal static int pendingScene = -1;
		static Func<int, MonoBehaviour[]> scenes;
		static List<Routine> routines = new List<Routine>();

		/// <summary>Starts afresh and loads scene 0; <paramref name="sceneScripts"/> gives each build index's scripts.</summary>
		public static void Launch(Func<int, MonoBehaviour[]> sceneScripts)
		{
			scenes = sceneScripts;
			scripts.Clear();
			kept.Clear();
			routines.Clear();
			time = 0;
			quitRequested = false;
			pendingScene = 0;
			LoadPending();
		}

		/// <summary>One frame: the clock moves on, every live script's Update runs, then the coroutines.</summary>
		public static void Frame(KeyCode? key = null, float deltaTime = 0)
		{
			time += deltaTime;
			keyDown = key;
			foreach (var script in scripts.ToList()) Call(script, "Update");
			keyDown = null;
			foreach (var routine in routines.ToList())
				if (routine.wakeAt <= time) Step(routine);
			LoadPending();
		}

		internal static void Step(Routine routine)
		{
			routines.Remove(routine);
			if (!routine.body.MoveNext()) return;
			routine.wakeAt = time + ((routine.body.Current as WaitForSeconds)?.seconds ?? 0);
			routines.Add(routine);
		}

		static void LoadPending()
		{
			while (pendingScene >= 0)
			{
				var index = pendingScene;
				pendingScene = -1;
				var loaded = scenes(index);
				if (loaded == null) continue; // not in the build settings: nothing is loaded
				sceneIndex = index;
				scripts.RemoveAll(script => !kept.Contains(script));
				routines.RemoveAll(routine => !kept.Contains(routine.owner));
				scripts.AddRange(loaded);
				foreach (var script in loaded) Call(script, "Start");
			}
		}

		static void Call(MonoBehaviour script, string method)
		{
			script.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(script, null);
		}
	}
}

namespace UnityEngine.SceneManagement
{
	public static class SceneManager
	{
		public static void LoadScene(int sceneBuildIndex) { Engine.pendingScene = sceneBuildIndex; }
	}
}
