using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Runtime.InteropServices;
using Bralerio.Shared;

namespace Bralerio.Windows.Forms
{
	/// <summary>
	/// Summary description for LANRERODateTime.
	/// </summary>
	public class DateTimePicker : UserControl
	{
		#region --- VARIABLE DECLARATION ----

        private const string ERROR_MESSAGE = "Please enter a valid date.";
        private const string DATE_SEPERATORS = "-/ .";
        private const string DATE_INTERNATIONAL = "dd MMM yyyy";
        private const string DATE_BRITISH = "dd/MM/yyyy";
        private const string CUSTOM_CATEGORY = "Bralerio";

        private bool bShowErrorMessage = false;
        private string sErrorMessage = ERROR_MESSAGE;
        private string sDateSeperators = DATE_SEPERATORS;
        private System.Windows.Forms.DateTimePicker dtpDate;

        private System.Windows.Forms.TextBox txtBox;
        private System.Windows.Forms.Label lblDay;
        bool bAllowBlankDate = false;

        private Font orignalFont;
        private bool showWeekDay = false;

        private System.ComponentModel.Container components = null;

        [DllImport("msvcr70.dll", EntryPoint = "_controlfp", CallingConvention = CallingConvention.Cdecl)]
        public static extern int _controlfp(int n, int mask);

		#endregion

        #region --- EVENTS DECLARATION -----

        ///<summary>
        ///Raised when the drop down calendar closes.
        ///</summary>
        public event EventHandler CloseUp;

        ///<summary>
        ///Raised when the drop down calendar is shown.
        ///</summary>
        public event EventHandler DropDown;

        ///<summary>
        ///Raised when the selected date changes.
        ///</summary>
        public event EventHandler ValueChanged;

        ///<summary>
        ///Determines whether the current selected value can be set to blank.
        ///</summary>
        [CategoryAttribute(CUSTOM_CATEGORY), BrowsableAttribute(true),
            DescriptionAttribute("Determine whether the value of date control can be blank."), DefaultValue(false)]
        public bool AllowBlankDate
        {
            get {return bAllowBlankDate;}
            set {bAllowBlankDate=value;}
        }

        ///<summary>
        ///Determines whether the current selected date is empty or not.
        ///</summary>
        [CategoryAttribute(CUSTOM_CATEGORY), BrowsableAttribute(false),
            DescriptionAttribute("Determine whether the date control is having any value."), DefaultValue(false)]
        public bool IsEmpty
        {
            get 
            {
                // The control is empty only when the text box is empty; Value still returns the
                // picker's last date in that case.
                if(txtBox.TextLength==0)
                    return true;
                else
                    return false;
            }
        }
        
        ///<summary>
        ///The font used to display the calendar.
        ///</summary>
        [CategoryAttribute(CUSTOM_CATEGORY), BrowsableAttribute(true), 
        DescriptionAttribute("The font used to display the calendar.")]
        public Font CalendarFont
        {
            get { return dtpDate.CalendarFont; }
            set { dtpDate.CalendarFont = value; }
        }

        ///<summary>
        ///The background color displayed within the month.
        ///</summary>
        [CategoryAttribute(CUSTOM_CATEGORY), BrowsableAttribute(true), DefaultValue(KnownColor.Window),
        DescriptionAttribute("The background color displayed within the month.")]
        public Color CalendarMonthBackground
        {
            get { return dtpDate.CalendarMonthBackground; }
            set { dtpDate.CalendarMonthBackground = value; }
        }

        ///<summary>
        ///The background color displayed in the calendar's title.
        ///</summary>
        [CategoryAttribute(CUSTOM_CATEGORY), BrowsableAttribute(true), DefaultValue(KnownColor.ActiveCaption),
        DescriptionAttribute("The background color displayed in the calendar's title.")]
        public Color CalendarTitleBackColor
        {
            get { return dtpDate.CalendarTitleBackColor; }
            set { dtpDate.CalendarTitleBackColor = value; }
        }

        ///<summary>
        ///The color used to display text within the calendar's title.
        ///</summary>
        [CategoryAttribute(CUSTOM_CATEGORY), BrowsableAttribute(true), DefaultValue(KnownColor.ActiveCaptionText),
            DescriptionAttribute("The color used to display text within the calendar's title.")]
        public Color CalendarTitleForeColor
        {
            get { return dtpDate.CalendarTitleForeColor; }
            set { dtpDate.CalendarTitleForeColor = value; }
        }

