// Stand-in for the maker's printer library (PRT.Printer, not part of this program): the edition that
// the library reports, read from the program's settings file, and a printer object with the one
// member that the utility calls.
using System;
using System.Configuration;

namespace PRT.Printer
{
	public enum OemCompany
	{
		DALNERIX,
		ForPos,
		DALNERIXForPos,
		DALNERIXOem,
		PtcTstA_41200,
		Udst_41201
	}

	public static class Standard
	{
		public static OemCompany company = (OemCompany)Enum.Parse(typeof(OemCompany), ConfigurationManager.AppSettings["Company"] ?? "DALNERIX");
		public static int PRTSupportPrinterList_Style_Type = int.Parse(ConfigurationManager.AppSettings["PrtListStyle"] ?? "1");
	}

	public class BasePrinter
	{
		public string PrinterName;

		public BasePrinter(string tmpfPrinterName)
		{
			PrinterName = tmpfPrinterName;
		}

		public int Get_iWhichProtocol_01_Temp()
		{
			// No device is driven, so no protocol is detected.
			return 0;
		}
	}
}

namespace PRT.EntLib.Ports
{
	public interface IPort
	{
	}
}
