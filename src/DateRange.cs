/*
 * A composite WinForms control that lets the user pick a date range with two pickers inside a
 * group box, plus a check box that enables or disables the range. The constructor wires each
 * picker's DropDown, CloseUp and ValueChanged events to handlers that re-raise them as this
 * control's own events, and wires Leave to a blank-date check. When focus leaves the group box,
 * ValidateDateRange compares the two values and rolls back to the last accepted pair
 * (dtmFrom/dtmTo) if From is after To. Resize and font changes re-run the horizontal or vertical
 * layout through SetDisplayStyle. Most public properties copy a setting to both pickers and read
 * it back from the From picker.
 */
namespace Bralerio.Windows.Forms
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    public class DateRange : UserControl
    {
        /// <summary>
        /// Drives SetRBSRangeText: when true the caption gets leading spaces so the check box does
        /// not cover its text.
        /// </summary>
        private bool mbCheckBoxVisible = true;
        private bool showWeekDay = false;
        /// <summary>
        /// Controls the refocus in RBSDateRange_Leave; the pickers' own AllowBlankDate is set
        /// separately, to true in the constructor until the AllowBlankDate property is set.
        /// </summary>
        private bool mbAllowBlankDate = false;
        private const string CUSTOM_CATEGORY = "Bralerio";
        private const string DATE_RANGE_VALIDATE_MESSAGE = "'From Date' cannot be greater than 'To Date'";
        /// <summary>
        /// Characters the pickers accept between date parts, pushed to both pickers by the
        /// constructor and by DateSeperators.
        /// </summary>
        private const string DATE_SEPERATORS = "-/ .";
        private const string ERROR_MESSAGE = "Please enter a valid date.";
        /// <summary>
        /// Range caption; in horizontal mode it is also the prefix of the From label.
        /// </summary>
        private string msText = "Date Range";
        private bool mbShowErrorMessage = false;
        private string msErrorMessage = ERROR_MESSAGE;
        private string msRangeValidateMessage = DATE_RANGE_VALIDATE_MESSAGE;
        private string msDateSeperators = DATE_SEPERATORS;
        private Container components;
        private GroupBox grpBox;
        private ControlDisplayStyle displayStyle;
        /// <summary>
        /// Last pair of values that passed ValidateDateRange; an inverted range is rolled back to
        /// these. StartDateValue and EndDateValue also overwrite them.
        /// </summary>
        private DateTime dtmFrom;
        private DateTime dtmTo;
        private DateTimePicker dtpFrom;
        private DateTimePicker dtpTo;
        private CheckBox chkBox;
        private Label lblTo;
        private Label lblFrom;

        /// <summary>
        /// The four events are re-raised from the check box and the pickers with the inner control
        /// as sender, not this control.
        /// </summary>
        public event EventHandler CheckedChanged;

        public event EventHandler CloseUp;

        public event EventHandler DropDown;

        public event EventHandler ValueChanged;

        [DllImport("msvcr70.dll", CallingConvention=CallingConvention.Cdecl, EntryPoint="_controlfp")]
        public static extern int _controlfp(int n, int mask);

        /// <summary>
        /// Runs the designer layout first, then overrides its picker values, hooks events and
        /// copies the message, separator and blank-date settings into both pickers.
        /// </summary>
        public DateRange()
        {
            this.InitializeComponent();
            this.lblFrom.Text = "From";
            this.lblTo.Text = "To";
            this.grpBox.TabStop = false;
            // The seven spaces leave room for the check box, which sits over the start of the
            // group box caption.
            this.grpBox.Text = "       " + this.msText;
            this.displayStyle = ControlDisplayStyle.Horizontal;
            this.dtpTo.Value = new DateTime(2003, 11, 29, 13, 38, 8, 276);
            this.dtpTo.DropDown += new EventHandler(this.RBSDateRange_DropDown);
            this.dtpTo.CloseUp += new EventHandler(this.RBSDateRange_CloseUp);
            this.dtpTo.ValueChanged += new EventHandler(this.RBSDateRange_ValueChanged);
            this.dtpTo.Leave += new EventHandler(this.RBSDateRange_Leave);
            this.dtpTo.ShowErrorMessage = this.mbShowErrorMessage;
            this.dtpTo.ErrorMessage = this.msErrorMessage;
            this.dtpTo.DateSeperators = this.msDateSeperators;
            this.dtpTo.AllowBlankDate = true;
            this.dtpFrom.Value = new DateTime(2003, 11, 29, 13, 38, 8, 276);
            this.dtpFrom.DropDown += new EventHandler(this.RBSDateRange_DropDown);
            this.dtpFrom.CloseUp += new EventHandler(this.RBSDateRange_CloseUp);
            this.dtpFrom.ValueChanged += new EventHandler(this.RBSDateRange_ValueChanged);
            this.dtpFrom.Leave += new EventHandler(this.RBSDateRange_Leave);
            this.dtpFrom.ShowErrorMessage = this.mbShowErrorMessage;
            this.dtpFrom.ErrorMessage = this.msErrorMessage;
            this.dtpFrom.DateSeperators = this.msDateSeperators;
            this.dtpFrom.AllowBlankDate = true;
            // Takes the starting values as the first accepted pair, so a rollback before any
            // successful validation returns to these.
            this.dtmFrom = this.dtpFrom.Value;
            this.dtmTo = this.dtpTo.Value;
            this.Resize += new EventHandler(this.RBSDateRange_Resize);
            this.FontChanged += new EventHandler(this.RBSDateRange_FontChanged);
            this.chkBox.CheckedChanged += new EventHandler(this.chkBox_CheckedChanged);
            // displayStyle was set to Horizontal a few lines above, so this branch always runs
            // here and puts the range text in the From label.
            if (this.displayStyle == ControlDisplayStyle.Horizontal)
            {
                this.lblFrom.Text = this.msText + " From";
            }
        }

        private void chkBox_CheckedChanged(object sender, EventArgs e)
        {
            // The group box follows the tick box, even while this control is disabled.
            this.grpBox.Enabled = this.chkBox.Checked;
            if (this.CheckedChanged != null)
            {
                this.CheckedChanged(sender, e);
            }
        }

        /// <summary>
        /// Clears the text of both pickers.
        /// </summary>
        public void ClearDateText()
        {
            this.ClearDateText(true, true);
        }

        /// <summary>
        /// Each flag picks one picker; passing false for both does nothing.
        /// </summary>
        public void ClearDateText(bool bClearDateFrom, bool bClearDateTo)
        {
            if (bClearDateFrom)
            {
                this.dtpFrom.ClearDateText();
            }
            if (bClearDateTo)
            {
                this.dtpTo.ClearDateText();
            }
        }

        /// <summary>
        /// These three helpers just delegate to DateLibrary and use no state of this control.
        /// </summary>
        public string ConvertDateToString(DateTime sDateTime, string sFormat)
        {
            return Bralerio.Shared.DateLibrary.ConvertDateToString(sDateTime, sFormat);
        }

        public int ConvertDateToInt(DateTime sDateTime)
        {
            return Bralerio.Shared.DateLibrary.ConvertDateToInt(sDateTime);
        }

        public DateTime ConvertIntToDate(int nDate)
        {
            return Bralerio.Shared.DateLibrary.ConvertIntToDate(nDate);
        }

        /// <summary>
        /// Disposes the components container if there is one, then lets the base class dispose the
        /// control and its children.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Focus leaving either picker for a control outside the group box ends here, so the range
        /// is checked once per exit from the pair rather than on every change.
        /// </summary>
        private void grpBox_Leave(object sender, EventArgs e)
        {
            this.ValidateDateRange();
        }

        /// <summary>
        /// Builds the default horizontal layout; the check box is added to Controls before the
        /// group box, so it is drawn above the group box's caption.
        /// </summary>
        private void InitializeComponent()
        {
            this.grpBox = new GroupBox();
            this.dtpTo = new DateTimePicker();
            this.dtpFrom = new DateTimePicker();
            this.lblTo = new Label();
            this.lblFrom = new Label();
            this.chkBox = new CheckBox();
            this.grpBox.SuspendLayout();
            this.SuspendLayout();
            this.grpBox.Controls.Add(this.dtpTo);
            this.grpBox.Controls.Add(this.dtpFrom);
            this.grpBox.Controls.Add(this.lblTo);
            this.grpBox.Controls.Add(this.lblFrom);
            this.grpBox.Location = new Point(-2, -13);
            this.grpBox.Name = "grpBox";
            this.grpBox.Size = new Size(300, 37);
            this.grpBox.TabIndex = 1;
            this.grpBox.TabStop = false;
            this.grpBox.Text = "       Date Range";
            this.grpBox.Leave += new EventHandler(this.grpBox_Leave);
            this.dtpTo.CalendarFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.dtpTo.CalendarForeColor = SystemColors.ControlText;
            this.dtpTo.CalendarMonthBackground = SystemColors.Window;
            this.dtpTo.CalendarTitleBackColor = SystemColors.ActiveCaption;
            this.dtpTo.CalendarTitleForeColor = SystemColors.ActiveCaptionText;
            this.dtpTo.CalendarTrailingForeColor = SystemColors.GrayText;
            this.dtpTo.Location = new Point(183, 13);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.Size = new Size(100, 20);
            this.dtpTo.TabIndex = 3;
            this.dtpTo.Value = new DateTime(2003, 12, 1, 17, 46, 58, 934);
            this.dtpFrom.CalendarFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.dtpFrom.CalendarForeColor = SystemColors.ControlText;
            this.dtpFrom.CalendarMonthBackground = SystemColors.Window;
            this.dtpFrom.CalendarTitleBackColor = SystemColors.ActiveCaption;
            this.dtpFrom.CalendarTitleForeColor = SystemColors.ActiveCaptionText;
            this.dtpFrom.CalendarTrailingForeColor = SystemColors.GrayText;
            this.dtpFrom.Location = new Point(56, 13);
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.Size = new Size(100, 20);
            this.dtpFrom.TabIndex = 2;
            this.dtpFrom.Value = new DateTime(2003, 12, 1, 17, 46, 58, 919);
            this.lblTo.AutoSize = true;
            this.lblTo.Location = new Point(162, 15);
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new Size(17, 16);
            this.lblTo.TabIndex = 0;
            this.lblTo.Text = "&To";
            this.lblFrom.AutoSize = true;
            this.lblFrom.Location = new Point(23, 15);
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.Size = new Size(31, 16);
            this.lblFrom.TabIndex = 0;
            this.lblFrom.Text = "&From";
            this.chkBox.Checked = true;
            this.chkBox.CheckState = CheckState.Checked;
            this.chkBox.Location = new Point(2, 3);
            this.chkBox.Name = "chkBox";
            this.chkBox.Size = new Size(14, 16);
            this.chkBox.TabIndex = 0;
            this.chkBox.Text = "chkSelect";
            this.Controls.Add(this.chkBox);
            this.Controls.Add(this.grpBox);
            this.Name = "DateRange";
            this.Size = new Size(282, 21);
            this.grpBox.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Returns true and records both values as the accepted pair when From is not after To.
        /// Otherwise it can show msRangeValidateMessage (only when ShowErrorMessage is on), rolls
        /// back one picker, moves focus to From and returns false.
        /// </summary>
        public bool ValidateDateRange()
        {
            if (this.dtpFrom.Value > this.dtpTo.Value)
            {
                if (this.mbShowErrorMessage)
                {
                    MessageBox.Show(this.msRangeValidateMessage);
                }
                // Only one picker is restored per call: From if it moved since the last accepted
                // pair, otherwise To. For example, if only To was moved before From, To goes back
                // to dtmTo.
                if (this.dtpFrom.Value != this.dtmFrom)
                {
                    this.dtpFrom.Value = this.dtmFrom;
                }
                else if (this.dtpTo.Value != this.dtmTo)
                {
                    this.dtpTo.Value = this.dtmTo;
                }
                this.dtpFrom.Focus();
                return false;
            }
            // Reached only when the range is valid, so dtmFrom/dtmTo never hold an inverted pair
            // set by this method.
            this.dtmFrom = this.dtpFrom.Value;
            this.dtmTo = this.dtpTo.Value;
            return true;
        }

        private void RBSDateRange_CloseUp(object sender, EventArgs e)
        {
            if (this.CloseUp != null)
            {
                this.CloseUp(sender, e);
            }
        }

        private void RBSDateRange_DropDown(object sender, EventArgs e)
        {
            if (this.DropDown != null)
            {
                this.DropDown(sender, e);
            }
        }

        /// <summary>
        /// Copies the control's font to the caption, both labels and both pickers, then re-runs the
        /// layout, because the auto-sized labels change width with the font.
        /// </summary>
        private void RBSDateRange_FontChanged(object sender, EventArgs e)
        {
            Font font = this.Font;
            this.grpBox.Font = font;
            this.lblFrom.Font = font;
            this.lblTo.Font = font;
            this.dtpFrom.Font = font;
            this.dtpTo.Font = font;
            this.Refresh();
            this.SetDisplayStyle(this.displayStyle);
        }

        /// <summary>
        /// Shared by both pickers. When blanks are not allowed, focus is pulled back to the first
        /// empty picker, From before To; nothing happens when blanks are allowed.
        /// </summary>
        private void RBSDateRange_Leave(object sender, EventArgs e)
        {
            if (!this.mbAllowBlankDate)
            {
                if (this.dtpFrom.IsEmpty)
                {
                    this.dtpFrom.Focus();
                }
                else if (this.dtpTo.IsEmpty)
                {
                    this.dtpTo.Focus();
                }
            }
        }

        /// <summary>
        /// The layout depends on Width and Height, so every resize re-runs it for the current
        /// style.
        /// </summary>
        private void RBSDateRange_Resize(object sender, EventArgs e)
        {
            this.SetDisplayStyle(this.displayStyle);
        }

        private void RBSDateRange_ValueChanged(object sender, EventArgs e)
        {
            if (this.ValueChanged != null)
            {
                this.ValueChanged(sender, e);
            }
        }

        /// <summary>
        /// Single-row layout: the control is forced to 21 pixels high and the group box is moved up
        /// 13 pixels and made 17 pixels wider than the control, so its frame falls mostly outside
        /// the visible area.
        /// </summary>
        private void RBSDateRangeResizeHorizontal()
        {
            this.Height = 21;
            this.grpBox.Width = this.Width + 17;
            this.grpBox.Location = new Point(-2, -13);
            this.grpBox.Height = 37;
            this.chkBox.Location = new Point(2, 3);
            this.lblFrom.Location = new Point(23, 15);
            this.dtpFrom.Location = new Point(this.lblFrom.Left + this.lblFrom.Width + 2, 13);
            this.lblTo.Top = 15;
            this.dtpTo.Top = 13;
            // The 50 pixels are left for gaps and the To label, and the rest is split evenly
            // between the pickers. For example, Width 282 with lblFrom 31 wide gives (282 - 31 -
            // 50) / 2 = 100. From then starts at 23 + 31 + 2 = 56, lblTo at 56 + 100 + 5 = 161 and
            // To at 161 + 17 + 2 = 180.
            int pickerWidth = (this.Width - this.lblFrom.Width - 50) / 2;
            this.dtpFrom.Width = pickerWidth;
            this.lblTo.Left = this.dtpFrom.Left + pickerWidth + 5;
            this.dtpTo.Left = this.lblTo.Left + this.lblTo.Width + 2;
            this.dtpTo.Width = pickerWidth;
        }

        /// <summary>
        /// Two-row layout inside a visible group box that fills the control: labels on the left,
        /// pickers lined up to the right of the From label and both reaching 12 pixels short of the
        /// right edge.
        /// </summary>
        private void RBSDateRangeResizeVertical()
        {
            // Any exception raised while placing the child controls is shown to the user in a
            // message box and not rethrown.
            try
            {
                this.grpBox.Location = new Point(0, 0);
                this.chkBox.Location = new Point(12, 0);
                this.lblFrom.Location = new Point(10, 21);
                this.lblTo.Location = new Point(10, 51);
                int rowHeight = (this.Height - 10) / 2;
                int pickerLeft = this.lblFrom.Width + this.lblFrom.Left;
                int pickerAreaWidth = this.Width - pickerLeft;
                int fontSize = (int) this.Font.Size;
                this.grpBox.Width = this.Width;
                this.grpBox.Height = this.Height;
                // rowHeight is half of (Height - 10), which is the band given to each row. The
                // font size in points is added as a rough offset below the caption. For example,
                // Height 90 with lblFrom.Height 16 and an 8-point font gives rowHeight = 40, then
                // (40 - 16) / 2 / 2 = 6, and 6 + 8 + 7 = 21.
                int top = (rowHeight - this.lblFrom.Height) / 2 / 2 + fontSize + 7;
                this.lblFrom.Top = top;
                // The second row is one rowHeight below the first, less the font offset. With the
                // figures above, 40 + 21 - 8 = 53.
                this.lblTo.Top = rowHeight + top - fontSize;
                // The same formula applies to the picker height. A 20-pixel picker gives (40 - 20)
                // / 2 / 2 + 8 + 7 = 20 for From and 40 + 20 - 8 = 52 for To.
                top = (rowHeight - this.dtpFrom.Height) / 2 / 2 + fontSize + 7;
                this.dtpFrom.Top = top;
                this.dtpTo.Top = rowHeight + top - fontSize;
                this.dtpFrom.Left = pickerLeft;
                this.dtpTo.Left = pickerLeft;
                this.dtpFrom.Width = pickerAreaWidth - 12;
                this.dtpTo.Width = pickerAreaWidth - 12;
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message);
            }
        }

        /// <summary>
        /// Resets the From label text before laying out, because the horizontal layout sizes the
        /// pickers from the label's width. Values other than Vertical or Horizontal change nothing.
        /// </summary>
        private void SetDisplayStyle(ControlDisplayStyle displayStyle)
        {
            if (displayStyle == ControlDisplayStyle.Vertical)
            {
                // In vertical mode the range text is left in the group box caption, so the label
                // shows only "From".
                this.lblFrom.Text = "From";
                this.RBSDateRangeResizeVertical();
            }
            else if (displayStyle == ControlDisplayStyle.Horizontal)
            {
                this.lblFrom.Text = this.msText + " From";
                this.RBSDateRangeResizeHorizontal();
            }
        }

        /// <summary>
        /// Pads the caption only while the check box is visible. In horizontal mode it also updates
        /// the From label with the same text.
        /// </summary>
        private void SetRBSRangeText(string sRangeText)
        {
            if (this.mbCheckBoxVisible)
            {
                this.grpBox.Text = "       " + sRangeText;
            }
            else
            {
                this.grpBox.Text = sRangeText;
            }
            if (this.displayStyle == ControlDisplayStyle.Horizontal)
            {
                this.lblFrom.Text = sRangeText + " From";
            }
        }

        [DefaultValue(ControlDisplayStyle.Horizontal), Description("Indicates whether the Control is displayed in Horizontal or Vertical style."), Browsable(true), Category(CUSTOM_CATEGORY)]
        public ControlDisplayStyle DisplayStyle
        {
            get
            {
                return this.displayStyle;
            }
            set
            {
                // The field is stored before the layout runs, so later resizes keep using the new
                // style.
                this.displayStyle = value;
                this.SetDisplayStyle(this.displayStyle);
            }
        }

        [DefaultValue(false), Category(CUSTOM_CATEGORY), Browsable(true), Description("Gets or Sets whether the Week Day is visible or not.")]
        public bool ShowWeekDay
        {
            get
            {
                return this.showWeekDay;
            }
            set
            {
                this.showWeekDay = value;
                this.dtpFrom.ShowWeekDay = value;
                this.dtpTo.ShowWeekDay = value;
            }
        }

        [DefaultValue(true), Category(CUSTOM_CATEGORY), Description("Gets or Sets a value indicating whether the CheckBox is displayed."), Browsable(true)]
        public bool CheckBoxVisibile
        {
            get
            {
                return this.mbCheckBoxVisible;
            }
            set
            {
                // The caption is rebuilt so its padding matches whether the check box is shown.
                this.mbCheckBoxVisible = value;
                this.chkBox.Visible = value;
                this.SetRBSRangeText(this.msText);
            }
        }

        [Browsable(true), Category(CUSTOM_CATEGORY), DefaultValue(false), Description("Gets or Sets whether the Error Message should be shown with validation errors.")]
        public bool ShowErrorMessage
        {
            get
            {
                return this.mbShowErrorMessage;
            }
            set
            {
                this.mbShowErrorMessage = value;
                this.dtpFrom.ShowErrorMessage = value;
                this.dtpTo.ShowErrorMessage = value;
            }
        }

        [Description("Gets or Sets Error Message string for the date validation error."), DefaultValue(ERROR_MESSAGE), Category(CUSTOM_CATEGORY), Browsable(true)]
        public string ErrorMessage
        {
            get
            {
                return this.msErrorMessage;
            }
            set
            {
                this.msErrorMessage = value;
                this.dtpFrom.ErrorMessage = value;
                this.dtpTo.ErrorMessage = value;
            }
        }

        [DefaultValue(DATE_RANGE_VALIDATE_MESSAGE), Description("Gets or Sets Error Message string for the Date Range validation error."), Category(CUSTOM_CATEGORY), Browsable(true)]
        public string DateRangeValidateMessage
        {
            get
            {
                return this.msRangeValidateMessage;
            }
            set
            {
                this.msRangeValidateMessage = value;
            }
        }

        [Description("Gets or Sets Date Seperators. Use multiple characters without any seperater."), Browsable(true), Category(CUSTOM_CATEGORY), DefaultValue(DATE_SEPERATORS)]
        public string DateSeperators
        {
            get
            {
                return this.msDateSeperators;
            }
            set
            {
                this.msDateSeperators = value;
                this.dtpFrom.DateSeperators = value;
                this.dtpTo.DateSeperators = value;
            }
        }

        [DefaultValue(typeof(DateTime), "31/Dec/9998"), Description("Gets or Sets the Maximum selectable Date."), Browsable(true), Category(CUSTOM_CATEGORY)]
        public DateTime MaxDate
        {
            // Like the calendar and colour properties below, the getter reads only the From
            // picker, while the setter keeps both pickers the same.
            get
            {
                return this.dtpFrom.MaxDate;
            }
            set
            {
                this.dtpFrom.MaxDate = value;
                this.dtpTo.MaxDate = value;
            }
        }

        [Browsable(true), Category(CUSTOM_CATEGORY), Description("Gets or Sets the Minimum selectable Date."), DefaultValue(typeof(DateTime), "01/Jan/1753")]
        public DateTime MinDate
        {
            get
            {
                return this.dtpFrom.MinDate;
            }
            set
            {
                this.dtpFrom.MinDate = value;
                this.dtpTo.MinDate = value;
            }
        }

        [Category(CUSTOM_CATEGORY), Browsable(true), Description("Gets or sets the font used to display the calendar.")]
        public System.Drawing.Font CalendarFont
        {
            get
            {
                return this.dtpFrom.CalendarFont;
            }
            set
            {
                this.dtpFrom.CalendarFont = value;
                this.dtpTo.CalendarFont = value;
            }
        }

        [Browsable(true), Category(CUSTOM_CATEGORY), Description("Gets or sets the color used to display text within a month.")]
        public System.Drawing.Color CalendarForeColor
        {
            get
            {
                return this.dtpFrom.CalendarForeColor;
            }
            set
            {
                this.dtpFrom.CalendarForeColor = value;
                this.dtpTo.CalendarForeColor = value;
            }
        }

        [Browsable(true), Description("Gets or sets the background color displayed within the month."), Category(CUSTOM_CATEGORY)]
        public System.Drawing.Color CalendarMonthBackground
        {
            get
            {
                return this.dtpFrom.CalendarMonthBackground;
            }
            set
            {
                this.dtpFrom.CalendarMonthBackground = value;
                this.dtpTo.CalendarMonthBackground = value;
            }
        }

        [Category(CUSTOM_CATEGORY), Browsable(true), Description("Gets or sets the background color displayed in the calendar's title.")]
        public System.Drawing.Color CalendarTitleBackColor
        {
            get
            {
                return this.dtpFrom.CalendarTitleBackColor;
            }
            set
            {
                this.dtpFrom.CalendarTitleBackColor = value;
                this.dtpTo.CalendarTitleBackColor = value;
            }
        }

        [Browsable(true), Category(CUSTOM_CATEGORY), Description("Gets or sets the color used to display text within the calendar's title.")]
        public System.Drawing.Color CalendarTitleForeColor
        {
            get
            {
                return this.dtpFrom.CalendarTitleForeColor;
            }
            set
            {
                this.dtpFrom.CalendarTitleForeColor = value;
                this.dtpTo.CalendarTitleForeColor = value;
            }
        }

        [Category(CUSTOM_CATEGORY), Browsable(true), Description("The color used to diplay header day and trailing day text. Header and traling days are the days from the previous and following months that appear on the current month calendar.")]
        public System.Drawing.Color CalendarTrailingForeColor
        {
            get
            {
                return this.dtpFrom.CalendarTrailingForeColor;
            }
            set
            {
                this.dtpFrom.CalendarTrailingForeColor = value;
                this.dtpTo.CalendarTrailingForeColor = value;
            }
        }

        [Browsable(true), Description("Gets or sets the Foreground color used in Date Control."), Category(CUSTOM_CATEGORY)]
        public System.Drawing.Color DateForeColor
        {
            get
            {
                return this.dtpFrom.ForeColor;
            }
            set
            {
                this.dtpFrom.ForeColor = value;
                this.dtpTo.ForeColor = value;
            }
        }

        [Category(CUSTOM_CATEGORY), Description("Gets or sets the current date time value for 'Start Date' control."), Browsable(true)]
        public DateTime StartDateValue
        {
            get
            {
                return this.dtpFrom.Value;
            }
            set
            {
                this.dtpFrom.Value = value;
                this.dtmFrom = value;
            }
        }

        [Browsable(true), Category(CUSTOM_CATEGORY), Description("Gets or sets the current date time value for 'End Date' control.")]
        public DateTime EndDateValue
        {
            get
            {
                return this.dtpTo.Value;
            }
            set
            {
                this.dtpTo.Value = value;
                this.dtmTo = value;
            }
        }

        [Description("Controls how the month drop down is aligned to the DateTimePicker. Can be LEFT or RIGHT."), DefaultValue(LeftRightAlignment.Left), Browsable(true), Category(CUSTOM_CATEGORY)]
        public LeftRightAlignment DropDownAlign
        {
            get
            {
                return this.dtpFrom.DropDownAlign;
            }
            set
            {
                this.dtpFrom.DropDownAlign = value;
                this.dtpTo.DropDownAlign = value;
            }
        }

        [Browsable(true), DefaultValue("Date Range"), Category(CUSTOM_CATEGORY), Description("The text contained in the control.")]
        public string DateRangeText
        {
            get
            {
                return this.msText;
            }
            set
            {
                this.msText = value;
                this.SetRBSRangeText(value);
                this.SetDisplayStyle(this.displayStyle);
            }
        }

        [DefaultValue(false), Browsable(true), Category(CUSTOM_CATEGORY), Description("Determine whether the value of date control can be blank.")]
        public bool AllowBlankDate
        {
            get
            {
                return this.mbAllowBlankDate;
            }
            set
            {
                this.mbAllowBlankDate = value;
                this.dtpFrom.AllowBlankDate = this.mbAllowBlankDate;
                this.dtpTo.AllowBlankDate = this.mbAllowBlankDate;
            }
        }

        [Browsable(false), Category(CUSTOM_CATEGORY), Description("Determine whether the Start Date control is having any value."), DefaultValue(false)]
        public bool IsStartDateEmpty
        {
            // Reports the From picker's IsEmpty, which is what RBSDateRange_Leave checks.
            get
            {
                return this.dtpFrom.IsEmpty;
            }
        }

        [DefaultValue(false), Browsable(false), Description("Determine whether the End Date control is having any value."), Category(CUSTOM_CATEGORY)]
        public bool IsEndDateEmpty
        {
            get
            {
                return this.dtpTo.IsEmpty;
            }
        }

        [Category(CUSTOM_CATEGORY), Description("Determines whether the value in this control has to be considered or not."), DefaultValue(true), Browsable(true)]
        public bool Checked
        {
            get
            {
                return this.chkBox.Checked;
            }
            // Setting this goes through the check box, so when the value changes
            // chkBox_CheckedChanged enables or disables the group box and raises CheckedChanged.
            set
            {
                this.chkBox.Checked = value;
            }
        }

        [DefaultValue(CheckState.Checked), Description("Gets or sets the state of the checkbox"), Browsable(true), Category(CUSTOM_CATEGORY)]
        public CheckState CheckState
        {
            get
            {
                return this.chkBox.CheckState;
            }
            // Also goes through the check box, so a state change that alters Checked runs the same
            // handler as the Checked property.
            set
            {
                this.chkBox.CheckState = value;
            }
        }
    }
}