        ///<summary>
        ///The color used to diplay header day and trailing day text. Header and traling days are the days from the 
        ///previous and following months that appear on the current month calendar. 
        ///</summary>
        [CategoryAttribute(CUSTOM_CATEGORY), BrowsableAttribute(true), DefaultValue(KnownColor.GrayText),
        DescriptionAttribute("The color used to diplay header day and trailing day text. Header and traling days are the days from the previous and following months that appear on the current month calendar.")]
        public Color CalendarTrailingForeColor
        {
            get { return dtpDate.CalendarTrailingForeColor; }
            set { dtpDate.CalendarTrailingForeColor = value; }
        }

        ///<summary>
        ///The color used to display text within a month.
        ///</summary>
        [CategoryAttribute(CUSTOM_CATEGORY), BrowsableAttribute(true), DefaultValue(KnownColor.ControlText),
        DescriptionAttribute("The color used to display text within a month.")]
        public Color CalendarForeColor
        {
            get { return dtpDate.CalendarForeColor; }
            set { dtpDate.CalendarForeColor = value; }
        }

        ///<summary>
        ///Controls how the calendar pops up relative to the bottom left or right corner of the month combo box.
        ///</summary>
        [CategoryAttribute(CUSTOM_CATEGORY), BrowsableAttribute(true), DefaultValue(LeftRightAlignment.Left),
        DescriptionAttribute("Controls how the month drop down is aligned to the DateTimePicker. Can be LEFT or RIGHT.")]
        public LeftRightAlignment DropDownAlign
        {
            get { return dtpDate.DropDownAlign; }
            set { dtpDate.DropDownAlign = value; }
        }

        ///<summary>
        ///The current date time value for this control.
        ///</summary>
        [CategoryAttribute(CUSTOM_CATEGORY), BrowsableAttribute(true), 
        DescriptionAttribute("The current date time value for this control.")]
        public DateTime Value
        {
            get { return dtpDate.Value; }
            set { dtpDate.Value = value; }
        }

        #endregion

        public DateTimePicker()
		{	
			InitializeComponent();

			// The text starts with today's date in international form; dtpDate also defaults to
			// the current date, so both start on the same day.
			this.txtBox.Text =System.DateTime.Today.ToString(DATE_INTERNATIONAL, System.Globalization.CultureInfo.InvariantCulture);

   			this.txtBox.WordWrap = false;
  			this.txtBox.KeyPress += new KeyPressEventHandler(this.txtBox_KeyPress);
            this.txtBox.Leave += new System.EventHandler(this.txtBox_Leave);

			// The underlying picker is kept out of the tab order so keyboard focus goes to the
			// text box.
			this.dtpDate.TabStop =false;
            this.dtpDate.DropDown += new System.EventHandler(this.dtpDate_DropDown);
            this.dtpDate.CloseUp += new System.EventHandler(this.dtpDate_CloseUp);
			this.dtpDate.ValueChanged +=new EventHandler(this.dtpDate_ValueChanged);
            
			// Events and delegates
			this.Resize += new EventHandler(this.LANRERODateTime_Resize);
			this.Enter += new EventHandler(this.LANRERODateTime_Enter);
			this.Leave += new EventHandler(this.LANRERODateTime_Leave);
			this.FontChanged +=new EventHandler(this.LANRERODateTime_FontChanged);

            // A copy of the label font is kept as the base for the regular and bold weekday fonts
            // set on each value change.
            this.orignalFont = new Font(lblDay.Font, lblDay.Font.Style);

		}

		#region --- CLEAN UP ---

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
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.dtpDate = new System.Windows.Forms.DateTimePicker();
            this.txtBox = new System.Windows.Forms.TextBox();
            this.lblDay = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // dtpDate
            // 
            this.dtpDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDate.Location = new System.Drawing.Point(0, 0);
            this.dtpDate.Name = "dtpDate";
            this.dtpDate.Size = new System.Drawing.Size(116, 20);
            this.dtpDate.TabIndex = 1;
            // 
            // txtBox
            // 
            this.txtBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtBox.Location = new System.Drawing.Point(3, 4);
            this.txtBox.MaxLength = 10;
            this.txtBox.Name = "txtBox";
            this.txtBox.Size = new System.Drawing.Size(65, 13);
            this.txtBox.TabIndex = 0;
            this.txtBox.Text = "";
            // 
            // lblDay
            // 
            this.lblDay.BackColor = System.Drawing.SystemColors.Window;
            this.lblDay.Location = new System.Drawing.Point(67, 4);
            this.lblDay.Name = "lblDay";
            this.lblDay.Size = new System.Drawing.Size(30, 13);
            this.lblDay.TabIndex = 2;
            // 
            // DateTimePicker
            // 
            this.Controls.Add(this.lblDay);
            this.Controls.Add(this.txtBox);
            this.Controls.Add(this.dtpDate);
            this.Name = "DateTimePicker";
            this.Size = new System.Drawing.Size(116, 20);
            this.ResumeLayout(false);

		}
		#endregion

