/*
 * Returns a fixed set of interface texts in German, Polish, Dutch, Portuguese or English, choosing
 * the language from the current UI culture. GetString reads CurrentLanguage on every call, then
 * switches first on the key and then on the language. A change of CurrentUICulture therefore takes
 * effect on the next lookup, since nothing is cached.
 */
namespace De.Selmerex.NorraRia.Dialog.File.Open
{
	/// <summary>
	/// Hilfsklasse für einfache Lokalisierung ohne Ressource-Dateien
	/// </summary>
	internal static class LocalizationHelper
	{
		/// <summary>
		/// Ermittelt die aktuelle Sprache aus der .NET-Runtime.
		/// Unterstuetzte Sprachen: de, en, pl, nl, pt.
		/// Fallback: en.
		/// </summary>
		private static string CurrentLanguage
		{
			get
			{
				// Only the neutral language counts, so "de-AT" and "de-DE" both yield "de".
				var ci = System.Globalization.CultureInfo.CurrentUICulture;
				string lang = ci.TwoLetterISOLanguageName; // z.B. "de", "en", "pl", "nl", "pt"

				// Unterstuetzte Sprachen pruefen
				if (lang == "de" || lang == "pl" || lang == "nl" || lang == "pt")
				{
					// A new language must be added both here and to every inner switch below. If
					// it is missing here, its texts are never reached. If it is missing from an
					// inner switch, that key falls back to English.
					return lang;
				}

				// No inner switch has an "en" case, so English text comes from each inner default
				// branch.
				return "en"; // Fallback
			}
		}

		/// <summary>
		/// Liefert den lokalisierten Text zu einem Schlüssel.
		/// </summary>
		/// <param name="key">Der Schlüssel für den anzuzeigenden Text</param>
		/// <returns>Der lokalisierte Text oder der Schlüssel falls kein Text gefunden wird.</returns>
		public static string GetString(string key)
		{
			// Read once, so every branch of this call uses the same culture.
			string lang = CurrentLanguage;

			switch (key)
			{
				// Example: under culture "pl-PL", lang is "pl" and "ThisPC" returns "Ten
				// komputer". Under "fr-FR", lang falls back to "en" and the call returns "This
				// PC".
				case "ThisPC":
					switch (lang)
					{
						case "de": return "Dieser PC";
						case "pl": return "Ten komputer";
						case "nl": return "Deze pc";
						case "pt": return "Este PC";
						default: return "This PC";
					}
				case "Network":
					switch (lang)
					{
						case "de": return "Netzwerk";
						case "pl": return "Sieć";
						case "nl": return "Netwerk";
						case "pt": return "Rede";
						default: return "Network";
					}
				case "CloudStorage":
					switch (lang)
					{
						case "de": return "Cloud-Speicher";
						case "pl": return "Magazyn w chmurze";
						case "nl": return "Cloudopslag";
						case "pt": return "Armazenamento na nuvem";
						default: return "Cloud Storage";
					}
				case "LocalDisk":
					switch (lang)
					{
						case "de": return "Lokaler Datenträger";
						case "pl": return "Dysk lokalny";
						case "nl": return "Lokale schijf";
						case "pt": return "Disco local";
						default: return "Local Disk";
					}
				case "CDDrive":
					switch (lang)
					{
						case "de": return "CD-Laufwerk";
						case "pl": return "Napęd CD";
						case "nl": return "Cd-station";
						case "pt": return "Unidade de CD";
						default: return "CD Drive";
					}
				case "RemovableDisk":
					switch (lang)
					{
						case "de": return "Wechseldatenträger";
						case "pl": return "Dysk wymienny";
						case "nl": return "Verwisselbare schijf";
						case "pt": return "Disco removível";
						default: return "Removable Disk";
					}
				case "Drive":
					switch (lang)
					{
						case "de": return "Laufwerk";
						case "pl": return "Napęd";
						case "nl": return "Station";
						case "pt": return "Unidade";
						default: return "Drive";
					}
				case "SystemFolder":
					switch (lang)
					{
						case "de": return "Systemordner";
						case "pl": return "Folder systemowy";
						case "nl": return "Systeemmap";
						case "pt": return "Pasta do sistema";
						default: return "System Folder";
					}
				case "NetworkDrive":
					switch (lang)
					{
						case "de": return "Netzlaufwerk";
						case "pl": return "Dysk sieciowy";
						case "nl": return "Netwerkstation";
						case "pt": return "Unidade de rede";
						default: return "Network Drive";
					}
				case "CloudFolder":
					switch (lang)
					{
						case "de": return "Cloud-Ordner";
						case "pl": return "Folder w chmurze";
						case "nl": return "Cloudmap";
						case "pt": return "Pasta na nuvem";
						default: return "Cloud Folder";
					}
				case "FileFolder":
					switch (lang)
					{
						case "de": return "Dateiordner";
						case "pl": return "Folder plików";
						case "nl": return "Bestandsmap";
						case "pt": return "Pasta de arquivos";
						default: return "File Folder";
					}
				case "File":
					switch (lang)
					{
						case "de": return "Datei";
						case "pl": return "Plik";
						case "nl": return "Bestand";
						case "pt": return "Arquivo";
						default: return "File";
					}
				// Unknown keys come back unchanged, and matching is case-sensitive, so "thispc"
				// returns "thispc". A null key matches no case and returns null.
				default:
					return key;
			}
		}
	}
}
