/*
 * Loads the English texts once, line by line, from the app directory; GetText returns the line at
 * the constant's index.
 */
using System;
using System.IO;

namespace Velvomex.Ohsheep.Localization
{
	public class Language
	{
		public static Language Instance = new Language();

		string[] texts = File.ReadAllLines(Path.Combine(AppContext.BaseDirectory, "Languages/English.txt"));

		public string GetText(LanguageConstants id)
		{
			return texts[(int)id];
		}
	}
}