		#endregion

		#region --- EVENTS ---

		///<summary>
		///This sets the textbox width and datetimepicker width
		///</summary>
		private void LANRERODateTime_Resize(object sender, EventArgs e)
		{
			LANRERODateTimeResize();
		}

		///<summary>
		///This loads the text box date into the date picker and 
		///shows it in British format while editing.
		///</summary>
		private void LANRERODateTime_Enter(object sender, EventArgs e)
		{
			if(txtBox.Text.Length != 0)
			{
				// The text is in the "dd MMM yyyy" form that this control writes with the
				// invariant culture, so it is read back with the same culture.
				dtpDate.Value = System.Convert.ToDateTime(txtBox.Text, System.Globalization.CultureInfo.InvariantCulture);
                // While editing, the text is shown as dd/MM/yyyy, which fits the text box
                // MaxLength of 10.
                txtBox.Text = dtpDate.Value.ToString(DATE_BRITISH, System.Globalization.CultureInfo.InvariantCulture);
			}
		}

		///<summary>
		///This only lets numbers, control keys (backspace, enter, escape)
		///and the configured date separators be entered in the text box.
		///</summary>
		private void txtBox_KeyPress(object sender, KeyPressEventArgs e)
		{
	
			switch(e.KeyChar)
			{
				// Backspace, Enter and Escape pass through unchanged.
				case (char)8:
					return;
				case (char)13:
					return;
				case (char)27:
					return;
				default:	
					
                    // Digits and the configured separators are the only printable keys allowed;
                    // letters are blocked here, so month names can reach the text only by pasting
                    // or by code.
                    string sKeys = "0123456789" + this.sDateSeperators;
		
					string sKeyPress = e.KeyChar.ToString();

					if(sKeys.IndexOf(sKeyPress) == -1)
					{	
						e.Handled = true;						
					}							
					break;
			}
		}

		///<summary>
		///Text box date equals date time picker date when the calendar closes up
		///</summary>
		private void dtpDate_CloseUp(object sender, System.EventArgs e)
		{
            txtBox.Text = dtpDate.Value.ToString(DATE_INTERNATIONAL, System.Globalization.CultureInfo.InvariantCulture);

            // CloseUp is raised with the inner picker as sender, while DropDown and ValueChanged
            // pass on the sender they receive.
            if (CloseUp != null)
                CloseUp(this.dtpDate, e);
        }

        private void dtpDate_DropDown(object sender, System.EventArgs e)
        {
            if (DropDown != null)
                DropDown(sender, e);
        }

        private void dtpDate_ValueChanged(object sender, System.EventArgs e)
        {
            if (ValueChanged != null)
                ValueChanged(sender, e);

            // Every value change rewrites the text box, including changes made while the user is
            // typing in the text box through ValidateLANRERODateTime.
            txtBox.Text = dtpDate.Value.ToString(DATE_INTERNATIONAL, System.Globalization.CultureInfo.InvariantCulture);

            // The first three letters of the English DayOfWeek name are shown, e.g. "Sat".
            this.lblDay.Text =  this.dtpDate.Value.DayOfWeek.ToString().Substring(0,3);                        
            Int16 nDay = (Int16)dtpDate.Value.DayOfWeek;
            Font oldFont = this.lblDay.Font;
            // Monday (1) through Friday (5) use the normal font; Saturday (6) and Sunday (0) are
            // drawn in bold.
            if ((nDay >= 1) && (nDay <= 5))
                this.lblDay.Font  = new Font(orignalFont  , orignalFont.Style);
            else
                lblDay.Font  = new Font(orignalFont  ,FontStyle.Bold);
            // Until the first change the label shows the control's own font, which stays.
            if (oldFont != this.Font)
                oldFont.Dispose();
        }      

