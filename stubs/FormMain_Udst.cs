// Stand-in for the main form of the maker's USB upload-speed test tool (PRT.Printer, not part of this
// program): only the panel that the utility's main window takes over, with a label naming the tool.
using System.Windows.Forms;

namespace PRT.Printer
{
	public class FormMain_Udst : Form
	{
		public static FormMain_Udst GFrmMain_Udst;
		public static bool GCreateIs_OfFrmMain_Udst;
		public Panel pnlMain = new Panel();

		public FormMain_Udst()
		{
			pnlMain.Controls.Add(new Label { Text = "USB上行速度测试工具 (stand-in)", AutoSize = true });
			Controls.Add(pnlMain);
		}

		public static void CreateGFrmMain_Udst()
		{
			if (GCreateIs_OfFrmMain_Udst == false)
			{
				GFrmMain_Udst = new FormMain_Udst();
				GCreateIs_OfFrmMain_Udst = true;
			}
		}
	}
}
