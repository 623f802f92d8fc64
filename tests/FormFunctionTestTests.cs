/*
 * Drives the main window through its real constructor and checks its title, language, layout and
 * printer selection. Each test sets shared static state (Standard, GlobalCmnDalnerixVar.OemTC,
 * GlobalUtilityVar, GlobalDevPrt), builds and shows a window with NewForm, and reads private
 * controls through Get. Because every test writes these statics, the assembly attribute turns off
 * parallel runs, and the constructor restores a plain DALNERIX factory-style edition before each
 * test.
 */
using System.Drawing;
using System.Globalization;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using PRT.Printer;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace JalnoTra.Tests
{
	public class FormFunctionTestTests
	{
		public FormFunctionTestTests()
		{
			Standard.company = OemCompany.DALNERIX;
			Standard.PRTSupportPrinterList_Style_Type = GlobalConstVar.CV_PRTSupportPrinterList_Style__01_DalnerixFactory;
			// A fresh Obj_OemTC re-reads the settings file, which drops the flags an earlier test
			// set.
			GlobalCmnDalnerixVar.OemTC = new Obj_OemTC();
			GlobalUtilityVar.GExeFileNameWithoutExt = "DALNERIX.Utility";
			GlobalUtilityVar.GIsDebug = false;
			GlobalUtilityVar.GIsDbgF1 = false;
			GlobalUtilityVar.GIsFactory = false;
			GlobalDevPrt.MY_Printer = null;
		}

		/// <summary>
		/// The window is expected to take its language from this thread culture. Show is needed
		/// because Visible reports false for controls of a form that was never shown.
		/// </summary>
		static FormFunctionTest NewForm(string tmpCulture = "zh-CN")
		{
			Thread.CurrentThread.CurrentCulture = new CultureInfo(tmpCulture);
			FormFunctionTest tmpForm = new FormFunctionTest(new string[0]);
			tmpForm.Show();
			return tmpForm;
		}

		/// <summary>
		/// Reads a private instance field by name. A misspelled name makes GetField return null,
		/// and the call then throws NullReferenceException.
		/// </summary>
		static T Get<T>(FormFunctionTest tmpForm, string tmpName)
		{
			return (T)typeof(FormFunctionTest).GetField(tmpName, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(tmpForm);
		}

		/// <summary>
		/// Sets the edition before the window is built, because the title is expected to be chosen
		/// then. Standard.company stays changed until the next reset.
		/// </summary>
		static string Title(OemCompany tmpCompany)
		{
			Standard.company = tmpCompany;
			using (FormFunctionTest tmpForm = NewForm())
			{
				return tmpForm.Text;
			}
		}

		[Fact]
		public void Start_OpensTheMainWindowWithTitleAndClientSize()
		{
			using (FormFunctionTest tmpForm = NewForm())
			{
				// The "[CHS]" prefix is gone, Version_DalnerixFactory is used for list style 1
				// with ".b1" after it, and the client size is the designer's 424 by 372.
				Assert.Equal("DALNERIX Utility V1.0.0.1.b1", tmpForm.Text);
				Assert.Equal(new Size(424, 372), tmpForm.ClientSize);
			}
		}

		[Fact]
		public void Title_FollowsTheEdition()
		{
			Assert.Equal("协议测试工具 1.0.0.0", Title(OemCompany.PtcTstA_41200));
			Assert.Equal("USB上行速度测试工具 1.0.0.0", Title(OemCompany.Udst_41201));
			GlobalCmnDalnerixVar.OemTC.StandAloneEditionIsY = true;
			Assert.Equal("打印机工具 -- 单机版 -- 版本 1.0.0.1", Title(OemCompany.DALNERIX));
			GlobalCmnDalnerixVar.OemTC.PrtNameForStandAlone = "POS-80";
			Assert.Equal("打印机工具 -- 单机版 For POS-80 -- 版本 1.0.0.1", Title(OemCompany.DALNERIX));
		}

		[Fact]
		public void Title_DalnerixUtilityGetsBetaAndFactoryTagsOnlyInTheFactoryStyle()
		{
			GlobalUtilityVar.GIsFactory = true;
			// With factory mode on, only the DALNERIX edition in style 1 gets the factory tag;
			// ForPos keeps ".b1", and style 2 switches to Version_DalnerixPosPrts with neither
			// suffix.
			Assert.Equal("DALNERIX Utility V1.0.0.1.b1 (工厂模式)", Title(OemCompany.DALNERIX));
			Assert.Equal("DALNERIX Utility V1.0.0.0.b1", Title(OemCompany.ForPos));
			Standard.PRTSupportPrinterList_Style_Type = GlobalConstVar.CV_PRTSupportPrinterList_Style__02_DalnerixPosPrts;
			Assert.Equal("DALNERIX Utility V1.0.0.2", Title(OemCompany.DALNERIX));
			GlobalUtilityVar.GExeFileNameWithoutExt = "Other";
			GlobalCmnDalnerixVar.OemTC.M_Version_State = GlobalConstVar.CV_Version_State__01_OemCo;
			GlobalCmnDalnerixVar.OemTC.M_Version_Str = "9.9";
			Assert.Equal("DALNERIX Utility V9.9", Title(OemCompany.DALNERIX));
		}

		[Fact]
		public void Title_PosCompaniesOnlyWhenAsked()
		{
			Standard.company = OemCompany.DALNERIXForPos;
			using (FormFunctionTest tmpForm = NewForm())
			{
				// The same window can be retitled. With false, the POS company keeps the utility
				// title; with true, each POS company gets its own title, read from
				// Standard.company at the time of the call.
				tmpForm.SetFormFunctionTestText(false);
				Assert.Equal("DALNERIX Utility V1.0.0.0.b1", tmpForm.Text);
				tmpForm.SetFormFunctionTestText(true);
				Assert.Equal("POS打印机工具 -- DALNERIX For Pos -- 版本 1.0.0.0", tmpForm.Text);
				Standard.company = OemCompany.ForPos;
				tmpForm.SetFormFunctionTestText(true);
				Assert.Equal("POS打印机工具 For Pos -- 版本 1.0.0.0", tmpForm.Text);
				Standard.company = OemCompany.DALNERIXOem;
				tmpForm.SetFormFunctionTestText(true);
				Assert.Equal("POS打印机工具 -- DALNERIX -- 版本 1.0.0.0", tmpForm.Text);
			}
		}

		[Fact]
		public void Language_TextsInChineseAndEnglish()
		{
			using (FormFunctionTest tmpForm = NewForm())
			{
				Assert.Equal("出厂设置", Get<Button>(tmpForm, "btnOfMainFm_btnFactorySetting").Text);
				Assert.Equal("设置", Get<ToolStripMenuItem>(tmpForm, "mitemSetting").Text);
				Assert.Equal("打印机测试", Get<Button>(tmpForm, "btnMB2_btnPrinterTest").Text);
				// After the culture name changes, Action_InitLanguage is expected to retext
				// buttons, menu items, tabs, both copies of each main button, and the
				// GlobalLang_MyResources strings.
				GlobalLangVar.MY_CurCulture = "en-US";
				tmpForm.Action_InitLanguage();
				Assert.Equal("Factory Settings", Get<Button>(tmpForm, "btnOfMainFm_btnFactorySetting").Text);
				Assert.Equal("Settings", Get<ToolStripMenuItem>(tmpForm, "mitemSetting").Text);
				Assert.Equal("Commands Test", Get<ToolStripMenuItem>(tmpForm, "mitemCommandsTest").Text);
				Assert.Equal("Info", Get<TabPage>(tmpForm, "tabpMain_Info").Text);
				Assert.Equal("Printer Test", Get<Button>(tmpForm, "btnPrinterTest").Text);
				Assert.Equal("Printer Test", Get<Button>(tmpForm, "btnMB2_btnPrinterTest").Text);
				Assert.Equal("Black mark length", GlobalLang_MyResources.HeadLength);
			}
			// en-GB, which has no table of its own, is expected to resolve to the English strings,
			// both in the form's prompt field and in GetLangDStr.
			using (FormFunctionTest tmpForm = NewForm("en-GB"))
			{
				Assert.Equal("Please select a printer.", Get<string>(tmpForm, "choicePrinter"));
				Assert.Equal("Protocol Test Tool", GlobalUtilityVar.GetLangDStr("协议测试工具"));
			}
		}

		[Fact]
		public void Language_FallsBackToTheNeutralTable()
		{
			using (FormFunctionTest tmpForm = NewForm("fr-FR"))
			{
				Assert.Equal("主界面", Get<TabPage>(tmpForm, "tabpMain_OpBtn").Text);
				Assert.Equal("打印机测试", Get<Button>(tmpForm, "btnPrinterTest").Text);
			}
			GlobalLangVar.MY_CurCulture = "en";
			Assert.Equal("未知文本", GlobalUtilityVar.GetLangDStr("未知文本"));
		}

		[Fact]
		public void Layout_NormalWindow()
		{
			using (FormFunctionTest tmpForm = NewForm())
			{
				Panel tmpPnlToolA = Get<Panel>(tmpForm, "pnlToolA");
				// Worked from the designer: btnFWUpdate ends at 264 + 36 = 300, and pnlToolA
				// starts 6 px lower at 306. pnlToolA ends at 338, and 338 + 12 + 22 (the status
				// strip) gives the client height of 372.
				Assert.Equal(Get<Button>(tmpForm, "btnFWUpdate").Bottom + 6, tmpPnlToolA.Top);
				Assert.Equal(tmpPnlToolA.Bottom + 12 + Get<StatusStrip>(tmpForm, "statusStripA").Height, tmpForm.ClientSize.Height);
				Assert.False(Get<Button>(tmpForm, "btnMore").Visible);
				Assert.False(Get<TabControl>(tmpForm, "tabControlA").Visible);
				Assert.True(Get<GroupBox>(tmpForm, "grpBtnRgts").Visible);
				Assert.False(Get<Panel>(tmpForm, "pnlMainB").Visible);
			}
		}

		[Fact]
		public void Layout_MenuItemsNeedFactoryModeAndTheirFlag()
		{
			GlobalCmnDalnerixVar.OemTC.MitemPrtIoTest_VisibleIsY = 0;
			using (FormFunctionTest tmpForm = NewForm())
			{
				// Menu items are checked through Available, because Visible stays false while the
				// context menu is closed. Without factory mode the tool item is hidden, even
				// though its flag defaults to 1.
				Assert.False(Get<ToolStripMenuItem>(tmpForm, "mitemTool").Available);
			}
			GlobalUtilityVar.GIsFactory = true;
			using (FormFunctionTest tmpForm = NewForm())
			{
				Assert.True(Get<ToolStripMenuItem>(tmpForm, "mitemTool").Available);
				Assert.False(Get<ToolStripMenuItem>(tmpForm, "mitemPrtIoTest").Available);
				Assert.False(Get<ToolStripMenuItem>(tmpForm, "mitemUserDefinedA").Available);
			}
		}

		[Fact]
		public void Layout_DebugSwitches()
		{
			GlobalUtilityVar.GIsDebug = true;
			GlobalUtilityVar.GIsDbgF1 = true;
			using (FormFunctionTest tmpForm = NewForm())
			{
				Assert.True(Get<TabControl>(tmpForm, "tabControlA").Visible);
				Assert.Equal(FormBorderStyle.Sizable, tmpForm.FormBorderStyle);
				Assert.True(Get<ToolStripMenuItem>(tmpForm, "mitemCommandsTest").Available);
				// With both debug switches on, IsDbgF1OfRealIsY_LangStr is appended to the
				// command-test text, and the window becomes resizable.
				Assert.Equal("指令测试(TEST_DBG)", Get<ToolStripMenuItem>(tmpForm, "mitemCommandsTest").Text);
				Assert.True(Get<ToolStripMenuItem>(tmpForm, "mitemUserDefinedA").Available);
				Assert.True(Get<ToolStripMenuItem>(tmpForm, "PortugueseToolStripMenuItem").Available);
				Button tmpBtnMore = Get<Button>(tmpForm, "btnMore");
				Assert.True(tmpBtnMore.Visible);
				// PerformClick acts only on a visible, enabled button, so this relies on the check
				// above; the click is expected to open PMenuMore.
				tmpBtnMore.PerformClick();
				Assert.True(Get<ContextMenuStrip>(tmpForm, "PMenuMore").Visible);
			}
		}

		[Fact]
		public void Layout_EditionPanels()
		{
			GlobalCmnDalnerixVar.OemTC.M_MainFm_grpBtnRgts_SupportStyle = GlobalConstVar.CV_MainFm_grpBtnRgts_SupportStyle__02_IsN;
			GlobalCmnDalnerixVar.OemTC.M_MainFm_pnlMainB_SupportStyle__Type = GlobalConstVar.CV_MainFm_pnlMainB_SupportStyle__01_IsY;
			using (FormFunctionTest tmpForm = NewForm())
			{
				Assert.False(Get<GroupBox>(tmpForm, "grpBtnRgts").Visible);
				Assert.True(Get<Panel>(tmpForm, "pnlMainB").Visible);
				Assert.Equal(Get<GroupBox>(tmpForm, "grpBtnRgts").Bounds, Get<Panel>(tmpForm, "pnlMainB").Bounds);
			}
			Standard.company = OemCompany.PtcTstA_41200;
			using (FormFunctionTest tmpForm = NewForm())
			{
				// In the protocol-test edition, that tool's pnlMain is moved into this window and
				// fills its whole client area.
				Panel tmpPnlMain = FormMain_PtcTstA.GFrmMain_PtcTstA.pnlMain;
				Assert.Same(tmpForm, tmpPnlMain.Parent);
				Assert.Equal(new Rectangle(Point.Empty, tmpForm.ClientSize), tmpPnlMain.Bounds);
			}
		}

		[Fact]
		public void Printer_NoSelectionThenSelection()
		{
			using (FormFunctionTest tmpForm = NewForm())
			{
				ComboBox tmpCbo = GlobalDevPrt.MY_ucPrinterListWithConfigure1.cboPrinter;
				// These names follow any printers that the control loaded from the "Printers"
				// setting, so indices 0 and 1 assume that setting is empty or absent.
				tmpCbo.Items.AddRange(new object[] { "POS-80", "POS-58" });
				Assert.False(tmpForm.Action_CheckSetCurrentPrinter(false));
				Assert.True(GlobalDevPrt.MYPriObjIsNull());
				tmpCbo.SelectedIndex = 0;
				Assert.True(tmpForm.Action_CheckSetCurrentPrinter(false));
				Assert.Equal("POS-80", GlobalDevPrt.MY_Printer.PrinterName);
				tmpCbo.SelectedIndex = 1;
				Assert.True(tmpForm.Action_CheckSetCurrentPrinter(false));
				// A later selection updates the form's own printer field, while
				// GlobalDevPrt.MY_Printer keeps the first printer.
				Assert.Equal("POS-58", Get<BasePrinter>(tmpForm, "printer").PrinterName);
				Assert.Equal("POS-80", GlobalDevPrt.MY_Printer.PrinterName);
			}
		}
	}
}
