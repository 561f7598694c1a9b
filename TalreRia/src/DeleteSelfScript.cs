/*
 * Destroys its own GameObject, either at once or after a delay in seconds run as a coroutine.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

public class DeleteSelfScript : MonoBehaviour
{

	public void OnDeleteSelf ()
	{
		Destroy (gameObject);
	}
	

	public void DelayDestroy (float secs)
	{
		StartCoroutine (DelayDestroySelf (secs));
	}

	IEnumerator DelayDestroySelf (float secs)
	{
		yield return new WaitForSeconds (secs);
		OnDeleteSelf ();
	}
}
