/*
 * A WinForms user control for choosing a period in one of two ways: by date (a single day or a
 * from–to range) or by repertorium number (a single number or a from–to range). The two top-level
 * radio buttons sit in separate panels, so their CheckedChanged handlers clear each other by hand.
 * Those handlers enable one side's inputs and disable the other's, while the inner radio buttons
 * switch between the single input and the range inputs. Groups and Operations read the current
 * choice and pass the picked dates or the raw number text to the matching Create overload.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using FENLETEC.Classes;
namespace FENLETEC.Controls
{
	public sealed class PeriodSelection : System.Windows.Forms.UserControl
	{
		private System.Windows.Forms.RadioButton DateRadioButton;
		private System.Windows.Forms.RadioButton NumberRadioButton;
		private System.Windows.Forms.GroupBox DateGroupBox;
		private System.Windows.Forms.GroupBox NumberGroupBox;
		private System.Windows.Forms.Label DateFromLabel;
		private System.Windows.Forms.Label DateDayLabel;
		private System.Windows.Forms.Label DateToLabel;
		private System.Windows.Forms.DateTimePicker DateDay;
		private System.Windows.Forms.DateTimePicker DateFrom;
		private System.Windows.Forms.DateTimePicker DateTo;
		private System.Windows.Forms.RadioButton DateDayRadioButton;
		private System.Windows.Forms.RadioButton DateFromToRadioButton;
		private System.Windows.Forms.Label NumberToLabel;
		private System.Windows.Forms.Label NumberSingleLabel;
		private System.Windows.Forms.Label NumberFromLabel;
		private System.Windows.Forms.RadioButton NumberFromToRadioButton;
		private System.Windows.Forms.RadioButton NumberSingleRadioButton;
		private System.Windows.Forms.Panel NumberPanel;
		private System.Windows.Forms.Panel DatePanel;
		private System.Windows.Forms.GroupBox WyborOkresuGroupBox;
		private FENLETEC.Classes.RepertoriumNumbers numbers;
		/// <summary>
		/// Assigned through the Dates setter, which also resets all three pickers to the current
		/// time.
		/// </summary>
		private FENLETEC.Classes.RepertoriumDates dates;
		private FENLETEC.Controls.Common.RepertoriumNumberTextBox NumberSingle;
		private FENLETEC.Controls.Common.RepertoriumNumberTextBox NumberFrom;
		private FENLETEC.Controls.Common.RepertoriumNumberTextBox NumberTo;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Rebuilt from the controls on every read and not cached; exceptions from Create reach the
		/// caller.
		/// </summary>
		public FENLETEC.Classes.RepertoriumGroups Groups
		{
			get
			{
				return this.GetGroups();
			}
		}
		public FENLETEC.Classes.RepertoriumOperations Operations
		{
			get
			{
				return this.GetOperations();
			}
		}
		public FENLETEC.Classes.RepertoriumNumbers Numbers
		{
			get
			{
				return this.numbers;
			}
			set
			{
				this.numbers = value;
				this.InitializeNumbers();
			}
		}
		public FENLETEC.Classes.RepertoriumDates Dates
		{
			get
			{
				return this.dates;
			}
			set
			{
				this.dates = value;
				this.InitializeDates();
			}
		}
		/// <summary>
		/// IsDate and IsNumber exclude each other only because each top-level handler unchecks the
		/// other button. WinForms groups radio buttons per container, and these two buttons are in
		/// different panels.
		/// </summary>
		public bool IsDate
		{
			get
			{
				return this.DateRadioButton.Checked;
			}
		}
		public bool IsNumber
		{
			get
			{
				return this.NumberRadioButton.Checked;
			}
		}
		public bool IsDateDay
		{
			get
			{
				return this.DateDayRadioButton.Checked;
			}
		}
		public bool IsDateFromTo
		{
			get
			{
				return this.DateFromToRadioButton.Checked;
			}
		}
		public bool IsNumberSingle
		{
			get
			{
				return this.NumberSingleRadioButton.Checked;
			}
		}
		public bool IsNumberFromTo
		{
			get
			{
				return this.NumberFromToRadioButton.Checked;
			}
		}

		public DateTime Day
		{
			get { return DateDay.Value; }
			// A value below MinDate snaps to MinDate. Any exception thrown by the picker is
			// swallowed, so the picker keeps its earlier value.
			set
			{
				try
				{
					if (value < DateDay.MinDate)
						DateDay.Value = DateDay.MinDate;
					else DateDay.Value = value;

					if (value > DateDay.MaxDate)
						DateDay.Value = DateDay.MaxDate;
				}
				catch 
				{ }
			}
		}
		public DateTime DayFrom
		{
			get { return DateFrom.Value; }
			// Follows the same clamp-and-swallow pattern as Day, writing to the From picker.
			set
			{
				try
				{
					if (value < DateDay.MinDate)
						DateFrom.Value = DateFrom.MinDate;
					else DateFrom.Value = value;

					if (value > DateDay.MaxDate)
						DateFrom.Value = DateFrom.MaxDate;
				}
				catch
				{ }
			}
		}
		public DateTime DayTo
		{
			get { return DateTo.Value; }
			set
			{
				try
				{
					if (value < DateDay.MinDate)
						DateTo.Value = DateTo.MinDate;
					else DateTo.Value = value;

					if (value > DateTo.MaxDate)
						DateTo.Value = DateTo.MaxDate;
				}
				catch
				{ }
			}
		}
		/// <summary>
		/// Plain text of the box, not parsed here; GetGroups and GetOperations pass this same text
		/// to Create.
		/// </summary>
		public String SingleNumber
		{
			get { return NumberSingle.Text; }
			set	{ NumberSingle.Text = value; }
		}
		public String FromNumber
		{
			get { return NumberFrom.Text; }
			set { NumberFrom.Text = value; }
		}
		public String ToNumber
		{
			get { return NumberTo.Text; }
			set { NumberTo.Text = value; }
		}

		/// <summary>
		/// InitializeComponent must run first because every later step uses the controls it
		/// creates. Handlers are attached afterwards, so the designer's initial Checked values do
		/// not fire them. That leaves the designer's starting state: date mode with the single day
		/// active, and the number side disabled.
		/// </summary>
		public PeriodSelection()
		{
			InitializeComponent();
			InitializeHandlers();
			InitializeDateTimePickers();
			InitializeNumeryRepertorium();
		}
		private void InitializeHandlers()
		{
			DateRadioButton.CheckedChanged += new System.EventHandler(DateRadioButton_CheckedChanged);
			NumberRadioButton.CheckedChanged += new System.EventHandler(NumberRadioButton_CheckedChanged);
			DateFromToRadioButton.CheckedChanged += new System.EventHandler(DateFromToRadioButton_CheckedChanged);
			DateDayRadioButton.CheckedChanged += new System.EventHandler(DateDayRadioButton_CheckedChanged);
			NumberFromToRadioButton.CheckedChanged += new System.EventHandler(NumberFromToRadioButton_CheckedChanged);
			NumberSingleRadioButton.CheckedChanged += new System.EventHandler(NumberSingleRadioButton_CheckedChanged);
		}
		private void InitializeDateTimePickers()
		{
			// The designer sets Format to Custom, which makes this day-month-year pattern take
			// effect. The pickers then start at MinDate until Dates is assigned.
			DateDay.CustomFormat = "dd-MM-yyyy";
			DateFrom.CustomFormat = "dd-MM-yyyy";
			DateTo.CustomFormat = "dd-MM-yyyy";
			DateDay.Value = DateDay.MinDate;
			DateFrom.Value = DateDay.MinDate;
			DateTo.Value = DateDay.MinDate;
		}
		private void InitializeNumeryRepertorium()
		{
			// Builds a number from "0/" followed by the current year and assigns the same value to
			// all three number boxes.
			FENLETEC.Classes.BasicData.NumerRepertorium num = new FENLETEC.Classes.BasicData.NumerRepertorium("0/" + DateTime.Today.Year.ToString());
			NumberFrom.NumerRepertorium = num;
			NumberTo.NumerRepertorium = num;
			NumberSingle.NumerRepertorium = num;
		}

		/// <summary>
		/// Date mode takes the day if its radio is checked, otherwise the from–to pair. Any other
		/// state counts as number mode, where the single text is used if its radio is checked,
		/// otherwise the from–to texts.
		/// </summary>
		private FENLETEC.Classes.RepertoriumGroups GetGroups()
		{
			try
			{
				if (DateRadioButton.Checked)
				{
					if (DateDayRadioButton.Checked)
						return FENLETEC.Classes.RepertoriumGroups.Create(DateDay.Value);
					else
						return FENLETEC.Classes.RepertoriumGroups.Create(DateFrom.Value, DateTo.Value);
				}
				else
				{
					if (NumberSingleRadioButton.Checked)
						return FENLETEC.Classes.RepertoriumGroups.Create(NumberSingle.Text);
					else
						return FENLETEC.Classes.RepertoriumGroups.Create(NumberFrom.Text, NumberTo.Text);
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		/// <summary>
		/// Makes the same choice as GetGroups, but builds RepertoriumOperations.
		/// </summary>
		private FENLETEC.Classes.RepertoriumOperations GetOperations()
		{
			try
			{
				if (DateRadioButton.Checked)
				{
					if (DateDayRadioButton.Checked)
						return FENLETEC.Classes.RepertoriumOperations.Create(DateDay.Value);
					else
						return FENLETEC.Classes.RepertoriumOperations.Create(DateFrom.Value, DateTo.Value);
				}
				else
				{
					if (NumberSingleRadioButton.Checked)
						return FENLETEC.Classes.RepertoriumOperations.Create(NumberSingle.Text);
					else
						return FENLETEC.Classes.RepertoriumOperations.Create(NumberFrom.Text, NumberTo.Text);
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		private void InitializeNumbers()
		{
		}
		/// <summary>
		/// DateTime.Now includes the time of day, so Day, DayFrom and DayTo return it until the
		/// user edits them.
		/// </summary>
		private void InitializeDates()
		{
			DateDay.Value = DateTime.Now;
			DateFrom.Value = DateTime.Now;
			DateTo.Value = DateTime.Now;
		}
		/// <summary>
		/// The next six helpers each toggle one set of inputs. DateEnabled and NumberEnabled
		/// combine them.
		/// </summary>
		private void DateRadioButtonsEnabled(bool enabled)
		{
			DateFromToRadioButton.Enabled = enabled;
			DateDayRadioButton.Enabled = enabled;
		}
		private void DateFromToEnabled(bool enabled)
		{
			DateFrom.Enabled = enabled;
			DateTo.Enabled = enabled;
		}
		private void DateDayEnabled(bool enabled)
		{
			DateDay.Enabled = enabled;
		}
		private void NumberRadioButtonsEnabled(bool enabled)
		{
			NumberFromToRadioButton.Enabled = enabled;
			NumberSingleRadioButton.Enabled = enabled;
		}
		private void NumberFromToEnabled(bool enabled)
		{
			NumberFrom.Enabled = enabled;
			NumberTo.Enabled = enabled;
		}
		private void NumberSingleEnabled(bool enabled)
		{
			NumberSingle.Enabled = enabled;
		}
		/// <summary>
		/// First every date input follows the flag. When enabling, the inactive input is then
		/// switched off again. For example, with the day radio checked, DateFrom and DateTo end up
		/// disabled and DateDay enabled. When disabling, the inner radio keeps its state for the
		/// next time.
		/// </summary>
		private void DateEnabled(bool enabled)
		{
			DateRadioButtonsEnabled(enabled);
			DateFromToEnabled(enabled);
			DateDayEnabled(enabled);
			if (enabled)
			{
				if (DateFromToRadioButton.Checked)
				{
					DateFromToEnabled(true);
					DateDayEnabled(false);
				}
				else
				{
					DateFromToEnabled(false);
					DateDayEnabled(true);
				}
			}
		}
		/// <summary>
		/// Mirrors DateEnabled for the number side, with from–to against single.
		/// </summary>
		private void NumberEnabled(bool enabled)
		{
			NumberRadioButtonsEnabled(enabled);
			NumberFromToEnabled(enabled);
			NumberSingleEnabled(enabled);
			if (enabled)
			{
				if (NumberFromToRadioButton.Checked)
				{
					NumberFromToEnabled(true);
					NumberSingleEnabled(false);
				}
				else
				{
					NumberFromToEnabled(false);
					NumberSingleEnabled(true);
				}
			}
		}

		/// <summary>
		/// Acts only when the button becomes checked. Unchecking NumberRadioButton fires that
		/// button's handler with Checked false, which does nothing, so the two handlers do not
		/// loop.
		/// </summary>
		private void DateRadioButton_CheckedChanged(object sender, System.EventArgs e)
		{
			if (DateRadioButton.Checked)
			{
				DateEnabled(true);
				NumberEnabled(false);
				NumberRadioButton.Checked = false;
			}
		}
		/// <summary>
		/// Mirror of the date handler: disables the date side and clears DateRadioButton.
		/// </summary>
		private void NumberRadioButton_CheckedChanged(object sender, System.EventArgs e)
		{
			if (NumberRadioButton.Checked)
			{
				DateEnabled(false);
				NumberEnabled(true);
				DateRadioButton.Checked = false;
			}
		}
		/// <summary>
		/// The inner date radios share DateGroupBox, so WinForms unchecks the sibling
		/// automatically. Only the newly checked one needs to swap which inputs are enabled.
		/// </summary>
		private void DateFromToRadioButton_CheckedChanged(object sender, System.EventArgs e)
		{
			if (DateFromToRadioButton.Checked)
			{
				DateFromToEnabled(true);
				DateDayEnabled(false);
			}
		}
		private void DateDayRadioButton_CheckedChanged(object sender, System.EventArgs e)
		{
			if (DateDayRadioButton.Checked)
			{
				DateFromToEnabled(false);
				DateDayEnabled(true);
			}
		}
		/// <summary>
		/// The inner number radios share NumberGroupBox and toggle the same way between the from–to
		/// boxes and the single box.
		/// </summary>
		private void NumberFromToRadioButton_CheckedChanged(object sender, System.EventArgs e)
		{
			if (NumberFromToRadioButton.Checked)
			{
				NumberFromToEnabled(true);
				NumberSingleEnabled(false);
			}
		}
		private void NumberSingleRadioButton_CheckedChanged(object sender, System.EventArgs e)
		{
			if (NumberSingleRadioButton.Checked)
			{
				NumberFromToEnabled(false);
				NumberSingleEnabled(true);
			}
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			// The base call runs whether disposing is true or false, and releases the control's
			// own resources and its child controls.
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			FENLETEC.Classes.BasicData.NumerRepertorium numerRepertorium1 = new FENLETEC.Classes.BasicData.NumerRepertorium();
			FENLETEC.Classes.BasicData.NumerRepertorium numerRepertorium2 = new FENLETEC.Classes.BasicData.NumerRepertorium();
			FENLETEC.Classes.BasicData.NumerRepertorium numerRepertorium3 = new FENLETEC.Classes.BasicData.NumerRepertorium();
			this.DateRadioButton = new System.Windows.Forms.RadioButton();
			this.NumberRadioButton = new System.Windows.Forms.RadioButton();
			this.DateGroupBox = new System.Windows.Forms.GroupBox();
			this.DateTo = new System.Windows.Forms.DateTimePicker();
			this.DateFrom = new System.Windows.Forms.DateTimePicker();
			this.DateDay = new System.Windows.Forms.DateTimePicker();
			this.DateToLabel = new System.Windows.Forms.Label();
			this.DateDayLabel = new System.Windows.Forms.Label();
			this.DateFromLabel = new System.Windows.Forms.Label();
			this.DateFromToRadioButton = new System.Windows.Forms.RadioButton();
			this.DateDayRadioButton = new System.Windows.Forms.RadioButton();
			this.NumberGroupBox = new System.Windows.Forms.GroupBox();
			this.NumberTo = new FENLETEC.Controls.Common.RepertoriumNumberTextBox();
			this.NumberFrom = new FENLETEC.Controls.Common.RepertoriumNumberTextBox();
			this.NumberSingle = new FENLETEC.Controls.Common.RepertoriumNumberTextBox();
			this.NumberToLabel = new System.Windows.Forms.Label();
			this.NumberSingleLabel = new System.Windows.Forms.Label();
			this.NumberFromLabel = new System.Windows.Forms.Label();
			this.NumberFromToRadioButton = new System.Windows.Forms.RadioButton();
			this.NumberSingleRadioButton = new System.Windows.Forms.RadioButton();
			this.NumberPanel = new System.Windows.Forms.Panel();
			this.DatePanel = new System.Windows.Forms.Panel();
			this.WyborOkresuGroupBox = new System.Windows.Forms.GroupBox();
			this.DateGroupBox.SuspendLayout();
			this.NumberGroupBox.SuspendLayout();
			this.NumberPanel.SuspendLayout();
			this.DatePanel.SuspendLayout();
			this.WyborOkresuGroupBox.SuspendLayout();
			this.SuspendLayout();
			// 
			// DateRadioButton
			// 
			this.DateRadioButton.Checked = true;
			this.DateRadioButton.ForeColor = System.Drawing.Color.Black;
			this.DateRadioButton.Location = new System.Drawing.Point(48, 8);
			this.DateRadioButton.Name = "DateRadioButton";
			this.DateRadioButton.Size = new System.Drawing.Size(176, 24);
			this.DateRadioButton.TabIndex = 0;
			this.DateRadioButton.TabStop = true;
			this.DateRadioButton.Text = "Według daty";
			// 
			// NumberRadioButton
			// 
			this.NumberRadioButton.ForeColor = System.Drawing.Color.Black;
			this.NumberRadioButton.Location = new System.Drawing.Point(48, 8);
			this.NumberRadioButton.Name = "NumberRadioButton";
			this.NumberRadioButton.Size = new System.Drawing.Size(176, 24);
			this.NumberRadioButton.TabIndex = 0;
			this.NumberRadioButton.Text = "Według numerów repertorium";
			// 
			// DateGroupBox
			// 
			this.DateGroupBox.Controls.Add(this.DateTo);
			this.DateGroupBox.Controls.Add(this.DateFrom);
			this.DateGroupBox.Controls.Add(this.DateDay);
			this.DateGroupBox.Controls.Add(this.DateToLabel);
			this.DateGroupBox.Controls.Add(this.DateDayLabel);
			this.DateGroupBox.Controls.Add(this.DateFromLabel);
			this.DateGroupBox.Controls.Add(this.DateFromToRadioButton);
			this.DateGroupBox.Controls.Add(this.DateDayRadioButton);
			this.DateGroupBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.DateGroupBox.ForeColor = System.Drawing.Color.OrangeRed;
			this.DateGroupBox.Location = new System.Drawing.Point(8, 32);
			this.DateGroupBox.Name = "DateGroupBox";
			this.DateGroupBox.Size = new System.Drawing.Size(256, 100);
			this.DateGroupBox.TabIndex = 1;
			this.DateGroupBox.TabStop = false;
			this.DateGroupBox.Text = "Zakres czasu";
			// 
			// DateTo
			// 
			this.DateTo.Enabled = false;
			this.DateTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.DateTo.Location = new System.Drawing.Point(160, 24);
			this.DateTo.Name = "DateTo";
			this.DateTo.Size = new System.Drawing.Size(88, 21);
			this.DateTo.TabIndex = 3;
			this.DateTo.Value = new System.DateTime(2003, 11, 20, 0, 0, 0, 0);
			// 
			// DateFrom
			// 
			this.DateFrom.Enabled = false;
			this.DateFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.DateFrom.Location = new System.Drawing.Point(48, 24);
			this.DateFrom.Name = "DateFrom";
			this.DateFrom.Size = new System.Drawing.Size(88, 21);
			this.DateFrom.TabIndex = 2;
			this.DateFrom.Value = new System.DateTime(2003, 11, 20, 0, 0, 0, 0);
			// 
			// DateDay
			// 
			this.DateDay.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.DateDay.Location = new System.Drawing.Point(80, 64);
			this.DateDay.Name = "DateDay";
			this.DateDay.Size = new System.Drawing.Size(88, 21);
			this.DateDay.TabIndex = 4;
			this.DateDay.Value = new System.DateTime(2003, 11, 20, 0, 0, 0, 0);
			// 
			// DateToLabel
			// 
			this.DateToLabel.ForeColor = System.Drawing.Color.Black;
			this.DateToLabel.Location = new System.Drawing.Point(136, 24);
			this.DateToLabel.Name = "DateToLabel";
			this.DateToLabel.Size = new System.Drawing.Size(24, 20);
			this.DateToLabel.TabIndex = 3;
			this.DateToLabel.Text = "Do";
			this.DateToLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// DateDayLabel
			// 
			this.DateDayLabel.ForeColor = System.Drawing.Color.Black;
			this.DateDayLabel.Location = new System.Drawing.Point(24, 64);
			this.DateDayLabel.Name = "DateDayLabel";
			this.DateDayLabel.Size = new System.Drawing.Size(56, 23);
			this.DateDayLabel.TabIndex = 6;
			this.DateDayLabel.Text = "Za dzień";
			this.DateDayLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// DateFromLabel
			// 
			this.DateFromLabel.ForeColor = System.Drawing.Color.Black;
			this.DateFromLabel.Location = new System.Drawing.Point(24, 24);
			this.DateFromLabel.Name = "DateFromLabel";
			this.DateFromLabel.Size = new System.Drawing.Size(24, 20);
			this.DateFromLabel.TabIndex = 1;
			this.DateFromLabel.Text = "Od";
			this.DateFromLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// DateFromToRadioButton
			// 
			this.DateFromToRadioButton.Location = new System.Drawing.Point(8, 24);
			this.DateFromToRadioButton.Name = "DateFromToRadioButton";
			this.DateFromToRadioButton.Size = new System.Drawing.Size(16, 20);
			this.DateFromToRadioButton.TabIndex = 0;
			// 
			// DateDayRadioButton
			// 
			this.DateDayRadioButton.Checked = true;
			this.DateDayRadioButton.Location = new System.Drawing.Point(8, 64);
			this.DateDayRadioButton.Name = "DateDayRadioButton";
			this.DateDayRadioButton.Size = new System.Drawing.Size(16, 20);
			this.DateDayRadioButton.TabIndex = 1;
			this.DateDayRadioButton.TabStop = true;
			// 
			// NumberGroupBox
			// 
			this.NumberGroupBox.Controls.Add(this.NumberTo);
			this.NumberGroupBox.Controls.Add(this.NumberFrom);
			this.NumberGroupBox.Controls.Add(this.NumberSingle);
			this.NumberGroupBox.Controls.Add(this.NumberToLabel);
			this.NumberGroupBox.Controls.Add(this.NumberSingleLabel);
			this.NumberGroupBox.Controls.Add(this.NumberFromLabel);
			this.NumberGroupBox.Controls.Add(this.NumberFromToRadioButton);
			this.NumberGroupBox.Controls.Add(this.NumberSingleRadioButton);
			this.NumberGroupBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.NumberGroupBox.ForeColor = System.Drawing.Color.OrangeRed;
			this.NumberGroupBox.Location = new System.Drawing.Point(8, 32);
			this.NumberGroupBox.Name = "NumberGroupBox";
			this.NumberGroupBox.Size = new System.Drawing.Size(256, 100);
			this.NumberGroupBox.TabIndex = 1;
			this.NumberGroupBox.TabStop = false;
			this.NumberGroupBox.Text = "Zakres numerów repertorium";
			// 
			// NumberTo
			// 
			this.NumberTo.Check = false;
			this.NumberTo.Cursor = System.Windows.Forms.Cursors.Arrow;
			this.NumberTo.Enabled = false;
			this.NumberTo.Location = new System.Drawing.Point(160, 24);
			this.NumberTo.Name = "NumberTo";
			numerRepertorium1.Inicjaly = "";
			numerRepertorium1.Numer = 1;
			numerRepertorium1.Poprawka = 0;
			numerRepertorium1.Rok = 2004;
			numerRepertorium1.Typ = FENLETEC.Classes.BasicData.NumerRepertorium.TypNumeruRepertorium.Inne;
			this.NumberTo.NumerRepertorium = numerRepertorium1;
			this.NumberTo.Size = new System.Drawing.Size(84, 21);
			this.NumberTo.TabIndex = 3;
			this.NumberTo.Text = "1/2004";
			this.NumberTo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// NumberFrom
			// 
			this.NumberFrom.Check = false;
			this.NumberFrom.Cursor = System.Windows.Forms.Cursors.Arrow;
			this.NumberFrom.Enabled = false;
			this.NumberFrom.Location = new System.Drawing.Point(48, 24);
			this.NumberFrom.Name = "NumberFrom";
			numerRepertorium2.Inicjaly = "";
			numerRepertorium2.Numer = 1;
			numerRepertorium2.Poprawka = 0;
			numerRepertorium2.Rok = 2004;
			numerRepertorium2.Typ = FENLETEC.Classes.BasicData.NumerRepertorium.TypNumeruRepertorium.Inne;
			this.NumberFrom.NumerRepertorium = numerRepertorium2;
			this.NumberFrom.Size = new System.Drawing.Size(84, 21);
			this.NumberFrom.TabIndex = 2;
			this.NumberFrom.Text = "1/2004";
			this.NumberFrom.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// NumberSingle
			// 
			this.NumberSingle.Check = false;
			this.NumberSingle.Cursor = System.Windows.Forms.Cursors.Arrow;
			this.NumberSingle.Enabled = false;
			this.NumberSingle.Location = new System.Drawing.Point(128, 64);
			this.NumberSingle.Name = "NumberSingle";
			numerRepertorium3.Inicjaly = "";
			numerRepertorium3.Numer = 1;
			numerRepertorium3.Poprawka = 0;
			numerRepertorium3.Rok = 2004;
			numerRepertorium3.Typ = FENLETEC.Classes.BasicData.NumerRepertorium.TypNumeruRepertorium.Inne;
			this.NumberSingle.NumerRepertorium = numerRepertorium3;
			this.NumberSingle.Size = new System.Drawing.Size(84, 21);
			this.NumberSingle.TabIndex = 4;
			this.NumberSingle.Text = "1/2004";
			this.NumberSingle.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// NumberToLabel
			// 
			this.NumberToLabel.ForeColor = System.Drawing.Color.Black;
			this.NumberToLabel.Location = new System.Drawing.Point(136, 24);
			this.NumberToLabel.Name = "NumberToLabel";
			this.NumberToLabel.Size = new System.Drawing.Size(24, 20);
			this.NumberToLabel.TabIndex = 3;
			this.NumberToLabel.Text = "Do";
			this.NumberToLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// NumberSingleLabel
			// 
			this.NumberSingleLabel.ForeColor = System.Drawing.Color.Black;
			this.NumberSingleLabel.Location = new System.Drawing.Point(24, 64);
			this.NumberSingleLabel.Name = "NumberSingleLabel";
			this.NumberSingleLabel.Size = new System.Drawing.Size(104, 23);
			this.NumberSingleLabel.TabIndex = 6;
			this.NumberSingleLabel.Text = "Numer repertorium";
			this.NumberSingleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// NumberFromLabel
			// 
			this.NumberFromLabel.ForeColor = System.Drawing.Color.Black;
			this.NumberFromLabel.Location = new System.Drawing.Point(24, 24);
			this.NumberFromLabel.Name = "NumberFromLabel";
			this.NumberFromLabel.Size = new System.Drawing.Size(24, 20);
			this.NumberFromLabel.TabIndex = 1;
			this.NumberFromLabel.Text = "Od";
			this.NumberFromLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// NumberFromToRadioButton
			// 
			this.NumberFromToRadioButton.Checked = true;
			this.NumberFromToRadioButton.Enabled = false;
			this.NumberFromToRadioButton.Location = new System.Drawing.Point(8, 24);
			this.NumberFromToRadioButton.Name = "NumberFromToRadioButton";
			this.NumberFromToRadioButton.Size = new System.Drawing.Size(16, 20);
			this.NumberFromToRadioButton.TabIndex = 0;
			this.NumberFromToRadioButton.TabStop = true;
			// 
			// NumberSingleRadioButton
			// 
			this.NumberSingleRadioButton.Enabled = false;
			this.NumberSingleRadioButton.Location = new System.Drawing.Point(8, 64);
			this.NumberSingleRadioButton.Name = "NumberSingleRadioButton";
			this.NumberSingleRadioButton.Size = new System.Drawing.Size(16, 20);
			this.NumberSingleRadioButton.TabIndex = 1;
			// 
			// NumberPanel
			// 
			this.NumberPanel.Controls.Add(this.NumberGroupBox);
			this.NumberPanel.Controls.Add(this.NumberRadioButton);
			this.NumberPanel.ForeColor = System.Drawing.Color.Transparent;
			this.NumberPanel.Location = new System.Drawing.Point(272, 24);
			this.NumberPanel.Name = "NumberPanel";
			this.NumberPanel.Size = new System.Drawing.Size(272, 144);
			this.NumberPanel.TabIndex = 1;
			// 
			// DatePanel
			// 
			this.DatePanel.Controls.Add(this.DateRadioButton);
			this.DatePanel.Controls.Add(this.DateGroupBox);
			this.DatePanel.ForeColor = System.Drawing.Color.Transparent;
			this.DatePanel.Location = new System.Drawing.Point(8, 24);
			this.DatePanel.Name = "DatePanel";
			this.DatePanel.Size = new System.Drawing.Size(274, 144);
			this.DatePanel.TabIndex = 0;
			// 
			// WyborOkresuGroupBox
			// 
			this.WyborOkresuGroupBox.Controls.Add(this.NumberPanel);
			this.WyborOkresuGroupBox.Controls.Add(this.DatePanel);
			this.WyborOkresuGroupBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.WyborOkresuGroupBox.ForeColor = System.Drawing.Color.OrangeRed;
			this.WyborOkresuGroupBox.Location = new System.Drawing.Point(0, 0);
			this.WyborOkresuGroupBox.Name = "WyborOkresuGroupBox";
			this.WyborOkresuGroupBox.Size = new System.Drawing.Size(552, 176);
			this.WyborOkresuGroupBox.TabIndex = 0;
			this.WyborOkresuGroupBox.TabStop = false;
			this.WyborOkresuGroupBox.Text = "Wybór okresu";
			// 
			// PeriodSelection
			// 
			this.Controls.Add(this.WyborOkresuGroupBox);
			this.Name = "PeriodSelection";
			this.Size = new System.Drawing.Size(552, 176);
			this.DateGroupBox.ResumeLayout(false);
			this.NumberGroupBox.ResumeLayout(false);
			this.NumberGroupBox.PerformLayout();
			this.NumberPanel.ResumeLayout(false);
			this.DatePanel.ResumeLayout(false);
			this.WyborOkresuGroupBox.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
