/*
 * Sets up the back-side card editor: label and value text boxes with show-on-card checkboxes,
 * photo pickers, visitor print and record buttons, and the canvas panels with a hidden alignment
 * toolbar.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Imaging;
using BarcodeLib;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using PdfSharp.Drawing.BarCodes;
using ZXing.QrCode;
using ZXing;
using Point = System.Drawing.Point;
using System.Data.OleDb;
using System.Threading;
using ZXing.Common;
using ZXing.Datamatrix;
using ZXing.Datamatrix.Internal;
using ZXing.Datamatrix.Encoder;
using ZXing.QrCode.Internal;
using System.Drawing.Text;

using System.Net.NetworkInformation;


namespace Project_ID_Card_Part1
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Only sets properties and wires event handlers, so every control field it touches must
        /// already exist before it runs.
        /// </summary>
        private void InitializeComponentPart5()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            // 
            // backside_txtlabel_time
            // 
            this.backside_txtlabel_time.Font = new System.Drawing.Font("MS Reference Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.backside_txtlabel_time.Location = new System.Drawing.Point(26, 266);
            this.backside_txtlabel_time.MaxLength = 150;
            this.backside_txtlabel_time.Name = "backside_txtlabel_time";
            this.backside_txtlabel_time.Size = new System.Drawing.Size(123, 21);
            this.backside_txtlabel_time.TabIndex = 221;
            this.backside_txtlabel_time.Text = "Entry Time :";
            this.backside_txtlabel_time.TextChanged += new System.EventHandler(this.backside_txtlabel_time_TextChanged);
            // 
            // backside_txtlabel_date
            // 
            this.backside_txtlabel_date.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(244)))), ((int)(((byte)(250)))));
            this.backside_txtlabel_date.Font = new System.Drawing.Font("MS Reference Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.backside_txtlabel_date.Location = new System.Drawing.Point(26, 244);
            this.backside_txtlabel_date.MaxLength = 150;
            this.backside_txtlabel_date.Name = "backside_txtlabel_date";
            this.backside_txtlabel_date.Size = new System.Drawing.Size(123, 21);
            this.backside_txtlabel_date.TabIndex = 220;
            this.backside_txtlabel_date.Text = "Date :";
            this.backside_txtlabel_date.TextChanged += new System.EventHandler(this.backside_txtlabel_date_TextChanged);
            // 
            // backside_chblabel_uniqueno
            // 
            this.backside_chblabel_uniqueno.AutoSize = true;
            this.backside_chblabel_uniqueno.Location = new System.Drawing.Point(8, 226);
            this.backside_chblabel_uniqueno.Name = "backside_chblabel_uniqueno";
            this.backside_chblabel_uniqueno.Size = new System.Drawing.Size(15, 14);
            this.backside_chblabel_uniqueno.TabIndex = 155;
            this.backside_chblabel_uniqueno.UseVisualStyleBackColor = true;
            this.backside_chblabel_uniqueno.CheckedChanged += new System.EventHandler(this.backside_chblabel_uniqueno_CheckedChanged);
            // 
            // backside_chblabel_website
            // 
            this.backside_chblabel_website.AutoSize = true;
            this.backside_chblabel_website.Location = new System.Drawing.Point(8, 203);
            this.backside_chblabel_website.Name = "backside_chblabel_website";
            this.backside_chblabel_website.Size = new System.Drawing.Size(15, 14);
            this.backside_chblabel_website.TabIndex = 154;
            this.backside_chblabel_website.UseVisualStyleBackColor = true;
            this.backside_chblabel_website.CheckedChanged += new System.EventHandler(this.backside_chblabel_website_CheckedChanged);
            // 
            // backside_chblabel_emailid
            // 
            this.backside_chblabel_emailid.AutoSize = true;
            this.backside_chblabel_emailid.Location = new System.Drawing.Point(8, 180);
            this.backside_chblabel_emailid.Name = "backside_chblabel_emailid";
            this.backside_chblabel_emailid.Size = new System.Drawing.Size(15, 14);
            this.backside_chblabel_emailid.TabIndex = 153;
            this.backside_chblabel_emailid.UseVisualStyleBackColor = true;
            this.backside_chblabel_emailid.CheckedChanged += new System.EventHandler(this.backside_chblabel_emailid_CheckedChanged);
            // 
            // backside_chblabel_faxno
            // 
            this.backside_chblabel_faxno.AutoSize = true;
            this.backside_chblabel_faxno.Location = new System.Drawing.Point(8, 157);
            this.backside_chblabel_faxno.Name = "backside_chblabel_faxno";
            this.backside_chblabel_faxno.Size = new System.Drawing.Size(15, 14);
            this.backside_chblabel_faxno.TabIndex = 152;
            this.backside_chblabel_faxno.UseVisualStyleBackColor = true;
            this.backside_chblabel_faxno.CheckedChanged += new System.EventHandler(this.backside_chblabel_faxno_CheckedChanged);
            // 
            // backside_chblabel_phone
            // 
            this.backside_chblabel_phone.AutoSize = true;
            this.backside_chblabel_phone.Location = new System.Drawing.Point(8, 135);
            this.backside_chblabel_phone.Name = "backside_chblabel_phone";
            this.backside_chblabel_phone.Size = new System.Drawing.Size(15, 14);
            this.backside_chblabel_phone.TabIndex = 151;
            this.backside_chblabel_phone.UseVisualStyleBackColor = true;
            this.backside_chblabel_phone.CheckedChanged += new System.EventHandler(this.backside_chblabel_phone_CheckedChanged);
            // 
            // backside_chblabel_address
            // 
            this.backside_chblabel_address.AutoSize = true;
            this.backside_chblabel_address.Location = new System.Drawing.Point(8, 108);
            this.backside_chblabel_address.Name = "backside_chblabel_address";
            this.backside_chblabel_address.Size = new System.Drawing.Size(15, 14);
            this.backside_chblabel_address.TabIndex = 150;
            this.backside_chblabel_address.UseVisualStyleBackColor = true;
            this.backside_chblabel_address.CheckedChanged += new System.EventHandler(this.backside_chblabel_address_CheckedChanged);
            // 
            // backside_chblabel_slogan
            // 
            this.backside_chblabel_slogan.AutoSize = true;
            this.backside_chblabel_slogan.Location = new System.Drawing.Point(8, 83);
            this.backside_chblabel_slogan.Name = "backside_chblabel_slogan";
            this.backside_chblabel_slogan.Size = new System.Drawing.Size(15, 14);
            this.backside_chblabel_slogan.TabIndex = 149;
            this.backside_chblabel_slogan.UseVisualStyleBackColor = true;
            this.backside_chblabel_slogan.CheckedChanged += new System.EventHandler(this.backside_chblabel_slogan_CheckedChanged);
            // 
            // backside_chblabel_company
            // 
            this.backside_chblabel_company.AutoSize = true;
            this.backside_chblabel_company.Location = new System.Drawing.Point(8, 61);
            this.backside_chblabel_company.Name = "backside_chblabel_company";
            this.backside_chblabel_company.Size = new System.Drawing.Size(15, 14);
            this.backside_chblabel_company.TabIndex = 148;
            this.backside_chblabel_company.UseVisualStyleBackColor = true;
            this.backside_chblabel_company.CheckedChanged += new System.EventHandler(this.backside_chblabel_company_CheckedChanged);
            // 
            // backside_chblabel_position
            // 
            this.backside_chblabel_position.AutoSize = true;
            this.backside_chblabel_position.Location = new System.Drawing.Point(8, 38);
            this.backside_chblabel_position.Name = "backside_chblabel_position";
            this.backside_chblabel_position.Size = new System.Drawing.Size(15, 14);
            this.backside_chblabel_position.TabIndex = 147;
            this.backside_chblabel_position.UseVisualStyleBackColor = true;
            this.backside_chblabel_position.CheckedChanged += new System.EventHandler(this.backside_chblabel_position_CheckedChanged);
            // 
            // backside_chblabel_name
            // 
            this.backside_chblabel_name.AutoSize = true;
            this.backside_chblabel_name.Location = new System.Drawing.Point(8, 16);
            this.backside_chblabel_name.Name = "backside_chblabel_name";
            this.backside_chblabel_name.Size = new System.Drawing.Size(15, 14);
            this.backside_chblabel_name.TabIndex = 146;
            this.backside_chblabel_name.UseVisualStyleBackColor = true;
            this.backside_chblabel_name.CheckedChanged += new System.EventHandler(this.backside_chblabel_name_CheckedChanged);
            // 
            // backside_txtlabel_emailid
            // 
            this.backside_txtlabel_emailid.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(244)))), ((int)(((byte)(250)))));
            this.backside_txtlabel_emailid.Font = new System.Drawing.Font("MS Reference Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.backside_txtlabel_emailid.Location = new System.Drawing.Point(26, 178);
            this.backside_txtlabel_emailid.MaxLength = 150;
            this.backside_txtlabel_emailid.Name = "backside_txtlabel_emailid";
            this.backside_txtlabel_emailid.Size = new System.Drawing.Size(123, 21);
            this.backside_txtlabel_emailid.TabIndex = 215;
            this.backside_txtlabel_emailid.Text = "Email Id :";
            this.backside_txtlabel_emailid.TextChanged += new System.EventHandler(this.backside_txtlabel_emailid_TextChanged);
            // 
            // backside_txtlabel_fax
            // 
            this.backside_txtlabel_fax.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(244)))), ((int)(((byte)(250)))));
            this.backside_txtlabel_fax.Font = new System.Drawing.Font("MS Reference Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.backside_txtlabel_fax.Location = new System.Drawing.Point(26, 156);
            this.backside_txtlabel_fax.MaxLength = 150;
            this.backside_txtlabel_fax.Name = "backside_txtlabel_fax";
            this.backside_txtlabel_fax.Size = new System.Drawing.Size(123, 21);
            this.backside_txtlabel_fax.TabIndex = 213;
            this.backside_txtlabel_fax.Text = "Mobile No :";
            this.backside_txtlabel_fax.TextChanged += new System.EventHandler(this.backside_txtlabel_fax_TextChanged);
            // 
            // backside_txtlabel_uniqueno
            // 
            this.backside_txtlabel_uniqueno.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(244)))), ((int)(((byte)(250)))));
            this.backside_txtlabel_uniqueno.Font = new System.Drawing.Font("MS Reference Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.backside_txtlabel_uniqueno.Location = new System.Drawing.Point(26, 222);
            this.backside_txtlabel_uniqueno.MaxLength = 150;
            this.backside_txtlabel_uniqueno.Name = "backside_txtlabel_uniqueno";
            this.backside_txtlabel_uniqueno.Size = new System.Drawing.Size(123, 21);
            this.backside_txtlabel_uniqueno.TabIndex = 219;
            this.backside_txtlabel_uniqueno.Text = "Unique No :";
            this.backside_txtlabel_uniqueno.TextChanged += new System.EventHandler(this.backside_txtlabel_uniqueno_TextChanged);
            // 
            // backside_txtlabel_phone
            // 
            this.backside_txtlabel_phone.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(244)))), ((int)(((byte)(250)))));
            this.backside_txtlabel_phone.Font = new System.Drawing.Font("MS Reference Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.backside_txtlabel_phone.Location = new System.Drawing.Point(26, 134);
            this.backside_txtlabel_phone.MaxLength = 150;
            this.backside_txtlabel_phone.Name = "backside_txtlabel_phone";
            this.backside_txtlabel_phone.Size = new System.Drawing.Size(123, 21);
            this.backside_txtlabel_phone.TabIndex = 211;
            this.backside_txtlabel_phone.Text = "Phone No :";
            this.backside_txtlabel_phone.TextChanged += new System.EventHandler(this.backside_txtlabel_phone_TextChanged);
            // 
            // backside_txtlabel_website
            // 
            this.backside_txtlabel_website.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(244)))), ((int)(((byte)(250)))));
            this.backside_txtlabel_website.Font = new System.Drawing.Font("MS Reference Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.backside_txtlabel_website.Location = new System.Drawing.Point(26, 200);
            this.backside_txtlabel_website.MaxLength = 150;
            this.backside_txtlabel_website.Name = "backside_txtlabel_website";
            this.backside_txtlabel_website.Size = new System.Drawing.Size(123, 21);
            this.backside_txtlabel_website.TabIndex = 217;
            this.backside_txtlabel_website.Text = "Website :";
            this.backside_txtlabel_website.TextChanged += new System.EventHandler(this.backside_txtlabel_website_TextChanged);
            // 
            // backside_txtlabel_address
            // 
            this.backside_txtlabel_address.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(244)))), ((int)(((byte)(250)))));
            this.backside_txtlabel_address.Font = new System.Drawing.Font("MS Reference Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.backside_txtlabel_address.Location = new System.Drawing.Point(26, 99);
            this.backside_txtlabel_address.MaxLength = 150;
            this.backside_txtlabel_address.Multiline = true;
            this.backside_txtlabel_address.Name = "backside_txtlabel_address";
            this.backside_txtlabel_address.Size = new System.Drawing.Size(123, 34);
            this.backside_txtlabel_address.TabIndex = 209;
            this.backside_txtlabel_address.Text = "Address :";
            this.backside_txtlabel_address.TextChanged += new System.EventHandler(this.backside_txtlabel_address_TextChanged);
            // 
            // backside_txtlabel_slogen
            // 
            this.backside_txtlabel_slogen.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(244)))), ((int)(((byte)(250)))));
            this.backside_txtlabel_slogen.Font = new System.Drawing.Font("MS Reference Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.backside_txtlabel_slogen.Location = new System.Drawing.Point(26, 77);
            this.backside_txtlabel_slogen.MaxLength = 150;
            this.backside_txtlabel_slogen.Name = "backside_txtlabel_slogen";
            this.backside_txtlabel_slogen.Size = new System.Drawing.Size(123, 21);
            this.backside_txtlabel_slogen.TabIndex = 207;
            this.backside_txtlabel_slogen.Text = "Company Slogan :";
            this.backside_txtlabel_slogen.TextChanged += new System.EventHandler(this.backside_txtlabel_slogen_TextChanged);
            // 
            // backside_txtlabel_company
            // 
            this.backside_txtlabel_company.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(244)))), ((int)(((byte)(250)))));
            this.backside_txtlabel_company.Font = new System.Drawing.Font("MS Reference Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.backside_txtlabel_company.Location = new System.Drawing.Point(26, 55);
            this.backside_txtlabel_company.MaxLength = 150;
            this.backside_txtlabel_company.Name = "backside_txtlabel_company";
            this.backside_txtlabel_company.Size = new System.Drawing.Size(123, 21);
            this.backside_txtlabel_company.TabIndex = 205;
            this.backside_txtlabel_company.Text = "Company Name :";
            this.backside_txtlabel_company.TextChanged += new System.EventHandler(this.backside_txtlabel_company_TextChanged);
            // 
            // backside_txtlabel_position
            // 
            this.backside_txtlabel_position.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(244)))), ((int)(((byte)(250)))));
            this.backside_txtlabel_position.Font = new System.Drawing.Font("MS Reference Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.backside_txtlabel_position.Location = new System.Drawing.Point(26, 33);
            this.backside_txtlabel_position.MaxLength = 150;
            this.backside_txtlabel_position.Name = "backside_txtlabel_position";
            this.backside_txtlabel_position.Size = new System.Drawing.Size(123, 21);
            this.backside_txtlabel_position.TabIndex = 203;
            this.backside_txtlabel_position.Text = "Position :";
            this.backside_txtlabel_position.TextChanged += new System.EventHandler(this.backside_txtlabel_position_TextChanged);
            // 
            // backside_txtlabel_name
            // 
            this.backside_txtlabel_name.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(244)))), ((int)(((byte)(250)))));
            this.backside_txtlabel_name.Font = new System.Drawing.Font("MS Reference Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.backside_txtlabel_name.Location = new System.Drawing.Point(26, 11);
            this.backside_txtlabel_name.MaxLength = 150;
            this.backside_txtlabel_name.Name = "backside_txtlabel_name";
            this.backside_txtlabel_name.Size = new System.Drawing.Size(123, 21);
            this.backside_txtlabel_name.TabIndex = 201;
            this.backside_txtlabel_name.Text = "Name :";
            this.backside_txtlabel_name.TextChanged += new System.EventHandler(this.backside_txtlabel_name_TextChanged);
            // 
            // groupBox_back_fields
            // 
            this.groupBox_back_fields.Controls.Add(this.cb_bk_Time_mnul);
            this.groupBox_back_fields.Controls.Add(this.cb_bk_date_mnul);
            this.groupBox_back_fields.Controls.Add(this.backside_chb_time);
            this.groupBox_back_fields.Controls.Add(this.backside_chb_date);
            this.groupBox_back_fields.Controls.Add(this.backside_txt_time);
            this.groupBox_back_fields.Controls.Add(this.backside_txt_date);
            this.groupBox_back_fields.Controls.Add(this.backside_chb_uniqueno);
            this.groupBox_back_fields.Controls.Add(this.backside_chb_website);
            this.groupBox_back_fields.Controls.Add(this.backside_txt_uniqueno);
            this.groupBox_back_fields.Controls.Add(this.backside_txt_website);
            this.groupBox_back_fields.Controls.Add(this.backside_txt_emailid);
            this.groupBox_back_fields.Controls.Add(this.backside_chb_emailid);
            this.groupBox_back_fields.Controls.Add(this.backside_chb_faxno);
            this.groupBox_back_fields.Controls.Add(this.backside_chb_phone);
            this.groupBox_back_fields.Controls.Add(this.backside_chb_address);
            this.groupBox_back_fields.Controls.Add(this.backside_chb_slogan);
            this.groupBox_back_fields.Controls.Add(this.backside_chb_company);
            this.groupBox_back_fields.Controls.Add(this.backside_chb_position);
            this.groupBox_back_fields.Controls.Add(this.backside_chb_name);
            this.groupBox_back_fields.Controls.Add(this.backside_txt_fax);
            this.groupBox_back_fields.Controls.Add(this.backside_txt_phone);
            this.groupBox_back_fields.Controls.Add(this.backside_txt_address);
            this.groupBox_back_fields.Controls.Add(this.backside_txt_slogen);
            this.groupBox_back_fields.Controls.Add(this.backside_txt_company);
            this.groupBox_back_fields.Controls.Add(this.backside_txt_position);
            this.groupBox_back_fields.Controls.Add(this.backside_txt_name);
            this.groupBox_back_fields.Location = new System.Drawing.Point(166, 23);
            this.groupBox_back_fields.Name = "groupBox_back_fields";
            this.groupBox_back_fields.Size = new System.Drawing.Size(191, 294);
            this.groupBox_back_fields.TabIndex = 157;
            this.groupBox_back_fields.TabStop = false;
            this.groupBox_back_fields.Enter += new System.EventHandler(this.groupBox8_Enter);
            // 
            // cb_bk_Time_mnul
            // 
            this.cb_bk_Time_mnul.AutoSize = true;
            this.cb_bk_Time_mnul.Font = new System.Drawing.Font("MS Reference Sans Serif", 8.25F);
            this.cb_bk_Time_mnul.Location = new System.Drawing.Point(8, 273);
            this.cb_bk_Time_mnul.Name = "cb_bk_Time_mnul";
            this.cb_bk_Time_mnul.Size = new System.Drawing.Size(66, 19);
            this.cb_bk_Time_mnul.TabIndex = 226;
            this.cb_bk_Time_mnul.Text = "Manual";
            this.cb_bk_Time_mnul.UseVisualStyleBackColor = true;
            this.cb_bk_Time_mnul.CheckedChanged += new System.EventHandler(this.cb_bk_Time_mnul_CheckedChanged);
            // 
            // cb_bk_date_mnul
            // 
            this.cb_bk_date_mnul.AutoSize = true;
            this.cb_bk_date_mnul.Font = new System.Drawing.Font("MS Reference Sans Serif", 8.25F);
            this.cb_bk_date_mnul.Location = new System.Drawing.Point(8, 249);
            this.cb_bk_date_mnul.Name = "cb_bk_date_mnul";
            this.cb_bk_date_mnul.Size = new System.Drawing.Size(66, 19);
            this.cb_bk_date_mnul.TabIndex = 225;
            this.cb_bk_date_mnul.Text = "Manual";
            this.cb_bk_date_mnul.UseVisualStyleBackColor = true;
            this.cb_bk_date_mnul.CheckedChanged += new System.EventHandler(this.cb_bk_date_mnul_CheckedChanged);
            // 
            // backside_chb_time
            // 
            this.backside_chb_time.AutoSize = true;
            this.backside_chb_time.Location = new System.Drawing.Point(172, 274);
            this.backside_chb_time.Name = "backside_chb_time";
            this.backside_chb_time.Size = new System.Drawing.Size(15, 14);
            this.backside_chb_time.TabIndex = 224;
            this.backside_chb_time.UseVisualStyleBackColor = true;
            this.backside_chb_time.CheckedChanged += new System.EventHandler(this.backside_chb_time_CheckedChanged);
            // 
            // backside_chb_date
            // 
            this.backside_chb_date.AutoSize = true;
            this.backside_chb_date.Location = new System.Drawing.Point(172, 251);
            this.backside_chb_date.Name = "backside_chb_date";
            this.backside_chb_date.Size = new System.Drawing.Size(15, 14);
            this.backside_chb_date.TabIndex = 222;
            this.backside_chb_date.UseVisualStyleBackColor = true;
            this.backside_chb_date.CheckedChanged += new System.EventHandler(this.backside_chb_date_CheckedChanged);
            // 
            // backside_txt_time
            // 
            this.backside_txt_time.Font = new System.Drawing.Font("MS Reference Sans Serif", 8.25F);
            this.backside_txt_time.Location = new System.Drawing.Point(76, 269);
            this.backside_txt_time.MaxLength = 150;
            this.backside_txt_time.Name = "backside_txt_time";
            this.backside_txt_time.Size = new System.Drawing.Size(90, 21);
            this.backside_txt_time.TabIndex = 223;
            this.backside_txt_time.TextChanged += new System.EventHandler(this.backside_txt_time_TextChanged);
            // 
            // backside_txt_date
            // 
            this.backside_txt_date.Font = new System.Drawing.Font("MS Reference Sans Serif", 8.25F);
            this.backside_txt_date.Location = new System.Drawing.Point(76, 246);
            this.backside_txt_date.MaxLength = 150;
            this.backside_txt_date.Name = "backside_txt_date";
            this.backside_txt_date.Size = new System.Drawing.Size(90, 21);
            this.backside_txt_date.TabIndex = 221;
            this.backside_txt_date.TextChanged += new System.EventHandler(this.backside_txt_date_TextChanged);
            // 
            // backside_chb_uniqueno
            // 
            this.backside_chb_uniqueno.AutoSize = true;
            this.backside_chb_uniqueno.Location = new System.Drawing.Point(172, 228);
            this.backside_chb_uniqueno.Name = "backside_chb_uniqueno";
            this.backside_chb_uniqueno.Size = new System.Drawing.Size(15, 14);
            this.backside_chb_uniqueno.TabIndex = 140;
            this.backside_chb_uniqueno.UseVisualStyleBackColor = true;
            this.backside_chb_uniqueno.CheckedChanged += new System.EventHandler(this.backside_chb_uniqueno_CheckedChanged);
            // 
            // backside_chb_website
            // 
            this.backside_chb_website.AutoSize = true;
            this.backside_chb_website.Location = new System.Drawing.Point(172, 205);
            this.backside_chb_website.Name = "backside_chb_website";
            this.backside_chb_website.Size = new System.Drawing.Size(15, 14);
            this.backside_chb_website.TabIndex = 136;
            this.backside_chb_website.UseVisualStyleBackColor = true;
            this.backside_chb_website.CheckedChanged += new System.EventHandler(this.backside_chb_website_CheckedChanged);
            // 
            // backside_txt_uniqueno
            // 
            this.backside_txt_uniqueno.Font = new System.Drawing.Font("MS Reference Sans Serif", 8.25F);
            this.backside_txt_uniqueno.Location = new System.Drawing.Point(7, 223);
            this.backside_txt_uniqueno.MaxLength = 150;
            this.backside_txt_uniqueno.Name = "backside_txt_uniqueno";
            this.backside_txt_uniqueno.Size = new System.Drawing.Size(158, 21);
            this.backside_txt_uniqueno.TabIndex = 220;
            this.backside_txt_uniqueno.TextChanged += new System.EventHandler(this.backside_txt_uniqueno_TextChanged);
            // 
            // backside_txt_website
            // 
            this.backside_txt_website.Font = new System.Drawing.Font("MS Reference Sans Serif", 8.25F);
            this.backside_txt_website.Location = new System.Drawing.Point(7, 201);
            this.backside_txt_website.MaxLength = 150;
            this.backside_txt_website.Name = "backside_txt_website";
            this.backside_txt_website.Size = new System.Drawing.Size(158, 21);
            this.backside_txt_website.TabIndex = 218;
            this.backside_txt_website.TextChanged += new System.EventHandler(this.backside_txt_website_TextChanged);
            // 
            // backside_txt_emailid
            // 
            this.backside_txt_emailid.Font = new System.Drawing.Font("MS Reference Sans Serif", 8.25F);
            this.backside_txt_emailid.Location = new System.Drawing.Point(7, 179);
            this.backside_txt_emailid.MaxLength = 150;
            this.backside_txt_emailid.Name = "backside_txt_emailid";
            this.backside_txt_emailid.Size = new System.Drawing.Size(158, 21);
            this.backside_txt_emailid.TabIndex = 216;
            this.backside_txt_emailid.TextChanged += new System.EventHandler(this.backside_txt_emailid_TextChanged);
            // 
            // backside_chb_emailid
            // 
            this.backside_chb_emailid.AutoSize = true;
            this.backside_chb_emailid.Location = new System.Drawing.Point(172, 182);
            this.backside_chb_emailid.Name = "backside_chb_emailid";
            this.backside_chb_emailid.Size = new System.Drawing.Size(15, 14);
            this.backside_chb_emailid.TabIndex = 132;
            this.backside_chb_emailid.UseVisualStyleBackColor = true;
            this.backside_chb_emailid.CheckedChanged += new System.EventHandler(this.backside_chb_emailid_CheckedChanged);
            // 
            // backside_chb_faxno
            // 
            this.backside_chb_faxno.AutoSize = true;
            this.backside_chb_faxno.Location = new System.Drawing.Point(172, 159);
            this.backside_chb_faxno.Name = "backside_chb_faxno";
            this.backside_chb_faxno.Size = new System.Drawing.Size(15, 14);
            this.backside_chb_faxno.TabIndex = 128;
            this.backside_chb_faxno.UseVisualStyleBackColor = true;
            this.backside_chb_faxno.CheckedChanged += new System.EventHandler(this.backside_chb_faxno_CheckedChanged);
            // 
            // backside_chb_phone
            // 
            this.backside_chb_phone.AutoSize = true;
            this.backside_chb_phone.Location = new System.Drawing.Point(172, 136);
            this.backside_chb_phone.Name = "backside_chb_phone";
            this.backside_chb_phone.Size = new System.Drawing.Size(15, 14);
            this.backside_chb_phone.TabIndex = 124;
            this.backside_chb_phone.UseVisualStyleBackColor = true;
            this.backside_chb_phone.CheckedChanged += new System.EventHandler(this.backside_chb_phone_CheckedChanged);
            // 
            // backside_chb_address
            // 
            this.backside_chb_address.AutoSize = true;
            this.backside_chb_address.Location = new System.Drawing.Point(172, 106);
            this.backside_chb_address.Name = "backside_chb_address";
            this.backside_chb_address.Size = new System.Drawing.Size(15, 14);
            this.backside_chb_address.TabIndex = 120;
            this.backside_chb_address.UseVisualStyleBackColor = true;
            this.backside_chb_address.CheckedChanged += new System.EventHandler(this.backside_chb_address_CheckedChanged);
            // 
            // backside_chb_slogan
            // 
            this.backside_chb_slogan.AutoSize = true;
            this.backside_chb_slogan.Location = new System.Drawing.Point(172, 83);
            this.backside_chb_slogan.Name = "backside_chb_slogan";
            this.backside_chb_slogan.Size = new System.Drawing.Size(15, 14);
            this.backside_chb_slogan.TabIndex = 116;
            this.backside_chb_slogan.UseVisualStyleBackColor = true;
            this.backside_chb_slogan.CheckedChanged += new System.EventHandler(this.backside_chb_slogan_CheckedChanged);
            // 
            // backside_chb_company
            // 
            this.backside_chb_company.AutoSize = true;
            this.backside_chb_company.Location = new System.Drawing.Point(172, 60);
            this.backside_chb_company.Name = "backside_chb_company";
            this.backside_chb_company.Size = new System.Drawing.Size(15, 14);
            this.backside_chb_company.TabIndex = 112;
            this.backside_chb_company.UseVisualStyleBackColor = true;
            this.backside_chb_company.CheckedChanged += new System.EventHandler(this.backside_chb_company_CheckedChanged);
            // 
            // backside_chb_position
            // 
            this.backside_chb_position.AutoSize = true;
            this.backside_chb_position.Location = new System.Drawing.Point(172, 37);
            this.backside_chb_position.Name = "backside_chb_position";
            this.backside_chb_position.Size = new System.Drawing.Size(15, 14);
            this.backside_chb_position.TabIndex = 108;
            this.backside_chb_position.UseVisualStyleBackColor = true;
            this.backside_chb_position.CheckedChanged += new System.EventHandler(this.backside_chb_position_CheckedChanged);
            // 
            // backside_chb_name
            // 
            this.backside_chb_name.AutoSize = true;
            this.backside_chb_name.Location = new System.Drawing.Point(172, 14);
            this.backside_chb_name.Name = "backside_chb_name";
            this.backside_chb_name.Size = new System.Drawing.Size(15, 14);
            this.backside_chb_name.TabIndex = 104;
            this.backside_chb_name.UseVisualStyleBackColor = true;
            this.backside_chb_name.CheckedChanged += new System.EventHandler(this.backside_chb_name_CheckedChanged);
            // 
            // backside_txt_fax
            // 
            this.backside_txt_fax.Font = new System.Drawing.Font("MS Reference Sans Serif", 8.25F);
            this.backside_txt_fax.Location = new System.Drawing.Point(7, 157);
            this.backside_txt_fax.MaxLength = 150;
            this.backside_txt_fax.Name = "backside_txt_fax";
            this.backside_txt_fax.Size = new System.Drawing.Size(158, 21);
            this.backside_txt_fax.TabIndex = 214;
            this.backside_txt_fax.TextChanged += new System.EventHandler(this.backside_txt_fax_TextChanged);
            // 
            // backside_txt_phone
            // 
            this.backside_txt_phone.Font = new System.Drawing.Font("MS Reference Sans Serif", 8.25F);
            this.backside_txt_phone.Location = new System.Drawing.Point(7, 135);
            this.backside_txt_phone.MaxLength = 150;
            this.backside_txt_phone.Name = "backside_txt_phone";
            this.backside_txt_phone.Size = new System.Drawing.Size(158, 21);
            this.backside_txt_phone.TabIndex = 212;
            this.backside_txt_phone.TextChanged += new System.EventHandler(this.backside_txt_phone_TextChanged);
            // 
            // backside_txt_address
            // 
            this.backside_txt_address.Font = new System.Drawing.Font("MS Reference Sans Serif", 8.25F);
            this.backside_txt_address.Location = new System.Drawing.Point(7, 99);
            this.backside_txt_address.MaxLength = 150;
            this.backside_txt_address.Multiline = true;
            this.backside_txt_address.Name = "backside_txt_address";
            this.backside_txt_address.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.backside_txt_address.Size = new System.Drawing.Size(158, 34);
            this.backside_txt_address.TabIndex = 210;
            this.backside_txt_address.TextChanged += new System.EventHandler(this.backside_txt_address_TextChanged);
            // 
            // backside_txt_slogen
            // 
            this.backside_txt_slogen.Font = new System.Drawing.Font("MS Reference Sans Serif", 8.25F);
            this.backside_txt_slogen.Location = new System.Drawing.Point(7, 77);
            this.backside_txt_slogen.MaxLength = 150;
            this.backside_txt_slogen.Name = "backside_txt_slogen";
            this.backside_txt_slogen.Size = new System.Drawing.Size(158, 21);
            this.backside_txt_slogen.TabIndex = 208;
            this.backside_txt_slogen.TextChanged += new System.EventHandler(this.backside_txt_slogen_TextChanged);
            // 
            // backside_txt_company
            // 
            this.backside_txt_company.Font = new System.Drawing.Font("MS Reference Sans Serif", 8.25F);
            this.backside_txt_company.Location = new System.Drawing.Point(7, 55);
            this.backside_txt_company.MaxLength = 150;
            this.backside_txt_company.Name = "backside_txt_company";
            this.backside_txt_company.Size = new System.Drawing.Size(158, 21);
            this.backside_txt_company.TabIndex = 206;
            this.backside_txt_company.TextChanged += new System.EventHandler(this.backside_txt_company_TextChanged);
            // 
            // backside_txt_position
            // 
            this.backside_txt_position.Font = new System.Drawing.Font("MS Reference Sans Serif", 8.25F);
            this.backside_txt_position.Location = new System.Drawing.Point(7, 33);
            this.backside_txt_position.MaxLength = 150;
            this.backside_txt_position.Name = "backside_txt_position";
            this.backside_txt_position.Size = new System.Drawing.Size(158, 21);
            this.backside_txt_position.TabIndex = 204;
            this.backside_txt_position.TextChanged += new System.EventHandler(this.backside_txt_position_TextChanged);
            // 
            // backside_txt_name
            // 
            this.backside_txt_name.Font = new System.Drawing.Font("MS Reference Sans Serif", 8.25F);
            this.backside_txt_name.Location = new System.Drawing.Point(7, 11);
            this.backside_txt_name.MaxLength = 150;
            this.backside_txt_name.Name = "backside_txt_name";
            this.backside_txt_name.Size = new System.Drawing.Size(158, 21);
            this.backside_txt_name.TabIndex = 202;
            this.backside_txt_name.TextChanged += new System.EventHandler(this.backside_txt_name_TextChanged);
            // 
            // groupBox_new_bak_label
            // 
            this.groupBox_new_bak_label.AutoSize = true;
            this.groupBox_new_bak_label.Location = new System.Drawing.Point(6, 393);
            this.groupBox_new_bak_label.Name = "groupBox_new_bak_label";
            this.groupBox_new_bak_label.Size = new System.Drawing.Size(156, 31);
            this.groupBox_new_bak_label.TabIndex = 160;
            this.groupBox_new_bak_label.TabStop = false;
            this.groupBox_new_bak_label.Text = "New Control";
            this.groupBox_new_bak_label.Visible = false;
            // 
            // groupBox_dyn_img_ctrl_b
            // 
            this.groupBox_dyn_img_ctrl_b.AutoSize = true;
            this.groupBox_dyn_img_ctrl_b.BackColor = System.Drawing.Color.Transparent;
            this.groupBox_dyn_img_ctrl_b.Controls.Add(this.label89);
            this.groupBox_dyn_img_ctrl_b.Controls.Add(this.button_gp_dyn_pic_cam_b);
            this.groupBox_dyn_img_ctrl_b.Controls.Add(this.pictureBox_gp_dyn_pic_b);
            this.groupBox_dyn_img_ctrl_b.Controls.Add(this.textBox_gp_dyn_pic_path_b);
            this.groupBox_dyn_img_ctrl_b.Controls.Add(this.button_gp_dyn_pic_brs_b);
            this.groupBox_dyn_img_ctrl_b.Location = new System.Drawing.Point(6, 424);
            this.groupBox_dyn_img_ctrl_b.Name = "groupBox_dyn_img_ctrl_b";
            this.groupBox_dyn_img_ctrl_b.Size = new System.Drawing.Size(357, 98);
            this.groupBox_dyn_img_ctrl_b.TabIndex = 227;
            this.groupBox_dyn_img_ctrl_b.TabStop = false;
            this.groupBox_dyn_img_ctrl_b.Text = "Photo";
            this.groupBox_dyn_img_ctrl_b.Visible = false;
            // 
            // label89
            // 
            this.label89.BackColor = System.Drawing.Color.Transparent;
            this.label89.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label89.Location = new System.Drawing.Point(262, 12);
            this.label89.Name = "label89";
            this.label89.Size = new System.Drawing.Size(89, 29);
            this.label89.TabIndex = 182;
            this.label89.Text = "(Use for created image control.)";
            // 
            // button_gp_dyn_pic_cam_b
            // 
            this.button_gp_dyn_pic_cam_b.Font = new System.Drawing.Font("MS Reference Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_gp_dyn_pic_cam_b.Image = global::Project_ID_Card_Part1.Properties.Resources.camera_ic;
            this.button_gp_dyn_pic_cam_b.Location = new System.Drawing.Point(77, 55);
            this.button_gp_dyn_pic_cam_b.Name = "button_gp_dyn_pic_cam_b";
            this.button_gp_dyn_pic_cam_b.Size = new System.Drawing.Size(84, 24);
            this.button_gp_dyn_pic_cam_b.TabIndex = 181;
            this.button_gp_dyn_pic_cam_b.Text = "Camera";
            this.button_gp_dyn_pic_cam_b.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button_gp_dyn_pic_cam_b.UseVisualStyleBackColor = true;
            this.button_gp_dyn_pic_cam_b.Click += new System.EventHandler(this.button_gp_dyn_pic_cam_b_Click);
            // 
            // pictureBox_gp_dyn_pic_b
            // 
            this.pictureBox_gp_dyn_pic_b.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox_gp_dyn_pic_b.Location = new System.Drawing.Point(5, 14);
            this.pictureBox_gp_dyn_pic_b.Name = "pictureBox_gp_dyn_pic_b";
            this.pictureBox_gp_dyn_pic_b.Size = new System.Drawing.Size(67, 63);
            this.pictureBox_gp_dyn_pic_b.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox_gp_dyn_pic_b.TabIndex = 17;
            this.pictureBox_gp_dyn_pic_b.TabStop = false;
            // 
            // textBox_gp_dyn_pic_path_b
            // 
            this.textBox_gp_dyn_pic_path_b.Location = new System.Drawing.Point(77, 12);
            this.textBox_gp_dyn_pic_path_b.Multiline = true;
            this.textBox_gp_dyn_pic_path_b.Name = "textBox_gp_dyn_pic_path_b";
            this.textBox_gp_dyn_pic_path_b.ReadOnly = true;
            this.textBox_gp_dyn_pic_path_b.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox_gp_dyn_pic_path_b.Size = new System.Drawing.Size(182, 40);
            this.textBox_gp_dyn_pic_path_b.TabIndex = 179;
            // 
            // button_gp_dyn_pic_brs_b
            // 
            this.button_gp_dyn_pic_brs_b.Image = global::Project_ID_Card_Part1.Properties.Resources.browse;
            this.button_gp_dyn_pic_brs_b.Location = new System.Drawing.Point(173, 55);
            this.button_gp_dyn_pic_brs_b.Name = "button_gp_dyn_pic_brs_b";
            this.button_gp_dyn_pic_brs_b.Size = new System.Drawing.Size(86, 23);
            this.button_gp_dyn_pic_brs_b.TabIndex = 180;
            this.button_gp_dyn_pic_brs_b.Text = "Browse";
            this.button_gp_dyn_pic_brs_b.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button_gp_dyn_pic_brs_b.UseVisualStyleBackColor = true;
            this.button_gp_dyn_pic_brs_b.Click += new System.EventHandler(this.button_gp_dyn_pic_brs_b_Click);
            // 
            // groupBox_new_bak_Fields
            // 
            this.groupBox_new_bak_Fields.AutoSize = true;
            this.groupBox_new_bak_Fields.Location = new System.Drawing.Point(166, 393);
            this.groupBox_new_bak_Fields.Name = "groupBox_new_bak_Fields";
            this.groupBox_new_bak_Fields.Size = new System.Drawing.Size(191, 31);
            this.groupBox_new_bak_Fields.TabIndex = 161;
            this.groupBox_new_bak_Fields.TabStop = false;
            this.groupBox_new_bak_Fields.Text = "New Control";
            this.groupBox_new_bak_Fields.Visible = false;
            this.groupBox_new_bak_Fields.Enter += new System.EventHandler(this.groupBox5_Enter);
            // 
            // label56
            // 
            this.label56.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label56.Location = new System.Drawing.Point(168, 12);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(186, 13);
            this.label56.TabIndex = 225;
            this.label56.Text = "Show Text on Card";
            this.label56.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel_v_B_img
            // 
            this.panel_v_B_img.AutoSize = true;
            this.panel_v_B_img.Controls.Add(this.panel_sv_n_ck_box_BACK);
            this.panel_v_B_img.Controls.Add(this.groupBox_vistr_b_pic);
            this.panel_v_B_img.Controls.Add(this.groupBox_vistr_b_pic_Path);
            this.panel_v_B_img.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_v_B_img.Location = new System.Drawing.Point(5, 54);
            this.panel_v_B_img.Name = "panel_v_B_img";
            this.panel_v_B_img.Size = new System.Drawing.Size(363, 55);
            this.panel_v_B_img.TabIndex = 232;
            // 
            // panel_sv_n_ck_box_BACK
            // 
            this.panel_sv_n_ck_box_BACK.BackColor = System.Drawing.Color.Transparent;
            this.panel_sv_n_ck_box_BACK.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_sv_n_ck_box_BACK.Controls.Add(this.label35);
            this.panel_sv_n_ck_box_BACK.Controls.Add(this.button_sv_gp_list_BACK);
            this.panel_sv_n_ck_box_BACK.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_sv_n_ck_box_BACK.Location = new System.Drawing.Point(0, 14);
            this.panel_sv_n_ck_box_BACK.Name = "panel_sv_n_ck_box_BACK";
            this.panel_sv_n_ck_box_BACK.Size = new System.Drawing.Size(363, 41);
            this.panel_sv_n_ck_box_BACK.TabIndex = 224;
            this.panel_sv_n_ck_box_BACK.Visible = false;
            // 
            // label35
            // 
            this.label35.BackColor = System.Drawing.Color.Transparent;
            this.label35.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label35.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label35.Location = new System.Drawing.Point(125, 5);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(216, 32);
            this.label35.TabIndex = 190;
            this.label35.Text = "Note: Must save card details after make changes.";
            this.label35.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // button_sv_gp_list_BACK
            // 
            this.button_sv_gp_list_BACK.BackColor = System.Drawing.Color.White;
            this.button_sv_gp_list_BACK.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_sv_gp_list_BACK.Location = new System.Drawing.Point(8, 3);
            this.button_sv_gp_list_BACK.Name = "button_sv_gp_list_BACK";
            this.button_sv_gp_list_BACK.Size = new System.Drawing.Size(110, 34);
            this.button_sv_gp_list_BACK.TabIndex = 188;
            this.button_sv_gp_list_BACK.Text = "Save Details";
            this.button_sv_gp_list_BACK.UseVisualStyleBackColor = true;
            this.button_sv_gp_list_BACK.Click += new System.EventHandler(this.button_sv_gp_list_Click);
            // 
            // groupBox_vistr_b_pic
            // 
            this.groupBox_vistr_b_pic.Controls.Add(this.pictureBox_visitor_b_pic);
            this.groupBox_vistr_b_pic.Location = new System.Drawing.Point(12, 2);
            this.groupBox_vistr_b_pic.Name = "groupBox_vistr_b_pic";
            this.groupBox_vistr_b_pic.Size = new System.Drawing.Size(156, 38);
            this.groupBox_vistr_b_pic.TabIndex = 103;
            this.groupBox_vistr_b_pic.TabStop = false;
            this.groupBox_vistr_b_pic.Text = "Photo";
            this.groupBox_vistr_b_pic.Visible = false;
            // 
            // pictureBox_visitor_b_pic
            // 
            this.pictureBox_visitor_b_pic.Location = new System.Drawing.Point(26, 12);
            this.pictureBox_visitor_b_pic.Name = "pictureBox_visitor_b_pic";
            this.pictureBox_visitor_b_pic.Size = new System.Drawing.Size(104, 80);
            this.pictureBox_visitor_b_pic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox_visitor_b_pic.TabIndex = 17;
            this.pictureBox_visitor_b_pic.TabStop = false;
            this.pictureBox_visitor_b_pic.Click += new System.EventHandler(this.pictureBox_visitor_b_pic_Click);
            // 
            // groupBox_vistr_b_pic_Path
            // 
            this.groupBox_vistr_b_pic_Path.Controls.Add(this.label61);
            this.groupBox_vistr_b_pic_Path.Controls.Add(this.button_back_camera);
            this.groupBox_vistr_b_pic_Path.Controls.Add(this.textBox_vstr_b_pic);
            this.groupBox_vistr_b_pic_Path.Controls.Add(this.button10);
            this.groupBox_vistr_b_pic_Path.Controls.Add(this.button_back_browse);
            this.groupBox_vistr_b_pic_Path.Location = new System.Drawing.Point(172, 2);
            this.groupBox_vistr_b_pic_Path.Name = "groupBox_vistr_b_pic_Path";
            this.groupBox_vistr_b_pic_Path.Size = new System.Drawing.Size(191, 50);
            this.groupBox_vistr_b_pic_Path.TabIndex = 223;
            this.groupBox_vistr_b_pic_Path.TabStop = false;
            this.groupBox_vistr_b_pic_Path.Visible = false;
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label61.ForeColor = System.Drawing.Color.Red;
            this.label61.Location = new System.Drawing.Point(0, -3);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(64, 24);
            this.label61.TabIndex = 224;
            this.label61.Text = "BACK";
            this.label61.Visible = false;
            // 
            // button_back_camera
            // 
            this.button_back_camera.Font = new System.Drawing.Font("MS Reference Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_back_camera.Image = ((System.Drawing.Image)(resources.GetObject("button_back_camera.Image")));
            this.button_back_camera.Location = new System.Drawing.Point(3, 34);
            this.button_back_camera.Name = "button_back_camera";
            this.button_back_camera.Size = new System.Drawing.Size(87, 28);
            this.button_back_camera.TabIndex = 223;
            this.button_back_camera.Text = "Camera";
            this.button_back_camera.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button_back_camera.UseVisualStyleBackColor = true;
            this.button_back_camera.Click += new System.EventHandler(this.button_back_camera_Click);
            // 
            // textBox_vstr_b_pic
            // 
            this.textBox_vstr_b_pic.Location = new System.Drawing.Point(156, 14);
            this.textBox_vstr_b_pic.Multiline = true;
            this.textBox_vstr_b_pic.Name = "textBox_vstr_b_pic";
            this.textBox_vstr_b_pic.ReadOnly = true;
            this.textBox_vstr_b_pic.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBox_vstr_b_pic.Size = new System.Drawing.Size(26, 18);
            this.textBox_vstr_b_pic.TabIndex = 221;
            this.textBox_vstr_b_pic.Visible = false;
            // 
            // button10
            // 
            this.button10.Location = new System.Drawing.Point(13, 65);
            this.button10.Name = "button10";
            this.button10.Size = new System.Drawing.Size(15, 23);
            this.button10.TabIndex = 144;
            this.button10.Text = "Remove";
            this.button10.UseVisualStyleBackColor = true;
            this.button10.Visible = false;
            this.button10.Click += new System.EventHandler(this.button10_Click);
            // 
            // button_back_browse
            // 
            this.button_back_browse.Image = global::Project_ID_Card_Part1.Properties.Resources.browse;
            this.button_back_browse.Location = new System.Drawing.Point(100, 34);
            this.button_back_browse.Name = "button_back_browse";
            this.button_back_browse.Size = new System.Drawing.Size(87, 28);
            this.button_back_browse.TabIndex = 222;
            this.button_back_browse.Text = "Browse";
            this.button_back_browse.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button_back_browse.UseVisualStyleBackColor = true;
            this.button_back_browse.Click += new System.EventHandler(this.button_back_browse_Click);
            // 
            // panel_visitor_options_bk
            // 
            this.panel_visitor_options_bk.AutoSize = true;
            this.panel_visitor_options_bk.Controls.Add(this.button_PRINT_V_SLIP_back);
            this.panel_visitor_options_bk.Controls.Add(this.button_SHOW_RCD_SLIP_Back);
            this.panel_visitor_options_bk.Controls.Add(this.panel13);
            this.panel_visitor_options_bk.Controls.Add(this.button_Print_Card_B);
            this.panel_visitor_options_bk.Controls.Add(this.button_Print_Slip_Back);
            this.panel_visitor_options_bk.Controls.Add(this.button_back_show_visitor_records);
            this.panel_visitor_options_bk.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_visitor_options_bk.Location = new System.Drawing.Point(5, 0);
            this.panel_visitor_options_bk.Name = "panel_visitor_options_bk";
            this.panel_visitor_options_bk.Padding = new System.Windows.Forms.Padding(5, 0, 0, 2);
            this.panel_visitor_options_bk.Size = new System.Drawing.Size(363, 54);
            this.panel_visitor_options_bk.TabIndex = 231;
            this.panel_visitor_options_bk.Visible = false;
            this.panel_visitor_options_bk.Paint += new System.Windows.Forms.PaintEventHandler(this.panel_visitor_options_bk_Paint);
            // 
            // button_PRINT_V_SLIP_back
            // 
            this.button_PRINT_V_SLIP_back.Image = global::Project_ID_Card_Part1.Properties.Resources.print_blue;
            this.button_PRINT_V_SLIP_back.Location = new System.Drawing.Point(200, 5);
            this.button_PRINT_V_SLIP_back.Name = "button_PRINT_V_SLIP_back";
            this.button_PRINT_V_SLIP_back.Size = new System.Drawing.Size(106, 44);
            this.button_PRINT_V_SLIP_back.TabIndex = 196;
            this.button_PRINT_V_SLIP_back.Text = "Print";
            this.button_PRINT_V_SLIP_back.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_PRINT_V_SLIP_back.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button_PRINT_V_SLIP_back.UseVisualStyleBackColor = true;
            this.button_PRINT_V_SLIP_back.Click += new System.EventHandler(this.button_Print_Card_Click);
            // 
            // button_SHOW_RCD_SLIP_Back
            // 
            this.button_SHOW_RCD_SLIP_Back.Image = global::Project_ID_Card_Part1.Properties.Resources.log;
            this.button_SHOW_RCD_SLIP_Back.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button_SHOW_RCD_SLIP_Back.Location = new System.Drawing.Point(57, 5);
            this.button_SHOW_RCD_SLIP_Back.Name = "button_SHOW_RCD_SLIP_Back";
            this.button_SHOW_RCD_SLIP_Back.Size = new System.Drawing.Size(124, 44);
            this.button_SHOW_RCD_SLIP_Back.TabIndex = 195;
            this.button_SHOW_RCD_SLIP_Back.Text = "Visitor Records";
            this.button_SHOW_RCD_SLIP_Back.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button_SHOW_RCD_SLIP_Back.UseVisualStyleBackColor = true;
            this.button_SHOW_RCD_SLIP_Back.Click += new System.EventHandler(this.button_back_show_visitor_records_Click);
            // 
            // panel13
            // 
            this.panel13.BackColor = System.Drawing.Color.DarkGray;
            this.panel13.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel13.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel13.Location = new System.Drawing.Point(5, 50);
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(358, 2);
            this.panel13.TabIndex = 186;
            // 
            // button_Print_Card_B
            // 
            this.button_Print_Card_B.Image = global::Project_ID_Card_Part1.Properties.Resources.print_blue;
            this.button_Print_Card_B.Location = new System.Drawing.Point(254, 4);
            this.button_Print_Card_B.Name = "button_Print_Card_B";
            this.button_Print_Card_B.Size = new System.Drawing.Size(106, 44);
            this.button_Print_Card_B.TabIndex = 154;
            this.button_Print_Card_B.Text = "Print";
            this.button_Print_Card_B.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_Print_Card_B.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button_Print_Card_B.UseVisualStyleBackColor = true;
            this.button_Print_Card_B.Click += new System.EventHandler(this.button_Print_Card_Click);
            // 
            // button_Print_Slip_Back
            // 
            this.button_Print_Slip_Back.Image = global::Project_ID_Card_Part1.Properties.Resources.print;
            this.button_Print_Slip_Back.Location = new System.Drawing.Point(140, 4);
            this.button_Print_Slip_Back.Name = "button_Print_Slip_Back";
            this.button_Print_Slip_Back.Size = new System.Drawing.Size(106, 44);
            this.button_Print_Slip_Back.TabIndex = 152;
            this.button_Print_Slip_Back.Text = "Print as Slip";
            this.button_Print_Slip_Back.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button_Print_Slip_Back.UseVisualStyleBackColor = true;
            this.button_Print_Slip_Back.Click += new System.EventHandler(this.button_Print_Slip_Back_Click);
            // 
            // button_back_show_visitor_records
            // 
            this.button_back_show_visitor_records.Image = global::Project_ID_Card_Part1.Properties.Resources.log;
            this.button_back_show_visitor_records.Location = new System.Drawing.Point(8, 4);
            this.button_back_show_visitor_records.Name = "button_back_show_visitor_records";
            this.button_back_show_visitor_records.Size = new System.Drawing.Size(124, 44);
            this.button_back_show_visitor_records.TabIndex = 150;
            this.button_back_show_visitor_records.Text = "Visitor Records";
            this.button_back_show_visitor_records.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button_back_show_visitor_records.UseVisualStyleBackColor = true;
            this.button_back_show_visitor_records.Click += new System.EventHandler(this.button_back_show_visitor_records_Click);
            // 
            // panel_act_side
            // 
            this.panel_act_side.BackColor = System.Drawing.Color.LightSteelBlue;
            this.panel_act_side.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_act_side.Controls.Add(this.sm_lbl_active_side);
            this.panel_act_side.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_act_side.Location = new System.Drawing.Point(0, 0);
            this.panel_act_side.Name = "panel_act_side";
            this.panel_act_side.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.panel_act_side.Size = new System.Drawing.Size(85, 26);
            this.panel_act_side.TabIndex = 143;
            // 
            // sm_lbl_active_side
            // 
            this.sm_lbl_active_side.BackColor = System.Drawing.Color.Transparent;
            this.sm_lbl_active_side.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sm_lbl_active_side.Font = new System.Drawing.Font("MS Reference Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sm_lbl_active_side.ForeColor = System.Drawing.Color.Navy;
            this.sm_lbl_active_side.Location = new System.Drawing.Point(0, 2);
            this.sm_lbl_active_side.Margin = new System.Windows.Forms.Padding(0);
            this.sm_lbl_active_side.Name = "sm_lbl_active_side";
            this.sm_lbl_active_side.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.sm_lbl_active_side.Size = new System.Drawing.Size(83, 22);
            this.sm_lbl_active_side.TabIndex = 129;
            this.sm_lbl_active_side.Text = "Active Side";
            this.sm_lbl_active_side.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // splitContainer_property
            // 
            this.splitContainer_property.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer_property.Location = new System.Drawing.Point(0, 0);
            this.splitContainer_property.Name = "splitContainer_property";
            // 
            // splitContainer_property.Panel1
            // 
            this.splitContainer_property.Panel1.Controls.Add(this.panel_canvas);
            // 
            // splitContainer_property.Panel2
            // 
            this.splitContainer_property.Panel2.AutoScroll = true;
            this.splitContainer_property.Panel2.Controls.Add(this.panel_RHS_prop);
            this.splitContainer_property.Size = new System.Drawing.Size(1001, 399);
            this.splitContainer_property.SplitterDistance = 645;
            this.splitContainer_property.SplitterWidth = 8;
            this.splitContainer_property.TabIndex = 65;
            this.splitContainer_property.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.splitContainer_property_SplitterMoved);
            // 
            // panel_canvas
            // 
            this.panel_canvas.BackColor = System.Drawing.Color.Transparent;
            this.panel_canvas.Controls.Add(this.panel_inside_rular);
            this.panel_canvas.Controls.Add(this.panel_top);
            this.panel_canvas.Controls.Add(this.panel_right);
            this.panel_canvas.Controls.Add(this.panel_left);
            this.panel_canvas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_canvas.Location = new System.Drawing.Point(0, 0);
            this.panel_canvas.Name = "panel_canvas";
            this.panel_canvas.Size = new System.Drawing.Size(645, 399);
            this.panel_canvas.TabIndex = 64;
            // 
            // panel_inside_rular
            // 
            this.panel_inside_rular.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.panel_inside_rular.Controls.Add(this.panel_card_design);
            this.panel_inside_rular.Controls.Add(this.panel_bottom);
            this.panel_inside_rular.Controls.Add(this.panel_align_toolbar);
            this.panel_inside_rular.Controls.Add(this.panel_rite);
            this.panel_inside_rular.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_inside_rular.Location = new System.Drawing.Point(25, 22);
            this.panel_inside_rular.Name = "panel_inside_rular";
            this.panel_inside_rular.Size = new System.Drawing.Size(620, 377);
            this.panel_inside_rular.TabIndex = 23;
            // 
            // panel_card_design
            // 
            this.panel_card_design.AutoScroll = true;
            this.panel_card_design.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.panel_card_design.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_card_design.Location = new System.Drawing.Point(35, 0);
            this.panel_card_design.Name = "panel_card_design";
            this.panel_card_design.Size = new System.Drawing.Size(480, 372);
            this.panel_card_design.TabIndex = 22;
            this.panel_card_design.Scroll += new System.Windows.Forms.ScrollEventHandler(this.panel13_Scroll);
            this.panel_card_design.SizeChanged += new System.EventHandler(this.panel13_SizeChanged);
            this.panel_card_design.Paint += new System.Windows.Forms.PaintEventHandler(this.panel13_Paint);
            // 
            // panel_bottom
            // 
            this.panel_bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_bottom.Location = new System.Drawing.Point(35, 372);
            this.panel_bottom.Name = "panel_bottom";
            this.panel_bottom.Size = new System.Drawing.Size(480, 5);
            this.panel_bottom.TabIndex = 25;
            // 
            // panel_align_toolbar
            // 
            this.panel_align_toolbar.AutoSize = true;
            this.panel_align_toolbar.Controls.Add(this.toolStrip1);
            this.panel_align_toolbar.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel_align_toolbar.Location = new System.Drawing.Point(0, 0);
            this.panel_align_toolbar.Name = "panel_align_toolbar";
            this.panel_align_toolbar.Size = new System.Drawing.Size(35, 377);
            this.panel_align_toolbar.TabIndex = 4;
            this.panel_align_toolbar.Visible = false;
            // 
            // toolStrip1
            // 
            this.toolStrip1.AutoSize = false;
            this.toolStrip1.BackColor = System.Drawing.Color.LightGray;
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Left;
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton_to_Frnt,
            this.toolStripButton_to_Back,
            this.toolStripSeparator6,
            this.toolStripButton_Lock,
            this.toolStripButton_Unclock,
            this.toolStripSeparator7,
            this.toolStripMenuItem_A_Left,
            this.toolStripMenuItem_A_Rite,
            this.toolStripMenuItem_A_Top,
            this.toolStripMenuItem_A_Bottom,
            this.toolStripMenuItem_A_H_Center,
            this.toolStripMenuItem_A_V_Center,
            this.toolStripMenuItem_Full_Center,
            this.toolStripSeparator9,
            this.toolStripButton_show_prop});
            this.toolStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.VerticalStackWithOverflow;
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Padding = new System.Windows.Forms.Padding(2);
            this.toolStrip1.Size = new System.Drawing.Size(35, 377);
            this.toolStrip1.TabIndex = 3;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButton_to_Frnt
            // 
            this.toolStripButton_to_Frnt.Enabled = false;
            this.toolStripButton_to_Frnt.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton_to_Frnt.Image")));
            this.toolStripButton_to_Frnt.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton_to_Frnt.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_to_Frnt.Margin = new System.Windows.Forms.Padding(0, 2, 0, 2);
            this.toolStripButton_to_Frnt.Name = "toolStripButton_to_Frnt";
            this.toolStripButton_to_Frnt.Padding = new System.Windows.Forms.Padding(2);
            this.toolStripButton_to_Frnt.Size = new System.Drawing.Size(30, 30);
            this.toolStripButton_to_Frnt.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            this.toolStripButton_to_Frnt.ToolTipText = "Begin to Front ";
            this.toolStripButton_to_Frnt.Click += new System.EventHandler(this.toolStripButton8_Click);
            // 
            // toolStripButton_to_Back
            // 
            this.toolStripButton_to_Back.Enabled = false;
            this.toolStripButton_to_Back.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton_to_Back.Image")));
            this.toolStripButton_to_Back.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton_to_Back.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_to_Back.Margin = new System.Windows.Forms.Padding(0, 2, 0, 2);
            this.toolStripButton_to_Back.Name = "toolStripButton_to_Back";
            this.toolStripButton_to_Back.Padding = new System.Windows.Forms.Padding(2);
            this.toolStripButton_to_Back.Size = new System.Drawing.Size(30, 30);
            this.toolStripButton_to_Back.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            this.toolStripButton_to_Back.ToolTipText = "Send to Back";
            this.toolStripButton_to_Back.Click += new System.EventHandler(this.toolStripButton9_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.BackColor = System.Drawing.Color.Transparent;
            this.toolStripSeparator6.ForeColor = System.Drawing.Color.Black;
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(30, 6);
            // 
            // toolStripButton_Lock
            // 
            this.toolStripButton_Lock.Enabled = false;
            this.toolStripButton_Lock.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton_Lock.Image")));
            this.toolStripButton_Lock.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton_Lock.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_Lock.Margin = new System.Windows.Forms.Padding(0, 2, 0, 2);
            this.toolStripButton_Lock.Name = "toolStripButton_Lock";
            this.toolStripButton_Lock.Padding = new System.Windows.Forms.Padding(2);
            this.toolStripButton_Lock.Size = new System.Drawing.Size(30, 30);
            this.toolStripButton_Lock.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            this.toolStripButton_Lock.ToolTipText = "Lock";
            this.toolStripButton_Lock.Click += new System.EventHandler(this.toolStripButton22_Click);
            // 
            // toolStripButton_Unclock
            // 
            this.toolStripButton_Unclock.Enabled = false;
            this.toolStripButton_Unclock.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton_Unclock.Image")));
            this.toolStripButton_Unclock.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton_Unclock.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_Unclock.Margin = new System.Windows.Forms.Padding(0, 2, 0, 2);
            this.toolStripButton_Unclock.Name = "toolStripButton_Unclock";
            this.toolStripButton_Unclock.Padding = new System.Windows.Forms.Padding(2);
            this.toolStripButton_Unclock.Size = new System.Drawing.Size(30, 30);
            this.toolStripButton_Unclock.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            this.toolStripButton_Unclock.ToolTipText = "Unlock";
            this.toolStripButton_Unclock.Click += new System.EventHandler(this.toolStripButton23_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.BackColor = System.Drawing.Color.Transparent;
            this.toolStripSeparator7.ForeColor = System.Drawing.Color.Black;
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(30, 6);
            // 
            // toolStripMenuItem_A_Left
            // 
            this.toolStripMenuItem_A_Left.Enabled = false;
            this.toolStripMenuItem_A_Left.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItem_A_Left.Image")));
            this.toolStripMenuItem_A_Left.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripMenuItem_A_Left.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripMenuItem_A_Left.Margin = new System.Windows.Forms.Padding(0, 2, 0, 2);
            this.toolStripMenuItem_A_Left.Name = "toolStripMenuItem_A_Left";
            this.toolStripMenuItem_A_Left.Padding = new System.Windows.Forms.Padding(2);
            this.toolStripMenuItem_A_Left.Size = new System.Drawing.Size(30, 30);
            this.toolStripMenuItem_A_Left.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            this.toolStripMenuItem_A_Left.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            this.toolStripMenuItem_A_Left.ToolTipText = "Align Left";
            this.toolStripMenuItem_A_Left.Click += new System.EventHandler(this.leftSideToolStripMenuItem1_Click);
            // 
            // toolStripMenuItem_A_Rite
            // 
            this.toolStripMenuItem_A_Rite.Enabled = false;
            this.toolStripMenuItem_A_Rite.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItem_A_Rite.Image")));
            this.toolStripMenuItem_A_Rite.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripMenuItem_A_Rite.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripMenuItem_A_Rite.Margin = new System.Windows.Forms.Padding(0, 2, 0, 2);
            this.toolStripMenuItem_A_Rite.Name = "toolStripMenuItem_A_Rite";
            this.toolStripMenuItem_A_Rite.Padding = new System.Windows.Forms.Padding(2);
        }
    }
}
