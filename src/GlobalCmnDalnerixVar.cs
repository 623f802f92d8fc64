/*
 * Gives the program one shared set of edition settings, read from the settings file through
 * GlobalUtilityVar when GlobalCmnDalnerixVar is first used. Callers may overwrite single fields,
 * and assigning a new Obj_OemTC reads the file again.
 */
namespace JalnoTra
{
	public static class GlobalCmnDalnerixVar
	{
		public static Obj_OemTC OemTC = new Obj_OemTC();
	}

	/// <summary>
	/// The OEM edition's settings, read from the settings file; a key that is absent gives the
	/// standard edition.
	/// </summary>
	public class Obj_OemTC
	{
		/// <summary>
		/// Each bool flag is true only for the exact value 1. With its key absent this one defaults
		/// to 0 (off), while the menu flags below default to 1 (shown).
		/// </summary>
		public bool StandAloneEditionIsY = GlobalUtilityVar.GetCfgInt("StandAloneEdition", 0) == 1;
		public string PrtNameForStandAlone = GlobalUtilityVar.GetCfgStr("PrtNameForStandAlone", "");
		public int M_Version_State = GlobalUtilityVar.GetCfgInt("VersionState", 0);
		public string M_Version_Str = GlobalUtilityVar.GetCfgStr("VersionStr", "");
		public bool MitemSetting_Visible = GlobalUtilityVar.GetCfgInt("MitemSetting", 1) == 1;
		public bool MitemCfgSet_Visible = GlobalUtilityVar.GetCfgInt("MitemCfgSet", 1) == 1;
		public bool MitemCheckPrt_Visible = GlobalUtilityVar.GetCfgInt("MitemCheckPrt", 1) == 1;
		public int MitemTool_VisibleIsY = GlobalUtilityVar.GetCfgInt("MitemTool", 1);
		public int MitemCommandsTest_VisibleIsY = GlobalUtilityVar.GetCfgInt("MitemCommandsTest", 1);
		public int MitemPrtIoTest_VisibleIsY = GlobalUtilityVar.GetCfgInt("MitemPrtIoTest", 1);
		public int M_MainFm_grpBtnRgts_SupportStyle = GlobalUtilityVar.GetCfgInt("grpBtnRgtsStyle", 0);
		public int M_MainFm_pnlMainB_SupportStyle__Type = GlobalUtilityVar.GetCfgInt("pnlMainBStyle", 0);
	}
}
