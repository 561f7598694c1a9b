/*
 * Common MonoBehaviour base that exposes Unity message methods as protected virtual hooks, so
 * subclasses override them and call base. FixedUpdate is not virtual.
 */
using UnityEngine;
using UnityEngine.UI;

namespace TalreRia
{
	public class BaseScript : MonoBehaviour
	{
		//===================================================
		protected virtual void Awake ()
		{
		}


		protected virtual void Start ()
		{
			
		}


		protected virtual void Update ()
		{
		}


		protected void FixedUpdate ()
		{
			
		}


		protected virtual void LateUpdate ()
		{

		}

		protected virtual void OnApplicationFocus ()
		{
		}


		protected virtual void OnApplicationPause ()
		{
		}

		
		protected virtual void OnApplicationQuit ()
		{
		}


		protected virtual void OnDisable ()
		{
		}


		protected virtual void OnEnable ()
		{
		}


		protected virtual void OnDrawGizmos ()
		{
		}


		protected virtual void OnDestroy ()
		{
		}


		public void DelayDestroySelf (float delaySecs)
		{
			// Zero or negative destroys now; otherwise DestroySelf is invoked by name after the
			// delay, so renaming that method changes this call.
			if (delaySecs <= 0) {
				DestroySelf ();
			} else {
				Invoke ("DestroySelf", delaySecs);
			}
		}


		protected void DestroySelf ()
		{
			Destroy (gameObject);
		}
		//===================================================
	}
}