		///<summary>
		///If the user does not enter a valid date this will catch the error 
		///and determine to show an error or just to set the text box to 
		///an empty string.
		///</summary>
		private void txtBox_Leave(object sender, System.EventArgs e)
		{
			// Invalid text is cleared and focus returns to the box, so the user cannot leave with
			// a bad date; an empty box only holds focus when blank dates are not allowed.
			if(txtBox.Text.Length > 0)
			{												
				if(ValidateLANRERODateTime() == false)
				{
					txtBox.Text = "";											
					txtBox.Focus();
					if(this.bShowErrorMessage == true)
					{		
						MessageBox.Show(this.sErrorMessage);
					}
                    
				}
				return;
			}
            // An empty box keeps focus unless AllowBlankDate is set; dtpDate.Value keeps its last
            // date even though the text is blank.
            if(this.bAllowBlankDate == false)
			    txtBox.Focus();
            
		}

		///<summary>
		///Last step on correcting the date if it was passed in an unformatted fashion.
		///</summary>                  
		private void LANRERODateTime_Leave(object sender, System.EventArgs e)
		{
			// On leaving the control the text is normalised to "dd MMM yyyy" from the picker
			// value, so the British editing form is shown only while focused.
			if(txtBox.Text.Length>0)
			{
                txtBox.Text = dtpDate.Value.ToString(DATE_INTERNATIONAL, System.Globalization.CultureInfo.InvariantCulture);
			}
		}

		///<summary>
		///LANRERODateTime changes font
		///</summary>
		private void LANRERODateTime_FontChanged(object sender, EventArgs e)
		{
			// The picker and text box follow the control font; the weekday label keeps the font
			// captured at construction.
			dtpDate.Font = this.Font;
			txtBox.Font = this.Font;
			dtpDate.Refresh();
		}

		#endregion

		#region --- METHODS ---

		///<summary>
        ///This converts the text box date into a System.DateTime.
		///</summary>
		///<param name="sDate">Date text; if there are no separators, 
		///the date is read as a British style date.</param>
		///<returns></returns>
		///
		private DateTime ConvertToDateTime(string sDate)
		{
			try
			{																		
                char[] aDelim = this.sDateSeperators.ToCharArray();

				string[] sSplit = sDate.Split(aDelim);
                
                #region  -- Modifeid to Enter Date Without Seperator
                // A separator-free entry gets slashes inserted after the day and month digits,
                // e.g. "111107" becomes "11/11/07" and "01012008" becomes "01/01/2008"; this split
                // relies on '/' being among the separators.
                if (sSplit.Length == 1 && sDate.Length >= 5)
                {
                    sDate = sDate.Insert(4,"/");
                    sDate = sDate.Insert(2,"/");
                    sSplit = sDate.Split(aDelim);
                }
                #endregion

				if(sSplit.Length == 3)
				{
					return GetDateFromArray(sSplit);
				}
				else
				{								
					// An unparseable entry yields default(DateTime); ValidateLANRERODateTime
					// treats that value as the failure signal, so a genuine 01/01/0001 can never
					// be accepted.
					return new DateTime();
				}
			}
			catch
			{
				// Any parse failure, such as non-numeric parts or a day out of range for the
				// month, is swallowed here and reported through the same default(DateTime) signal.
				return new DateTime();
			}			
		}

        ///<summary>
        ///This builds a date from day, month and year elements; the month may be 
        ///a number or an abbreviated month name.
        ///</summary>
        ///<param name="dateArray">day, month and year elements</param>
        ///<returns>system.datetime</returns>
        private DateTime GetDateFromArray(string[] dateArray)
        {
            int nYear; int nMonth; int nDay;

            // A new DateTimeFormatInfo uses invariant culture names and calendar, so month names
            // and the two-digit-year cutoff do not follow the user's regional settings.
            System.Globalization.DateTimeFormatInfo dtFormat = new System.Globalization.DateTimeFormatInfo();

            nDay = Convert.ToInt32(dateArray[0]);
            nYear = Convert.ToInt32(dateArray[2]);

            // Years of one or two digits are widened by the calendar's two-digit-year rule, e.g.
            // "07" becomes 2007 under the usual cutoff; longer years are taken as given.
            if (dateArray[2].Length <= 2)
                nYear = GetFourDigitYear(dtFormat, nYear);

            // A three-character month part is read as an abbreviated name; it must match the
            // invariant culture names exactly, including case, or GetMonth returns 0 and the
            // DateTime constructor throws.
            if (dateArray[1].Length == 3)
            {
                nMonth = GetMonth(dtFormat, dateArray[1]);
            }
            else
            {
                nMonth = Convert.ToInt32(dateArray[1]);
            }
            return new System.DateTime(nYear, nMonth, nDay);
        }

