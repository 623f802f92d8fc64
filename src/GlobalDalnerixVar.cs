/*
 * Holds the language prefix of the designer title, a helper that strips it, and the two version
 * strings that apply per printer-list style.
 */
namespace JalnoTra
{
	public static class GlobalDalnerixVar
	{
		// The designer title starts with this language prefix.
		public const string M_PreLangStr_Title1 = "[CHS]";

		/// <summary>
		/// For example, "[CHS]DALNERIX Utility V" becomes "DALNERIX Utility V"; a title without the
		/// prefix comes back unchanged.
		/// </summary>
		public static string TrimPreLangStrFromTitle1(string tmpfTitle)
		{
			if (tmpfTitle.StartsWith(M_PreLangStr_Title1))
			{
				return tmpfTitle.Substring(M_PreLangStr_Title1.Length);
			}
			return tmpfTitle;
		}
	}

	public static class GlobalDalnerixCfgVerOrOther
	{
		public static string Version_DalnerixFactory = "1.0.0.1";
		public static string Version_DalnerixPosPrts = "1.0.0.2";
	}
}
