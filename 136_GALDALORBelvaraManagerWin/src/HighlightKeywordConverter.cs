/*
 * Splits a text into WPF Run inlines and gives every case-insensitive keyword occurrence a yellow
 * background, for a multi-binding that supplies the text first and the keyword second.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Data;
using System.Windows.Documents;
using System.Windows.Media;

namespace GALDALOR.Belvara.Manager.Win
{
	public class HighlightKeywordConverter : IMultiValueConverter
	{
		public object Convert(object[] values, Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			if (values.Count() != 2)
				return Enumerable.Empty<Inline>();

			var text = values[0]?.ToString();
			var keyword = values[1]?.ToString();

			if (string.IsNullOrWhiteSpace(text) || string.IsNullOrWhiteSpace(keyword))
				return Enumerable.Empty<Inline>();

			var keywordList = new List<Inline>();

			int startIndex = 0;
			int newIndex = 0;
			// For example, with text "Hello hello" and keyword "lo", the search finds 3 and emits
			// "Hel" and a highlighted "lo", then resumes at 5. It finds 9, emits " hel" and "lo",
			// and then stops; each highlight keeps the text's own casing.
			while ((newIndex = text.IndexOf(keyword, startIndex, StringComparison.OrdinalIgnoreCase)) != -1)
			{
				if (newIndex != startIndex)
					keywordList.Add(new Run(text.Substring(startIndex, newIndex - startIndex)));

				var boldRun = new Run(text.Substring(newIndex, keyword.Length)) { Background = Brushes.Yellow };
				keywordList.Add(boldRun);

				startIndex = newIndex + keyword.Length;
			}

			// The remainder is always appended, as an empty Run when the text ends with a match.
			keywordList.Add(new Run(text.Substring(startIndex)));

			return keywordList;
		}

		public object[] ConvertBack(object value, Type[] targetTypes, object parameter, System.Globalization.CultureInfo culture)
		{
			throw new NotImplementedException();
		}
	}
}
