/*
 * Lays out the visitor card editor's front-side label, field, photo, print and record controls and
 * part of the back side, wiring each control's events to form handlers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Windows.Forms;
using BarcodeLib;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Security.Cryptography;
using System.Net.NetworkInformation;
using Microsoft.Win32;
using System.Management;
using System.Media;
using Image = System.Drawing.Image;
using Project_ID_Card_Part1.Properties;

namespace Project_ID_Card_Part1
{
    public partial class Form1
    {
        /// <summary>
        /// Every visitor field text box except address shares Visitor_text_KeyPress, and both Print
        /// buttons share button_Print_Card_Click.
        /// </summary>
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(global::Project_ID_Card_Part1.Form1));
            this.sm_chb_showlable_address.AutoSize = true;
            this.sm_chb_showlable_address.Location = new System.Drawing.Point(8, 107);
            this.sm_chb_showlable_address.Name = "sm_chb_showlable_address";
            this.sm_chb_showlable_address.Size = new System.Drawing.Size(15, 14);
            this.sm_chb_showlable_address.TabIndex = 150;
            this.sm_chb_showlable_address.UseVisualStyleBackColor = true;
            this.sm_chb_showlable_address.CheckedChanged += new System.EventHandler(this.sm_chb_showlable_address_CheckedChanged);
            // 
            // sm_chb_showlable_slogan
            // 
            this.sm_chb_showlable_slogan.AutoSize = true;
            this.sm_chb_showlable_slogan.Location = new System.Drawing.Point(8, 84);
            this.sm_chb_showlable_slogan.Name = "sm_chb_showlable_slogan";
            this.sm_chb_showlable_slogan.Size = new System.Drawing.Size(15, 14);
            this.sm_chb_showlable_slogan.TabIndex = 149;
            this.sm_chb_showlable_slogan.UseVisualStyleBackColor = true;
            this.sm_chb_showlable_slogan.CheckedChanged += new System.EventHandler(this.sm_chb_showlable_slogan_CheckedChanged);
            // 
            // sm_chb_showlable_company
            // 
            this.sm_chb_showlable_company.AutoSize = true;
            this.sm_chb_showlable_company.Location = new System.Drawing.Point(8, 61);
            this.sm_chb_showlable_company.Name = "sm_chb_showlable_company";
            this.sm_chb_showlable_company.Size = new System.Drawing.Size(15, 14);
            this.sm_chb_showlable_company.TabIndex = 148;
            this.sm_chb_showlable_company.UseVisualStyleBackColor = true;
            this.sm_chb_showlable_company.CheckedChanged += new System.EventHandler(this.sm_chb_showlable_company_CheckedChanged);
            // 
            // sm_chb_showlable_position
            // 
            this.sm_chb_showlable_position.AutoSize = true;
            this.sm_chb_showlable_position.Location = new System.Drawing.Point(8, 38);
            this.sm_chb_showlable_position.Name = "sm_chb_showlable_position";
            this.sm_chb_showlable_position.Size = new System.Drawing.Size(15, 14);
            this.sm_chb_showlable_position.TabIndex = 147;
            this.sm_chb_showlable_position.UseVisualStyleBackColor = true;
            this.sm_chb_showlable_position.CheckedChanged += new System.EventHandler(this.sm_chb_showlable_position_CheckedChanged);
            // 
            // sm_chb_showlable_name
            // 
            this.sm_chb_showlable_name.AutoSize = true;
            this.sm_chb_showlable_name.Location = new System.Drawing.Point(8, 15);
            this.sm_chb_showlable_name.Name = "sm_chb_showlable_name";
            this.sm_chb_showlable_name.Size = new System.Drawing.Size(15, 14);
            this.sm_chb_showlable_name.TabIndex = 146;
            this.sm_chb_showlable_name.UseVisualStyleBackColor = true;
            this.sm_chb_showlable_name.CheckedChanged += new System.EventHandler(this.sm_chb_showlable_name_CheckedChanged);
            // 
            // txt_lbl_emailid
            // 
            this.txt_lbl_emailid.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(244)))), ((int)(((byte)(250)))));
            this.txt_lbl_emailid.Font = new System.Drawing.Font("MS Reference Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_lbl_emailid.Location = new System.Drawing.Point(26, 179);
            this.txt_lbl_emailid.MaxLength = 150;
            this.txt_lbl_emailid.Name = "txt_lbl_emailid";
            this.txt_lbl_emailid.Size = new System.Drawing.Size(122, 21);
            this.txt_lbl_emailid.TabIndex = 130;
            this.txt_lbl_emailid.Text = "Email Id :";
            this.txt_lbl_emailid.TextChanged += new System.EventHandler(this.txt_lbl_emailid_TextChanged);
            // 
            // txt_lbl_faxno
            // 
            this.txt_lbl_faxno.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(244)))), ((int)(((byte)(250)))));
            this.txt_lbl_faxno.Font = new System.Drawing.Font("MS Reference Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_lbl_faxno.Location = new System.Drawing.Point(26, 157);
            this.txt_lbl_faxno.MaxLength = 150;
            this.txt_lbl_faxno.Name = "txt_lbl_faxno";
            this.txt_lbl_faxno.Size = new System.Drawing.Size(122, 21);
            this.txt_lbl_faxno.TabIndex = 126;
            this.txt_lbl_faxno.Text = "Mobile No :";
            this.txt_lbl_faxno.TextChanged += new System.EventHandler(this.txt_lbl_faxno_TextChanged);
            // 
            // txt_lbl_uniqueno
            // 
            this.txt_lbl_uniqueno.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(244)))), ((int)(((byte)(250)))));
            this.txt_lbl_uniqueno.Font = new System.Drawing.Font("MS Reference Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_lbl_uniqueno.Location = new System.Drawing.Point(26, 223);
            this.txt_lbl_uniqueno.MaxLength = 150;
            this.txt_lbl_uniqueno.Name = "txt_lbl_uniqueno";
            this.txt_lbl_uniqueno.Size = new System.Drawing.Size(122, 21);
            this.txt_lbl_uniqueno.TabIndex = 138;
            this.txt_lbl_uniqueno.Text = "Unique No :";
            this.txt_lbl_uniqueno.TextChanged += new System.EventHandler(this.txt_lbl_uniqueno_TextChanged);
            // 
            // txt_lbl_phone
            // 
            this.txt_lbl_phone.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(244)))), ((int)(((byte)(250)))));
            this.txt_lbl_phone.Font = new System.Drawing.Font("MS Reference Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_lbl_phone.Location = new System.Drawing.Point(26, 135);
            this.txt_lbl_phone.MaxLength = 150;
            this.txt_lbl_phone.Name = "txt_lbl_phone";
            this.txt_lbl_phone.Size = new System.Drawing.Size(122, 21);
            this.txt_lbl_phone.TabIndex = 122;
            this.txt_lbl_phone.Text = "Phone No :";
            this.txt_lbl_phone.TextChanged += new System.EventHandler(this.txt_lbl_phone_TextChanged);
            // 
            // txt_lbl_website
            // 
            this.txt_lbl_website.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(244)))), ((int)(((byte)(250)))));
            this.txt_lbl_website.Font = new System.Drawing.Font("MS Reference Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_lbl_website.Location = new System.Drawing.Point(26, 201);
            this.txt_lbl_website.MaxLength = 150;
            this.txt_lbl_website.Name = "txt_lbl_website";
            this.txt_lbl_website.Size = new System.Drawing.Size(122, 21);
            this.txt_lbl_website.TabIndex = 134;
            this.txt_lbl_website.Text = "Website :";
            this.txt_lbl_website.TextChanged += new System.EventHandler(this.txt_lbl_website_TextChanged);
            // 
            // txt_lbl_address
            // 
            this.txt_lbl_address.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(244)))), ((int)(((byte)(250)))));
            this.txt_lbl_address.Font = new System.Drawing.Font("MS Reference Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_lbl_address.Location = new System.Drawing.Point(26, 101);
            this.txt_lbl_address.MaxLength = 150;
            this.txt_lbl_address.Multiline = true;
            this.txt_lbl_address.Name = "txt_lbl_address";
            this.txt_lbl_address.Size = new System.Drawing.Size(122, 33);
            this.txt_lbl_address.TabIndex = 118;
            this.txt_lbl_address.Text = "Address :";
            this.txt_lbl_address.TextChanged += new System.EventHandler(this.txt_lbl_address_TextChanged);
            // 
            // txt_lbl_slogen
            // 
            this.txt_lbl_slogen.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(244)))), ((int)(((byte)(250)))));
            this.txt_lbl_slogen.Font = new System.Drawing.Font("MS Reference Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_lbl_slogen.Location = new System.Drawing.Point(26, 79);
            this.txt_lbl_slogen.MaxLength = 150;
            this.txt_lbl_slogen.Name = "txt_lbl_slogen";
            this.txt_lbl_slogen.Size = new System.Drawing.Size(122, 21);
            this.txt_lbl_slogen.TabIndex = 114;
            this.txt_lbl_slogen.Text = "Company Slogan :";
            this.txt_lbl_slogen.TextChanged += new System.EventHandler(this.txt_lbl_slogen_TextChanged);
            // 
            // txt_lbl_company
            // 
            this.txt_lbl_company.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(244)))), ((int)(((byte)(250)))));
            this.txt_lbl_company.Font = new System.Drawing.Font("MS Reference Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_lbl_company.Location = new System.Drawing.Point(26, 57);
            this.txt_lbl_company.MaxLength = 150;
            this.txt_lbl_company.Name = "txt_lbl_company";
            this.txt_lbl_company.Size = new System.Drawing.Size(122, 21);
            this.txt_lbl_company.TabIndex = 110;
            this.txt_lbl_company.Text = "Company Name :";
            this.txt_lbl_company.TextChanged += new System.EventHandler(this.txt_lbl_company_TextChanged);
            // 
            // txt_lbl_position
            // 
            this.txt_lbl_position.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(244)))), ((int)(((byte)(250)))));
            this.txt_lbl_position.Font = new System.Drawing.Font("MS Reference Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_lbl_position.Location = new System.Drawing.Point(26, 35);
            this.txt_lbl_position.MaxLength = 150;
            this.txt_lbl_position.Name = "txt_lbl_position";
            this.txt_lbl_position.Size = new System.Drawing.Size(122, 21);
            this.txt_lbl_position.TabIndex = 106;
            this.txt_lbl_position.Text = "Position :";
            this.txt_lbl_position.TextChanged += new System.EventHandler(this.txt_lbl_position_TextChanged);
            // 
            // txt_lbl_name
            // 
            this.txt_lbl_name.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(244)))), ((int)(((byte)(250)))));
            this.txt_lbl_name.Font = new System.Drawing.Font("MS Reference Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_lbl_name.Location = new System.Drawing.Point(26, 13);
            this.txt_lbl_name.MaxLength = 150;
            this.txt_lbl_name.Name = "txt_lbl_name";
            this.txt_lbl_name.Size = new System.Drawing.Size(122, 21);
            this.txt_lbl_name.TabIndex = 102;
            this.txt_lbl_name.Text = "Name :";
            this.txt_lbl_name.TextChanged += new System.EventHandler(this.txt_lbl_name_TextChanged);
            // 
            // panel_frnt_visitor_btn
            // 
            this.panel_frnt_visitor_btn.AutoSize = true;
            this.panel_frnt_visitor_btn.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panel_frnt_visitor_btn.Controls.Add(this.button_Clear_Txt_Visitor);
            this.panel_frnt_visitor_btn.Controls.Add(this.sm_btn_addnewitem);
            this.panel_frnt_visitor_btn.Controls.Add(this.sm_btn_applytoall);
            this.panel_frnt_visitor_btn.Location = new System.Drawing.Point(5, 318);
            this.panel_frnt_visitor_btn.Name = "panel_frnt_visitor_btn";
            this.panel_frnt_visitor_btn.Size = new System.Drawing.Size(350, 36);
            this.panel_frnt_visitor_btn.TabIndex = 152;
            // 
            // button_Clear_Txt_Visitor
            // 
            this.button_Clear_Txt_Visitor.Image = global::Project_ID_Card_Part1.Properties.Resources.reset;
            this.button_Clear_Txt_Visitor.Location = new System.Drawing.Point(252, 3);
            this.button_Clear_Txt_Visitor.Name = "button_Clear_Txt_Visitor";
            this.button_Clear_Txt_Visitor.Size = new System.Drawing.Size(95, 30);
            this.button_Clear_Txt_Visitor.TabIndex = 150;
            this.button_Clear_Txt_Visitor.Text = "Clear Details";
            this.button_Clear_Txt_Visitor.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_Clear_Txt_Visitor.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button_Clear_Txt_Visitor.UseVisualStyleBackColor = true;
            this.button_Clear_Txt_Visitor.Click += new System.EventHandler(this.button_Clear_Txt_Visitor_Click);
            // 
            // sm_btn_addnewitem
            // 
            this.sm_btn_addnewitem.Image = global::Project_ID_Card_Part1.Properties.Resources.add_new_label;
            this.sm_btn_addnewitem.Location = new System.Drawing.Point(2, 3);
            this.sm_btn_addnewitem.Name = "sm_btn_addnewitem";
            this.sm_btn_addnewitem.Size = new System.Drawing.Size(95, 30);
            this.sm_btn_addnewitem.TabIndex = 147;
            this.sm_btn_addnewitem.Text = "Add Label";
            this.sm_btn_addnewitem.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.sm_btn_addnewitem.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.sm_btn_addnewitem.UseVisualStyleBackColor = true;
            this.sm_btn_addnewitem.Click += new System.EventHandler(this.sm_btn_addnewitem_Click);
            // 
            // sm_btn_applytoall
            // 
            this.sm_btn_applytoall.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sm_btn_applytoall.Image = global::Project_ID_Card_Part1.Properties.Resources.add_databse_detail;
            this.sm_btn_applytoall.Location = new System.Drawing.Point(102, 3);
            this.sm_btn_applytoall.Name = "sm_btn_applytoall";
            this.sm_btn_applytoall.Size = new System.Drawing.Size(145, 30);
            this.sm_btn_applytoall.TabIndex = 148;
            this.sm_btn_applytoall.Text = "Save Visitor Details";
            this.sm_btn_applytoall.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.sm_btn_applytoall.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.sm_btn_applytoall.UseVisualStyleBackColor = true;
            this.sm_btn_applytoall.Click += new System.EventHandler(this.sm_btn_applytoall_Click);
            // 
            // groupBox_txt_on_card
            // 
            this.groupBox_txt_on_card.Controls.Add(this.txt_address);
            this.groupBox_txt_on_card.Controls.Add(this.combo_frnt_date_frmt);
            this.groupBox_txt_on_card.Controls.Add(this.combo_frnt_time_frmt);
            this.groupBox_txt_on_card.Controls.Add(this.cb_fnt_time_mnul);
            this.groupBox_txt_on_card.Controls.Add(this.cb_fnt_date_mnul);
            this.groupBox_txt_on_card.Controls.Add(this.check_Time);
            this.groupBox_txt_on_card.Controls.Add(this.check_Date);
            this.groupBox_txt_on_card.Controls.Add(this.txt_time);
            this.groupBox_txt_on_card.Controls.Add(this.txt_date);
            this.groupBox_txt_on_card.Controls.Add(this.check_Unique);
            this.groupBox_txt_on_card.Controls.Add(this.check_Website);
            this.groupBox_txt_on_card.Controls.Add(this.txt_uniqueno);
            this.groupBox_txt_on_card.Controls.Add(this.txt_website);
            this.groupBox_txt_on_card.Controls.Add(this.txt_emailid);
            this.groupBox_txt_on_card.Controls.Add(this.check_Email);
            this.groupBox_txt_on_card.Controls.Add(this.check_Fax);
            this.groupBox_txt_on_card.Controls.Add(this.check_Phone);
            this.groupBox_txt_on_card.Controls.Add(this.check_Address);
            this.groupBox_txt_on_card.Controls.Add(this.check_Slogan);
            this.groupBox_txt_on_card.Controls.Add(this.check_Company);
            this.groupBox_txt_on_card.Controls.Add(this.check_Position);
            this.groupBox_txt_on_card.Controls.Add(this.check_Name);
            this.groupBox_txt_on_card.Controls.Add(this.txt_faxno);
            this.groupBox_txt_on_card.Controls.Add(this.txt_phone);
            this.groupBox_txt_on_card.Controls.Add(this.txt_slogen);
            this.groupBox_txt_on_card.Controls.Add(this.txt_company);
            this.groupBox_txt_on_card.Controls.Add(this.txt_position);
            this.groupBox_txt_on_card.Controls.Add(this.txt_name);
            this.groupBox_txt_on_card.Location = new System.Drawing.Point(166, 17);
            this.groupBox_txt_on_card.Name = "groupBox_txt_on_card";
            this.groupBox_txt_on_card.Size = new System.Drawing.Size(191, 295);
            this.groupBox_txt_on_card.TabIndex = 157;
            this.groupBox_txt_on_card.TabStop = false;
            this.groupBox_txt_on_card.Enter += new System.EventHandler(this.groupBox10_Enter);
            // 
            // txt_address
            // 
            this.txt_address.AcceptsReturn = true;
            this.txt_address.Font = new System.Drawing.Font("MS Reference Sans Serif", 8.25F);
            this.txt_address.Location = new System.Drawing.Point(8, 101);
            this.txt_address.MaxLength = 150;
            this.txt_address.Multiline = true;
            this.txt_address.Name = "txt_address";
            this.txt_address.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txt_address.Size = new System.Drawing.Size(158, 33);
            this.txt_address.TabIndex = 18;
            this.txt_address.TextChanged += new System.EventHandler(this.textBox5_TextChanged);
            // 
            // combo_frnt_date_frmt
            // 
            this.combo_frnt_date_frmt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combo_frnt_date_frmt.FormattingEnabled = true;
            this.combo_frnt_date_frmt.Items.AddRange(new object[] {
            "M/d/yyyy",
            "M/d/yy",
            "MM/dd/yy",
            "MM/dd/yyyy",
            "yy/MM/dd",
            "yyyy-MM-dd",
            "dd-MMM-yy"});
            this.combo_frnt_date_frmt.Location = new System.Drawing.Point(189, 239);
            this.combo_frnt_date_frmt.Name = "combo_frnt_date_frmt";
            this.combo_frnt_date_frmt.Size = new System.Drawing.Size(10, 21);
            this.combo_frnt_date_frmt.TabIndex = 147;
            this.combo_frnt_date_frmt.Visible = false;
            // 
            // combo_frnt_time_frmt
            // 
            this.combo_frnt_time_frmt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combo_frnt_time_frmt.FormattingEnabled = true;
            this.combo_frnt_time_frmt.Items.AddRange(new object[] {
            "h:mm:ss tt",
            "hh:mm:ss tt",
            "H:mm:ss",
            "HH:mm:ss"});
            this.combo_frnt_time_frmt.Location = new System.Drawing.Point(189, 266);
            this.combo_frnt_time_frmt.Name = "combo_frnt_time_frmt";
            this.combo_frnt_time_frmt.Size = new System.Drawing.Size(10, 21);
            this.combo_frnt_time_frmt.TabIndex = 148;
            this.combo_frnt_time_frmt.Visible = false;
            // 
            // cb_fnt_time_mnul
            // 
            this.cb_fnt_time_mnul.AutoSize = true;
            this.cb_fnt_time_mnul.Font = new System.Drawing.Font("MS Reference Sans Serif", 8.25F);
            this.cb_fnt_time_mnul.Location = new System.Drawing.Point(8, 272);
            this.cb_fnt_time_mnul.Name = "cb_fnt_time_mnul";
            this.cb_fnt_time_mnul.Size = new System.Drawing.Size(66, 19);
            this.cb_fnt_time_mnul.TabIndex = 146;
            this.cb_fnt_time_mnul.Text = "Manual";
            this.cb_fnt_time_mnul.UseVisualStyleBackColor = true;
            this.cb_fnt_time_mnul.CheckedChanged += new System.EventHandler(this.cb_fnt_time_mnul_CheckedChanged);
            // 
            // cb_fnt_date_mnul
            // 
            this.cb_fnt_date_mnul.AutoSize = true;
            this.cb_fnt_date_mnul.Font = new System.Drawing.Font("MS Reference Sans Serif", 8.25F);
            this.cb_fnt_date_mnul.Location = new System.Drawing.Point(8, 250);
            this.cb_fnt_date_mnul.Name = "cb_fnt_date_mnul";
            this.cb_fnt_date_mnul.Size = new System.Drawing.Size(66, 19);
            this.cb_fnt_date_mnul.TabIndex = 145;
            this.cb_fnt_date_mnul.Text = "Manual";
            this.cb_fnt_date_mnul.UseVisualStyleBackColor = true;
            this.cb_fnt_date_mnul.CheckedChanged += new System.EventHandler(this.cb_fnt_date_mnul_CheckedChanged);
            // 
            // check_Time
            // 
            this.check_Time.AutoSize = true;
            this.check_Time.Location = new System.Drawing.Point(171, 273);
            this.check_Time.Name = "check_Time";
            this.check_Time.Size = new System.Drawing.Size(15, 14);
            this.check_Time.TabIndex = 144;
            this.check_Time.UseVisualStyleBackColor = true;
            this.check_Time.CheckedChanged += new System.EventHandler(this.checkBox14_CheckedChanged);
            // 
            // check_Date
            // 
            this.check_Date.AutoSize = true;
            this.check_Date.Location = new System.Drawing.Point(171, 252);
            this.check_Date.Name = "check_Date";
            this.check_Date.Size = new System.Drawing.Size(15, 14);
            this.check_Date.TabIndex = 142;
            this.check_Date.UseVisualStyleBackColor = true;
            this.check_Date.CheckedChanged += new System.EventHandler(this.checkBox15_CheckedChanged);
            // 
            // txt_time
            // 
            this.txt_time.Font = new System.Drawing.Font("MS Reference Sans Serif", 8.25F);
            this.txt_time.Location = new System.Drawing.Point(76, 268);
            this.txt_time.MaxLength = 150;
            this.txt_time.Name = "txt_time";
            this.txt_time.Size = new System.Drawing.Size(90, 21);
            this.txt_time.TabIndex = 143;
            this.txt_time.TextChanged += new System.EventHandler(this.textBox13_TextChanged);
            this.txt_time.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Visitor_text_KeyPress);
            // 
            // txt_date
            // 
            this.txt_date.Font = new System.Drawing.Font("MS Reference Sans Serif", 8.25F);
            this.txt_date.Location = new System.Drawing.Point(76, 246);
            this.txt_date.MaxLength = 150;
            this.txt_date.Name = "txt_date";
            this.txt_date.Size = new System.Drawing.Size(90, 21);
            this.txt_date.TabIndex = 141;
            this.txt_date.TextChanged += new System.EventHandler(this.textBox15_TextChanged);
            this.txt_date.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Visitor_text_KeyPress);
            // 
            // check_Unique
            // 
            this.check_Unique.AutoSize = true;
            this.check_Unique.Location = new System.Drawing.Point(171, 229);
            this.check_Unique.Name = "check_Unique";
            this.check_Unique.Size = new System.Drawing.Size(15, 14);
            this.check_Unique.TabIndex = 140;
            this.check_Unique.UseVisualStyleBackColor = true;
            this.check_Unique.CheckedChanged += new System.EventHandler(this.checkBox10_CheckedChanged);
            // 
            // check_Website
            // 
            this.check_Website.AutoSize = true;
            this.check_Website.Location = new System.Drawing.Point(171, 206);
            this.check_Website.Name = "check_Website";
            this.check_Website.Size = new System.Drawing.Size(15, 14);
            this.check_Website.TabIndex = 136;
            this.check_Website.UseVisualStyleBackColor = true;
            this.check_Website.CheckedChanged += new System.EventHandler(this.checkBox9_CheckedChanged);
            // 
            // txt_uniqueno
            // 
            this.txt_uniqueno.Font = new System.Drawing.Font("MS Reference Sans Serif", 8.25F);
            this.txt_uniqueno.Location = new System.Drawing.Point(8, 224);
            this.txt_uniqueno.MaxLength = 150;
            this.txt_uniqueno.Name = "txt_uniqueno";
            this.txt_uniqueno.Size = new System.Drawing.Size(158, 21);
            this.txt_uniqueno.TabIndex = 139;
            this.txt_uniqueno.TextChanged += new System.EventHandler(this.textBox10_TextChanged);
            this.txt_uniqueno.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Visitor_text_KeyPress);
            // 
            // txt_website
            // 
            this.txt_website.Font = new System.Drawing.Font("MS Reference Sans Serif", 8.25F);
            this.txt_website.Location = new System.Drawing.Point(8, 202);
            this.txt_website.MaxLength = 150;
            this.txt_website.Name = "txt_website";
            this.txt_website.Size = new System.Drawing.Size(158, 21);
            this.txt_website.TabIndex = 135;
            this.txt_website.TextChanged += new System.EventHandler(this.textBox9_TextChanged);
            this.txt_website.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Visitor_text_KeyPress);
            // 
            // txt_emailid
            // 
            this.txt_emailid.Font = new System.Drawing.Font("MS Reference Sans Serif", 8.25F);
            this.txt_emailid.Location = new System.Drawing.Point(8, 180);
            this.txt_emailid.MaxLength = 150;
            this.txt_emailid.Name = "txt_emailid";
            this.txt_emailid.Size = new System.Drawing.Size(158, 21);
            this.txt_emailid.TabIndex = 131;
            this.txt_emailid.TextChanged += new System.EventHandler(this.textBox8_TextChanged);
            this.txt_emailid.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Visitor_text_KeyPress);
            // 
            // check_Email
            // 
            this.check_Email.AutoSize = true;
            this.check_Email.Location = new System.Drawing.Point(171, 183);
            this.check_Email.Name = "check_Email";
            this.check_Email.Size = new System.Drawing.Size(15, 14);
            this.check_Email.TabIndex = 132;
            this.check_Email.UseVisualStyleBackColor = true;
            this.check_Email.CheckedChanged += new System.EventHandler(this.checkBox8_CheckedChanged);
            // 
            // check_Fax
            // 
            this.check_Fax.AutoSize = true;
            this.check_Fax.Location = new System.Drawing.Point(171, 160);
            this.check_Fax.Name = "check_Fax";
            this.check_Fax.Size = new System.Drawing.Size(15, 14);
            this.check_Fax.TabIndex = 128;
            this.check_Fax.UseVisualStyleBackColor = true;
            this.check_Fax.CheckedChanged += new System.EventHandler(this.checkBox7_CheckedChanged);
            // 
            // check_Phone
            // 
            this.check_Phone.AutoSize = true;
            this.check_Phone.Location = new System.Drawing.Point(171, 137);
            this.check_Phone.Name = "check_Phone";
            this.check_Phone.Size = new System.Drawing.Size(15, 14);
            this.check_Phone.TabIndex = 124;
            this.check_Phone.UseVisualStyleBackColor = true;
            this.check_Phone.CheckedChanged += new System.EventHandler(this.checkBox6_CheckedChanged);
            // 
            // check_Address
            // 
            this.check_Address.AutoSize = true;
            this.check_Address.Location = new System.Drawing.Point(171, 107);
            this.check_Address.Name = "check_Address";
            this.check_Address.Size = new System.Drawing.Size(15, 14);
            this.check_Address.TabIndex = 120;
            this.check_Address.UseVisualStyleBackColor = true;
            this.check_Address.CheckedChanged += new System.EventHandler(this.checkBox5_CheckedChanged);
            // 
            // check_Slogan
            // 
            this.check_Slogan.AutoSize = true;
            this.check_Slogan.Location = new System.Drawing.Point(171, 84);
            this.check_Slogan.Name = "check_Slogan";
            this.check_Slogan.Size = new System.Drawing.Size(15, 14);
            this.check_Slogan.TabIndex = 116;
            this.check_Slogan.UseVisualStyleBackColor = true;
            this.check_Slogan.CheckedChanged += new System.EventHandler(this.checkBox4_CheckedChanged);
            // 
            // check_Company
            // 
            this.check_Company.AutoSize = true;
            this.check_Company.Location = new System.Drawing.Point(171, 61);
            this.check_Company.Name = "check_Company";
            this.check_Company.Size = new System.Drawing.Size(15, 14);
            this.check_Company.TabIndex = 112;
            this.check_Company.UseVisualStyleBackColor = true;
            this.check_Company.CheckedChanged += new System.EventHandler(this.checkBox11_CheckedChanged);
            // 
            // check_Position
            // 
            this.check_Position.AutoSize = true;
            this.check_Position.Location = new System.Drawing.Point(171, 38);
            this.check_Position.Name = "check_Position";
            this.check_Position.Size = new System.Drawing.Size(15, 14);
            this.check_Position.TabIndex = 108;
            this.check_Position.UseVisualStyleBackColor = true;
            this.check_Position.CheckedChanged += new System.EventHandler(this.checkBox12_CheckedChanged);
            // 
            // check_Name
            // 
            this.check_Name.AutoSize = true;
            this.check_Name.Location = new System.Drawing.Point(171, 15);
            this.check_Name.Name = "check_Name";
            this.check_Name.Size = new System.Drawing.Size(15, 14);
            this.check_Name.TabIndex = 104;
            this.check_Name.UseVisualStyleBackColor = true;
            this.check_Name.CheckedChanged += new System.EventHandler(this.checkBox13_CheckedChanged);
            // 
            // txt_faxno
            // 
            this.txt_faxno.Font = new System.Drawing.Font("MS Reference Sans Serif", 8.25F);
            this.txt_faxno.Location = new System.Drawing.Point(8, 158);
            this.txt_faxno.MaxLength = 150;
            this.txt_faxno.Name = "txt_faxno";
            this.txt_faxno.Size = new System.Drawing.Size(158, 21);
            this.txt_faxno.TabIndex = 127;
            this.txt_faxno.TextChanged += new System.EventHandler(this.textBox7_TextChanged);
            this.txt_faxno.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Visitor_text_KeyPress);
            // 
            // txt_phone
            // 
            this.txt_phone.Font = new System.Drawing.Font("MS Reference Sans Serif", 8.25F);
            this.txt_phone.Location = new System.Drawing.Point(8, 136);
            this.txt_phone.MaxLength = 150;
            this.txt_phone.Name = "txt_phone";
            this.txt_phone.Size = new System.Drawing.Size(158, 21);
            this.txt_phone.TabIndex = 123;
            this.txt_phone.TextChanged += new System.EventHandler(this.textBox6_TextChanged);
            this.txt_phone.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Visitor_text_KeyPress);
            // 
            // txt_slogen
            // 
            this.txt_slogen.Font = new System.Drawing.Font("MS Reference Sans Serif", 8.25F);
            this.txt_slogen.Location = new System.Drawing.Point(8, 79);
            this.txt_slogen.MaxLength = 150;
            this.txt_slogen.Name = "txt_slogen";
            this.txt_slogen.Size = new System.Drawing.Size(158, 21);
            this.txt_slogen.TabIndex = 115;
            this.txt_slogen.TextChanged += new System.EventHandler(this.textBox4_TextChanged);
            this.txt_slogen.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Visitor_text_KeyPress);
            // 
            // txt_company
            // 
            this.txt_company.Font = new System.Drawing.Font("MS Reference Sans Serif", 8.25F);
            this.txt_company.Location = new System.Drawing.Point(8, 57);
            this.txt_company.MaxLength = 150;
            this.txt_company.Name = "txt_company";
            this.txt_company.Size = new System.Drawing.Size(158, 21);
            this.txt_company.TabIndex = 111;
            this.txt_company.TextChanged += new System.EventHandler(this.textBox3_TextChanged);
            this.txt_company.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Visitor_text_KeyPress);
            // 
            // txt_position
            // 
            this.txt_position.Font = new System.Drawing.Font("MS Reference Sans Serif", 8.25F);
            this.txt_position.Location = new System.Drawing.Point(8, 35);
            this.txt_position.MaxLength = 150;
            this.txt_position.Name = "txt_position";
            this.txt_position.Size = new System.Drawing.Size(158, 21);
            this.txt_position.TabIndex = 107;
            this.txt_position.TextChanged += new System.EventHandler(this.textBox2_TextChanged);
            this.txt_position.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Visitor_text_KeyPress);
            // 
            // txt_name
            // 
            this.txt_name.Font = new System.Drawing.Font("MS Reference Sans Serif", 8.25F);
            this.txt_name.Location = new System.Drawing.Point(8, 13);
            this.txt_name.MaxLength = 150;
            this.txt_name.Name = "txt_name";
            this.txt_name.Size = new System.Drawing.Size(158, 21);
            this.txt_name.TabIndex = 103;
            this.txt_name.TextChanged += new System.EventHandler(this.textBox11_TextChanged);
            this.txt_name.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Visitor_text_KeyPress);
            // 
            // groupBox_new_frnt_label
            // 
            this.groupBox_new_frnt_label.AutoSize = true;
            this.groupBox_new_frnt_label.Location = new System.Drawing.Point(6, 388);
            this.groupBox_new_frnt_label.Name = "groupBox_new_frnt_label";
            this.groupBox_new_frnt_label.Size = new System.Drawing.Size(156, 29);
            this.groupBox_new_frnt_label.TabIndex = 158;
            this.groupBox_new_frnt_label.TabStop = false;
            this.groupBox_new_frnt_label.Text = "New Control";
            this.groupBox_new_frnt_label.Visible = false;
            // 
            // label_Card_Label
            // 
            this.label_Card_Label.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Card_Label.Location = new System.Drawing.Point(6, 5);
            this.label_Card_Label.Name = "label_Card_Label";
            this.label_Card_Label.Size = new System.Drawing.Size(156, 13);
            this.label_Card_Label.TabIndex = 128;
            this.label_Card_Label.Text = "Show Label on Card";
            this.label_Card_Label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBox_dyn_img_ctrl
            // 
            this.groupBox_dyn_img_ctrl.AutoSize = true;
            this.groupBox_dyn_img_ctrl.BackColor = System.Drawing.Color.Transparent;
            this.groupBox_dyn_img_ctrl.Controls.Add(this.label88);
            this.groupBox_dyn_img_ctrl.Controls.Add(this.button_gp_dyn_pic_cam);
            this.groupBox_dyn_img_ctrl.Controls.Add(this.pictureBox_gp_dyn_pic);
            this.groupBox_dyn_img_ctrl.Controls.Add(this.textBox_gp_dyn_pic_path);
            this.groupBox_dyn_img_ctrl.Controls.Add(this.button_gp_dyn_pic_brs);
            this.groupBox_dyn_img_ctrl.Location = new System.Drawing.Point(6, 419);
            this.groupBox_dyn_img_ctrl.Name = "groupBox_dyn_img_ctrl";
            this.groupBox_dyn_img_ctrl.Size = new System.Drawing.Size(357, 98);
            this.groupBox_dyn_img_ctrl.TabIndex = 179;
            this.groupBox_dyn_img_ctrl.TabStop = false;
            this.groupBox_dyn_img_ctrl.Text = "Photo";
            this.groupBox_dyn_img_ctrl.Visible = false;
            this.groupBox_dyn_img_ctrl.Enter += new System.EventHandler(this.groupBox_dyn_img_ctrl_Enter);
            // 
            // label88
            // 
            this.label88.BackColor = System.Drawing.Color.Transparent;
            this.label88.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label88.Location = new System.Drawing.Point(262, 12);
            this.label88.Name = "label88";
            this.label88.Size = new System.Drawing.Size(89, 29);
            this.label88.TabIndex = 182;
            this.label88.Text = "(Use for created image control.)";
            // 
            // button_gp_dyn_pic_cam
            // 
            this.button_gp_dyn_pic_cam.Font = new System.Drawing.Font("MS Reference Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_gp_dyn_pic_cam.Image = ((System.Drawing.Image)(resources.GetObject("button_gp_dyn_pic_cam.Image")));
            this.button_gp_dyn_pic_cam.Location = new System.Drawing.Point(77, 55);
            this.button_gp_dyn_pic_cam.Name = "button_gp_dyn_pic_cam";
            this.button_gp_dyn_pic_cam.Size = new System.Drawing.Size(84, 24);
            this.button_gp_dyn_pic_cam.TabIndex = 181;
            this.button_gp_dyn_pic_cam.Text = "Camera";
            this.button_gp_dyn_pic_cam.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button_gp_dyn_pic_cam.UseVisualStyleBackColor = true;
            this.button_gp_dyn_pic_cam.Click += new System.EventHandler(this.button_gp_dyn_pic_cam_Click);
            // 
            // pictureBox_gp_dyn_pic
            // 
            this.pictureBox_gp_dyn_pic.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox_gp_dyn_pic.Location = new System.Drawing.Point(5, 14);
            this.pictureBox_gp_dyn_pic.Name = "pictureBox_gp_dyn_pic";
            this.pictureBox_gp_dyn_pic.Size = new System.Drawing.Size(67, 63);
            this.pictureBox_gp_dyn_pic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox_gp_dyn_pic.TabIndex = 17;
            this.pictureBox_gp_dyn_pic.TabStop = false;
            // 
            // textBox_gp_dyn_pic_path
            // 
            this.textBox_gp_dyn_pic_path.Location = new System.Drawing.Point(77, 12);
            this.textBox_gp_dyn_pic_path.Multiline = true;
            this.textBox_gp_dyn_pic_path.Name = "textBox_gp_dyn_pic_path";
            this.textBox_gp_dyn_pic_path.ReadOnly = true;
            this.textBox_gp_dyn_pic_path.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox_gp_dyn_pic_path.Size = new System.Drawing.Size(182, 40);
            this.textBox_gp_dyn_pic_path.TabIndex = 179;
            // 
            // button_gp_dyn_pic_brs
            // 
            this.button_gp_dyn_pic_brs.Image = global::Project_ID_Card_Part1.Properties.Resources.browse;
            this.button_gp_dyn_pic_brs.Location = new System.Drawing.Point(173, 55);
            this.button_gp_dyn_pic_brs.Name = "button_gp_dyn_pic_brs";
            this.button_gp_dyn_pic_brs.Size = new System.Drawing.Size(86, 23);
            this.button_gp_dyn_pic_brs.TabIndex = 180;
            this.button_gp_dyn_pic_brs.Text = "Browse";
            this.button_gp_dyn_pic_brs.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button_gp_dyn_pic_brs.UseVisualStyleBackColor = true;
            this.button_gp_dyn_pic_brs.Click += new System.EventHandler(this.button_gp_dyn_pic_brs_Click);
            // 
            // groupBox_new_frnt_Fields
            // 
            this.groupBox_new_frnt_Fields.AutoSize = true;
            this.groupBox_new_frnt_Fields.Location = new System.Drawing.Point(166, 388);
            this.groupBox_new_frnt_Fields.Name = "groupBox_new_frnt_Fields";
            this.groupBox_new_frnt_Fields.Size = new System.Drawing.Size(191, 29);
            this.groupBox_new_frnt_Fields.TabIndex = 159;
            this.groupBox_new_frnt_Fields.TabStop = false;
            this.groupBox_new_frnt_Fields.Text = "New Control";
            this.groupBox_new_frnt_Fields.Visible = false;
            // 
            // label_Card_Text
            // 
            this.label_Card_Text.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Card_Text.Location = new System.Drawing.Point(166, 5);
            this.label_Card_Text.Name = "label_Card_Text";
            this.label_Card_Text.Size = new System.Drawing.Size(191, 13);
            this.label_Card_Text.TabIndex = 130;
            this.label_Card_Text.Text = "Show Text on Card";
            this.label_Card_Text.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel_v_f_img
            // 
            this.panel_v_f_img.Controls.Add(this.groupBox_vistr_f_pic);
            this.panel_v_f_img.Controls.Add(this.groupBox_vistr_f_pic_Path);
            this.panel_v_f_img.Controls.Add(this.panel_sv_n_ck_box);
            this.panel_v_f_img.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_v_f_img.Location = new System.Drawing.Point(5, 54);
            this.panel_v_f_img.Name = "panel_v_f_img";
            this.panel_v_f_img.Size = new System.Drawing.Size(363, 144);
            this.panel_v_f_img.TabIndex = 233;
            // 
            // groupBox_vistr_f_pic
            // 
            this.groupBox_vistr_f_pic.Controls.Add(this.pictureBox_visitor_f_pic);
            this.groupBox_vistr_f_pic.Location = new System.Drawing.Point(8, 4);
            this.groupBox_vistr_f_pic.Name = "groupBox_vistr_f_pic";
            this.groupBox_vistr_f_pic.Size = new System.Drawing.Size(156, 97);
            this.groupBox_vistr_f_pic.TabIndex = 103;
            this.groupBox_vistr_f_pic.TabStop = false;
            this.groupBox_vistr_f_pic.Text = "Photo";
            this.groupBox_vistr_f_pic.Enter += new System.EventHandler(this.groupBox_vistr_f_pic_Enter);
            // 
            // pictureBox_visitor_f_pic
            // 
            this.pictureBox_visitor_f_pic.Location = new System.Drawing.Point(26, 12);
            this.pictureBox_visitor_f_pic.Name = "pictureBox_visitor_f_pic";
            this.pictureBox_visitor_f_pic.Size = new System.Drawing.Size(104, 80);
            this.pictureBox_visitor_f_pic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox_visitor_f_pic.TabIndex = 17;
            this.pictureBox_visitor_f_pic.TabStop = false;
            this.pictureBox_visitor_f_pic.Click += new System.EventHandler(this.pictureBox6_Click);
            // 
            // groupBox_vistr_f_pic_Path
            // 
            this.groupBox_vistr_f_pic_Path.Controls.Add(this.label2);
            this.groupBox_vistr_f_pic_Path.Controls.Add(this.Template_btn_Camera);
            this.groupBox_vistr_f_pic_Path.Controls.Add(this.textBox_vstr_f_pic);
            this.groupBox_vistr_f_pic_Path.Controls.Add(this.button5);
            this.groupBox_vistr_f_pic_Path.Controls.Add(this.button_frnt_browse);
            this.groupBox_vistr_f_pic_Path.Location = new System.Drawing.Point(168, 4);
            this.groupBox_vistr_f_pic_Path.Name = "groupBox_vistr_f_pic_Path";
            this.groupBox_vistr_f_pic_Path.Size = new System.Drawing.Size(191, 97);
            this.groupBox_vistr_f_pic_Path.TabIndex = 160;
            this.groupBox_vistr_f_pic_Path.TabStop = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(8, 12);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(98, 18);
            this.label2.TabIndex = 174;
            this.label2.Text = "Visitor Details";
            this.label2.Visible = false;
            // 
            // Template_btn_Camera
            // 
            this.Template_btn_Camera.Font = new System.Drawing.Font("MS Reference Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Template_btn_Camera.Image = global::Project_ID_Card_Part1.Properties.Resources.camera_ic;
            this.Template_btn_Camera.Location = new System.Drawing.Point(5, 34);
            this.Template_btn_Camera.Name = "Template_btn_Camera";
            this.Template_btn_Camera.Size = new System.Drawing.Size(87, 28);
            this.Template_btn_Camera.TabIndex = 145;
            this.Template_btn_Camera.Text = "Camera";
            this.Template_btn_Camera.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Template_btn_Camera.UseVisualStyleBackColor = true;
            this.Template_btn_Camera.Click += new System.EventHandler(this.Template_btn_Camera_Click);
            // 
            // textBox_vstr_f_pic
            // 
            this.textBox_vstr_f_pic.Location = new System.Drawing.Point(169, 14);
            this.textBox_vstr_f_pic.Multiline = true;
            this.textBox_vstr_f_pic.Name = "textBox_vstr_f_pic";
            this.textBox_vstr_f_pic.ReadOnly = true;
            this.textBox_vstr_f_pic.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBox_vstr_f_pic.Size = new System.Drawing.Size(33, 14);
            this.textBox_vstr_f_pic.TabIndex = 141;
            this.textBox_vstr_f_pic.Visible = false;
            // 
            // button5
            // 
            this.button5.Location = new System.Drawing.Point(137, 12);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(26, 23);
            this.button5.TabIndex = 144;
            this.button5.Text = "Remove";
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Visible = false;
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // button_frnt_browse
            // 
            this.button_frnt_browse.Image = global::Project_ID_Card_Part1.Properties.Resources.browse;
            this.button_frnt_browse.Location = new System.Drawing.Point(98, 34);
            this.button_frnt_browse.Name = "button_frnt_browse";
            this.button_frnt_browse.Size = new System.Drawing.Size(87, 28);
            this.button_frnt_browse.TabIndex = 143;
            this.button_frnt_browse.Text = "Browse";
            this.button_frnt_browse.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button_frnt_browse.UseVisualStyleBackColor = true;
            this.button_frnt_browse.Click += new System.EventHandler(this.button_frnt_browse_Click);
            // 
            // panel_sv_n_ck_box
            // 
            this.panel_sv_n_ck_box.BackColor = System.Drawing.Color.Transparent;
            this.panel_sv_n_ck_box.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_sv_n_ck_box.Controls.Add(this.label_preview_note);
            this.panel_sv_n_ck_box.Controls.Add(this.button_sv_gp_list);
            this.panel_sv_n_ck_box.Controls.Add(this.checkBox_Move_On);
            this.panel_sv_n_ck_box.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_sv_n_ck_box.Location = new System.Drawing.Point(0, 103);
            this.panel_sv_n_ck_box.Name = "panel_sv_n_ck_box";
            this.panel_sv_n_ck_box.Size = new System.Drawing.Size(363, 41);
            this.panel_sv_n_ck_box.TabIndex = 190;
            this.panel_sv_n_ck_box.Visible = false;
            // 
            // label_preview_note
            // 
            this.label_preview_note.BackColor = System.Drawing.Color.Transparent;
            this.label_preview_note.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_preview_note.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label_preview_note.Location = new System.Drawing.Point(138, 5);
            this.label_preview_note.Name = "label_preview_note";
            this.label_preview_note.Size = new System.Drawing.Size(203, 32);
            this.label_preview_note.TabIndex = 190;
            this.label_preview_note.Text = "Note: Must save card details after make changes.";
            this.label_preview_note.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // button_sv_gp_list
            // 
            this.button_sv_gp_list.BackColor = System.Drawing.Color.White;
            this.button_sv_gp_list.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_sv_gp_list.Location = new System.Drawing.Point(8, 3);
            this.button_sv_gp_list.Name = "button_sv_gp_list";
            this.button_sv_gp_list.Size = new System.Drawing.Size(110, 34);
            this.button_sv_gp_list.TabIndex = 188;
            this.button_sv_gp_list.Text = "Save Details";
            this.button_sv_gp_list.UseVisualStyleBackColor = true;
            this.button_sv_gp_list.Click += new System.EventHandler(this.button_sv_gp_list_Click);
            // 
            // checkBox_Move_On
            // 
            this.checkBox_Move_On.Location = new System.Drawing.Point(125, 3);
            this.checkBox_Move_On.Name = "checkBox_Move_On";
            this.checkBox_Move_On.Size = new System.Drawing.Size(28, 35);
            this.checkBox_Move_On.TabIndex = 189;
            this.checkBox_Move_On.Text = "Move on Next Record";
            this.checkBox_Move_On.UseVisualStyleBackColor = true;
            this.checkBox_Move_On.Visible = false;
            this.checkBox_Move_On.CheckedChanged += new System.EventHandler(this.checkBox_Move_On_CheckedChanged);
            // 
            // panel_visitor_options
            // 
            this.panel_visitor_options.AutoSize = true;
            this.panel_visitor_options.BackColor = System.Drawing.Color.Transparent;
            this.panel_visitor_options.Controls.Add(this.button_PRINT_V_SLIP);
            this.panel_visitor_options.Controls.Add(this.button_SHOW_RCD_SLIP);
            this.panel_visitor_options.Controls.Add(this.panel_H_Line);
            this.panel_visitor_options.Controls.Add(this.button_Print_Card);
            this.panel_visitor_options.Controls.Add(this.button_Print_Slip);
            this.panel_visitor_options.Controls.Add(this.button_frnt_show_visitor_records);
            this.panel_visitor_options.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_visitor_options.Location = new System.Drawing.Point(5, 0);
            this.panel_visitor_options.Name = "panel_visitor_options";
            this.panel_visitor_options.Padding = new System.Windows.Forms.Padding(5, 0, 0, 2);
            this.panel_visitor_options.Size = new System.Drawing.Size(363, 54);
            this.panel_visitor_options.TabIndex = 232;
            // 
            // button_PRINT_V_SLIP
            // 
            this.button_PRINT_V_SLIP.Image = global::Project_ID_Card_Part1.Properties.Resources.print_blue;
            this.button_PRINT_V_SLIP.Location = new System.Drawing.Point(199, 5);
            this.button_PRINT_V_SLIP.Name = "button_PRINT_V_SLIP";
            this.button_PRINT_V_SLIP.Size = new System.Drawing.Size(106, 44);
            this.button_PRINT_V_SLIP.TabIndex = 194;
            this.button_PRINT_V_SLIP.Text = "Print";
            this.button_PRINT_V_SLIP.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_PRINT_V_SLIP.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button_PRINT_V_SLIP.UseVisualStyleBackColor = true;
            this.button_PRINT_V_SLIP.Click += new System.EventHandler(this.button_Print_Card_Click);
            // 
            // button_SHOW_RCD_SLIP
            // 
            this.button_SHOW_RCD_SLIP.Image = global::Project_ID_Card_Part1.Properties.Resources.log;
            this.button_SHOW_RCD_SLIP.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button_SHOW_RCD_SLIP.Location = new System.Drawing.Point(56, 5);
            this.button_SHOW_RCD_SLIP.Name = "button_SHOW_RCD_SLIP";
            this.button_SHOW_RCD_SLIP.Size = new System.Drawing.Size(124, 44);
            this.button_SHOW_RCD_SLIP.TabIndex = 193;
            this.button_SHOW_RCD_SLIP.Text = "Visitor Records";
            this.button_SHOW_RCD_SLIP.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button_SHOW_RCD_SLIP.UseVisualStyleBackColor = true;
            this.button_SHOW_RCD_SLIP.Click += new System.EventHandler(this.button_frnt_show_visitor_records_Click);
            // 
            // panel_H_Line
            // 
            this.panel_H_Line.BackColor = System.Drawing.Color.DarkGray;
            this.panel_H_Line.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel_H_Line.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_H_Line.Location = new System.Drawing.Point(5, 50);
            this.panel_H_Line.Name = "panel_H_Line";
            this.panel_H_Line.Size = new System.Drawing.Size(358, 2);
            this.panel_H_Line.TabIndex = 192;
            // 
            // button_Print_Card
            // 
            this.button_Print_Card.Image = global::Project_ID_Card_Part1.Properties.Resources.print_blue;
            this.button_Print_Card.Location = new System.Drawing.Point(253, 5);
            this.button_Print_Card.Name = "button_Print_Card";
            this.button_Print_Card.Size = new System.Drawing.Size(106, 44);
            this.button_Print_Card.TabIndex = 153;
            this.button_Print_Card.Text = "Print";
            this.button_Print_Card.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_Print_Card.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button_Print_Card.UseVisualStyleBackColor = true;
            this.button_Print_Card.Click += new System.EventHandler(this.button_Print_Card_Click);
            // 
            // button_Print_Slip
            // 
            this.button_Print_Slip.Image = global::Project_ID_Card_Part1.Properties.Resources.print;
            this.button_Print_Slip.Location = new System.Drawing.Point(139, 5);
            this.button_Print_Slip.Name = "button_Print_Slip";
            this.button_Print_Slip.Size = new System.Drawing.Size(106, 44);
            this.button_Print_Slip.TabIndex = 151;
            this.button_Print_Slip.Text = "Print as Slip";
            this.button_Print_Slip.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button_Print_Slip.UseVisualStyleBackColor = true;
            this.button_Print_Slip.Click += new System.EventHandler(this.button_Print_Slip_Click);
            // 
            // button_frnt_show_visitor_records
            // 
            this.button_frnt_show_visitor_records.Image = global::Project_ID_Card_Part1.Properties.Resources.log;
            this.button_frnt_show_visitor_records.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button_frnt_show_visitor_records.Location = new System.Drawing.Point(7, 5);
            this.button_frnt_show_visitor_records.Name = "button_frnt_show_visitor_records";
            this.button_frnt_show_visitor_records.Size = new System.Drawing.Size(124, 44);
            this.button_frnt_show_visitor_records.TabIndex = 149;
            this.button_frnt_show_visitor_records.Text = "Visitor Records";
            this.button_frnt_show_visitor_records.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button_frnt_show_visitor_records.UseVisualStyleBackColor = true;
            this.button_frnt_show_visitor_records.Click += new System.EventHandler(this.button_frnt_show_visitor_records_Click);
            // 
            // panel_vstr_back
            // 
            this.panel_vstr_back.AutoSize = true;
            this.panel_vstr_back.Controls.Add(this.Panel_vistr_B_Ctrls);
            this.panel_vstr_back.Controls.Add(this.panel_v_B_img);
            this.panel_vstr_back.Controls.Add(this.panel_visitor_options_bk);
            this.panel_vstr_back.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_vstr_back.Location = new System.Drawing.Point(0, 718);
            this.panel_vstr_back.Name = "panel_vstr_back";
            this.panel_vstr_back.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.panel_vstr_back.Size = new System.Drawing.Size(368, 634);
            this.panel_vstr_back.TabIndex = 139;
            // 
            // Panel_vistr_B_Ctrls
            // 
            this.Panel_vistr_B_Ctrls.AutoSize = true;
            this.Panel_vistr_B_Ctrls.Controls.Add(this.panel_back_Group_btn);
            this.Panel_vistr_B_Ctrls.Controls.Add(this.panel_back_visitor_btn);
            this.Panel_vistr_B_Ctrls.Controls.Add(this.label57);
            this.Panel_vistr_B_Ctrls.Controls.Add(this.groupBox_back_label);
            this.Panel_vistr_B_Ctrls.Controls.Add(this.groupBox_back_fields);
            this.Panel_vistr_B_Ctrls.Controls.Add(this.groupBox_new_bak_label);
            this.Panel_vistr_B_Ctrls.Controls.Add(this.groupBox_dyn_img_ctrl_b);
            this.Panel_vistr_B_Ctrls.Controls.Add(this.groupBox_new_bak_Fields);
            this.Panel_vistr_B_Ctrls.Controls.Add(this.label56);
            this.Panel_vistr_B_Ctrls.Dock = System.Windows.Forms.DockStyle.Top;
            this.Panel_vistr_B_Ctrls.Location = new System.Drawing.Point(5, 109);
            this.Panel_vistr_B_Ctrls.Name = "Panel_vistr_B_Ctrls";
            this.Panel_vistr_B_Ctrls.Size = new System.Drawing.Size(363, 525);
            this.Panel_vistr_B_Ctrls.TabIndex = 233;
            // 
            // panel_back_Group_btn
            // 
            this.panel_back_Group_btn.AutoSize = true;
            this.panel_back_Group_btn.Controls.Add(this.groupBox_back_ctrl_type);
            this.panel_back_Group_btn.Controls.Add(this.button_gp_add_new_back);
            this.panel_back_Group_btn.Location = new System.Drawing.Point(4, 343);
            this.panel_back_Group_btn.Name = "panel_back_Group_btn";
            this.panel_back_Group_btn.Padding = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.panel_back_Group_btn.Size = new System.Drawing.Size(367, 39);
            this.panel_back_Group_btn.TabIndex = 230;
            // 
            // groupBox_back_ctrl_type
            // 
            this.groupBox_back_ctrl_type.Controls.Add(this.sm_rb_imagetype_b);
            this.groupBox_back_ctrl_type.Controls.Add(this.sm_rb_texttype_b);
            this.groupBox_back_ctrl_type.Location = new System.Drawing.Point(6, 0);
            this.groupBox_back_ctrl_type.Name = "groupBox_back_ctrl_type";
            this.groupBox_back_ctrl_type.Size = new System.Drawing.Size(156, 34);
            this.groupBox_back_ctrl_type.TabIndex = 226;
            this.groupBox_back_ctrl_type.TabStop = false;
            this.groupBox_back_ctrl_type.Text = "Control Type";
            // 
            // sm_rb_imagetype_b
            // 
            this.sm_rb_imagetype_b.AutoSize = true;
            this.sm_rb_imagetype_b.Location = new System.Drawing.Point(75, 12);
            this.sm_rb_imagetype_b.Name = "sm_rb_imagetype_b";
            this.sm_rb_imagetype_b.Size = new System.Drawing.Size(54, 17);
            this.sm_rb_imagetype_b.TabIndex = 1;
            this.sm_rb_imagetype_b.Text = "Image";
            this.sm_rb_imagetype_b.UseVisualStyleBackColor = true;
            this.sm_rb_imagetype_b.CheckedChanged += new System.EventHandler(this.sm_rb_imagetype_b_CheckedChanged);
            // 
            // sm_rb_texttype_b
            // 
            this.sm_rb_texttype_b.AutoSize = true;
            this.sm_rb_texttype_b.Checked = true;
            this.sm_rb_texttype_b.Location = new System.Drawing.Point(17, 11);
            this.sm_rb_texttype_b.Name = "sm_rb_texttype_b";
            this.sm_rb_texttype_b.Size = new System.Drawing.Size(46, 17);
            this.sm_rb_texttype_b.TabIndex = 0;
            this.sm_rb_texttype_b.TabStop = true;
            this.sm_rb_texttype_b.Text = "Text";
            this.sm_rb_texttype_b.UseVisualStyleBackColor = true;
            this.sm_rb_texttype_b.CheckedChanged += new System.EventHandler(this.sm_rb_texttype_b_CheckedChanged);
            // 
            // button_gp_add_new_back
            // 
            this.button_gp_add_new_back.Image = global::Project_ID_Card_Part1.Properties.Resources.add;
            this.button_gp_add_new_back.Location = new System.Drawing.Point(172, 2);
            this.button_gp_add_new_back.Name = "button_gp_add_new_back";
            this.button_gp_add_new_back.Size = new System.Drawing.Size(175, 32);
            this.button_gp_add_new_back.TabIndex = 228;
            this.button_gp_add_new_back.Text = "Add New Control";
            this.button_gp_add_new_back.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button_gp_add_new_back.UseVisualStyleBackColor = true;
            this.button_gp_add_new_back.Click += new System.EventHandler(this.button_gp_add_new_back_Click);
            // 
            // panel_back_visitor_btn
            // 
            this.panel_back_visitor_btn.AutoSize = true;
            this.panel_back_visitor_btn.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panel_back_visitor_btn.Controls.Add(this.button_Clear_Txt_Visitor_BACK);
            this.panel_back_visitor_btn.Controls.Add(this.sm_btn_backside_newitem);
            this.panel_back_visitor_btn.Controls.Add(this.sm_btn_apply_backside);
            this.panel_back_visitor_btn.Location = new System.Drawing.Point(4, 322);
            this.panel_back_visitor_btn.Name = "panel_back_visitor_btn";
            this.panel_back_visitor_btn.Size = new System.Drawing.Size(350, 36);
            this.panel_back_visitor_btn.TabIndex = 229;
            // 
            // button_Clear_Txt_Visitor_BACK
            // 
            this.button_Clear_Txt_Visitor_BACK.Image = global::Project_ID_Card_Part1.Properties.Resources.reset;
            this.button_Clear_Txt_Visitor_BACK.Location = new System.Drawing.Point(252, 3);
            this.button_Clear_Txt_Visitor_BACK.Name = "button_Clear_Txt_Visitor_BACK";
            this.button_Clear_Txt_Visitor_BACK.Size = new System.Drawing.Size(95, 30);
            this.button_Clear_Txt_Visitor_BACK.TabIndex = 150;
            this.button_Clear_Txt_Visitor_BACK.Text = "Clear Details";
            this.button_Clear_Txt_Visitor_BACK.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_Clear_Txt_Visitor_BACK.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button_Clear_Txt_Visitor_BACK.UseVisualStyleBackColor = true;
            this.button_Clear_Txt_Visitor_BACK.Click += new System.EventHandler(this.button_Clear_Txt_Visitor_BACK_Click);
            // 
            // sm_btn_backside_newitem
            // 
            this.sm_btn_backside_newitem.Image = global::Project_ID_Card_Part1.Properties.Resources.add_new_label;
            this.sm_btn_backside_newitem.Location = new System.Drawing.Point(2, 3);
            this.sm_btn_backside_newitem.Name = "sm_btn_backside_newitem";
            this.sm_btn_backside_newitem.Size = new System.Drawing.Size(95, 30);
            this.sm_btn_backside_newitem.TabIndex = 147;
            this.sm_btn_backside_newitem.Text = "Add Label";
            this.sm_btn_backside_newitem.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.sm_btn_backside_newitem.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.sm_btn_backside_newitem.UseVisualStyleBackColor = true;
            this.sm_btn_backside_newitem.Click += new System.EventHandler(this.sm_btn_backside_newitem_Click);
            // 
            // sm_btn_apply_backside
            // 
            this.sm_btn_apply_backside.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sm_btn_apply_backside.Image = global::Project_ID_Card_Part1.Properties.Resources.add_databse_detail;
            this.sm_btn_apply_backside.Location = new System.Drawing.Point(102, 3);
            this.sm_btn_apply_backside.Name = "sm_btn_apply_backside";
            this.sm_btn_apply_backside.Size = new System.Drawing.Size(145, 30);
            this.sm_btn_apply_backside.TabIndex = 148;
            this.sm_btn_apply_backside.Text = "Save Visitor Details";
            this.sm_btn_apply_backside.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.sm_btn_apply_backside.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.sm_btn_apply_backside.UseVisualStyleBackColor = true;
            this.sm_btn_apply_backside.Click += new System.EventHandler(this.sm_btn_apply_backside_Click);
            // 
            // label57
            // 
            this.label57.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label57.Location = new System.Drawing.Point(6, 12);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(156, 13);
            this.label57.TabIndex = 224;
            this.label57.Text = "Show Label on Card";
            this.label57.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBox_back_label
            // 
            this.groupBox_back_label.Controls.Add(this.backside_chblabel_time);
            this.groupBox_back_label.Controls.Add(this.backside_chblabel_date);
            this.groupBox_back_label.Controls.Add(this.backside_txtlabel_time);
            this.groupBox_back_label.Controls.Add(this.backside_txtlabel_date);
            this.groupBox_back_label.Controls.Add(this.backside_chblabel_uniqueno);
            this.groupBox_back_label.Controls.Add(this.backside_chblabel_website);
            this.groupBox_back_label.Controls.Add(this.backside_chblabel_emailid);
            this.groupBox_back_label.Controls.Add(this.backside_chblabel_faxno);
            this.groupBox_back_label.Controls.Add(this.backside_chblabel_phone);
            this.groupBox_back_label.Controls.Add(this.backside_chblabel_address);
            this.groupBox_back_label.Controls.Add(this.backside_chblabel_slogan);
            this.groupBox_back_label.Controls.Add(this.backside_chblabel_company);
            this.groupBox_back_label.Controls.Add(this.backside_chblabel_position);
            this.groupBox_back_label.Controls.Add(this.backside_chblabel_name);
            this.groupBox_back_label.Controls.Add(this.backside_txtlabel_emailid);
            this.groupBox_back_label.Controls.Add(this.backside_txtlabel_fax);
            this.groupBox_back_label.Controls.Add(this.backside_txtlabel_uniqueno);
            this.groupBox_back_label.Controls.Add(this.backside_txtlabel_phone);
            this.groupBox_back_label.Controls.Add(this.backside_txtlabel_website);
            this.groupBox_back_label.Controls.Add(this.backside_txtlabel_address);
            this.groupBox_back_label.Controls.Add(this.backside_txtlabel_slogen);
            this.groupBox_back_label.Controls.Add(this.backside_txtlabel_company);
            this.groupBox_back_label.Controls.Add(this.backside_txtlabel_position);
            this.groupBox_back_label.Controls.Add(this.backside_txtlabel_name);
            this.groupBox_back_label.Location = new System.Drawing.Point(6, 23);
            this.groupBox_back_label.Name = "groupBox_back_label";
            this.groupBox_back_label.Size = new System.Drawing.Size(156, 294);
            this.groupBox_back_label.TabIndex = 156;
            this.groupBox_back_label.TabStop = false;
            // 
            // backside_chblabel_time
            // 
            this.backside_chblabel_time.AutoSize = true;
            this.backside_chblabel_time.Location = new System.Drawing.Point(8, 272);
            this.backside_chblabel_time.Name = "backside_chblabel_time";
            this.backside_chblabel_time.Size = new System.Drawing.Size(15, 14);
            this.backside_chblabel_time.TabIndex = 223;
            this.backside_chblabel_time.UseVisualStyleBackColor = true;
            this.backside_chblabel_time.CheckedChanged += new System.EventHandler(this.backside_chblabel_time_CheckedChanged);
            // 
            // backside_chblabel_date
            // 
            this.backside_chblabel_date.AutoSize = true;
            this.backside_chblabel_date.Location = new System.Drawing.Point(8, 249);
            this.backside_chblabel_date.Name = "backside_chblabel_date";
            this.backside_chblabel_date.Size = new System.Drawing.Size(15, 14);
            this.backside_chblabel_date.TabIndex = 222;
            this.backside_chblabel_date.UseVisualStyleBackColor = true;
            this.backside_chblabel_date.CheckedChanged += new System.EventHandler(this.backside_chblabel_date_CheckedChanged);
            // 
            // backside_txtlabel_time
            // 
            this.backside_txtlabel_time.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(244)))), ((int)(((byte)(250)))));
        }
    }
}
