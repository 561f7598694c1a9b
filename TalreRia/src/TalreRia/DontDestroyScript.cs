/*
 * Marks its GameObject to survive scene loads once Start runs.
 */
using UnityEngine;

namespace TalreRia
{
	public class DontDestroyScript : BaseScript
	{
		//=====================================
		protected override void Start ()
		{
			DontDestroyOnLoad (gameObject);
		}
		//=====================================
	}
}
