/*
 * Places the user's profile fields (name, title, company, slogan, address, phone, fax, email,
 * website, unique number and photo) onto the two card sides of the template form, and keeps them
 * in step with MyFillUserProfileClass. Fill_User_Details reads each field from that class and
 * moves it to the matching horizontal or vertical placeholder label. It then hands the field to
 * ADD_FU_Control, which calls Change_Value. Change_Value finds controls by MyControl_IDname on
 * MySample_Side_1 and MySample_Side_2 and updates their text, visibility and data binding, and
 * Check_ProperteControl_Exist_Or_Not creates a control when none matches. The two numeric handlers
 * at the end convert the typed card width or height to pixels and rebuild the preview.
 */
using PdfSharp.Drawing;
using PdfSharp.Drawing.Layout;
using PdfSharp.Pdf;
using PdfSharp.Pdf.IO;
using Project_ID_Card_Part1.CustumControl;
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Design;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.IO.Compression;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Xml.Serialization;
using ThoughtWorks.QRCode.Codec;

namespace Project_ID_Card_Part1
{
	public partial class MyTemplates : System.Windows.Forms.Form
	{
		/// <summary>
		/// Fill User Perticuler
		/// </summary>
		/// <remarks></remarks>
		private void Fill_User_Details()
		{
			// Orientation comes from side 1's shape: a 340x214 panel is horizontal, while a square
			// or taller panel counts as vertical and uses the *_LB_v placeholders.
			PRESET CURR_DIVTAG_ORIENTATION = PRESET.HORIZONTAL;
			if ((MySample_Side_1.Width > MySample_Side_1.Height)) {
				CURR_DIVTAG_ORIENTATION = PRESET.HORIZONTAL;
			} else {
				CURR_DIVTAG_ORIENTATION = PRESET.VERTICAL;
			}
			// Every text field below follows the same steps: take the label from the profile
			// class, move it to its placeholder, and hide it if its text is empty or only
			// whitespace. ADD_FU_Control returns at once for hidden controls, so blank fields
			// never reach the side panels.
			OrientedTextLabel Fup_Name = MyFillUserProfileClass.Get_FupName();
			if ((CURR_DIVTAG_ORIENTATION == PRESET.HORIZONTAL)) {
				Fup_Name.Location = Name_LB.Location;
			} else {
				Fup_Name.Location = Name_LB_v.Location;
			}
			if (Fup_Name.Text.Trim().Length == 0) {
				Fup_Name.MyControl_visible = false;
			}
			ADD_FU_Control(Fup_Name, MyFillUserProfileClass.FUPAS_Name);
			OrientedTextLabel Fup_Title = MyFillUserProfileClass.Get_FupTitle();
			if ((CURR_DIVTAG_ORIENTATION == PRESET.HORIZONTAL)) {
				Fup_Title.Location = Position_LB.Location;
			} else {
				Fup_Title.Location = Position_LB_v.Location;
			}
			if (Fup_Title.Text.Trim().Length == 0) {
				Fup_Title.MyControl_visible = false;
			}
			ADD_FU_Control(Fup_Title, MyFillUserProfileClass.FUPAS_Title);
			OrientedTextLabel Fup_Company = MyFillUserProfileClass.Get_FupComapnyName();
			if ((CURR_DIVTAG_ORIENTATION == PRESET.HORIZONTAL)) {
				Fup_Company.Location = CompanyName_LB.Location;
			} else {
				Fup_Company.Location = CompanyName_LB_v.Location;
			}
			if (Fup_Company.Text.Trim().Length == 0) {
				Fup_Company.MyControl_visible = false;
			}
			ADD_FU_Control(Fup_Company, MyFillUserProfileClass.FUPAS_CompanyName);
			OrientedTextLabel Fup_CompanySlogan = MyFillUserProfileClass.Get_FupComapnySlogan();
			if ((CURR_DIVTAG_ORIENTATION == PRESET.HORIZONTAL)) {
				Fup_CompanySlogan.Location = CompanySlogan_LB.Location;
			} else {
				Fup_CompanySlogan.Location = CompanySlogan_LB_v.Location;
			}
			if (Fup_CompanySlogan.Text.Trim().Length == 0) {
				Fup_CompanySlogan.MyControl_visible = false;
			}
			ADD_FU_Control(Fup_CompanySlogan, MyFillUserProfileClass.FUPAS_CompanySlogan);
			OrientedTextLabel Fup_Address = MyFillUserProfileClass.Get_FupAddress();
			if ((CURR_DIVTAG_ORIENTATION == PRESET.HORIZONTAL)) {
				Fup_Address.Location = Address_LB.Location;
			} else {
				Fup_Address.Location = Address_LB_v.Location;
			}
			if (Fup_Address.Text.Trim().Length == 0) {
				Fup_Address.MyControl_visible = false;
			}
			ADD_FU_Control(Fup_Address, MyFillUserProfileClass.FUPAS_Address);
			OrientedTextLabel Fup_PhoneNO = MyFillUserProfileClass.Get_FupPhoneNo();
			if ((CURR_DIVTAG_ORIENTATION == PRESET.HORIZONTAL)) {
				Fup_PhoneNO.Location = Phone_LB.Location;
			} else {
				Fup_PhoneNO.Location = Phone_LB_v.Location;
			}
			if (Fup_PhoneNO.Text.Trim().Length == 0) {
				Fup_PhoneNO.MyControl_visible = false;
			}
			ADD_FU_Control(Fup_PhoneNO, MyFillUserProfileClass.FUPAS_PhoneNO);
			OrientedTextLabel Fup_FaxNo = MyFillUserProfileClass.Get_FupFaxNo();
			if ((CURR_DIVTAG_ORIENTATION == PRESET.HORIZONTAL)) {
				Fup_FaxNo.Location = FaxNO_LB.Location;
			} else {
				Fup_FaxNo.Location = FaxNO_LB_v.Location;
			}
			if (Fup_FaxNo.Text.Trim().Length == 0) {
				Fup_FaxNo.MyControl_visible = false;
			}
			ADD_FU_Control(Fup_FaxNo, MyFillUserProfileClass.FUPAS_FaxNo);
			OrientedTextLabel Fup_EmailID = MyFillUserProfileClass.Get_FupEmailID();
			if ((CURR_DIVTAG_ORIENTATION == PRESET.HORIZONTAL)) {
				Fup_EmailID.Location = Email_LB.Location;
			} else {
				Fup_EmailID.Location = Email_LB_v.Location;
			}
			if (Fup_EmailID.Text.Trim().Length == 0) {
				Fup_EmailID.MyControl_visible = false;
			}
			ADD_FU_Control(Fup_EmailID, MyFillUserProfileClass.FUPAS_EmailID);
			OrientedTextLabel Fup_Website = MyFillUserProfileClass.Get_FupWebSite();
			if ((CURR_DIVTAG_ORIENTATION == PRESET.HORIZONTAL)) {
				Fup_Website.Location = Website_LB.Location;
			} else {
				Fup_Website.Location = Website_LB_v.Location;
			}
			if (Fup_Website.Text.Trim().Length == 0) {
				Fup_Website.MyControl_visible = false;
			}
			ADD_FU_Control(Fup_Website, MyFillUserProfileClass.FUPAS_Website);
			OrientedTextLabel Fup_UniqueNo = MyFillUserProfileClass.Get_FupUniqueNo();
			if ((CURR_DIVTAG_ORIENTATION == PRESET.HORIZONTAL)) {
				Fup_UniqueNo.Location = UniqueNo_LB.Location;
			} else {
				Fup_UniqueNo.Location = UniqueNo_LB_v.Location;
			}
			if (Fup_UniqueNo.Text.Trim().Length == 0) {
				Fup_UniqueNo.MyControl_visible = false;
			}
			ADD_FU_Control(Fup_UniqueNo, MyFillUserProfileClass.FUPAS_Unique_No);
			// Get_Highest_TabIndex_Value returns one more than the largest TabIndex on a side. If
			// side 1 holds indices 0, 3 and 7 (giving 8) and side 2 is empty (giving 2), the
			// maximum is 8. Text labels on both sides are then renumbered from that value and
			// raised above the other controls.
			HIGHEST_TAB_INDEX = 1;
			int Side_1_Last_Tab_Index = Get_Highest_TabIndex_Value(MySample_Side_1);
			int Side_2_Last_Tab_Index = Get_Highest_TabIndex_Value(MySample_Side_2);
			HIGHEST_TAB_INDEX = Math.Max(Side_1_Last_Tab_Index, Side_2_Last_Tab_Index);
			SET_All_TextControl_BringToFront(MySample_Side_1, HIGHEST_TAB_INDEX);
			SET_All_TextControl_BringToFront(MySample_Side_2, HIGHEST_TAB_INDEX);
			// The photo is handled after the text labels are reordered, and only when it exists,
			// already holds a processed image and its file is still on disk. Otherwise no photo
			// update is sent to the panels.
			T_PicBox Fup_Photo = MyFillUserProfileClass.Get_FupPhoto();
			if (((Fup_Photo != null) && (Fup_Photo.GRAPHIC_IMAGE_TEST != null) && (File.Exists(Fup_Photo.Image_Location)))) {
				if ((CURR_DIVTAG_ORIENTATION == PRESET.HORIZONTAL)) {
					Fup_Photo.Size = Photo_LB.Size;
					Fup_Photo.Location = Photo_LB.Location;
				} else {
					Fup_Photo.Size = Photo_LB_v.Size;
					Fup_Photo.Location = Photo_LB_v.Location;
				}
				ADD_FU_Control(Fup_Photo, MyFillUserProfileClass.FUPAS_Photo);
				Fup_Photo.BringToFront();
			}
		}
		/// <summary>
		/// Writes one value back into the profile class, picking the target by exact,
		/// case-sensitive Prop_Name. FillUserProfileEnable is set to true on every call, even when
		/// no name matches. For Fup_Photo only the file path is stored, not the image. Exceptions
		/// are logged and not rethrown.
		/// </summary>
		public void SET_profile_controls_values(string value, string Prop_Name)
		{
			try {
				MyFillUserProfileClass.FillUserProfileEnable = true;
				if ((Prop_Name == "Fup_Name")) {
					MyFillUserProfileClass.FupName.Text = value;
				}
				if ((Prop_Name == "Fup_Title")) {
					MyFillUserProfileClass.FupTitle.Text = value;
				}
				if ((Prop_Name == "Fup_Company")) {
					MyFillUserProfileClass.FupCompanyName.Text = value;
				}
				if ((Prop_Name == "Fup_CompanySlogan")) {
					MyFillUserProfileClass.FupCompanySlogan.Text = value;
				}
				if ((Prop_Name == "Fup_Address")) {
					MyFillUserProfileClass.FupAddress.Text = value;
				}
				if ((Prop_Name == "Fup_PhoneNO")) {
					MyFillUserProfileClass.FupPhoneNo.Text = value;
				}
				if ((Prop_Name == "Fup_FaxNo")) {
					MyFillUserProfileClass.FupFaxNo.Text = value;
				}
				if ((Prop_Name == "Fup_EmailID")) {
					MyFillUserProfileClass.FupEmailID.Text = value;
				}
				if ((Prop_Name == "Fup_Website")) {
					MyFillUserProfileClass.FupWebsite.Text = value;
				}
				if ((Prop_Name == "Fup_UniqueNo")) {
					MyFillUserProfileClass.FupUniqueNo.Text = value;
				}
				if ((Prop_Name == "Fup_Photo")) {
					MyFillUserProfileClass.FupPhoto.Image_Location = value;
				}
			} catch (Exception ex) {
				Form1.mainobj.Message_Box_Log(ex.Message);
			}
		}
#region "Change Value"
		/// <summary>
		/// Searches ActivePanel for an OrientedTextLabel or T_PicBox with this ID. The type test is
		/// exact, so subclasses do not match. If nothing is found, it creates a new control and
		/// adds it to ActivePanel. The method returns true when a control was found or created, and
		/// false only when an exception was logged.
		/// </summary>
		private bool Check_ProperteControl_Exist_Or_Not(string Prop_Name, Mypanel ActivePanel, string value, FillUserProfile_SourceMode Source, string Dataset_Name, int Excel_ColumnIndex)
		{
			bool ContinueLoop = false;
			bool ProperteControl_Exist_Or_Not = false;
			try {
				ContinueLoop = false;
				OrientedTextLabel OT_Lb;
				T_PicBox PicBox;
				foreach (Control A_CTRL in ActivePanel.Controls) {
					if ((A_CTRL.GetType() == typeof(OrientedTextLabel))) {
						OT_Lb = (OrientedTextLabel)A_CTRL;
						if ((OT_Lb.MyControl_IDname == Prop_Name)) {
							ContinueLoop = true;
							break;
						}
					} else {
						if ((A_CTRL.GetType() == typeof(T_PicBox))) {
							PicBox = (T_PicBox)A_CTRL;
							if ((PicBox.MyControl_IDname == Prop_Name)) {
								ContinueLoop = true;
								break;
							}
						}
					}
				}
				// The search goes on to side 2 only when the panel is named "side1", so a field
				// already placed on the back side stops a duplicate from being created on the
				// front.
				if (((!ContinueLoop)) && (ActivePanel.Name == "side1") && (MySample_Side_2 != null)) {
					foreach (Control A_CTRL in MySample_Side_2.Controls) {
						if ((A_CTRL.GetType() == typeof(OrientedTextLabel))) {
							OT_Lb = (OrientedTextLabel)A_CTRL;
							if (OT_Lb.MyControl_IDname == Prop_Name) {
								ContinueLoop = true;
								break;
							}
						} else {
							if ((A_CTRL.GetType() == typeof(T_PicBox))) {
								PicBox = (T_PicBox)A_CTRL;
								if (PicBox.MyControl_IDname == Prop_Name) {
									ContinueLoop = true;
									break;
								}
							}
						}
					}
				}
				ProperteControl_Exist_Or_Not = ContinueLoop;
				// A missing photo becomes a new T_PicBox with no image, sized and placed from the
				// photo placeholder that matches ActivePanel's orientation.
				if (((!ContinueLoop)) && ((Prop_Name == "Fup_Photo"))) {
					PicBox = new T_PicBox();
					if ((ActivePanel.Width > ActivePanel.Height)) {
						PicBox.Size = Photo_LB.Size;
						PicBox.Location = Photo_LB.Location;
					} else {
						PicBox.Size = Photo_LB_v.Size;
						PicBox.Location = Photo_LB_v.Location;
					}
					PicBox.MyControl_IDname = Prop_Name;
					// Series binds to Dataset_Name, Excel binds to Excel_ColumnIndex, and any
					// other source clears both bindings.
					if ((Source == FillUserProfile_SourceMode.Series)) {
						PicBox.DataSet = true;
						PicBox.Dataset_Address = Dataset_Name;
						PicBox.ExcelBinding = false;
						PicBox.ExcelBinding_ColumnIndex = 0;
					} else if ((Source == FillUserProfile_SourceMode.Excel)) {
						PicBox.DataSet = false;
						PicBox.Dataset_Address = "";
						PicBox.ExcelBinding = true;
						PicBox.ExcelBinding_ColumnIndex = Excel_ColumnIndex;
					} else {
						PicBox.DataSet = false;
						PicBox.Dataset_Address = "";
						PicBox.ExcelBinding = false;
						PicBox.ExcelBinding_ColumnIndex = 0;
					}
					PB.WireControl(PicBox);
					ActivePanel.Controls.Add(PicBox);
					PicBox.BringToFront();
					ProperteControl_Exist_Or_Not = true;
				} else if (((!ContinueLoop))) {
					// A new text label gets its location and text only when Prop_Name is one of
					// the ten known field IDs. Any other ID still yields a label, left at the
					// default location with empty text.
					OrientedTextLabel OTBox = new OrientedTextLabel();
					if ((ActivePanel.Width > ActivePanel.Height)) {
						if ((Prop_Name == "Fup_Name")) {
							OTBox.Location = Name_LB.Location;
							OTBox.Text = value;
						}
						if ((Prop_Name == "Fup_Title")) {
							OTBox.Location = Position_LB.Location;
							OTBox.Text = value;
						}
						if ((Prop_Name == "Fup_Company")) {
							OTBox.Location = CompanyName_LB.Location;
							OTBox.Text = value;
						}
						if ((Prop_Name == "Fup_CompanySlogan")) {
							OTBox.Location = CompanySlogan_LB.Location;
							OTBox.Text = value;
						}
						if ((Prop_Name == "Fup_Address")) {
							OTBox.Location = Address_LB.Location;
							OTBox.Text = value;
						}
						if ((Prop_Name == "Fup_PhoneNO")) {
							OTBox.Location = Phone_LB.Location;
							OTBox.Text = value;
						}
						if ((Prop_Name == "Fup_FaxNo")) {
							OTBox.Location = FaxNO_LB.Location;
							OTBox.Text = value;
						}
						if ((Prop_Name == "Fup_EmailID")) {
							OTBox.Location = Email_LB.Location;
							OTBox.Text = value;
						}
						if ((Prop_Name == "Fup_Website")) {
							OTBox.Location = Website_LB.Location;
							OTBox.Text = value;
						}
						if ((Prop_Name == "Fup_UniqueNo")) {
							OTBox.Location = UniqueNo_LB.Location;
							OTBox.Text = value;
						}
					} else {
						if ((Prop_Name == "Fup_Name")) {
							OTBox.Location = Name_LB_v.Location;
							OTBox.Text = value;
						}
						if ((Prop_Name == "Fup_Title")) {
							OTBox.Location = Position_LB_v.Location;
							OTBox.Text = value;
						}
						if ((Prop_Name == "Fup_Company")) {
							OTBox.Location = CompanyName_LB_v.Location;
							OTBox.Text = value;
						}
						if ((Prop_Name == "Fup_CompanySlogan")) {
							OTBox.Location = CompanySlogan_LB_v.Location;
							OTBox.Text = value;
						}
						if ((Prop_Name == "Fup_Address")) {
							OTBox.Location = Address_LB_v.Location;
							OTBox.Text = value;
						}
						if ((Prop_Name == "Fup_PhoneNO")) {
							OTBox.Location = Phone_LB_v.Location;
							OTBox.Text = value;
						}
						if ((Prop_Name == "Fup_FaxNo")) {
							OTBox.Location = FaxNO_LB_v.Location;
							OTBox.Text = value;
						}
						if ((Prop_Name == "Fup_EmailID")) {
							OTBox.Location = Email_LB_v.Location;
							OTBox.Text = value;
						}
						if ((Prop_Name == "Fup_Website")) {
							OTBox.Location = Website_LB_v.Location;
							OTBox.Text = value;
						}
						if ((Prop_Name == "Fup_UniqueNo")) {
							OTBox.Location = UniqueNo_LB_v.Location;
							OTBox.Text = value;
						}
					}
					// Colours and font are copied from label_temp_font, which serves as the style
					// template for newly created fields.
					OTBox.ForeColor1 = label_temp_font.ForeColor;
					OTBox.ForeColor2 = label_temp_font.ForeColor;
					OTBox.TEXT_FONT = label_temp_font.Font;
					// The percentages compare side 1 with MyCard_Size. For example, a 300x200 card
					// shown on a 450x300 panel gives wpercent = (450-300)*100/300 = 50 and
					// hperecent = 50. CardSize turns these into a suggested font size.
					float mx = MyCard_Size.Width;
					float my = MyCard_Size.Height;
					float cx = MySample_Side_1.Width;
					float cy = MySample_Side_1.Height;
					float marea = mx * my;
					float carea = cx * cy;
					float narea = 0;
					if ((marea != carea)) {
						narea = ((float)((carea - marea) * 100) / (float)marea);
					}
					float wpercent = (float)((cx - mx) * 100) / (float)mx;
					float hperecent = (float)((cy - my) * 100) / (float)my;
					float n_font_size = OTBox.TEXT_FONT.Size;
					n_font_size = CardSize.Get_Average_Font_Size_Acc_to_percent_width(n_font_size, hperecent, wpercent);
					// The suggested size replaces the font only when it is larger, so the font is
					// never shrunk at this point.
					if ((n_font_size > OTBox.TEXT_FONT.Size)) {
						OTBox.TEXT_FONT = new Font(OTBox.TEXT_FONT.Name, n_font_size, OTBox.TEXT_FONT.Style);
					}
					if ((Source == FillUserProfile_SourceMode.Series)) {
						OTBox.DataSet = true;
						OTBox.Datasetname = Dataset_Name;
						OTBox.ExcelBinding = false;
						OTBox.ExcelBinding_ColumnIndex = 0;
					} else if ((Source == FillUserProfile_SourceMode.Excel)) {
						OTBox.DataSet = false;
						OTBox.Datasetname = "";
						OTBox.ExcelBinding = true;
						OTBox.ExcelBinding_ColumnIndex = Excel_ColumnIndex;
					} else {
						OTBox.DataSet = false;
						OTBox.Datasetname = "";
						OTBox.ExcelBinding = false;
						OTBox.ExcelBinding_ColumnIndex = 0;
					}
					OTBox.MyControl_IDname = Prop_Name;
					PB.WireControl(OTBox);
					ActivePanel.Controls.Add(OTBox);
					OTBox.BringToFront();
					ProperteControl_Exist_Or_Not = true;
				}
			} catch (Exception exx) {
				Form1.mainobj.Message_Box_Log(exx.Message);
			}
			return ProperteControl_Exist_Or_Not;
		}
		//This Method is used to check if the object is already in panel or not .If not make the change in panel
		public bool Change_Value(bool create_new_field, string value, string Prop_Name, bool show_text_value, FillUserProfile_SourceMode Source, string Dataset_Name, int Excel_ColumnIndex, bool only_show_hide = false)
		{
			// Only a matching OrientedTextLabel makes this return true. A matching picture box is
			// updated but leaves the result false. An empty value is first replaced with the
			// default title for Prop_Name.
			bool Return_Control_Status = false;
			try {
				if (string.Equals(value, "")) {
					value = Form1.mainobj.Get_Default_label_title_acc_to_ID(Prop_Name);
				}
				change_card_bk_n_values = true;
				bool Dataset_bindingYN = false;
				//' True Then set dataset value to control or False Then not set
				bool Excel_bindingYN = false;
				//' True Then set excel value to control or False Then not set
				if ((Source == FillUserProfile_SourceMode.Series)) {
					Dataset_bindingYN = true;
				} else if ((Source == FillUserProfile_SourceMode.Excel)) {
					Excel_bindingYN = true;
				} else {
					Dataset_bindingYN = false;
					Excel_bindingYN = false;
				}
				//Side-1 changes
				bool ableToSetValue = false;
				OrientedTextLabel OT_Lb;
				T_PicBox PicBox;
				if ((MySample_Side_1 != null)) {
					// Controls are created only while tab 1 is selected. Because the side 1 search
					// also looks at side 2, a true result here (kept in ableToSetValue) stops side
					// 2 from creating a second copy.
					if ((tabControl_templates.SelectedIndex == 1)) {
						ableToSetValue = Check_ProperteControl_Exist_Or_Not(Prop_Name, MySample_Side_1, value, Source, Dataset_Name, Excel_ColumnIndex);
					}
					// The loop stops at the first matching text label. Picture boxes do not stop
					// the loop, so every T_PicBox whose ID matches is updated.
					foreach (Control A_CTRL in MySample_Side_1.Controls) {
						if ((A_CTRL.GetType() == typeof(OrientedTextLabel))) {
							OT_Lb = (OrientedTextLabel)A_CTRL;
							if ((OT_Lb.MyControl_IDname == Prop_Name)) {
								Return_Control_Status = true;
								if (show_text_value) {
									// When only_show_hide is true, only visibility changes and the
									// label keeps its current text.
									if (!only_show_hide) {
										OT_Lb.Text = value;
										SET_profile_controls_values(value, Prop_Name);
									}
									OT_Lb.MyControl_visible = true;
								} else {
									OT_Lb.MyControl_visible = false;
								}
								// Binding flags are applied even when the label is being hidden.
								// The Excel column index changes only for Excel sources, so other
								// sources keep the old index.
								OT_Lb.DataSet = Dataset_bindingYN;
								OT_Lb.ExcelBinding = Excel_bindingYN;
								if ((Dataset_bindingYN == true)) {
									OT_Lb.Datasetname = Dataset_Name;
								} else {
									OT_Lb.Datasetname = string.Empty;
								}
								if ((Excel_bindingYN == true)) {
									OT_Lb.ExcelBinding_ColumnIndex = Excel_ColumnIndex;
								}
								break;
							}
						} else {
							if ((A_CTRL.GetType() == typeof(T_PicBox))) {
								PicBox = (T_PicBox)A_CTRL;
								Photo = (T_PicBox)A_CTRL;
								if ((PicBox.MyControl_IDname == Prop_Name)) {
									// An empty value or the literal "Null" clears the image. A
									// non-empty path to a file that does not exist keeps the old
									// image but still updates the bindings.
									if (((((value.Length > 0)) && (value != "Null")))) {
										if (File.Exists(value)) {
											SET_profile_controls_values(value, Prop_Name);
											PicBox.Image_Location = value;
											if (Photo != null) {
												// The image is reloaded from disk with backslashes
												// turned into forward slashes. It is then run
												// through Image_Processor with the control's
												// grayscale, sepia, flip, hue, rotation, brightness,
												// contrast, transparency and invert settings at its
												// current size.
												PicBox.GRAPHIC_IMAGE_TEST = Image_Processor.GET_MyPictureBox_Image(Image.FromFile(Photo.Image_Location.Replace('\\', '/')), Photo.GrayScale, Photo.SEPIA, Photo.FIV, Photo.FIH, Photo.IMAGE_HUE, (int)Photo.Rotational_Angle, Photo.BRITNESS, Photo.CONTRAST, Photo.IMAGE_TRANSPRANCY, 0, 0, 0, Photo.Width, Photo.Height, Photo.Invert_Color, true);
											} else {
												PicBox.GRAPHIC_IMAGE_TEST = Image_Processor.SET_IMAGE_DIMENSION(Image.FromFile(value.Replace('\\', '/')));
											}
										}
										PicBox.DataSet = Dataset_bindingYN;
										PicBox.ExcelBinding = Excel_bindingYN;
										if ((Dataset_bindingYN == true)) {
											PicBox.Dataset_Address = Dataset_Name;
										} else {
											PicBox.Dataset_Address = string.Empty;
										}
										if ((Excel_bindingYN == true)) {
											PicBox.ExcelBinding_ColumnIndex = Excel_ColumnIndex;
										}
									} else {
										PicBox.DataSet = Dataset_bindingYN;
										PicBox.ExcelBinding = Excel_bindingYN;
										PicBox.Image_Location = string.Empty;
										PicBox.GRAPHIC_IMAGE_TEST = null;
									}
									if (show_text_value) {
										PicBox.MyControl_visible = true;
									} else {
										PicBox.MyControl_visible = false;
									}
								}
							}
						}
					}
					// When no text label matched on this side, the value is still stored in the
					// profile class so that it is not lost.
					if ((Return_Control_Status == false)) {
						SET_profile_controls_values(value, Prop_Name);
					}
					MySample_Side_1.Invalidate();
				}
				if ((MySample_Side_2 != null)) {
					if ((tabControl_templates.SelectedIndex == 1) && (!ableToSetValue)) {
						Check_ProperteControl_Exist_Or_Not(Prop_Name, MySample_Side_2, value, Source, Dataset_Name, Excel_ColumnIndex);
					}
					// Side 2 is scanned for text labels only. Return_Control_Status carries over
					// from side 1, so a match on either side counts.
					foreach (Control A_CTRL in MySample_Side_2.Controls) {
						if ((A_CTRL.GetType() == typeof(OrientedTextLabel))) {
							OT_Lb = (OrientedTextLabel)A_CTRL;
							if ((OT_Lb.MyControl_IDname == Prop_Name)) {
								Return_Control_Status = true;
								if (show_text_value) {
									if (!only_show_hide) {
										OT_Lb.Text = value;
										SET_profile_controls_values(value, Prop_Name);
									}
									OT_Lb.MyControl_visible = true;
								} else {
									OT_Lb.MyControl_visible = false;
								}
								OT_Lb.DataSet = Dataset_bindingYN;
								OT_Lb.ExcelBinding = Excel_bindingYN;
								if ((Dataset_bindingYN == true)) {
									OT_Lb.Datasetname = Dataset_Name;
								} else {
									OT_Lb.Datasetname = string.Empty;
								}
								if ((Excel_bindingYN == true)) {
									OT_Lb.ExcelBinding_ColumnIndex = Excel_ColumnIndex;
								}
								break;
							}
						}
					}
					if ((Return_Control_Status == false)) {
						SET_profile_controls_values(value, Prop_Name);
					}
					MySample_Side_2.Invalidate();
				}
				// When neither side has a matching label and the caller asked for it, the field is
				// created on side 1. ADD_FU_Control always passes false here.
				if ((Return_Control_Status == false)) {
					if ((create_new_field == true)) {
						Check_ProperteControl_Exist_Or_Not(Prop_Name, MySample_Side_1, value, Source, Dataset_Name, Excel_ColumnIndex);
					}
				}
			} catch (Exception exx) {
				Form1.mainobj.Message_Box_Log(exx.Message);
			}
			return Return_Control_Status;
		}
		//This Method is used to check if the object is already in panel or not .If not make the change in panel with out creating a new field
		private void ADD_FU_Control(Control Cntrl, FillUserProfile_AddSide FUP_AS)
		{
			// Hidden controls are skipped. The source mode is taken from the control itself, with
			// DataSet winning over ExcelBinding. The control's own value, ID and bindings are then
			// replayed through Change_Value without creating a field. Any control that is not a
			// T_PicBox must be an OrientedTextLabel, or the cast throws.
			if ((Cntrl.GetType() == typeof(T_PicBox))) {
				if ((((T_PicBox)Cntrl).MyControl_visible == false)) {
					return;
				}
				FillUserProfile_SourceMode Source = FillUserProfile_SourceMode.Manual;
				if ((((T_PicBox)Cntrl).DataSet == true)) {
					Source = FillUserProfile_SourceMode.Series;
				} else if ((((T_PicBox)Cntrl).ExcelBinding == true)) {
					Source = FillUserProfile_SourceMode.Excel;
				}
				Change_Value(false, ((T_PicBox)Cntrl).Image_Location, ((T_PicBox)Cntrl).MyControl_IDname, ((T_PicBox)Cntrl).MyControl_visible, Source, ((T_PicBox)Cntrl).Dataset_Address, ((T_PicBox)Cntrl).ExcelBinding_ColumnIndex, false);
			} else {
				if ((((OrientedTextLabel)Cntrl).MyControl_visible == false)) {
					return;
				}
				FillUserProfile_SourceMode Source = FillUserProfile_SourceMode.Manual;
				if ((((OrientedTextLabel)Cntrl).DataSet == true)) {
					Source = FillUserProfile_SourceMode.Series;
				} else if ((((OrientedTextLabel)Cntrl).ExcelBinding == true)) {
					Source = FillUserProfile_SourceMode.Excel;
				}
				Change_Value(false, ((OrientedTextLabel)Cntrl).Text, ((OrientedTextLabel)Cntrl).MyControl_IDname, ((OrientedTextLabel)Cntrl).MyControl_visible, Source, ((OrientedTextLabel)Cntrl).Datasetname, ((OrientedTextLabel)Cntrl).ExcelBinding_ColumnIndex, false);
			}
		}
		private int Get_Highest_TabIndex_Value(Mypanel Side)
		{
			// The count starts at 1, so the result is at least 2 even for a side with no controls
			// or only zero indices.
			int Last_Tab_Index_Value = 1;
			foreach (Control A_CTRL in Side.Controls) {
				if ((Last_Tab_Index_Value < A_CTRL.TabIndex)) {
					Last_Tab_Index_Value = A_CTRL.TabIndex;
				}
			}
			return Last_Tab_Index_Value + 1;
		}
		private void SET_All_TextControl_BringToFront(Mypanel Side, int Higest_Tab_Index)
		{
			// Numbering starts from the HIGHEST_TAB_INDEX field and rises by one per
			// OrientedTextLabel in collection order. Each label is brought to front as it is
			// numbered, so the last one processed ends up on top.
			int Last_Tab_Index_Value = HIGHEST_TAB_INDEX;
			foreach (Control A_CTRL in Side.Controls) {
				if ((A_CTRL.GetType() == typeof(OrientedTextLabel))) {
					A_CTRL.TabIndex = Last_Tab_Index_Value;
					A_CTRL.BringToFront();
					Last_Tab_Index_Value = (Last_Tab_Index_Value + 1);
				}
			}
		}
#endregion
		/// <summary>
		/// Skipped while check_card_limit_value_set is true. Otherwise the width is converted to
		/// pixels at 96 per inch: index 2 is inches (x96), index 1 is centimetres (/2.54 x96) and
		/// index 0 is millimetres (/25.4 x96). For example, 85.6 mm gives 85.6/25.4*96 ≈ 323.5 px.
		/// </summary>
		private void numericUpDown20_ValueChanged(object sender, System.EventArgs e)
		{
			try {
				if ((check_card_limit_value_set == false))
				{
					try {
						card_width_tobe_convert = Convert.ToDouble(numericUpDown_width.Value);
					} catch (Exception ex) {
						Form1.mainobj.Message_Box_Log(ex.Message);
					}
					if ((pv_cb_sizein.SelectedIndex == 2)) {
						card_width_tobe_convert = (float)card_width_tobe_convert * 96f;
					} else if ((pv_cb_sizein.SelectedIndex == 1)) {
						card_width_tobe_convert = (float)card_width_tobe_convert / 2.54f * 96f;
					} else if ((pv_cb_sizein.SelectedIndex == 0)) {
						card_width_tobe_convert = (float)card_width_tobe_convert / 25.4f * 96f;
					}
					// The template path is cleared, and width_change is true only while
					// New_Card_Preview runs, then reset.
					Last_Preview_Template_path = "";
					height_change = false;
					width_change = true;
					New_Card_Preview();
					width_change = false;
				}
			} catch (Exception ex) {
				Form1.mainobj.Message_Box_Log(ex.Message);
			}
		}
		/// <summary>
		/// Uses the same unit conversion as the width handler: for example, 5.4 cm gives
		/// 5.4/2.54*96 ≈ 204.1 px. Unlike the width handler, the preview is rebuilt even when
		/// check_card_limit_value_set is true, using the previous card_height_tobe_convert.
		/// </summary>
		private void numericUpDown21_ValueChanged(object sender, System.EventArgs e)
		{
			if ((check_card_limit_value_set == false))
			{
				try {
					card_height_tobe_convert = Convert.ToDouble(numericUpDown_height.Value);
				} catch (Exception ex) {
					Form1.mainobj.Message_Box_Log(ex.Message);
				}
				if ((pv_cb_sizein.SelectedIndex == 2)) {
					card_height_tobe_convert = (float)card_height_tobe_convert * 96f;
				} else if ((pv_cb_sizein.SelectedIndex == 1)) {
					card_height_tobe_convert = (float)card_height_tobe_convert / 2.54f * 96f;
				} else if ((pv_cb_sizein.SelectedIndex == 0)) {
					card_height_tobe_convert = (float)card_height_tobe_convert / 25.4f * 96f;
				}
			}
			try {
				// height_change is true only while New_Card_Preview runs, and width_change is
				// cleared first, so the two flags are never both set.
				Last_Preview_Template_path = "";
				width_change = false;
				height_change = true;
				New_Card_Preview();
				height_change = false;
			} catch (Exception ex) {
				Form1.mainobj.Message_Box_Log(ex.Message);
			}
		}
	}
}
