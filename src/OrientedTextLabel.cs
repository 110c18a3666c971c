/*
 * A Windows Forms control that stores text, font, colors, alignment, border, fill and binding
 * settings, mostly as plain get/set properties, and measures its text on every paint. The
 * constructor allows a transparent back color, sets a 12-point font and makes the control
 * non-opaque and transparent. OnPaint draws nothing beyond base.OnPaint. It trims the text, picks
 * a font, sets the Opaque style from Opacity, and measures the text against three layout areas.
 * The sizes and the character and line counts it finds go into fields that public properties
 * expose. Errors are logged through Form1.mainobj and set the ERROR flag.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Project_ID_Card_Part1
{
	/// <summary>
	/// Summary description for OrientedTextLabel.
	/// </summary>
	public class OrientedTextLabel : System.Windows.Forms.Control
	{
		private bool _ExcelBinding = false;
		/// <summary>
		/// The column index starts at -1 while the row index starts at 0. Neither setter checks its
		/// value.
		/// </summary>
		private int _ExcelBinding_ColumnIndex = -1;
		private int _ExcelBinding_RowIndex = 0;
		private bool autosize = false;
		private bool autowrap = false;
		private bool text_border = false;
		private Color text_bordercolor = Color.Black;
		private int text_borderwidth = 0;
		private DashStyle text_borderstyle;
  
		private string text="TEXT";
		private double rotationAngle;
		/// <summary>
		/// Defaults to true, but the constructor sets Opacity to false right away.
		/// </summary>
		private bool cntrl_opacity=true;
		private Color m_color1 = Color.White;
		private Color m_color2 = Color.LightGreen;
		private Color hc1 = Color.Black;
		private Color hc2 = Color.Black;

		public enum Text_BackGround_Fillstyle
		{
			Transparent,
			Solid,
			Gradient
		}

		Font text_font;
		bool Error;
		bool dataset = false;
		string datasetname = string.Empty;

		Text_BackGround_Fillstyle TBGFS;
		/// <summary>
		/// Overwritten on each paint by measuring against ten times the control's width and height,
		/// so its setter's value does not last.
		/// </summary>
		SizeF size; //it will store Size of String
		/// <summary>
		/// Measured against the control's own width and height, so it shows what fits in the
		/// visible area.
		/// </summary>
		SizeF size2;
		StringAlignment V_SA;
		StringAlignment H_SA;

		Font MyFont;

		/// <summary>
		/// X_Ch and X_Line come from the large-area measurement, Ch and Line from the
		/// control-bounds one. Text taller than the control gives Line smaller than X_Line.
		/// </summary>
		int X_Ch,X_Line;
		int Ch,Line;
		/// <summary>
		/// Layout area for the MyReturn_Size measurement, independent of the control's real size.
		/// Size converts implicitly to SizeF.
		/// </summary>
		SizeF _MyContainer_Size =new Size(260, 70);
		SizeF _MyReturn_Size = new Size(10, 10);
		/// <summary>
		/// One shared StringFormat for all three measurements, so changing it changes every result.
		/// </summary>
		StringFormat stringFormat = new StringFormat();
		bool Locked = false;
		bool PrintControl_obj=false;
		string _MyControl_IDname = string.Empty;
		bool _MyControl_visible = true;
		Point _label_old_loc_value = new Point(50, 60);

		public OrientedTextLabel()
		{
			// Must come before BackColor is set to Transparent, because WinForms rejects a
			// transparent back color unless this style is enabled.
			SetStyle(ControlStyles.SupportsTransparentBackColor, true);

			// Keeps the inherited font's name and style but fixes the size at 12 points.
			text_font = new Font(this.Font.Name, 12, this.Font.Style);
			rotationAngle = 0.0;
			this.Size=new System.Drawing.Size(40, 25);
			// Goes through the property, so it also calls Refresh.
			this.Opacity = false;
			this.BackColor = Color.Transparent;
		}

		protected override CreateParams CreateParams
		{
			get
			{
				CreateParams cp = base.CreateParams;
				// ORs 0x20 into the extended window style. CreateParams is read when the window
				// handle is created, so this applies from that point on.
				cp.ExStyle |= 0x20;
				return cp;
			}
		}

		#region Excel BInding Propeties

		public bool ExcelBinding
		{
			get
			{
				return _ExcelBinding;
			}
			set
			{
				_ExcelBinding = value;
			}
		}

		public int ExcelBinding_ColumnIndex
		{
			get
			{
				return _ExcelBinding_ColumnIndex;
			}
			set
			{
				_ExcelBinding_ColumnIndex = value;
			}
		}

		public int ExcelBinding_RowIndex
		{
			get
			{
				return _ExcelBinding_RowIndex;
			}
			set
			{
				_ExcelBinding_RowIndex = value;
			}
		}

		#endregion
  
		public bool AUTOSIZE
		{
			get
			{
				return autosize;
			}
			set
			{
				autosize = value;
			}
		}

		public bool AUTOWRAP
		{
			get
			{
				return autowrap;
			}
			set
			{
				autowrap = value;
			}
		}

		public bool TEXT_BORDER
		{
			get
			{
				return text_border;
			}
			set
			{
				text_border = value;
			}
		}

		public Color TEXT_BORDER_COLOR
		{
			get
			{
				return text_bordercolor;
			}
			set
			{
				text_bordercolor = value;
			}
		}

		public int TEXT_BORDER_WIDTH
		{
			get
			{
				return text_borderwidth;
			}
			set
			{
				text_borderwidth = value;
			}
		}

		public DashStyle TEXT_BORDERSTYLE
		{
			get
			{
				return text_borderstyle;
			}
			set
			{
				text_borderstyle=value;
			}
		}

		public Font TEXT_FONT
		{
			get
			{
				return text_font;
			}
			set
			{
				text_font=value;
			}
		}

		public bool ERROR
		{
			get
			{
				return Error;
			}
			set
			{
				Error = value;
			}
		}



		public double RotationAngle
		{
			get
			{
				return rotationAngle;
			}
			set
			{
				rotationAngle = value;
			}
		}

		/// <summary>
		/// Stores the value only in the private field and does not call base.Text or Invalidate, so
		/// the measured fields update only on the next paint.
		/// </summary>
		public override string Text
		{
			get
			{
				return text;
			}
			set
			{
				text = value;
			}
		}

		public Color cuteColor1
		{
			get
			{
				return m_color1;
			}
			set 
			{
				m_color1 = value;
				// Invalidate queues a repaint, which re-runs the measurements in OnPaint.
				Invalidate();
			}
		}

		public Color cuteColor2
		{
			get
			{
				return m_color2;
			}
			set 
			{
				m_color2 = value;
				Invalidate();
			}
		}

		public bool Opacity
		{
			get
			{
				return cntrl_opacity;
			}
			set 
			{
				cntrl_opacity = value;
				// Refresh repaints at once, unlike the Invalidate used by the color and alignment
				// setters.
				this.Refresh();
			}
		}

		public Color ForeColor1
		{
			get
			{
				return hc1;
			}
			set 
			{
				hc1 = value;
				Invalidate();
			}
		}

		public Color ForeColor2
		{
			get
			{
				return hc2;
			}
			set 
			{
				hc2 = value;
				Invalidate();
			}
		}

		public bool DataSet
		{
			get
			{
				return dataset;
			}
			set
			{
				dataset = value;
			}
		}

		public string Datasetname
		{
			get
			{
				return datasetname;
			}
			set
			{
				datasetname = value;
			}
		}

		public SizeF ORIGNAL_SIZE
		{
			get
			{
				return size;
			}
			set
			{
				size = value;
			}
		}

		public bool PrintControl_is_Block
		{
			get
			{
				return PrintControl_obj;
			}
			set
			{
				PrintControl_obj = value;
			}
		}

		public bool LOCKED
		{
			get
			{
				return Locked;
			}
			set
			{
				Locked = value;
			}
		}

		public Text_BackGround_Fillstyle TEXT_FILLSTYLE
		{
			get
			{
				return TBGFS;
			}
			set
			{
				TBGFS = value;
			}
		}

		public StringAlignment VERTICAL_ALLINGMENT
		{
			get
			{
				return V_SA;
			}
			set
			{
				V_SA = value;
				Invalidate();
			}
		}

		public StringAlignment HORIZONTAL_ALLINGMENT
		{
			get
			{
				return H_SA;
			}
			set
			{
				H_SA = value;
				Invalidate();
			}
		}

		public SizeF Orignal_size_2
		{
			get
			{
				return size2;
			}
			set
			{
				size2 = value;
			}
		}

		/// <summary>
		/// Ch is replaced on every paint with the number of characters that fit in the control's
		/// bounds.
		/// </summary>
		public int Total_Charaters
		{
			get
			{
				return Ch;
			}
			set
			{
				Ch = value;
			}
		}

		public int Total_Lines
		{
			get
			{
				return Line;
			}
			set
			{
				Line = value;
			}
		}

		public int Xact_Total_Charaters
		{
			get
			{
				return X_Ch;
			}
			set
			{
				X_Ch = value;
			}
		}

		public int Xact_Total_Lines
		{
			get
			{
				return X_Line;
			}
			set
			{
				X_Line = value;
			}
		}

		public SizeF MyContainer_Size
		{
			get
			{ 
				return _MyContainer_Size;
			}
			set
			{
				_MyContainer_Size = value;
			}
		}

		public SizeF MyReturn_Size
		{
			get
			{ 
				return _MyReturn_Size;
			}
			set
			{
				_MyReturn_Size = value;
			}
		}
		
		public string MyControl_IDname
		{
			get
			{
				return _MyControl_IDname;
			}
			set
			{
				_MyControl_IDname = value;
			}
		}

		public bool MyControl_visible
		{
			get
			{
				return _MyControl_visible;
			}
			set
			{
				_MyControl_visible = value;
			}
		}

		public Point label_old_loc_value
		{
			get
			{
				return _label_old_loc_value;
			}
			set
			{
				_label_old_loc_value = value;
			}
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			if (Text == null)
				return;

			// Caps the text at 10000 characters, so anything past index 9999 is dropped for good.
			if (Text.Length > 10000)
			{
				 Text = Text.Remove(10000);
			}

			try
			{
				Error=false;
				if(text_font==null)
				{
					// A null font falls back to a 9-point font named after
					// Form1.mainobj.Text_Font, which must therefore exist at paint time.
					text_font=new Font(Form1.mainobj.Text_Font.Name,9);
				}
				MyFont=text_font;


				// Re-applied on every paint, so a change to Opacity takes effect at the next
				// repaint.
				if(cntrl_opacity==true)
				{
					this.SetStyle(System.Windows.Forms.ControlStyles.Opaque, true);
				}

				if(cntrl_opacity==false)
				{
					this.SetStyle(System.Windows.Forms.ControlStyles.Opaque, false);
				}

				// Example: a 40x25 control measures against 400x250 here and against 40x25 on the
				// next line.
				size = e.Graphics.MeasureString(text, MyFont,new SizeF(this.Width*10,this.Height*10),stringFormat,out X_Ch,out X_Line);
				size2 = e.Graphics.MeasureString(text, MyFont,new SizeF(this.Width,this.Height),stringFormat,out Ch,out Line);


				//Calculate Size of Text Inside Container
				try
				{
					// Has its own try, so a failure here is logged but leaves Error false and
					// keeps the sizes measured above.
					MyReturn_Size = e.Graphics.MeasureString(this.Text, MyFont, this.MyContainer_Size, stringFormat);
				}
				catch (Exception msg) { Form1.mainobj.Message_Box_Log(msg.Message); }
			}	
			catch(Exception GDI_Error)
			{
				// Any earlier failure, such as a missing Form1.mainobj in the font fallback, is
				// logged and reported through ERROR.
				Form1.mainobj.Message_Box_Log(GDI_Error.Message);
				Error=true;
			}	
		}


		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.SuspendLayout();
			// 
			// OrientedTextLabel
			// 
			this.ResumeLayout(false);
		}
		#endregion
	
	}

}
