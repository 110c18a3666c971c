/*
 * Edits one barcode item through a modal dialog. The constructor copies the item's settings into
 * the controls, clamping numbers to each control's range. Encode builds an image from the current
 * control values only; the dialog keeps the colours in fields, and nothing is written to the item
 * before OK. Preview shows that image, and OK writes the image and every setting back to the item.
 * OK then sizes the item to the image and records an undo step.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using BarcodeLib;
using DataMatrix.net;
using Project_ID_Card_Part1;
using ThoughtWorks.QRCode.Codec;

namespace BarcodeLibTest
{
    /// <summary>
    /// Property dialog of the selected barcode item (Form1.Barcode_MDC_f): "Prop" opens it on a
    /// linear code, "QR_CODE" and "DATAMATRIX" on that 2D code; the item can be switched to the
    /// other kind. OK encodes the value with the chosen settings the way
    /// My_Get_and_Set.SET_ValueChanger does, puts the image and settings on the item and records
    /// the change for undo.
    /// </summary>
    public partial class TestApp : Form
    {
        private Form1 f1;
        private BarCode_PicBox bc;
        private Color fore_color;
        private Color back_color;
        /// <summary>
        /// Every RotateFlipType value has two names, and this list holds one name for each of the
        /// eight values.
        /// </summary>
        private static readonly string[] Flip_Types = { "RotateNoneFlipNone", "Rotate90FlipNone", "Rotate180FlipNone", "Rotate270FlipNone", "RotateNoneFlipX", "Rotate90FlipX", "RotateNoneFlipY", "Rotate90FlipY" };

        public TestApp(Form1 callingform, string mode)
        {
            InitializeComponent();
            f1 = callingform;
            bc = (BarCode_PicBox)f1.Selected_Control;
            fore_color = bc.BARCODE_FORCOLOR;
            back_color = bc.BARCODE_BACKCOLOR;

            Fill(comboBox_type, typeof(TYPE), bc.BARCODE_TYPE);
            Fill(comboBox_align, typeof(AlignmentPositions), bc.ALLINGMENT_POSITION);
            Fill(comboBox_label_pos, typeof(LabelPositions), bc.LABLE_POSITION);
            Fill(comboBox_encode_mode, typeof(QRCodeEncoder.ENCODE_MODE), bc.ENCODEMODE);
            Fill(comboBox_error_corr, typeof(QRCodeEncoder.ERROR_CORRECTION), bc.ERRORCORECTION);
            Fill(comboBox_scheme, typeof(DmtxScheme), bc.BARCODE_SHCEME);
            Fill(comboBox_symbol_size, typeof(DmtxSymbolSize), bc.BARCODE_SYMBOL_SIZE);
            comboBox_flip.Items.AddRange(Flip_Types);
            // An item with no stored flip starts at the first entry. The parse ignores case, so a
            // stored name in any casing is accepted.
            RotateFlipType flip = (RotateFlipType)Enum.Parse(typeof(RotateFlipType), bc.FILP_TYPE ?? Flip_Types[0], true);
            // The match compares enum values, not names, so a stored alias still finds its entry.
            // For example, "Rotate180FlipY" equals RotateNoneFlipX and selects index 4. All
            // sixteen names map onto these eight values, so a name that parses always finds an
            // index.
            comboBox_flip.SelectedIndex = Array.FindIndex(Flip_Types, n => (RotateFlipType)Enum.Parse(typeof(RotateFlipType), n) == flip);
            Right_Side_Properties.RHS_Update_Dataset_in_ComboBox(ref comboBox_dataset, false, false);
            comboBox_dataset.SelectedItem = bc.BARCODE_DATASET_NAME;

            textBox_value.Text = bc.BARCODE_VALUE;
            // Setting a NumericUpDown.Value outside Minimum..Maximum throws, so stored sizes are
            // clamped first. With a maximum of 1000, a stored width of 5000 shows as 1000.
            numericUpDown_width.Value = Math.Max(numericUpDown_width.Minimum, Math.Min(numericUpDown_width.Maximum, (decimal)bc.BARCODE_WIDTH));
            numericUpDown_height.Value = Math.Max(numericUpDown_height.Minimum, Math.Min(numericUpDown_height.Maximum, (decimal)bc.BARCODE_HEIGHT));
            checkBox_label.Checked = bc.INCLUDE_BARCODE_LABLE;
            numericUpDown_qr_scale.Value = Math.Max(1, Math.Min(numericUpDown_qr_scale.Maximum, bc.QR_SCALE));
            // The version is kept within 0..40 whatever the control allows.
            numericUpDown_qr_version.Value = Math.Max(0, Math.Min(40, bc.QR_CODEVERSION));
            numericUpDown_module_size.Value = Math.Max(1, Math.Min(numericUpDown_module_size.Maximum, bc.DM_MODULESIZE));
            checkBox_transparent.Checked = bc.TRANSPARENT_BACKGROUND;
            checkBox_dataset.Checked = bc.BARCODE_DATASET;

            comboBox_2d.SelectedIndex = mode == "DATAMATRIX" ? 1 : 0;
            radioButton_2d.Checked = mode != "Prop";
            radioButton_linear.Checked = mode == "Prop";
            // This call is made directly so that only the group for the opening mode is enabled
            // from the start.
            radioButton_linear_CheckedChanged(radioButton_linear, EventArgs.Empty);
            // The preview starts with the item's current image, not a fresh encoding.
            pictureBox_preview.Image = bc.GRAPHIC_BARCODE_IMAGE;
        }

        /// <summary>
        /// The combo holds boxed enum values, so selected must be of the same enum type to match.
        /// Encode and button_ok_Click cast SelectedItem, so they depend on each combo having a
        /// selection.
        /// </summary>
        private static void Fill(ComboBox cb, Type enum_type, object selected)
        {
            foreach (object value in Enum.GetValues(enum_type))
                cb.Items.Add(value);
            cb.SelectedItem = selected;
        }

        /// <summary>
        /// The code for the value as the dialog's settings stand.
        /// </summary>
        private Image Encode()
        {
            // Tab characters are removed from the value for every kind of code.
            string value = textBox_value.Text.Replace("\u0009", "");
            // For the 2D codes, transparency is applied through the background colour given to the
            // encoder. The linear branch handles it after encoding instead.
            Color back = checkBox_transparent.Checked ? Color.Transparent : back_color;
            RotateFlipType flip = (RotateFlipType)Enum.Parse(typeof(RotateFlipType), (string)comboBox_flip.SelectedItem);
            Image img;
            // Index 0 of comboBox_2d is QR and index 1 is Data Matrix, matching the constructor's
            // choice from mode.
            if (radioButton_2d.Checked && comboBox_2d.SelectedIndex == 0)
            {
                QRCodeEncoder qr = new QRCodeEncoder();
                qr.QRCodeEncodeMode = (QRCodeEncoder.ENCODE_MODE)comboBox_encode_mode.SelectedItem;
                qr.QRCodeErrorCorrect = (QRCodeEncoder.ERROR_CORRECTION)comboBox_error_corr.SelectedItem;
                qr.QRCodeScale = (int)numericUpDown_qr_scale.Value;
                qr.QRCodeVersion = (int)numericUpDown_qr_version.Value;
                qr.QRCodeForegroundColor = fore_color;
                qr.QRCodeBackgroundColor = back;
                img = qr.Encode(value);
                // For the 2D encoders, the flip is applied to the finished image in place.
                img.RotateFlip(flip);
            }
            else if (radioButton_2d.Checked)
            {
                DmtxImageEncoderOptions options = new DmtxImageEncoderOptions();
                // With no margin the image is the symbol alone, and button_ok_Click makes the item
                // exactly that size.
                options.MarginSize = 0;
                options.ForeColor = fore_color;
                options.BackColor = back;
                options.Scheme = (DmtxScheme)comboBox_scheme.SelectedItem;
                options.SizeIdx = (DmtxSymbolSize)comboBox_symbol_size.SelectedItem;
                options.ModuleSize = (int)numericUpDown_module_size.Value;
                img = new DmtxImageEncoder().EncodeImage(value, options);
                img.RotateFlip(flip);
            }
            else
            {
                Barcode b = new Barcode();
                b.LabelFont = bc.Font;
                b.LabelPosition = (LabelPositions)comboBox_label_pos.SelectedItem;
                b.Alignment = (AlignmentPositions)comboBox_align.SelectedItem;
                // For linear codes the library applies the flip itself.
                b.RotateFlipType = flip;
                b.IncludeLabel = checkBox_label.Checked;
                TYPE type = (TYPE)comboBox_type.SelectedItem;
                // Only linear values are trimmed; the 2D values keep their leading and trailing
                // spaces.
                string text = value.Trim();
                if (type == TYPE.Codabar)
                    text = f1.Codabar_new_value_is(text);
                img = b.Encode(type, text, fore_color, back_color, (int)numericUpDown_width.Value, (int)numericUpDown_height.Value);
                // The linear image is encoded on the real background colour and then turned
                // transparent. The label position is passed along with it.
                if (checkBox_transparent.Checked)
                    img = Image_Processor.BARCODE_MAKE_TRASPARENT(img, back_color, b.LabelPosition);
            }
            return img;
        }

        private void radioButton_linear_CheckedChanged(object sender, EventArgs e)
        {
            groupBox_linear.Enabled = radioButton_linear.Checked;
            groupBox_2d.Enabled = !radioButton_linear.Checked;
        }

        /// <summary>
        /// The chosen colour stays in this field until OK, so cancelling leaves the item's colour
        /// unchanged.
        /// </summary>
        private void button_fore_Click(object sender, EventArgs e)
        {
            fore_color = Right_Side_Properties.GET_Color(fore_color);
        }

        private void button_back_Click(object sender, EventArgs e)
        {
            back_color = Right_Side_Properties.GET_Color(back_color);
        }

        /// <summary>
        /// A preview never changes the item. An encoding error is shown and the last preview stays.
        /// </summary>
        private void button_preview_Click(object sender, EventArgs e)
        {
            try
            {
                pictureBox_preview.Image = Encode();
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Show(ex.Message);
            }
        }

        private void button_ok_Click(object sender, EventArgs e)
        {
            Image img;
            try
            {
                // Encoding happens before any write, so a failure leaves the item exactly as it
                // was.
                img = Encode();
            }
            catch (Exception ex)
            {
                // The value does not fit the chosen code: the dialog stays open to mend it.
                Form1.mainobj.Message_Box_Show(ex.Message);
                return;
            }
            bool two_d = radioButton_2d.Checked;
            // "rb2" marks a 2D item and "rb1" a linear one.
            bc.RADIO_BUTTON = two_d ? "rb2" : "rb1";
            bc.BARCODENAME_2D = !two_d ? "Linear" : comboBox_2d.SelectedIndex == 0 ? "QR_CODE" : "DATAMATRIX";
            // For a 2D item this is the index in comboBox_2d; for a linear item it is the index in
            // comboBox_type.
            bc.BARCODE_TYPE_SELCTEDINDEX = two_d ? comboBox_2d.SelectedIndex : comboBox_type.SelectedIndex;
            bc.BARCODE_VALUE = textBox_value.Text;
            // The linear type and the settings of both 2D codes are stored whatever kind is
            // chosen, so switching the item back later finds them again.
            bc.BARCODE_TYPE = (TYPE)comboBox_type.SelectedItem;
            bc.BARCODE_WIDTH = (float)numericUpDown_width.Value;
            bc.BARCODE_HEIGHT = (float)numericUpDown_height.Value;
            bc.BARCODE_FORCOLOR = fore_color;
            bc.BARCODE_BACKCOLOR = back_color;
            bc.TRANSPARENT_BACKGROUND = checkBox_transparent.Checked;
            bc.INCLUDE_BARCODE_LABLE = checkBox_label.Checked;
            bc.ALLINGMENT_POSITION = (AlignmentPositions)comboBox_align.SelectedItem;
            bc.LABLE_POSITION = (LabelPositions)comboBox_label_pos.SelectedItem;
            bc.FILP_TYPE = (string)comboBox_flip.SelectedItem;
            bc.ENCODEMODE = (QRCodeEncoder.ENCODE_MODE)comboBox_encode_mode.SelectedItem;
            bc.ERRORCORECTION = (QRCodeEncoder.ERROR_CORRECTION)comboBox_error_corr.SelectedItem;
            bc.QR_SCALE = (int)numericUpDown_qr_scale.Value;
            bc.QR_CODEVERSION = (int)numericUpDown_qr_version.Value;
            bc.BARCODE_SHCEME = (DmtxScheme)comboBox_scheme.SelectedItem;
            bc.BARCODE_SYMBOL_SIZE = (DmtxSymbolSize)comboBox_symbol_size.SelectedItem;
            bc.DM_MODULESIZE = (int)numericUpDown_module_size.Value;
            // A data list is linked only when the box is ticked and a list is selected. Otherwise
            // the name is cleared to an empty string.
            bc.BARCODE_DATASET = checkBox_dataset.Checked && comboBox_dataset.SelectedIndex >= 0;
            bc.BARCODE_DATASET_NAME = bc.BARCODE_DATASET ? (string)comboBox_dataset.SelectedItem : "";
            bc.GRAPHIC_BARCODE_IMAGE = img;
            bc.Size = img.Size;
            // The undo step is recorded after all the writes, so it captures the new state.
            f1.Insert_in_undo_redo(false);
            this.DialogResult = DialogResult.OK;
        }
    }
}
