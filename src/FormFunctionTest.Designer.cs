namespace JalnoTra
{
	partial class FormFunctionTest
	{
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.menuStrip1 = new System.Windows.Forms.MenuStrip();
			this.choiceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.englishToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.chineseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.chinesehToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.PortugueseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.SpaishToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.ucPrinterListWithConfigure1 = new PRT.ControlsInfo.Res.ucPrinterListWithConfigure();
			this.grpBtnRgts = new System.Windows.Forms.GroupBox();
			this.btnPrinterTest = new System.Windows.Forms.Button();
			this.btnAdvancedSettings = new System.Windows.Forms.Button();
			this.btnParameterSetting = new System.Windows.Forms.Button();
			this.btnCodePageSetting = new System.Windows.Forms.Button();
			this.btnManageImage = new System.Windows.Forms.Button();
			this.btnFontDownload = new System.Windows.Forms.Button();
			this.btnDownloadImageFMode = new System.Windows.Forms.Button();
			this.btnComplexTest = new System.Windows.Forms.Button();
			this.btnFWUpdate = new System.Windows.Forms.Button();
			this.pnlToolA = new System.Windows.Forms.Panel();
			this.btnMore = new System.Windows.Forms.Button();
			this.btnChangeLange = new System.Windows.Forms.Button();
			this.btnFWUpt = new System.Windows.Forms.Button();
			this.pnlMainB = new System.Windows.Forms.Panel();
			this.btnMB2_btnPrinterTest = new System.Windows.Forms.Button();
			this.btnMB2_btnAdvancedSettings = new System.Windows.Forms.Button();
			this.btnMB2_btnParameterSetting = new System.Windows.Forms.Button();
			this.btnMB2_btnCodePageSetting = new System.Windows.Forms.Button();
			this.btnMB2_btnManageImage = new System.Windows.Forms.Button();
			this.btnMB2_btnFontDownload = new System.Windows.Forms.Button();
			this.btnMB2_btnDownloadImageFMode = new System.Windows.Forms.Button();
			this.btnMB2_btnComplexTest = new System.Windows.Forms.Button();
			this.tabcMain = new System.Windows.Forms.TabControl();
			this.tabpMain_OpBtn = new System.Windows.Forms.TabPage();
			this.tabpMain_Info = new System.Windows.Forms.TabPage();
			this.pnlMain_OpBtn = new System.Windows.Forms.Panel();
			this.btnOfMainFm_PrintConfigInfo = new System.Windows.Forms.Button();
			this.btnOfMainFm_PrintText = new System.Windows.Forms.Button();
			this.btnOfMainFm_btnStartLearn = new System.Windows.Forms.Button();
			this.btnOfMainFm_btnFrontLearn = new System.Windows.Forms.Button();
			this.btnOfMainFm_btnFactorySetting = new System.Windows.Forms.Button();
			this.btnOfMainFm_btnHeadLength = new System.Windows.Forms.Button();
			this.tabControlA = new System.Windows.Forms.TabControl();
			this.tabPageA = new System.Windows.Forms.TabPage();
			this.richTextBoxA = new System.Windows.Forms.RichTextBox();
			this.tabPageC = new System.Windows.Forms.TabPage();
			this.btnOpFwUpdate = new System.Windows.Forms.Button();
			this.statusStripA = new System.Windows.Forms.StatusStrip();
			this.toolStripStatusLabelA = new System.Windows.Forms.ToolStripStatusLabel();
			this.PMenuMore = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.mitemSetting = new System.Windows.Forms.ToolStripMenuItem();
			this.mitemCfgSet = new System.Windows.Forms.ToolStripMenuItem();
			this.mitemCheckPrt = new System.Windows.Forms.ToolStripMenuItem();
			this.mitemTool = new System.Windows.Forms.ToolStripMenuItem();
			this.mitemCommandsTest = new System.Windows.Forms.ToolStripMenuItem();
			this.mitemPrtIoTest = new System.Windows.Forms.ToolStripMenuItem();
			this.mitemUserDefinedA = new System.Windows.Forms.ToolStripMenuItem();
			this.SuspendLayout();
			this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.choiceToolStripMenuItem});
			this.menuStrip1.Name = "menuStrip1";
			this.choiceToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.englishToolStripMenuItem,
			this.chineseToolStripMenuItem,
			this.chinesehToolStripMenuItem,
			this.PortugueseToolStripMenuItem,
			this.SpaishToolStripMenuItem});
			this.choiceToolStripMenuItem.Name = "choiceToolStripMenuItem";
			this.englishToolStripMenuItem.Name = "englishToolStripMenuItem";
			this.chineseToolStripMenuItem.Name = "chineseToolStripMenuItem";
			this.chinesehToolStripMenuItem.Name = "chinesehToolStripMenuItem";
			this.PortugueseToolStripMenuItem.Name = "PortugueseToolStripMenuItem";
			this.SpaishToolStripMenuItem.Name = "SpaishToolStripMenuItem";
			this.ucPrinterListWithConfigure1.Location = new System.Drawing.Point(12, 12);
			this.ucPrinterListWithConfigure1.Name = "ucPrinterListWithConfigure1";
			this.ucPrinterListWithConfigure1.Size = new System.Drawing.Size(400, 24);
			this.grpBtnRgts.Controls.Add(this.btnPrinterTest);
			this.grpBtnRgts.Controls.Add(this.btnAdvancedSettings);
			this.grpBtnRgts.Controls.Add(this.btnParameterSetting);
			this.grpBtnRgts.Controls.Add(this.btnCodePageSetting);
			this.grpBtnRgts.Controls.Add(this.btnManageImage);
			this.grpBtnRgts.Controls.Add(this.btnFontDownload);
			this.grpBtnRgts.Controls.Add(this.btnDownloadImageFMode);
			this.grpBtnRgts.Controls.Add(this.btnComplexTest);
			this.grpBtnRgts.Location = new System.Drawing.Point(12, 44);
			this.grpBtnRgts.Name = "grpBtnRgts";
			this.grpBtnRgts.Size = new System.Drawing.Size(400, 212);
			this.btnPrinterTest.Location = new System.Drawing.Point(14, 20);
			this.btnPrinterTest.Name = "btnPrinterTest";
			this.btnPrinterTest.Size = new System.Drawing.Size(180, 40);
			this.btnAdvancedSettings.Location = new System.Drawing.Point(206, 20);
			this.btnAdvancedSettings.Name = "btnAdvancedSettings";
			this.btnAdvancedSettings.Size = new System.Drawing.Size(180, 40);
			this.btnParameterSetting.Location = new System.Drawing.Point(14, 66);
			this.btnParameterSetting.Name = "btnParameterSetting";
			this.btnParameterSetting.Size = new System.Drawing.Size(180, 40);
			this.btnCodePageSetting.Location = new System.Drawing.Point(206, 66);
			this.btnCodePageSetting.Name = "btnCodePageSetting";
			this.btnCodePageSetting.Size = new System.Drawing.Size(180, 40);
			this.btnManageImage.Location = new System.Drawing.Point(14, 112);
			this.btnManageImage.Name = "btnManageImage";
			this.btnManageImage.Size = new System.Drawing.Size(180, 40);
			this.btnFontDownload.Location = new System.Drawing.Point(206, 112);
			this.btnFontDownload.Name = "btnFontDownload";
			this.btnFontDownload.Size = new System.Drawing.Size(180, 40);
			this.btnDownloadImageFMode.Location = new System.Drawing.Point(14, 158);
			this.btnDownloadImageFMode.Name = "btnDownloadImageFMode";
			this.btnDownloadImageFMode.Size = new System.Drawing.Size(180, 40);
			this.btnComplexTest.Location = new System.Drawing.Point(206, 158);
			this.btnComplexTest.Name = "btnComplexTest";
			this.btnComplexTest.Size = new System.Drawing.Size(180, 40);
			this.btnFWUpdate.Location = new System.Drawing.Point(12, 264);
			this.btnFWUpdate.Name = "btnFWUpdate";
			this.btnFWUpdate.Size = new System.Drawing.Size(400, 36);
			this.pnlToolA.Controls.Add(this.btnMore);
			this.pnlToolA.Controls.Add(this.btnChangeLange);
			this.pnlToolA.Controls.Add(this.btnFWUpt);
			this.pnlToolA.Location = new System.Drawing.Point(12, 306);
			this.pnlToolA.Name = "pnlToolA";
			this.pnlToolA.Size = new System.Drawing.Size(400, 32);
			this.btnMore.Location = new System.Drawing.Point(320, 2);
			this.btnMore.Name = "btnMore";
			this.btnMore.Size = new System.Drawing.Size(80, 28);
			this.btnMore.Text = ">>";
			this.btnMore.Click += new System.EventHandler(this.btnMore_Click);
			this.btnChangeLange.Location = new System.Drawing.Point(0, 2);
			this.btnChangeLange.Name = "btnChangeLange";
			this.btnChangeLange.Size = new System.Drawing.Size(80, 28);
			this.btnFWUpt.Location = new System.Drawing.Point(90, 2);
			this.btnFWUpt.Name = "btnFWUpt";
			this.btnFWUpt.Size = new System.Drawing.Size(80, 28);
			this.pnlMainB.Controls.Add(this.btnMB2_btnPrinterTest);
			this.pnlMainB.Controls.Add(this.btnMB2_btnAdvancedSettings);
			this.pnlMainB.Controls.Add(this.btnMB2_btnParameterSetting);
			this.pnlMainB.Controls.Add(this.btnMB2_btnCodePageSetting);
			this.pnlMainB.Controls.Add(this.btnMB2_btnManageImage);
			this.pnlMainB.Controls.Add(this.btnMB2_btnFontDownload);
			this.pnlMainB.Controls.Add(this.btnMB2_btnDownloadImageFMode);
			this.pnlMainB.Controls.Add(this.btnMB2_btnComplexTest);
			this.pnlMainB.Location = new System.Drawing.Point(12, 44);
			this.pnlMainB.Name = "pnlMainB";
			this.pnlMainB.Size = new System.Drawing.Size(400, 212);
			this.btnMB2_btnPrinterTest.Location = new System.Drawing.Point(14, 20);
			this.btnMB2_btnPrinterTest.Name = "btnMB2_btnPrinterTest";
			this.btnMB2_btnPrinterTest.Size = new System.Drawing.Size(180, 40);
			this.btnMB2_btnAdvancedSettings.Location = new System.Drawing.Point(206, 20);
			this.btnMB2_btnAdvancedSettings.Name = "btnMB2_btnAdvancedSettings";
			this.btnMB2_btnAdvancedSettings.Size = new System.Drawing.Size(180, 40);
			this.btnMB2_btnParameterSetting.Location = new System.Drawing.Point(14, 66);
			this.btnMB2_btnParameterSetting.Name = "btnMB2_btnParameterSetting";
			this.btnMB2_btnParameterSetting.Size = new System.Drawing.Size(180, 40);
			this.btnMB2_btnCodePageSetting.Location = new System.Drawing.Point(206, 66);
			this.btnMB2_btnCodePageSetting.Name = "btnMB2_btnCodePageSetting";
			this.btnMB2_btnCodePageSetting.Size = new System.Drawing.Size(180, 40);
			this.btnMB2_btnManageImage.Location = new System.Drawing.Point(14, 112);
			this.btnMB2_btnManageImage.Name = "btnMB2_btnManageImage";
			this.btnMB2_btnManageImage.Size = new System.Drawing.Size(180, 40);
			this.btnMB2_btnFontDownload.Location = new System.Drawing.Point(206, 112);
			this.btnMB2_btnFontDownload.Name = "btnMB2_btnFontDownload";
			this.btnMB2_btnFontDownload.Size = new System.Drawing.Size(180, 40);
			this.btnMB2_btnDownloadImageFMode.Location = new System.Drawing.Point(14, 158);
			this.btnMB2_btnDownloadImageFMode.Name = "btnMB2_btnDownloadImageFMode";
			this.btnMB2_btnDownloadImageFMode.Size = new System.Drawing.Size(180, 40);
			this.btnMB2_btnComplexTest.Location = new System.Drawing.Point(206, 158);
			this.btnMB2_btnComplexTest.Name = "btnMB2_btnComplexTest";
			this.btnMB2_btnComplexTest.Size = new System.Drawing.Size(180, 40);
			this.tabcMain.Controls.Add(this.tabpMain_OpBtn);
			this.tabcMain.Controls.Add(this.tabpMain_Info);
			this.tabcMain.Location = new System.Drawing.Point(12, 44);
			this.tabcMain.Name = "tabcMain";
			this.tabcMain.Size = new System.Drawing.Size(400, 212);
			this.tabpMain_OpBtn.Controls.Add(this.pnlMain_OpBtn);
			this.tabpMain_OpBtn.Name = "tabpMain_OpBtn";
			this.tabpMain_Info.Name = "tabpMain_Info";
			this.pnlMain_OpBtn.Controls.Add(this.btnOfMainFm_PrintConfigInfo);
			this.pnlMain_OpBtn.Controls.Add(this.btnOfMainFm_PrintText);
			this.pnlMain_OpBtn.Controls.Add(this.btnOfMainFm_btnStartLearn);
			this.pnlMain_OpBtn.Controls.Add(this.btnOfMainFm_btnFrontLearn);
			this.pnlMain_OpBtn.Controls.Add(this.btnOfMainFm_btnFactorySetting);
			this.pnlMain_OpBtn.Controls.Add(this.btnOfMainFm_btnHeadLength);
			this.pnlMain_OpBtn.Location = new System.Drawing.Point(0, 0);
			this.pnlMain_OpBtn.Name = "pnlMain_OpBtn";
			this.pnlMain_OpBtn.Size = new System.Drawing.Size(392, 186);
			this.btnOfMainFm_PrintConfigInfo.Location = new System.Drawing.Point(8, 8);
			this.btnOfMainFm_PrintConfigInfo.Name = "btnOfMainFm_PrintConfigInfo";
			this.btnOfMainFm_PrintConfigInfo.Size = new System.Drawing.Size(180, 40);
			this.btnOfMainFm_PrintText.Location = new System.Drawing.Point(200, 8);
			this.btnOfMainFm_PrintText.Name = "btnOfMainFm_PrintText";
			this.btnOfMainFm_PrintText.Size = new System.Drawing.Size(180, 40);
			this.btnOfMainFm_btnStartLearn.Location = new System.Drawing.Point(8, 54);
			this.btnOfMainFm_btnStartLearn.Name = "btnOfMainFm_btnStartLearn";
			this.btnOfMainFm_btnStartLearn.Size = new System.Drawing.Size(180, 40);
			this.btnOfMainFm_btnFrontLearn.Location = new System.Drawing.Point(200, 54);
			this.btnOfMainFm_btnFrontLearn.Name = "btnOfMainFm_btnFrontLearn";
			this.btnOfMainFm_btnFrontLearn.Size = new System.Drawing.Size(180, 40);
			this.btnOfMainFm_btnFactorySetting.Location = new System.Drawing.Point(8, 100);
			this.btnOfMainFm_btnFactorySetting.Name = "btnOfMainFm_btnFactorySetting";
			this.btnOfMainFm_btnFactorySetting.Size = new System.Drawing.Size(180, 40);
			this.btnOfMainFm_btnHeadLength.Location = new System.Drawing.Point(200, 100);
			this.btnOfMainFm_btnHeadLength.Name = "btnOfMainFm_btnHeadLength";
			this.btnOfMainFm_btnHeadLength.Size = new System.Drawing.Size(180, 40);
			this.tabControlA.Controls.Add(this.tabPageA);
			this.tabControlA.Controls.Add(this.tabPageC);
			this.tabControlA.Location = new System.Drawing.Point(424, 12);
			this.tabControlA.Name = "tabControlA";
			this.tabControlA.Size = new System.Drawing.Size(300, 326);
			this.tabPageA.Controls.Add(this.richTextBoxA);
			this.tabPageA.Name = "tabPageA";
			this.tabPageA.Text = "Log";
			this.richTextBoxA.Dock = System.Windows.Forms.DockStyle.Fill;
			this.richTextBoxA.Name = "richTextBoxA";
			this.tabPageC.Controls.Add(this.btnOpFwUpdate);
			this.tabPageC.Name = "tabPageC";
			this.tabPageC.Text = "Firmware";
			this.btnOpFwUpdate.Location = new System.Drawing.Point(8, 8);
			this.btnOpFwUpdate.Name = "btnOpFwUpdate";
			this.btnOpFwUpdate.Size = new System.Drawing.Size(180, 32);
			this.statusStripA.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.toolStripStatusLabelA});
			this.statusStripA.AutoSize = false;
			this.statusStripA.Name = "statusStripA";
			this.statusStripA.Size = new System.Drawing.Size(424, 22);
			this.toolStripStatusLabelA.Name = "toolStripStatusLabelA";
			this.PMenuMore.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.mitemSetting,
			this.mitemCfgSet,
			this.mitemCheckPrt,
			this.mitemTool,
			this.mitemCommandsTest,
			this.mitemPrtIoTest,
			this.mitemUserDefinedA});
			this.PMenuMore.Name = "PMenuMore";
			this.mitemSetting.Name = "mitemSetting";
			this.mitemCfgSet.Name = "mitemCfgSet";
			this.mitemCheckPrt.Name = "mitemCheckPrt";
			this.mitemTool.Name = "mitemTool";
			this.mitemCommandsTest.Name = "mitemCommandsTest";
			this.mitemPrtIoTest.Name = "mitemPrtIoTest";
			this.mitemUserDefinedA.Name = "mitemUserDefinedA";
			this.ClientSize = new System.Drawing.Size(424, 372);
			this.Controls.Add(this.tabControlA);
			this.Controls.Add(this.pnlMainB);
			this.Controls.Add(this.tabcMain);
			this.Controls.Add(this.grpBtnRgts);
			this.Controls.Add(this.ucPrinterListWithConfigure1);
			this.Controls.Add(this.btnFWUpdate);
			this.Controls.Add(this.pnlToolA);
			this.Controls.Add(this.statusStripA);
			this.Controls.Add(this.menuStrip1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MainMenuStrip = this.menuStrip1;
			this.MaximizeBox = false;
			this.Name = "FormFunctionTest";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "[CHS]DALNERIX Utility V";
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion
	}
}