        ///<summary>
        ///This gets the month 1 thru 12 from a string name such as "Aug"
        ///</summary>
        private int GetMonth(System.Globalization.DateTimeFormatInfo dtFormat, string monthName)
        {
            string[] shortmonthNames = dtFormat.AbbreviatedMonthNames;
            int iMonth = 0;

            // Returns 0 when nothing matches; the thirteenth abbreviated name is empty in the
            // Gregorian calendar, so an empty monthName would map to 13.
            for (int i = 0; i < shortmonthNames.Length; ++i)
            {
                if (shortmonthNames[i].Equals(monthName))
                {
                    iMonth = i + 1;
                    break;
                }
            }
            return iMonth;
        }

        ///<summary>
        ///This gets a 4 digit year based on the date format sent to it.
        ///</summary>
        ///<param name="dateFormat">current date format</param>
        private int GetFourDigitYear(System.Globalization.DateTimeFormatInfo dateFormat, int year)
        {
            System.Globalization.Calendar cal = dateFormat.Calendar;
            return cal.ToFourDigitYear(year);
        }
		///<summary>
		///This manages the textbox width so that the drop down calendar button is always visible
		///</summary>
		private void LANRERODateTimeResize()
		{
			// The control height follows the picker, and the text box width is kept smaller than
			// the control so the drop-down button stays uncovered: 23 pixels are left for the
			// button, or 51 when the weekday label is shown.
			this.Height = dtpDate.Height;
			dtpDate.Width = this.Width;
            
            if (showWeekDay)
            {
                this.lblDay.Visible = true;
                txtBox.Width = this.Width - 51;
                // The weekday label sits 3 pixels to the right of the text box.
                lblDay.Left = txtBox.Width + 3;
            }
            else
            {
                this.lblDay.Visible = false;
                txtBox.Width = this.Width - 23;
            }
		}

		///<summary>
		///This determines if the text box text is formatted correctly.
		///</summary>
		///<returns>Returns True for formatted date or False for NonFormatted Date.</returns>
		private bool ValidateLANRERODateTime()
		{
			// Fewer than five characters cannot hold day, month and year, so such text is rejected
			// before parsing.
			if(this.txtBox.Text.Length < 5)
			{
				return false;
			}

			DateTime enteredDate = ConvertToDateTime(txtBox.Text);
				
			if (enteredDate.Equals(new DateTime()))
			{
				return false;
			}
			else if (enteredDate >dtpDate.MaxDate || enteredDate < dtpDate.MinDate)
			{
				return false;
			}			
			else
			{			
				// Setting the picker raises dtpDate_ValueChanged, which rewrites the text in
				// international form; the British form is written afterwards so it stays while the
				// text box has focus.
				dtpDate.Value =enteredDate;
				txtBox.Text =enteredDate.ToString(DATE_BRITISH, System.Globalization.CultureInfo.InvariantCulture);
				return true;
			}
		}

		#endregion

        #region --- PUBLIC METHODS ---
        /// <summary>
        /// This method sets all the members to a default blank value.
        /// Date value will be reset to minimum possible value
        /// </summary>
        public void ClearDateText()
        {
            // Nothing is cleared unless blank dates are allowed.
            if (bAllowBlankDate)
            {
                // When today lies within MinDate..MaxDate the picker is reset to today, otherwise
                // to MinDate, so the assignment never falls outside the range; the text box is
                // then blanked.
                if (this.MinDate <= DateTime.Today && this.MaxDate >= DateTime.Today)
                    dtpDate.Value = DateTime.Today;
                else
                    dtpDate.Value = MinDate;

                txtBox.Text = "";
            }

        }


        /// <summary>
        /// This method is used to convert the given Date/DateTime in to integer.
        /// for eg: if date is 01/Jan/2008 09:10:32 the function will return 20080101
        /// </summary>
        /// <param name="sDateTime">Value of type DateTime to convert to numeric date. This must be a datetime param.</param>
        /// <returns>An integer comprised of four digit date. Yer eg: 2008 and two digit month eg: 01 and two digit day eg: 15, this cannot be 
        /// concatenated. Integer will be 20080115.</returns>
        public int ConvertDateToInt(DateTime sDateTime)
        {
            return DateLibrary.ConvertDateToInt(sDateTime);
        }

