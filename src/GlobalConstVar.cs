/*
 * Named values for the edition settings in Obj_OemTC and the printer-list style in Standard; each
 * name ends with the case that its number selects.
 */
namespace JalnoTra
{
	public static class GlobalConstVar
	{
		public const int CV_PRTSupportPrinterList_Style__01_DalnerixFactory = 1;
		public const int CV_PRTSupportPrinterList_Style__02_DalnerixPosPrts = 2;
		public const int CV_Version_State__01_OemCo = 1;
		public const int CV_SetFormsize__01_WH = 1;
		public const int CV_SetFormsize__02_CWH = 2;
		public const int CV_MainFm_grpBtnRgts_SupportStyle__02_IsN = 2;
		public const int CV_MainFm_pnlMainB_SupportStyle__01_IsY = 1;
	}
}
