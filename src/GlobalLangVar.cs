/*
 * Loads the window's language strings. The culture name in GlobalLangVar.MY_CurCulture sets the
 * culture of both the ResourceMine table and MyResources, and the SLang fields are then filled by
 * reflection from entries named exactly like each field. InitLanguage_ResourceMine must run before
 * the fill methods, which read GlobalLang_ResourceMine.MY_Culture and otherwise look up the
 * invariant culture. Each fill method covers only the fields with its own prefix, so both are
 * needed to fill every field.
 */
using System.Globalization;
using System.Reflection;
using System.Resources;

namespace JalnoTra
{
	/// <summary>
	/// The language strings of the window; each is filled from the ResourceMine table entry of the
	/// same name for MY_CurCulture.
	/// </summary>
	public static class GlobalLangVar
	{
		/// <summary>
		/// An empty name gives the invariant culture, so until this is set, new
		/// CultureInfo(MY_CurCulture) yields invariant lookups.
		/// </summary>
		public static string MY_CurCulture = "";
		public static string SLang_All_00210030_11;
		public static string SLang_All_00210103_11;
		public static string SLang_All_00210129_20;
		public static string SLang_All_00210169_11;
		public static string SLang_All_00210170_11;
		public static string SLang_All_00210171_20;
		public static string SLang_All_00210171_21;
		public static string SLang_All_00210181_11;
		public static string SLang_All_00210181_12;
		public static string SLang_All_00210181_13;
		public static string SLang_All_00210181_14;
		public static string SLang_All_00210181_17;
		public static string SLang_All_00210222_11;
		public static string SLang_All_00210269_11;
		public static string SLang_All_00210271_11;
		public static string SLang_All_00210337_11;
		public static string SLang_All_00210338_11;
		public static string SLang_All_00210339_11;
		public static string SLang_All_00210350_11;
		public static string SLang_All_00210352_11;
		public static string SLang_Pos_00010024_11;
		public static string SLang_Pos_00010025_11;
		public static string SLang_Pos_00010026_11;
		public static string SLang_Pos_00020002_11;
		public static string SLang_Pos_00020003_11;

		public static void InitLanguage_ResourceMine_2()
		{
			SetLangStrOfPre("SLang_All_");
		}

		public static void InitLanguage()
		{
			SetLangStrOfPre("SLang_Pos_");
		}

		/// <summary>
		/// Walks each public field of GlobalLangVar whose name starts with tmpfPre and stores the
		/// resource string of that exact name. A name found in no table leaves the field null,
		/// because ResourceManager.GetString returns null for a missing entry.
		/// </summary>
		private static void SetLangStrOfPre(string tmpfPre)
		{
			foreach (FieldInfo tmpField in typeof(GlobalLangVar).GetFields())
			{
				if (tmpField.Name.StartsWith(tmpfPre))
				{
					tmpField.SetValue(null, GlobalLang_ResourceMine.MY_ResMgr.GetString(tmpField.Name, GlobalLang_ResourceMine.MY_Culture));
				}
			}
		}

		/// <summary>
		/// Goes through GetLangDStr, so a missing translation shows the Chinese source text itself.
		/// </summary>
		public static string GetSLang_FactoryMode()
		{
			return GlobalUtilityVar.GetLangDStr("工厂模式");
		}
	}

	public static class GlobalLang_ResourceMine
	{
		public static ResourceManager MY_ResMgr = new ResourceManager("JalnoTra.ResourceMine", typeof(GlobalLang_ResourceMine).Assembly);
		public static CultureInfo MY_Culture = CultureInfo.InvariantCulture;

		// Chooses the table of MY_CurCulture; a culture without its own table falls back to the
		// neutral (Chinese) one.
		public static void InitLanguage_ResourceMine()
		{
			MY_Culture = new CultureInfo(GlobalLangVar.MY_CurCulture);
		}
	}

	public static class GlobalLang_MyResources
	{
		public static string HeadLength = "";
		public static string ReciveDataError = "";

		public static void InitLanguage_MyResources()
		{
			MyResources.Culture = new CultureInfo(GlobalLangVar.MY_CurCulture);
			HeadLength = MyResources.HeadLength;
			ReciveDataError = MyResources.ReciveDataError;
		}
	}
}