        /// <summary>
        /// To conver the the Date variable to a specified date time format
        /// </summary>
        /// <param name="sDateTime">value of type DateTime that needs to be formated.</param>
        /// <param name="sFormat">Format of string that is needed as an output.
        /// following are accepted string values.
        /// 1. International 
        /// 2. dd/MM/yyyy
        /// 3. MM/dd/yyyy
        /// Any format not specified will return format 2 as default.
        /// </param>
        /// <returns></returns>
        public string ConvertDateToString(DateTime sDateTime, string sFormat)
        {
            return DateLibrary.ConvertDateToString(sDateTime, sFormat);
        }


        /// <summary>
        /// This method is used to convert numeric date (ie. format yyyymmdd) to Date
        /// </summary>
        /// <param name="nDate">value of type int that needs to be converted to date</param>
        /// <returns></returns>
        public DateTime ConvertIntToDate(int nDate)
        {
            return DateLibrary.ConvertIntToDate(nDate);
        }

        #endregion

        #region --- PUBLIC PROPERTIES ---
        /// <summary>
        /// Gets or Sets whether the error message needs to be displayed if user enters 
        /// an improper date value.
        /// Default is false.
        /// </summary>
        [CategoryAttribute(CUSTOM_CATEGORY), BrowsableAttribute(true), DefaultValue(false),
        DescriptionAttribute("Gets or Sets whether the Error Message should be shown with validation errors.")]
        public bool ShowErrorMessage
        {
            get { return this.bShowErrorMessage; }
            set { this.bShowErrorMessage = value; }
        }

        /// <summary>
        /// Gets or Sets the Error Message that needs to be shown if the user enters
        /// an improper date. If ShowErrorMessage is set as FALSE this value will be ignored.
        /// </summary>
        [CategoryAttribute(CUSTOM_CATEGORY), BrowsableAttribute(true), DefaultValue(ERROR_MESSAGE),
        DescriptionAttribute("Gets or Sets Error Message string for the date validation error.")]
        public string ErrorMessage
        {
            get { return this.sErrorMessage; }
            set { this.sErrorMessage = value; }
        }

        /// <summary>
        /// Gets or Sets the Date Seperators, given as one string of characters.
        /// Default is '-/ .'. 
        /// A date entered without any seperators is split with '/', so '/' should stay among them.
        /// Eg: 11/11/07, 11-11-07, 11.11.07, 111107, 01 Jan 07
        /// </summary>
        [CategoryAttribute(CUSTOM_CATEGORY), BrowsableAttribute(true), DefaultValue(DATE_SEPERATORS),
        DescriptionAttribute("Gets or Sets Date Seperators. Use multiple characters without any seperater char.")]
        public string DateSeperators
        {
            get { return this.sDateSeperators; }
            set { this.sDateSeperators = value; }
        }

        /// <summary>
        /// The maximum date value for this control.
        /// </summary>
        [CategoryAttribute(CUSTOM_CATEGORY), BrowsableAttribute(true), DefaultValue(typeof(DateTime), "31/Dec/9998"),
        DescriptionAttribute("Gets or Sets the Minimum Date selectable.")]
        public DateTime MaxDate
        {
            get { return this.dtpDate.MaxDate; }
            set { this.dtpDate.MaxDate = value; }
        }

        /// <summary>
        /// The minimum date value for this control.
        /// </summary>
        [CategoryAttribute(CUSTOM_CATEGORY), BrowsableAttribute(true), DefaultValue(typeof(DateTime), "01/Jan/1753"),
        DescriptionAttribute("Gets or Sets the Maximum Date selectable.")]
        public DateTime MinDate
        {
            get { return this.dtpDate.MinDate; }
            set { this.dtpDate.MinDate = value; }
        }

        ///<summary>
        ///. Controls whether the week day is shown in the control.
        ///</summary>
        [System.ComponentModel.Category(CUSTOM_CATEGORY), 
            System.ComponentModel.Browsable(true), 
            System.ComponentModel.DefaultValue(false),
        System.ComponentModel.Description("Gets or Sets whether the Week Day is visible or not.")]
        public bool ShowWeekDay
        {
            get
            {
                return this.showWeekDay;    
            }
            set
            {
                this.showWeekDay = value;
                // Changing the setting relays out the control at once so the weekday label appears
                // or hides.
                this.LANRERODateTimeResize();
            }
        }
        #endregion

    }
}
