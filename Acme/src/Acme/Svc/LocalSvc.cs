/*
 * Persists small client settings in Unity PlayerPrefs: the chosen language code, and a
 * JSON-serialized SelfLoginEntity stored under its type's full name.
 */
using Acme.Blocks;
using Acme.Server.Common;
using UnityEngine;
using Newtonsoft.Json;
using System.Text;
using System;

namespace Acme.Svc
{
	class LocalSvc : SvcBase<LocalSvc>
	{
		public LocalSvc() : base()
		{
		}

		public void SaveLangCode(string langCode)
		{
			PlayerPrefs.SetString("LangCode", langCode);
			PlayerPrefs.Save();
		}

		/// <summary>
		/// A stored code always wins, and defaultLangCode applies only when nothing is saved. The
		/// default is replaced with "zh" when the lowercased system language enum name is exactly
		/// "chinese".
		/// </summary>
		public string ReadLangCode(string defaultLangCode)
		{
			string systemLanguage = Application.systemLanguage.ToString().ToLower();

			if (systemLanguage == "chinese")
			{
				defaultLangCode = "zh";
			}

			return PlayerPrefs.GetString("LangCode", defaultLangCode);
		}

		/// <summary>
		/// Passing null deletes the key, and GetSelfLogin then returns null.
		/// </summary>
		public void SetSelfLogin(SelfLoginEntity entity)
		{
			var classType = typeof(SelfLoginEntity).FullName;

			if (entity != null)
			{
				string json = JsonConvert.SerializeObject(entity);
				PlayerPrefs.SetString(classType, json);
			}
			else
			{
				PlayerPrefs.DeleteKey(classType);
			}
		}

		public SelfLoginEntity GetSelfLogin()
		{
			var classType = typeof(SelfLoginEntity).FullName;
			string json = PlayerPrefs.GetString(classType, string.Empty);

			if (string.IsNullOrEmpty(json))
			{
				return null;
			}

			return JsonConvert.DeserializeObject<SelfLoginEntity>(json);
		}
	}
}
