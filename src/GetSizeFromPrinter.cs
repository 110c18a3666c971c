/*
 * Turns a printer's paper size into a card size. A small dialog lists the installed printers, then
 * a page setup dialog for the chosen printer supplies a paper size, which is converted to pixels.
 * Get_Printer_Size runs both dialogs in that order and returns (0, 0) if either one is cancelled.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace Project_ID_Card_Part1
{
    /// <summary>
    /// Lets the user pick one of the installed printers; its paper size then becomes the card size.
    /// </summary>
    public class GetSizeFromPrinter : Form
    {
        private Label label_printer;
        private ComboBox comboBox_printer;
        private Button button_ok;
        private Button button_cancel;

        public string Printer_name
        {
            // Convert.ToString gives an empty string rather than throwing when nothing is
            // selected, for example when no printers are installed.
            get { return Convert.ToString(comboBox_printer.SelectedItem); }
        }

        public GetSizeFromPrinter()
        {
            InitializeComponent();
            foreach (string printer in PrinterSettings.InstalledPrinters)
            {
                comboBox_printer.Items.Add(printer);
            }
            // The default printer is preselected.
            comboBox_printer.SelectedItem = new PrinterSettings().PrinterName;
            // The default printer may be missing from the list, or the list may be empty. The
            // first entry is used in the first case, and an empty list stays unselected.
            if (comboBox_printer.SelectedIndex == -1 && comboBox_printer.Items.Count > 0)
            {
                comboBox_printer.SelectedIndex = 0;
            }
        }

        private void InitializeComponent()
        {
            this.label_printer = new Label();
            this.comboBox_printer = new ComboBox();
            this.button_ok = new Button();
            this.button_cancel = new Button();
            this.SuspendLayout();
            this.label_printer.AutoSize = true;
            this.label_printer.Location = new Point(12, 15);
            this.label_printer.Name = "label_printer";
            this.label_printer.Text = "Printer :";
            this.comboBox_printer.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox_printer.Location = new Point(70, 12);
            this.comboBox_printer.Name = "comboBox_printer";
            this.comboBox_printer.Size = new Size(302, 21);
            this.button_ok.DialogResult = DialogResult.OK;
            this.button_ok.Location = new Point(216, 45);
            this.button_ok.Name = "button_ok";
            this.button_ok.Size = new Size(75, 25);
            this.button_ok.Text = "OK";
            this.button_ok.UseVisualStyleBackColor = true;
            this.button_cancel.DialogResult = DialogResult.Cancel;
            this.button_cancel.Location = new Point(297, 45);
            this.button_cancel.Name = "button_cancel";
            this.button_cancel.Size = new Size(75, 25);
            this.button_cancel.Text = "Cancel";
            this.button_cancel.UseVisualStyleBackColor = true;
            this.AcceptButton = this.button_ok;
            this.CancelButton = this.button_cancel;
            this.ClientSize = new Size(384, 82);
            this.Controls.Add(this.label_printer);
            this.Controls.Add(this.comboBox_printer);
            this.Controls.Add(this.button_ok);
            this.Controls.Add(this.button_cancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "GetSizeFromPrinter";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Get Size From Printer";
            this.ResumeLayout(false);
        }
    }

    /// <summary>
    /// The paper size of a printer the user picks, in 96 dpi pixels; (0, 0) when the user cancels.
    /// </summary>
    public static class GetSize
    {
        public static SizeF Get_Printer_Size()
        {
            SizeF size = new SizeF(0, 0);
            using (GetSizeFromPrinter printer_form = new GetSizeFromPrinter())
            {
                if (printer_form.ShowDialog() == DialogResult.OK)
                {
                    using (PageSetupDialog page_setup = new PageSetupDialog())
                    {
                        page_setup.Document = new PrintDocument();
                        page_setup.AllowMargins = false;
                        page_setup.EnableMetric = false;
                        // Pointing the document at the chosen printer makes the page setup dialog
                        // offer that printer's paper sizes and orientation.
                        page_setup.Document.PrinterSettings.PrinterName = printer_form.Printer_name;
                        if (page_setup.ShowDialog() == DialogResult.OK)
                        {
                            // PaperSize is in hundredths of an inch; landscape swaps the sides.
                            PaperSize paper = page_setup.PageSettings.PaperSize;
                            float width = page_setup.PageSettings.Landscape ? paper.Height : paper.Width;
                            float height = page_setup.PageSettings.Landscape ? paper.Width : paper.Height;
                            // For example, Letter in portrait is 850 x 1100 hundredths of an inch,
                            // which gives 816 x 1056 pixels.
                            size = new SizeF(width / 100f * 96f, height / 100f * 96f);
                        }
                    }
                }
            }
            return size;
        }
    }
}
