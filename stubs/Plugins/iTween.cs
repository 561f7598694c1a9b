// Stand-in for the iTween tweening plug-in for Unity (compiled into the game's scripts, as in a Unity project).
// Nothing animates here: each call applies its end value at once, then sends the tween's "onupdate" message with
// the end value and its "oncomplete" message by name to the target object, as iTween does when a tween ends.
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
		if (args.Contains("position")) {
			target.transform.position = (Vector3)args["position"];
		}
		Complete(target, args);
	}

	// A shake ends where it began.
	public static void ShakeRotation(GameObject target, Hashtable args)
	{
		Complete(target, args);
	}

	public static void ValueTo(GameObject target, Hashtable args)
	{
		var onupdate = args["onupdate"] as string;
		if (onupdate != null) {
			target.SendMessage(onupdate, args["to"]);
		}
		Complete(target, args);
	}

	private static void Complete(GameObject target, Hashtable args)
	{
		var oncomplete = args["oncomplete"] as string;
		if (oncomplete != null) {
			target.SendMessage(oncomplete, null);
		}
	}
}
