using System;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml;
using Windows.UI.Text;

namespace Utils
{
	public class LocalizationHelper
	{
		public event EventHandler<EventArgs> ChangeLanguageEvent = (s, a) => { };
		static string regKeyName = "language";

		private static LocalizationHelper current;

		/// <summary>
		/// The instance is created lazily without locking. Concurrent first calls can create more
		/// than one instance, each with its own event subscribers.
		/// </summary>
		public static LocalizationHelper Current
		{
			get
			{
				if (current != null)
					return current;

				current = new LocalizationHelper();
				return current;
			}
		}

		public void RaiseLanguageEvent()
		{
			if (Application.Current != null)
				OnChangeLanguageEvent();
		}

		protected virtual void OnChangeLanguageEvent()
		{
			ChangeLanguageEvent(this, EventArgs.Empty);
		}

		public void StoreSelectedLanguae(string lang)
		{
			RegistryHelper.CreateRegStringValue(regKeyName, lang);
		}

		/// <summary>
		/// Returns the two-letter code, such as "en" from "en-US". An empty stored value gives the
		/// invariant culture, whose two-letter name is "iv", so it falls back to "en" and saves that choice.
		/// </summary>
		public string ReadSelectedLanguage()
		{
			string langKey = RegistryHelper.GetStringValue(regKeyName);
			// An unrecognised culture name throws from this constructor.
			var lang = new System.Globalization.CultureInfo(langKey, false).TwoLetterISOLanguageName;
			if (string.IsNullOrEmpty(langKey) || string.IsNullOrEmpty(lang))
			{
				lang = "en";
				StoreSelectedLanguae(lang);
			}
			return lang;
		}

		public string ReadSelectedLanguageLong()
		{
			string langKey = RegistryHelper.GetStringValue(regKeyName);
			var lang = new System.Globalization.CultureInfo(langKey, false).Name;
			if (string.IsNullOrEmpty(lang))
			{
				lang = "en";
				StoreSelectedLanguae(lang);
			}
			return lang;
		}
	}
}
