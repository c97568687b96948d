namespace ArabicSupport
{
	/// <summary>
	/// Based on http://www.codeproject.com/KB/arabic/ArabicReader.aspx
	/// To get more info about " Fixing Arabic Presentation Forms " read
	/// https://en.wikipedia.org/wiki/Arabic_presentation_forms
	/// </summary>
	public class ArabicFixer
	{
		/// <summary>
		/// A static function that fix Arabic chars, use it for fixing your string.
		/// Arabic Characters but not mixed with English
		/// </summary>
		/// <param name="str">the string to fix</param>
		public static string Fix(string str)
		{
			// Defaults: tashkeel hidden, Hindu digits used.
			return Fix(str, false, true);
		}

		/// <summary>
		/// A static function that fix Arabic chars, use it for fixing your string.
		/// But first you should specify your string if is RTL or not.
		/// Arabic Characters but not mixed with English.
		/// </summary>
		/// <param name="str">the string to fix</param>
		/// <param name="rtl">determine if str is from right to left or left to right</param>
		public static string Fix(string str, bool rtl)
		{
			// When rtl is true, the word-splitting logic is bypassed entirely.
			if(rtl)
				return Fix (str);

			string[] arr = str.Split( new char[] { ' ' });

			string res = string.Empty, val = string.Empty;
			for(int i = 0; i < arr.Length;i ++){
				// A word is kept unchanged when its middle character (index Length/2) is lowercase
				// after ToLower. For "hello", that character is 'l'. Runs of other words are fixed
				// together.
				if(arr [i].Length > 0 && char.IsLower(arr [i].ToLower() [arr [i].Length /  2]))
				{
					res += Fix(val) + arr[i] + " ";
					val = string.Empty;
				}
				else{
					val += arr [i]+" ";
				}
			}			
			
			// The final run is appended without a trailing space.
			if(val != string.Empty)
			{
				res += Fix(val);
			}
			
			return res;
		}
		
		/// <summary>
		/// A static function that fix Arabic chars, use it for fixing your string.
		/// Arabic Characters may be mixed with English Language characters.
		/// </summary>
		/// <param name="str">the string to fix</param>
		/// <param name="showTashkeel">Determine if shadda, fatha,... characters are shown</param>
		/// <param name="useHinduNumbers">Determine if numbers is 0123456789 or ٠١٢٣٤٥٦٧٨٩ </param>
		public static string Fix(string str, bool showTashkeel, bool useHinduNumbers){

			// Specifying if we don't want to include tashkeel
			ArabicFixerTool.showTashkeel = showTashkeel;
			// Specifying if we do want to include numbers as hindu numbers
			ArabicFixerTool.useHinduNumbers = useHinduNumbers;

			// Lone "\n" is normalized so the split below catches every break.
			if (str.Contains ("\n")) {
				str = str.Replace ("\n", System.Environment.NewLine);

			}
			if (str.Contains (System.Environment.NewLine)) {

				// Each line is fixed on its own and then rejoined with NewLine, so shaping never
				// spans a line break.
				string[] lines = str.Split (new string[]{ System.Environment.NewLine }, System.StringSplitOptions.None);

				if (lines.Length == 0) {
					return ArabicFixerTool.FixLine (str);
				} else if (lines.Length == 1) {
					return ArabicFixerTool.FixLine (str);
				} else {
					
					string str1 = ArabicFixerTool.FixLine (lines [0]);

					int i = 1;
					if (lines.Length > 1) {
						for (; i < lines.Length; i++) {
							
							str1 = str1 + System.Environment.NewLine + ArabicFixerTool.FixLine (lines [i]);

						}
					}

					return str1;

				}

			} else {
				return ArabicFixerTool.FixLine (str);
			}
		}
	}

}
