/*
 * Shares the printer list control and the chosen printer across the program; MY_Printer stays null
 * until MY_SetPrinter stores one, which MYPriObjIsNull reports.
 */
using PRT.Printer;

namespace JalnoTra
{
	public static class GlobalDevPrt
	{
		public static PRT.ControlsInfo.Res.ucPrinterListWithConfigure MY_ucPrinterListWithConfigure1;
		public static BasePrinter MY_Printer;

		public static bool MYPriObjIsNull()
		{
			return MY_Printer == null;
		}

		public static void MY_SetPrinter(BasePrinter tmpfPrinter)
		{
			MY_Printer = tmpfPrinter;
		}
	}
}
