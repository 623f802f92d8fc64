// Stand-in for the maker's printer list control (PRT.ControlsInfo.Res, not part of this program): a
// drop-down of the printers named in the settings file (key "Printers", comma separated) that
// raises PrinterListChanged when the selection changes.
using System;
using System.Configuration;
using System.Windows.Forms;

namespace PRT.ControlsInfo.Res
{
	public class ucPrinterListWithConfigure : UserControl
	{
		public ComboBox cboPrinter = new ComboBox();
		public event EventHandler PrinterListChanged;

		public ucPrinterListWithConfigure()
		{
			cboPrinter.DropDownStyle = ComboBoxStyle.DropDownList;
			cboPrinter.Dock = DockStyle.Top;
			cboPrinter.Items.AddRange((ConfigurationManager.AppSettings["Printers"] ?? "").Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries));
			cboPrinter.SelectedIndexChanged += delegate(object sender, EventArgs e)
			{
				if (PrinterListChanged != null)
				{
					PrinterListChanged(this, e);
				}
			};
			Controls.Add(cboPrinter);
		}

		public bool SelectedPrinter()
		{
			return cboPrinter.SelectedIndex >= 0;
		}

		public string GetSelectedPrinterName()
		{
			return (string)cboPrinter.SelectedItem;
		}
	}
}
