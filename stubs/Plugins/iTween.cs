// Stand-in for the iTween tweening plug-in for Unity (compiled into the game's scripts, as in a Unity project).
// Nothing animates here: each call applies its end value at once, as iTween does when a tween ends: MoveTo sets the
// position and sends its "oncomplete" message, ValueTo sends its "onupdate" message with the end value, by name to
// the target object (the callers always give these keys).
using System.Collections;
using UnityEngine;

public static class iTween
{
	public enum EaseType
	{
		easeInCubic,
		easeInBack,
		linear,
	}

	public enum LoopType
	{
		none,
		loop,
	}

	// Pairs of key and value.
	public static Hashtable Hash(params object[] args)
	{
		var hash = new Hashtable();
		for (int i = 0; i + 1 < args.Length; i += 2) {
			hash[args[i]] = args[i + 1];
		}
		return hash;
	}

	public static void MoveTo(GameObject target, Hashtable args)
	{
		target.transform.position = (Vector3)args["position"];
		target.SendMessage((string)args["oncomplete"], null);
	}

	// A shake ends where it began.
	public static void ShakeRotation(GameObject target, Hashtable args)
	{
	}

	public static void ValueTo(GameObject target, Hashtable args)
	{
		target.SendMessage((string)args["onupdate"], args["to"]);
	}
}
