// Stand-in for the main form of the maker's protocol-test tool (PRT.Printer, not part of this
// program): only the panel that the utility's main window takes over, with a label naming the tool.
using System.Windows.Forms;

namespace PRT.Printer
{
	public class FormMain_PtcTstA : Form
	{
		public static FormMain_PtcTstA GFrmMain_PtcTstA;
		public static bool GCreateIs_OfFrmMain_PtcTstA;
		public Panel pnlMain = new Panel();

		public FormMain_PtcTstA()
		{
			pnlMain.Controls.Add(new Label { Text = "协议测试工具 (stand-in)", AutoSize = true });
			Controls.Add(pnlMain);
		}

		public static void CreateGFrmMain_PtcTstA()
		{
			if (GCreateIs_OfFrmMain_PtcTstA == false)
			{
				GFrmMain_PtcTstA = new FormMain_PtcTstA();
				GCreateIs_OfFrmMain_PtcTstA = true;
			}
		}
	}
}
