/*
 * Runs the main window of a printer utility. The constructor sets the culture and the language
 * texts, then builds the window title from OEM settings and a version string. Init1 then shows or
 * hides menu items by factory and debug flags and lays the panels over one shared rectangle.
 * isFactory must be read by IsInDesighMode before the title code and Init1 use it. The printer
 * list control and Action_CheckSetCurrentPrinter share portChanged and printer: a list change sets
 * the flag, and the next check builds a new BasePrinter from the selected name.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.IO.Ports;
using System.Threading;
using Microsoft.Win32;
using PRT.Printer;

namespace JalnoTra
{
	public partial class FormFunctionTest : Form
	{
		/// <summary>
		/// Stays null until SetCurrentPrinter builds it from the selected printer name, and is
		/// replaced on each later check that finds portChanged set.
		/// </summary>
		private BasePrinter printer;
		/// <summary>
		/// Written only by IsInDesighMode outside design time; read through Act_GetIsFactory.
		/// </summary>
		private bool isFactory;
		private bool isDealer;
		private bool isTechnical;
		private bool isRAD;
		private bool isSupportBidi;
		private PRT.EntLib.Ports.IPort currentPort;
		private byte[] dataReceived;
		private bool _IsDALNERIX;
		private bool _IsKM;
		/// <summary>
		/// Guards the one-time capture of the window and client sizes in Init1, so calling Init1
		/// again keeps the first values.
		/// </summary>
		private bool M_GetWidth_IsY;
		/// <summary>
		/// These four hold the outer size and the client size as they stood after the first sizing
		/// in Init1.
		/// </summary>
		private int M_Width_OfOld;
		private int M_Height_OfOld;
		private int M_CWidth_OfOld;
		private int M_CHeight_OfOld;
		/// <summary>
		/// Copied from grpBtnRgts bounds in Init1; tabcMain, pnlMain_OpBtn and pnlMainB are all
		/// placed over this same rectangle.
		/// </summary>
		private int M_tabcMain_Top;
		private int M_tabcMain_Left;
		private int M_tabcMain_Width;
		private int M_tabcMain_Height;
		/// <summary>
		/// These two tops are captured at design position before Act_SetPos_btnFWUpdate moves the
		/// controls; their difference is the gap that pnlToolA keeps below btnFWUpdate.
		/// </summary>
		private int M_btnFWUpdate_Top;
		private int M_pnlToolA_Top;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Button btnQuit;
		private System.Windows.Forms.MenuStrip menuStrip1;
		private System.Windows.Forms.ToolStripMenuItem choiceToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem englishToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem chineseToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem helpDocumentationToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
		private PRT.ControlsInfo.Res.ucPrinterListWithConfigure ucPrinterListWithConfigure1;
		private System.Windows.Forms.Button btnCodePageSetting;
		private System.Windows.Forms.Button btnManageImage;
		private System.Windows.Forms.Button btnFontDownload;
		private System.Windows.Forms.Button btnDownloadImageFMode;
		private System.Windows.Forms.Button btnFWUpdate;
		private System.Windows.Forms.ToolStripMenuItem PortugueseToolStripMenuItem;
		private System.Windows.Forms.Button btnPrinterTest;
		private System.Windows.Forms.Button btnAdvancedSettings;
		private System.Windows.Forms.GroupBox grpBtnRgts;
		private System.Windows.Forms.Button btnComplexTest;
		private System.Windows.Forms.Button btnParameterSetting;
		private System.Windows.Forms.ToolStripMenuItem SpaishToolStripMenuItem;
		private System.Windows.Forms.Button btnChangeLange;
		private System.Windows.Forms.ToolStripMenuItem chinesehToolStripMenuItem;
		private System.IO.Ports.SerialPort comYModem;
		private System.Windows.Forms.Button btnFWUpt;
		private System.Windows.Forms.ToolStripMenuItem testToolStripMenuItem;
		private System.Windows.Forms.ContextMenuStrip PMenuMore;
		private System.Windows.Forms.ToolStripMenuItem mitemTest;
		private System.Windows.Forms.ToolStripMenuItem mitemGetPrtName;
		private System.Windows.Forms.ToolStripMenuItem mitemSetting;
		private System.Windows.Forms.ToolStripMenuItem mitemCheckPrt;
		private System.Windows.Forms.ToolStripMenuItem mitemCfgSet;
		private System.Windows.Forms.TabControl tabControlA;
		private System.Windows.Forms.TabPage tabPageA;
		private System.Windows.Forms.TabPage tabPageB;
		private System.Windows.Forms.RichTextBox richTextBoxA;
		private System.Windows.Forms.ToolStripMenuItem mitemShowFrmTestMain;
		private System.Windows.Forms.Button btnMore;
		private System.Windows.Forms.ToolStripMenuItem mitemShowGFrmCommands;
		private System.Windows.Forms.TabPage tabPageC;
		private System.Windows.Forms.Button btnOpFwUpdate;
		private System.Windows.Forms.StatusStrip statusStripA;
		private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelA;
		private System.Windows.Forms.Timer timerA;
		private System.Windows.Forms.ToolStripMenuItem mitemTool;
		private System.Windows.Forms.ToolStripMenuItem mitemCommandsTest;
		private System.Windows.Forms.ToolStripMenuItem mitemTestA;
		private System.Windows.Forms.ToolStripMenuItem mitemGetPrtBasName;
		private System.Windows.Forms.ToolStripMenuItem mitemShowFmUltPrinter;
		private System.Windows.Forms.ToolStripMenuItem mitemShowFmUltFunctn;
		private System.Windows.Forms.TabControl tabcMain;
		private System.Windows.Forms.TabPage tabpMain_OpBtn;
		private System.Windows.Forms.TabPage tabpMain_Info;
		private System.Windows.Forms.Panel pnlMain_OpBtn;
		private System.Windows.Forms.RichTextBox rtxtMain_Info;
		private System.Windows.Forms.ToolStripSeparator mitemSp01;
		private System.Windows.Forms.ToolStripMenuItem mitem_Show_FormSettingMobileIntKeyDynamicA;
		private System.Windows.Forms.ToolStripMenuItem mitemPrtIoTest;
		private System.Windows.Forms.Panel pnlMainB;
		private System.Windows.Forms.Panel pnlToolA;
		/// <summary>
		/// Each btnMB2_ button must be named "btnMB2_" plus the name of a button in grpBtnRgts,
		/// because InitLanguage_btnMB2 finds its text source by that name.
		/// </summary>
		private System.Windows.Forms.Button btnMB2_btnAdvancedSettings;
		private System.Windows.Forms.Button btnMB2_btnFontDownload;
		private System.Windows.Forms.Button btnMB2_btnDownloadImageFMode;
		private System.Windows.Forms.Button btnMB2_btnComplexTest;
		private System.Windows.Forms.Button btnMB2_btnParameterSetting;
		private System.Windows.Forms.Button btnMB2_btnCodePageSetting;
		private System.Windows.Forms.Button btnMB2_btnManageImage;
		private System.Windows.Forms.Button btnMB2_btnPrinterTest;
		private System.Windows.Forms.Button btnOfMainFm_PrintConfigInfo;
		private System.Windows.Forms.Button btnOfMainFm_PrintText;
		private System.Windows.Forms.Button btnOfMainFm_btnStartLearn;
		private System.Windows.Forms.Button btnOfMainFm_btnFrontLearn;
		private System.Windows.Forms.Button btnOfMainFm_btnFactorySetting;
		private System.Windows.Forms.Button btnOfMainFm_btnHeadLength;
		private System.Windows.Forms.ToolStripMenuItem mitemFormSetting;
		private System.Windows.Forms.ToolStripMenuItem mitemFormSetting_AllTypePrt_AllTypeKey_AllTemplate01;
		private System.Windows.Forms.ToolStripMenuItem mitemUserDefinedA;

		private string strPrinterName = "";
		private bool isCustomer = true;
		/// <summary>
		/// Starts true so the first successful Action_CheckSetCurrentPrinter builds a printer.
		/// </summary>
		private bool portChanged = true;
		/// <summary>
		/// Filled by setResouresPrinter and shown by Action_CheckSetCurrentPrinter when no printer
		/// is selected.
		/// </summary>
		private string choicePrinter = "";
		private string choiceCom = "";
		private string communicate = "";
		private string toolStripStatusTip1 = "";
		/// <summary>
		/// These flags record the visibility last requested for each language item. Code reads them
		/// instead of the item's Visible getter, which also depends on its parent menu being shown.
		/// </summary>
		private bool M_englishToolStripMenuItem_Visible = true;
		private bool M_chineseToolStripMenuItem_Visible = true;
		private bool M_chinesehToolStripMenuItem_Visible = true;
		private bool M_PortugueseToolStripMenuItem_Visible = true;
		private bool M_SpaishToolStripMenuItem_Visible = true;
		private Obj_Ult_ManageDynamicA M_Obj_Ult_ManageDynamicA_MB = new Obj_Ult_ManageDynamicA();

		[DllImport("kernel32.dll")]  
		//说明：WinExec函数运行指定的应用程序  
		// 参数说明：1、表示WinExec所运行的程序；2、表示运行形态（最大化、最小化等）  
		public static extern int WinExec(string exeName, int operType);

		/// <summary>
		/// The StringBuilder arguments are marshalled as character buffers for the native call.
		/// </summary>
		[DllImport("shell32.dll")]  
		public static extern int ShellExecute(IntPtr hwnd, StringBuilder lpszOp, StringBuilder lpszFile, StringBuilder lpszParams, StringBuilder lpszDir, int FsShowCmd);  

		public FormFunctionTest()
		{
			// Must run first: every later step reads or changes the designer-created controls.
			InitializeComponent();
			this.Text = GlobalDalnerixVar.TrimPreLangStrFromTitle1(this.Text);
			// Marks that a branch has set the title; each later title branch runs only while it is
			// still false, so the first match wins.
			bool tmpTitleSetIs = false;
			if (GlobalUtilityVar.GIsDebug == true && printer != null)
			{
				printer.Get_iWhichProtocol_01_Temp();
			}
			// The culture is recorded before the language setup below runs.
			string tmpCulture = Thread.CurrentThread.CurrentCulture.Name;
			GlobalLangVar.MY_CurCulture = tmpCulture;
			setResouresPrinter();
			Action_InitLanguage();
			Program.isRun = false;
			// A change in the printer list only sets portChanged; the printer is rebuilt on the
			// next Action_CheckSetCurrentPrinter.
			this.ucPrinterListWithConfigure1.PrinterListChanged += new EventHandler(PrinterListChanged);
			GlobalDevPrt.MY_ucPrinterListWithConfigure1 = this.ucPrinterListWithConfigure1;
			// Must run before the title code and Init1, which read isFactory through
			// Act_GetIsFactory.
			IsInDesighMode();
			
			string tmpTitleStr = "";
			if (tmpTitleSetIs == false)
			{
				// Two OemCompany values give the window a fixed tool title followed by the
				// version.
				if (PRT.Printer.Standard.company == OemCompany.PtcTstA_41200)
				{
					tmpTitleSetIs = true;
					tmpTitleStr = "";
					tmpTitleStr = GlobalUtilityVar.GetLangDStr("协议测试工具") + " " + GetVersion_1();
					this.Text = tmpTitleStr;
				}
				else if (PRT.Printer.Standard.company == OemCompany.Udst_41201)
				{
					tmpTitleSetIs = true;
					tmpTitleStr = "";
					tmpTitleStr = GlobalUtilityVar.GetLangDStr("USB上行速度测试工具") + " " + GetVersion_1();
					this.Text = tmpTitleStr;
				}
			}
			if (tmpTitleSetIs == false && GlobalCmnDalnerixVar.OemTC.StandAloneEditionIsY == true)
			{
				tmpTitleStr += GlobalLangVar.SLang_All_00210171_20;
				tmpTitleStr = tmpTitleStr + " -- " + GlobalLangVar.SLang_All_00210170_11;
				if (string.IsNullOrEmpty(GlobalCmnDalnerixVar.OemTC.PrtNameForStandAlone) == false)
				{
					tmpTitleStr = tmpTitleStr + " For " + GlobalCmnDalnerixVar.OemTC.PrtNameForStandAlone;
				}
				tmpTitleStr = tmpTitleStr + " -- " + GlobalLangVar.SLang_All_00210171_21 + GetVersion_1();
				this.Text = tmpTitleStr;
				tmpTitleSetIs = true;
			}
			if (tmpTitleSetIs == false)
			{
				// Only the executable named exactly "DALNERIX.Utility" gets the beta suffix and
				// factory-mode tag; any other executable name just appends the version to the
				// existing text.
				if (GlobalUtilityVar.GExeFileNameWithoutExt == "DALNERIX.Utility")
				{
					tmpTitleStr = "";
					tmpTitleStr += this.Text;
					tmpTitleStr += GetVersion_1();
					if (PRT.Printer.Standard.PRTSupportPrinterList_Style_Type == GlobalConstVar.CV_PRTSupportPrinterList_Style__01_DalnerixFactory && string.IsNullOrEmpty(M_CBetaVerStr) == false)
					{
						tmpTitleStr = tmpTitleStr + "." + M_CBetaVerStr;
					}
					// The factory-mode tag needs all three: factory mode, the DALNERIX company and
					// the factory list style.
					if (Act_GetIsFactory() && PRT.Printer.Standard.company == OemCompany.DALNERIX && PRT.Printer.Standard.PRTSupportPrinterList_Style_Type == GlobalConstVar.CV_PRTSupportPrinterList_Style__01_DalnerixFactory)
					{
						tmpTitleStr = tmpTitleStr + " (" + GlobalLangVar.GetSLang_FactoryMode() + ")";
					}
					this.Text = tmpTitleStr;
				}
				else
				{
					this.Text += GetVersion_1();
				}
				// Passing false leaves the title built here; only true makes that method rewrite
				// it for the Pos company values.
				SetFormFunctionTestText(false);
				tmpTitleSetIs = true;
			}
			
			this.menuStrip1.Visible = true;
			this.btnChangeLange.Visible = false;
			this.menuStrip1.Visible = false;
			this.btnFWUpt.Visible = false;
			// These go through the setters so that the mirror fields record the items as hidden,
			// which Test_LangVisibleSetOrOther checks next.
			SetVisible_PortugueseToolStripMenuItem(false);
			SetVisible_SpaishToolStripMenuItem(false);
			// Runs after the hides above, so the debug flag can bring hidden language items back
			// with marked texts.
			Test_LangVisibleSetOrOther();
			GlobalUtilityVar.IsDbgF1OfRealIsY();
			GlobalUtilityVar.IsDbgF1OfRealIsY();
			// Runs last because it sizes the form from control positions after the texts and
			// visibilities are set.
			Init1();
			if (GlobalUtilityVar.GIsDebug == true && printer != null)
			{
				printer.Get_iWhichProtocol_01_Temp();
			}
		}
		
		/// <summary>
		/// Chains to the parameterless constructor, so all setup has run before this body.
		/// </summary>
		public FormFunctionTest(string[] args) : this()
		{
			if (GlobalUtilityVar.GIsDebug == true && printer != null)
			{
				printer.Get_iWhichProtocol_01_Temp();
			}
			if (GlobalUtilityVar.GIsDebug == true && printer != null)
			{
				printer.Get_iWhichProtocol_01_Temp();
			}
		}

		/// <summary>
		/// Each SetVisible_ helper writes both the mirror field and the menu item so the two stay
		/// in step; visibility should change only through these helpers.
		/// </summary>
		private void SetVisible_englishToolStripMenuItem(bool tmpVIsY)
		{
			M_englishToolStripMenuItem_Visible = tmpVIsY;
			this.englishToolStripMenuItem.Visible = tmpVIsY;
			
		}
		private void SetVisible_chineseToolStripMenuItem(bool tmpVIsY)
		{
			M_chineseToolStripMenuItem_Visible = tmpVIsY;
			this.chineseToolStripMenuItem.Visible = tmpVIsY;
			
		}
		private void SetVisible_chinesehToolStripMenuItem(bool tmpVIsY)
		{
			M_chinesehToolStripMenuItem_Visible = tmpVIsY;
			this.chinesehToolStripMenuItem.Visible = tmpVIsY;
		}
		private void SetVisible_PortugueseToolStripMenuItem(bool tmpVIsY)
		{
			M_PortugueseToolStripMenuItem_Visible = tmpVIsY;
			this.PortugueseToolStripMenuItem.Visible = tmpVIsY;
		}
		private void SetVisible_SpaishToolStripMenuItem(bool tmpVIsY)
		{
			M_SpaishToolStripMenuItem_Visible = tmpVIsY;
			this.SpaishToolStripMenuItem.Visible = tmpVIsY;
		}
		
		/// <summary>
		/// Only items whose mirror field says hidden are changed, and only while the debug flag is
		/// on: they are shown and their text gets a debug marker. The chineseh item gets a fixed
		/// marker string instead of IsDbgF1OfRealIsY_LangStr.
		/// </summary>
		private void Test_LangVisibleSetOrOther()
		{
			if (M_englishToolStripMenuItem_Visible == false && GlobalUtilityVar.IsDbgF1OfRealIsY() == true)
			{
				SetVisible_englishToolStripMenuItem(true);
				this.englishToolStripMenuItem.Text = GlobalLangVar.SLang_All_00210181_11 + GlobalUtilityVar.IsDbgF1OfRealIsY_LangStr();
			}
			if (M_chineseToolStripMenuItem_Visible == false && GlobalUtilityVar.IsDbgF1OfRealIsY() == true)
			{
				SetVisible_chineseToolStripMenuItem(true);
				this.chineseToolStripMenuItem.Text = GlobalLangVar.SLang_All_00210181_12 + GlobalUtilityVar.IsDbgF1OfRealIsY_LangStr();
			}
			if (M_chinesehToolStripMenuItem_Visible == false && GlobalUtilityVar.IsDbgF1OfRealIsY() == true)
			{
				SetVisible_chinesehToolStripMenuItem(true);
				this.chinesehToolStripMenuItem.Text = GlobalLangVar.SLang_All_00210181_13 + "(TEST_ISDBGF1OFREALISY)";
			}
			if (M_PortugueseToolStripMenuItem_Visible == false && GlobalUtilityVar.IsDbgF1OfRealIsY() == true)
			{
				SetVisible_PortugueseToolStripMenuItem(true);
				this.PortugueseToolStripMenuItem.Text = GlobalLangVar.SLang_All_00210181_17 + "(TEST_x 葡萄牙语)" + GlobalUtilityVar.IsDbgF1OfRealIsY_LangStr();
			}
			if (M_SpaishToolStripMenuItem_Visible == false && GlobalUtilityVar.IsDbgF1OfRealIsY() == true)
			{
				SetVisible_SpaishToolStripMenuItem(true);
				this.SpaishToolStripMenuItem.Text = GlobalLangVar.SLang_All_00210181_14 + "(TEST_x 西班牙语)" + GlobalUtilityVar.IsDbgF1OfRealIsY_LangStr();
			}
		}
		
		public void SetFormFunctionTestText(bool tmpfSetIs)
		{
			string tmpVerStr = "";
			if (tmpfSetIs == true)
			{
				tmpVerStr = GetVersion_1();
				if (PRT.Printer.Standard.company == OemCompany.ForPos)
				{
					this.Text = GlobalLangVar.SLang_Pos_00020002_11 + " For Pos -- " + GlobalLangVar.SLang_Pos_00020003_11 + tmpVerStr;
				}
				else if (PRT.Printer.Standard.company == OemCompany.DALNERIXForPos)
				{
					this.Text = GlobalLangVar.SLang_Pos_00020002_11 + " -- DALNERIX For Pos -- " + GlobalLangVar.SLang_Pos_00020003_11 + tmpVerStr;
				}
				else if (PRT.Printer.Standard.company == OemCompany.DALNERIXOem)
				{
					this.Text = GlobalLangVar.SLang_Pos_00020002_11 + " -- DALNERIX -- " + GlobalLangVar.SLang_Pos_00020003_11 + tmpVerStr;
				}
			}
		}
		
		/// <summary>
		/// Chooses the version in priority order: first the OEM version string when its state marks
		/// it, then a list-style version for the DALNERIX company value, then the executing
		/// assembly's four-part version. A DALNERIX value with any other list style falls through
		/// to the assembly version.
		/// </summary>
		private string GetVersion_1()
		{
			string tmpVerStr = "";
			bool tmpGetIs = false;
			if (tmpGetIs == false && GlobalCmnDalnerixVar.OemTC.M_Version_State == GlobalConstVar.CV_Version_State__01_OemCo)
			{
				tmpVerStr = GlobalCmnDalnerixVar.OemTC.M_Version_Str;
				tmpGetIs = true;
			}
			if (tmpGetIs == false && PRT.Printer.Standard.company == OemCompany.DALNERIX)
			{
				if (PRT.Printer.Standard.PRTSupportPrinterList_Style_Type == GlobalConstVar.CV_PRTSupportPrinterList_Style__01_DalnerixFactory)
				{
					tmpVerStr = GlobalDalnerixCfgVerOrOther.Version_DalnerixFactory;
					tmpGetIs = true;
				}
				else if (PRT.Printer.Standard.PRTSupportPrinterList_Style_Type == GlobalConstVar.CV_PRTSupportPrinterList_Style__02_DalnerixPosPrts)
				{
					tmpVerStr = GlobalDalnerixCfgVerOrOther.Version_DalnerixPosPrts;
					tmpGetIs = true;
				}
			}
			if (tmpGetIs == false)
			{
				tmpVerStr = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
			}
			return tmpVerStr;
		}
		
		public void InitLanguage1() 
		{
			//==MitemSetting.Text==
			mitemSetting.Text = GlobalLangVar.SLang_Pos_00010024_11;
			//==MitemCfgSet.Text==
			this.mitemCfgSet.Text = GlobalLangVar.SLang_Pos_00010025_11;

			this.mitemCheckPrt.Text = GlobalLangVar.SLang_Pos_00010026_11;
			//btnOpFwUpdate
			this.btnOpFwUpdate.Text = GlobalLangVar.SLang_All_00210030_11;
			
			// In debug mode the status label is cleared through the shared tip field.
			if (GlobalUtilityVar.GIsDebug == true)
			{
				toolStripStatusTip1 = "";
				Action_SetToolStripStatusTip();
			}	
			
			tabpMain_OpBtn.Text = GlobalLangVar.SLang_All_00210222_11;
			// The tab title comes from GetLangDStr with a fixed key string, unlike the
			// GlobalLangVar fields used around it.
			tabpMain_Info.Text = GlobalUtilityVar.GetLangDStr("信息");
		
			mitemTool.Text = GlobalLangVar.SLang_All_00210271_11;
			InitLanguage1_mitemCommandsTest();
			mitemPrtIoTest.Text = GlobalLangVar.SLang_All_00210269_11;
			InitLanguage1_mitemUserDefinedA();

			btnOfMainFm_PrintConfigInfo.Text = GlobalLangVar.SLang_All_00210337_11;
			btnOfMainFm_PrintText.Text = GlobalLangVar.SLang_All_00210350_11;
			btnOfMainFm_btnStartLearn.Text = GlobalLangVar.SLang_All_00210338_11;
			btnOfMainFm_btnFrontLearn.Text = GlobalLangVar.SLang_All_00210339_11;
			
			btnOfMainFm_btnFactorySetting.Text = GlobalLangVar.SLang_All_00210129_20; //出厂设置
			
			btnOfMainFm_btnHeadLength.Text = GlobalLangVar.SLang_All_00210169_11;  //检测被使用过的黑标长度
		}

		/// <summary>
		/// Builds the base text and adds the debug marker when the debug flag is on. Init1 calls it
		/// again after making the item visible.
		/// </summary>
		public void InitLanguage1_mitemUserDefinedA()
		{
			string tmp_Str1 = "";
			
			tmp_Str1 = GlobalLangVar.SLang_All_00210352_11;
			if (GlobalUtilityVar.IsDbgF1OfRealIsY() == true)
			{
				tmp_Str1 += GlobalUtilityVar.IsDbgF1OfRealIsY_LangStr();
			}
			mitemUserDefinedA.Text = tmp_Str1;
		}

		/// <summary>
		/// Same pattern as the user-defined item: base text plus the debug marker while the debug
		/// flag is on.
		/// </summary>
		public void InitLanguage1_mitemCommandsTest()
		{
			string tmp_Str1 = "";
			
			tmp_Str1 = GlobalLangVar.SLang_All_00210103_11;
			if (GlobalUtilityVar.IsDbgF1OfRealIsY() == true)
			{
				tmp_Str1 += GlobalUtilityVar.IsDbgF1OfRealIsY_LangStr();
			}
			mitemCommandsTest.Text = tmp_Str1;
		}

		/// <summary>
		/// Copies two resource strings into GlobalLang_MyResources; Action_InitLanguage calls this
		/// before that class's own InitLanguage_MyResources.
		/// </summary>
		public void InitLanguage_MyResources()
		{
			GlobalLang_MyResources.HeadLength = MyResources.HeadLength;
			GlobalLang_MyResources.ReciveDataError = MyResources.ReciveDataError;
		}
		
		/// <summary>
		/// The global language setup calls all run before InitLanguage1 and InitLanguage_btnMB2,
		/// which copy the resulting strings onto the controls.
		/// </summary>
		public void Action_InitLanguage()
		{
			//函数功能:初始化语言
			InitLanguage_MyResources();
			GlobalLang_MyResources.InitLanguage_MyResources();
			GlobalLang_ResourceMine.InitLanguage_ResourceMine();
			GlobalLangVar.InitLanguage_ResourceMine_2();
			
			GlobalLangVar.InitLanguage();
			
			//初始化语言
			InitLanguage1();
			InitLanguage_btnMB2();
		}
		
		 /// <summary>
        /// 初始化
        /// </summary>
		public void Init1()
		{
			// Sets menu visibility, positions the firmware button and tool panel, sizes the form,
			// overlays panels on the grpBtnRgts rectangle, and for two company values covers the
			// form with another form's panel.
			int tmpW1 = 0;
			int tmpH1 = 0;
			// The context-menu button appears only in debug mode.
			btnMore.Visible = false;
			if (GlobalUtilityVar.GIsDebug == true)
			{
				btnMore.Visible = true;
			}
			mitemSetting.Visible = GlobalCmnDalnerixVar.OemTC.MitemSetting_Visible;
			mitemCfgSet.Visible = GlobalCmnDalnerixVar.OemTC.MitemCfgSet_Visible;
			mitemCheckPrt.Visible = GlobalCmnDalnerixVar.OemTC.MitemCheckPrt_Visible;
			
			mitemCheckPrt.Checked = true;
			// Each tool menu needs both factory mode and its OEM flag equal to 1; any other flag
			// value hides it.
			if (Act_GetIsFactory() && GlobalCmnDalnerixVar.OemTC.MitemTool_VisibleIsY == 1)
			{
				mitemTool.Visible = true;
			}
			else
			{
				mitemTool.Visible = false;
			}
			
			if (Act_GetIsFactory() && GlobalCmnDalnerixVar.OemTC.MitemCommandsTest_VisibleIsY == 1)
			{
				mitemCommandsTest.Visible = true;
			}
			else
			{
				mitemCommandsTest.Visible = false;
			}
			// The debug flag overrides the hiding above and reapplies the text so the marker is
			// added.
			if (GlobalUtilityVar.IsDbgF1OfRealIsY() == true)
			{
				mitemCommandsTest.Visible = true;
				InitLanguage1_mitemCommandsTest();
			}
			if (Act_GetIsFactory() && GlobalCmnDalnerixVar.OemTC.MitemPrtIoTest_VisibleIsY == 1)
			{
				mitemPrtIoTest.Visible = true;
			}
			else
			{
				mitemPrtIoTest.Visible = false;
			}
			
			mitemUserDefinedA.Visible = false;
			if (GlobalUtilityVar.IsDbgF1OfRealIsY() == true)
			{
				mitemUserDefinedA.Visible = true;
				InitLanguage1_mitemUserDefinedA();
			}
			
			// Must be captured before the move. If Act_SetPos_btnFWUpdate ran first, both fields
			// would be 0 and pnlToolA would land on btnFWUpdate's top.
			M_btnFWUpdate_Top = btnFWUpdate.Top;
			M_pnlToolA_Top = pnlToolA.Top;
			Act_SetPos_btnFWUpdate();
			
			
			
			if (GlobalUtilityVar.GIsDebug == true)
			{
				// Width leaves the group's left margin on both sides: Left 10 and Width 500 give
				// 520.
				tmpW1 = grpBtnRgts.Left + grpBtnRgts.Width + grpBtnRgts.Left;
				tmpH1 = btnFWUpdate.Top + btnFWUpdate.Height + 12 + statusStripA.Height;
			}
			tabControlA.Visible = false;
			if (GlobalUtilityVar.GIsDebug == true)
			{
				this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
				tabControlA.Visible = true;
				tabControlA.BringToFront();
				
				// In debug, the extra tab control sits right of the button group, starts at the
				// printer list's top and stretches down to the status strip; the form is widened
				// by its width.
				tabControlA.Left = tmpW1;
				tabControlA.Top = ucPrinterListWithConfigure1.Top;
				tabControlA.Height = this.ClientSize.Height - tabControlA.Top - statusStripA.Height;
				AddALineToRichTextBoxA("...");
				tmpW1 = grpBtnRgts.Left + grpBtnRgts.Width + grpBtnRgts.Left + tabControlA.Width;
				tmpH1 = this.Height;
				SetFormsize_When1_Dbg(tmpW1, tmpH1, GlobalConstVar.CV_SetFormsize__02_CWH);
			}
			else
			{
				// Normal size: the same margin-based width, and a height taken from pnlToolA after
				// it was moved above. Top 388, Height 60 and a 22-pixel status strip give
				// 388+60+12+22 = 482.
				tmpW1 = grpBtnRgts.Left + grpBtnRgts.Width + grpBtnRgts.Left;
				tmpH1 = GetHeightByRelative1_FormClientHeight_AfterSetPnlToolAPos();
				SetFormsize_When1_Normal(tmpW1, tmpH1, GlobalConstVar.CV_SetFormsize__02_CWH);
			}
			
			if (M_GetWidth_IsY == false)
			{
				M_GetWidth_IsY = true;
				M_CWidth_OfOld = this.ClientSize.Width;
				M_CHeight_OfOld = this.ClientSize.Height;
				M_Width_OfOld = this.Width;
				M_Height_OfOld = this.Height;
			}
			M_tabcMain_Top = grpBtnRgts.Top;
			M_tabcMain_Left = grpBtnRgts.Left;
			M_tabcMain_Width = grpBtnRgts.Width;
			M_tabcMain_Height = grpBtnRgts.Height;
			// tabcMain and pnlMain_OpBtn are reparented to the form, hidden, and sized to the
			// grpBtnRgts rectangle.
			tabcMain.Parent = this;
			tabcMain.Visible = false;
			tabcMain.Top = M_tabcMain_Top;
			tabcMain.Left = M_tabcMain_Left;
			tabcMain.Width = M_tabcMain_Width;
			tabcMain.Height = M_tabcMain_Height;
			
			
			pnlMain_OpBtn.Parent = this;
			pnlMain_OpBtn.Visible = false;
			pnlMain_OpBtn.Top = M_tabcMain_Top;
			pnlMain_OpBtn.Left = M_tabcMain_Left;
			pnlMain_OpBtn.Width = M_tabcMain_Width;
			pnlMain_OpBtn.Height = M_tabcMain_Height;
			
			// The OEM style value 02 hides the standard button group.
			if (GlobalCmnDalnerixVar.OemTC.M_MainFm_grpBtnRgts_SupportStyle == GlobalConstVar.CV_MainFm_grpBtnRgts_SupportStyle__02_IsN)
			{
				this.grpBtnRgts.Visible = false;
			}
			
			// pnlMainB shares the group's rectangle and is shown only for OEM style 01, taking the
			// group's place.
			pnlMainB.Visible = false;
			pnlMainB.Top = M_tabcMain_Top;
			pnlMainB.Left = M_tabcMain_Left;
			pnlMainB.Width = M_tabcMain_Width;
			pnlMainB.Height = M_tabcMain_Height;
			
			if (GlobalCmnDalnerixVar.OemTC.M_MainFm_pnlMainB_SupportStyle__Type == GlobalConstVar.CV_MainFm_pnlMainB_SupportStyle__01_IsY)
			{
				pnlMainB.Visible = true;
			}
			
			
			// For the two tool company values, a panel from a separately created form is moved
			// onto this form and fills the whole client area. This uses the client size set above,
			// and happens only when that form's creation flag is true.
			if (PRT.Printer.Standard.company == OemCompany.PtcTstA_41200)
			{
				PRT.Printer.FormMain_PtcTstA.CreateGFrmMain_PtcTstA();
				if (PRT.Printer.FormMain_PtcTstA.GCreateIs_OfFrmMain_PtcTstA == true)
				{
					PRT.Printer.FormMain_PtcTstA.GFrmMain_PtcTstA.pnlMain.Parent = this;
					PRT.Printer.FormMain_PtcTstA.GFrmMain_PtcTstA.pnlMain.BringToFront();
					PRT.Printer.FormMain_PtcTstA.GFrmMain_PtcTstA.pnlMain.Top = 0;
					PRT.Printer.FormMain_PtcTstA.GFrmMain_PtcTstA.pnlMain.Left = 0;
					PRT.Printer.FormMain_PtcTstA.GFrmMain_PtcTstA.pnlMain.Width = this.ClientSize.Width;
					PRT.Printer.FormMain_PtcTstA.GFrmMain_PtcTstA.pnlMain.Height = this.ClientSize.Height;
				}
			}
			if (PRT.Printer.Standard.company == OemCompany.Udst_41201)
			{
				PRT.Printer.FormMain_Udst.CreateGFrmMain_Udst();
				if (PRT.Printer.FormMain_Udst.GCreateIs_OfFrmMain_Udst == true)
				{
					PRT.Printer.FormMain_Udst.GFrmMain_Udst.pnlMain.Parent = this;
					PRT.Printer.FormMain_Udst.GFrmMain_Udst.pnlMain.BringToFront();
					PRT.Printer.FormMain_Udst.GFrmMain_Udst.pnlMain.Top = 0;
					PRT.Printer.FormMain_Udst.GFrmMain_Udst.pnlMain.Left = 0;
					PRT.Printer.FormMain_Udst.GFrmMain_Udst.pnlMain.Width = this.ClientSize.Width;
					PRT.Printer.FormMain_Udst.GFrmMain_Udst.pnlMain.Height = this.ClientSize.Height;
				}
			}
		}
		
		/// <summary>
		/// The normal and debug wrappers both forward to SetFormsize_When1 unchanged.
		/// </summary>
		private void SetFormsize_When1_Normal(int tmpfW1, int tmpfH1, int tmpfType)
		{
			SetFormsize_When1(tmpfW1, tmpfH1, tmpfType);
		}
		
		private void SetFormsize_When1_Dbg(int tmpfW1, int tmpfH1, int tmpfType)
		{
			SetFormsize_When1(tmpfW1, tmpfH1, tmpfType);
		}
		
		/// <summary>
		/// CWH sets the client area, which excludes the borders and title bar; WH sets the outer
		/// size. Any other type value changes nothing.
		/// </summary>
		private void SetFormsize_When1(int tmpfW1, int tmpfH1, int tmpfType)
		{
			if (tmpfType == GlobalConstVar.CV_SetFormsize__02_CWH)
			{
				this.ClientSize = new Size(
				            (tmpfW1),
				            (tmpfH1)
				            );
			}
			else if (tmpfType == GlobalConstVar.CV_SetFormsize__01_WH)
			{
				this.Width = tmpfW1;
				this.Height = tmpfH1;
			}
		}
		
		/// <summary>
		/// Same size rule as SetFormsize_When1, kept as its own method.
		/// </summary>
		private void SetFormsize_WhenSelectpriner(int tmpfW1, int tmpfH1, int tmpfType)
		{
			if (tmpfType == GlobalConstVar.CV_SetFormsize__02_CWH)
			{
				this.ClientSize = new Size(
				            (tmpfW1),
				            (tmpfH1)
				            );
			}
			else if (tmpfType == GlobalConstVar.CV_SetFormsize__01_WH)
			{
				this.Width = tmpfW1;
				this.Height = tmpfH1;
			}
		}
		
		/// <summary>
		/// Client height that reaches 12 pixels below pnlToolA plus the status strip; only valid
		/// after Act_SetPos_btnFWUpdate has placed pnlToolA.
		/// </summary>
		public int GetHeightByRelative1_FormClientHeight_AfterSetPnlToolAPos()
		{
			return pnlToolA.Top + pnlToolA.Height + 12 + statusStripA.Height;
		}
		
		/// <summary>
		/// Returns false when nothing is selected, showing choicePrinter only if asked to.
		/// Otherwise it rebuilds the printer only when portChanged is set. GlobalDevPrt receives
		/// the printer only when MYPriObjIsNull returns true.
		/// </summary>
		public bool Action_CheckSetCurrentPrinter(bool tmpfShowMsgIsY)
		{
			if (this.ucPrinterListWithConfigure1.SelectedPrinter() == false)
			{
				if (tmpfShowMsgIsY == true)
				{
					MessageBox.Show(this.choicePrinter);
				}
				return false;
			}
			else
			{
				if (this.portChanged == true)
				{
					this.SetCurrentPrinter();
				}
			}
			
			if (GlobalDevPrt.MYPriObjIsNull() == true)
			{
				GlobalDevPrt.MY_SetPrinter(printer);
			}
			
			return true;
		}
		
		private void SetChoiceToolStripMenuItem_Visible_AllLangToN()
		{
			SetChoiceToolStripMenuItem_Visible_AllLang(false);
		}
		
		/// <summary>
		/// Sets the choice menu and every language item together; the items go through the setters
		/// so the mirror fields follow.
		/// </summary>
		private void SetChoiceToolStripMenuItem_Visible_AllLang(bool tmpfVisible)
		{
			this.choiceToolStripMenuItem.Visible = tmpfVisible;
			SetVisible_englishToolStripMenuItem(tmpfVisible);
            SetVisible_chineseToolStripMenuItem(tmpfVisible);
			SetVisible_chinesehToolStripMenuItem(tmpfVisible);
			SetVisible_PortugueseToolStripMenuItem(tmpfVisible);
			SetVisible_SpaishToolStripMenuItem(tmpfVisible);			
		}

		/// <summary>
		/// Appended after the version with a dot in the factory list style; an empty value adds
		/// nothing.
		/// </summary>
		private string M_CBetaVerStr = "b1";

		private bool Act_GetIsFactory()
		{
			return isFactory;
		}

		/// <summary>
		/// Factory mode comes from the settings file, except in the designer; Init1 and the title
		/// read it.
		/// </summary>
		private void IsInDesighMode()
		{
			// In the designer isFactory keeps its default of false.
			if (LicenseManager.UsageMode != LicenseUsageMode.Designtime)
			{
				isFactory = GlobalUtilityVar.GIsFactory;
			}
		}

		private void setResouresPrinter()
		{
			// Sets the message used when Action_CheckSetCurrentPrinter finds no selected printer.
			choicePrinter = GlobalUtilityVar.GetLangDStr("请选择打印机");
		}

		/// <summary>
		/// The btnMB2_ buttons of pnlMainB are twins of the grpBtnRgts buttons of the same names and
		/// take their texts.
		/// </summary>
		public void InitLanguage_btnMB2()
		{
			btnPrinterTest.Text = GlobalUtilityVar.GetLangDStr("打印机测试");
			btnAdvancedSettings.Text = GlobalUtilityVar.GetLangDStr("高级设置");
			btnParameterSetting.Text = GlobalUtilityVar.GetLangDStr("参数设置");
			btnCodePageSetting.Text = GlobalUtilityVar.GetLangDStr("代码页设置");
			btnManageImage.Text = GlobalUtilityVar.GetLangDStr("图片管理");
			btnFontDownload.Text = GlobalUtilityVar.GetLangDStr("字体下载");
			btnDownloadImageFMode.Text = GlobalUtilityVar.GetLangDStr("下载图片(F模式)");
			btnComplexTest.Text = GlobalUtilityVar.GetLangDStr("综合测试");
			btnFWUpdate.Text = GlobalLangVar.SLang_All_00210030_11;
			// Runs after the grpBtnRgts texts are set above. For example, btnMB2_btnFontDownload
			// becomes "btnFontDownload" and copies that button's text. A control in pnlMainB whose
			// name is shorter than the prefix, or that has no matching button, makes the lookup
			// fail.
			foreach (Control tmpBtn in pnlMainB.Controls)
			{
				tmpBtn.Text = grpBtnRgts.Controls[tmpBtn.Name.Substring("btnMB2_".Length)].Text;
			}
		}

		/// <summary>
		/// btnFWUpdate goes just below grpBtnRgts and pnlToolA keeps its design-time distance below
		/// it.
		/// </summary>
		private void Act_SetPos_btnFWUpdate()
		{
			// For example, with group Top 40 and Height 300, btnFWUpdate moves to 348. With design
			// tops of 360 and 400, pnlToolA moves to 388, keeping the 40-pixel gap.
			btnFWUpdate.Top = grpBtnRgts.Top + grpBtnRgts.Height + 8;
			pnlToolA.Top = btnFWUpdate.Top + M_pnlToolA_Top - M_btnFWUpdate_Top;
		}

		private void AddALineToRichTextBoxA(string tmpfStr)
		{
			// Each call adds one line ended by a newline character.
			richTextBoxA.AppendText(tmpfStr + "\n");
		}

		private void Action_SetToolStripStatusTip()
		{
			// Shows whatever toolStripStatusTip1 currently holds; callers set the field first.
			toolStripStatusLabelA.Text = toolStripStatusTip1;
		}

		private void btnMore_Click(object sender, EventArgs e)
		{
			// Opens the menu just under the button, at its lower-left corner.
			PMenuMore.Show(btnMore, 0, btnMore.Height);
		}

		private void PrinterListChanged(object sender, EventArgs e)
		{
			// Only marks the printer as stale; nothing is rebuilt until the next
			// Action_CheckSetCurrentPrinter.
			portChanged = true;
		}

		private void SetCurrentPrinter()
		{
			// A new BasePrinter is made from the selected name and replaces the previous
			// reference. Clearing the flag stops later checks from rebuilding until the list
			// changes again.
			printer = new BasePrinter(ucPrinterListWithConfigure1.GetSelectedPrinterName());
			portChanged = false;
		}
	}			
		
}
