using System.Configuration;
using System.Globalization;
using System.IO;
using System.Windows.Forms;

namespace JalnoTra
{
	public static class GlobalUtilityVar
	{
		public static string GExeFileNameWithoutExt = Path.GetFileNameWithoutExtension(Application.ExecutablePath);
		// Debug and DbgF1 are the two debug switches of the settings file, FactoryMode the factory mode.
		public static bool GIsDebug = GetCfgInt("Debug", 0) == 1;
		public static bool GIsDbgF1 = GetCfgInt("DbgF1", 0) == 1;
		public static bool GIsFactory = GetCfgInt("FactoryMode", 0) == 1;

		public static string GetCfgStr(string tmpfKey, string tmpfDefault)
		{
			return ConfigurationManager.AppSettings[tmpfKey] ?? tmpfDefault;
		}

		public static int GetCfgInt(string tmpfKey, int tmpfDefault)
		{
			return int.Parse(GetCfgStr(tmpfKey, tmpfDefault.ToString()));
		}

		public static bool IsDbgF1OfRealIsY()
		{
			return GIsDbgF1;
		}

		public static string IsDbgF1OfRealIsY_LangStr()
		{
			return "(TEST_DBG)";
		}

		/// <summary>
		/// The language table is keyed by the Chinese source text; where it has no entry for the
		/// current culture, the source text itself is returned.
		/// </summary>
		public static string GetLangDStr(string tmpfStr)
		{
			string tmpStr = GlobalLang_ResourceMine.MY_ResMgr.GetString(tmpfStr, new CultureInfo(GlobalLangVar.MY_CurCulture));
			return string.IsNullOrEmpty(tmpStr) ? tmpfStr : tmpStr;
		}
	}
}
