using System.Drawing;
 using FENLETEC.Classes.Themes;


namespace FENLETEC.Classes
{
	/// <summary>
	/// Graphic objects 
	/// </summary>
	public sealed class GraphicObjects
	{
		/// <summary>
		/// Stays null until the static constructor assigns the theme returned by Theme.ChangeTheme.
		/// </summary>
		private static ThemeBase theme = null;
		

		/// <summary>
		/// Default font: Times New Roman, normal, 8.25pt
		/// </summary>
		private static Font font;

		private static Color darkBlueColor;
		private static Color lightBlueColor;
		private static Color orangeColor;

		private static Color darkBlueBorderColor;
		private static Color lightBlueBorderColor;

		private static SolidBrush brush;
		private static Pen pen, darkPen, lightPen;

		private static StringFormat topleft, middleleft, middlecenter, middleright, topcenter, topright;



		public static ThemeBase Theme 
		{
			get { return theme; }
		}


		/// <summary>
		/// Default font: Times New Roman, normal, 8.25pt
		/// </summary>
		public static Font Font 
		{
			get { return font; }
		}

		/// <summary>
		/// Dark blue color
		/// </summary>
		/// <value>RGB(0,101,159)</value>
		public static Color DarkBlueColor 
		{
			get { return darkBlueColor; }
		}

		/// <summary>
		/// Light blue color
		/// </summary>
		/// <value>RGB(189, 212, 238) </value>
		public static Color LightBlueColor 
		{
			get { return lightBlueColor; }
		}

		/// <summary>
		/// Orange color
		/// </summary>
		/// <value>RGB(255,127,0)</value>
		public static Color OrangeColor 
		{
			get { return orangeColor; }
		}

		/// <summary>
		/// Dark blue color for border
		/// </summary>
		/// <value>RGB(0,67,106)</value>
		public static Color DarkBlueBorderColor 
		{
			get { return darkBlueBorderColor; }
		}

		/// <summary>
		/// Light blue color for border 
		/// </summary>
		/// <value>RGB(81, 190, 255)</value>
		public static Color LightBlueBorderColor 
		{
			get { return lightBlueBorderColor; }
		}


		/// <summary>
		/// Black solid brush
		/// </summary>
		public static SolidBrush Brush 
		{
			get { return brush; }
		}
	
		/// <summary>
		/// Black pen
		/// </summary>
		public static Pen Pen 
		{
			get { return pen; }
		}

		/// <summary>
		/// Dark pen
		/// </summary>
		public static Pen DarkPen 
		{
			get { return darkPen; }
		}

		/// <summary>
		/// Light pen
		/// </summary>
		public static Pen LightPen 
		{
			get { return lightPen; }
		}

		/// <summary>
		/// Top-left alignment
		/// </summary>
		public static StringFormat TopLeft 
		{
			get { return topleft; }
		}
		/// <summary>
		/// Middle-left alignment
		/// </summary>
		public static StringFormat MiddleLeft 
		{
			get { return middleleft; }
		}

		/// <summary>
		/// Middle-right alignment
		/// </summary>
		public static StringFormat MiddleRight 
		{
			get { return middleright; }
		}

		/// <summary>
		/// Top-center alignment
		/// </summary>
		public static StringFormat TopCenter 
		{
			get { return topcenter; }
		}

		/// <summary>
		/// Middle-center alignment
		/// </summary>
		public static StringFormat MiddleCenter 
		{
			get { return middlecenter; }
		}

		/// <summary>
		/// Top-right alignment
		/// </summary>
		public static StringFormat TopRight 
		{
			get { return topright; }
		}


		/// <summary>
		/// Every member is static, so the type is never instantiated.
		/// </summary>
		private GraphicObjects()
		{
		}

		/// <summary>
		/// Runs once, before the first static member is used. The border colors must be set before
		/// darkPen and lightPen are built from them.
		/// </summary>
		static GraphicObjects()
		{
			// The last argument is the GDI character set, here 0 (ANSI).
			font = new Font("Times New Roman", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(0)));
			
			darkBlueColor = Color.FromArgb(0, 101, 159);
			lightBlueColor = Color.FromArgb(189, 212, 238);
			orangeColor = Color.FromArgb(255, 127, 0);

			darkBlueBorderColor = Color.FromArgb(0, 67, 106);
			lightBlueBorderColor = Color.FromArgb(81, 190, 255);

			brush = new SolidBrush(Color.Black);

			// Uses the shared black brush's color at width 1.
			pen = new Pen(brush, 1f);
			darkPen = new Pen(new SolidBrush(darkBlueBorderColor), 1f);
			lightPen = new Pen(new SolidBrush(lightBlueBorderColor), 1f);


			// StringFormat's initialization
			topleft = null;
			middleleft = null;
			middlecenter = null;
			middleright = null;
			topcenter = null;
			topright = null;
			// The formats are reset to null first because Initialize only builds a format whose
			// field is still null.
			Initialize();

            // The handler is attached before ChangeTheme so later theme switches update the pens.
            Themes.Theme.ThemeChanged += ThemeChanged;
            // theme is still null while ChangeTheme runs, so any ThemeChanged raised inside it
            // leaves the pens unchanged.
            theme = Themes.Theme.ChangeTheme(Themes.Theme.ThemeType.Gray);
            // Applies the gray theme's colors now that theme is assigned.
            ThemeChanged(null, null);
        }


        private static void ThemeChanged(object sender, System.EventArgs e)
        {
            // Until a theme is set, the pens keep the border colors from the static constructor.
            if (theme != null)
            {
                // Assigns new Pen objects, so code that kept the earlier DarkPen or LightPen
                // reference still draws with the old color.
                darkPen = new Pen(new SolidBrush(theme.Dark), 1f);
                lightPen = new Pen(new SolidBrush(theme.Light), 1f);
            }

        }


        /// <summary>
		/// StringFormat's initialization 
		/// </summary>
		public static void Initialize()
		{
			/// Middle-Center alignment
			if (middlecenter == null)
			{
				// Each format is created only when its field is null. Repeated calls to Initialize
				// therefore keep the existing shared instances.
				middlecenter = new StringFormat();
				middlecenter.Alignment = StringAlignment.Center;
				middlecenter.LineAlignment = StringAlignment.Center;

			}

			/// Top-Left alignment
			if (topleft == null)
			{
				topleft = new StringFormat();
				topleft.Alignment = StringAlignment.Near;
				topleft.LineAlignment = StringAlignment.Near;
			}

			/// Middle-Right alignment
			if (middleright == null)
			{
				middleright = new StringFormat();
				middleright.Alignment = StringAlignment.Far;
				middleright.LineAlignment = StringAlignment.Center;
			}

			/// Middle-Left alignment
			if (middleleft == null)
			{
				middleleft = new StringFormat();
				middleleft.Alignment = StringAlignment.Near;
				middleleft.LineAlignment = StringAlignment.Center;
			}

			/// Top-Center alignment
			if (topcenter == null)
			{
				topcenter = new StringFormat();
				topcenter.Alignment = StringAlignment.Center;
				topcenter.LineAlignment = StringAlignment.Near;
			}

			/// Top-Right alignment
			if (topright == null)
			{
				topright = new StringFormat();
				topright.Alignment = StringAlignment.Far;
				topright.LineAlignment = StringAlignment.Near;
			}

		}
	}
}
