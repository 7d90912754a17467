/*
 * A user control that edits one postal address: four address lines, city, a country list, a state
 * list with a free-text state alternative, a PIN box and a location list. Callers fill the three
 * lists through the source properties, which bind each combo box to a ListSource's data, display
 * and value members. They then load an address with SetAddress and read it back with GetAddress.
 * Choosing a country switches which of the state list and the free-text state box is enabled, by
 * comparing the selected row's value with DefaultCountryID. The DisplayStyle setter resizes the
 * control and moves the country-to-location rows either under the city row or into a second column
 * beside the address lines.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;

using Bralerio.Shared;

namespace Bralerio.Windows.Forms
{
	/// <summary>
	/// A Datasource-compatible, Generic representation of Address Entry
	/// with options for configuring Display layout and Input restrictions
	/// </summary>
	public class AddressBox : System.Windows.Forms.UserControl
	{		
		#region Designer variables
		private System.Windows.Forms.Label lblAddress;
		private System.Windows.Forms.Label lblCity;
		private System.Windows.Forms.Label lblCountry;
		private System.Windows.Forms.Label lblState;
		private System.Windows.Forms.Label lblStateOthers;
		private System.Windows.Forms.Label lblLocation;
		
		private System.Windows.Forms.ComboBox cboCountry;		
		private Bralerio.Windows.Forms.TextBox txtAddress1;
		private Bralerio.Windows.Forms.TextBox txtAddress2;
		private Bralerio.Windows.Forms.TextBox txtAddress3;
		private Bralerio.Windows.Forms.TextBox txtAddress4;
		private Bralerio.Windows.Forms.TextBox txtCity;
		private System.Windows.Forms.ComboBox cboState;
		private System.Windows.Forms.ComboBox cboLocation;
		private Bralerio.Windows.Forms.TextBox txtState;
		private System.Windows.Forms.Label lblPinCode;
		private Bralerio.Windows.Forms.TextBox txtPinCode;
		private System.Windows.Forms.GroupBox groupBox;
		private System.ComponentModel.Container components = null;
		#endregion
		
		#region Constants
		/// <summary>
		/// Matches the MaxLength of 25 that InitializeComponent gives each address, city and state
		/// box, so these DefaultValue attributes agree with the initial state.
		/// </summary>
		private const short DEFAULT_MAX_LENGTH_ADDRESS = 25;
		private const short DEFAULT_MAX_LENGTH_PIN = 6;
		private const string MAX_LENGHTH_DESCRIPTION = "Specifies the maximum number of characters that can be entered into the edit control.";
		/// <summary>
		/// 32767 is short.MaxValue, the largest value the short-typed length properties can
		/// receive.
		/// </summary>
		private const short MAX_LENGTH = 32767;
		private const short MIN_LENGTH = 0;
		private const string CUSTOM_CATEGORY = "Bralerio";
		#endregion

		#region Private variables
		/// <summary>
		/// The three ListSource fields are kept so their getters return what was assigned;
		/// countrySource's ValueMember also chooses the column the country handler reads.
		/// </summary>
		private Bralerio.Shared.ListSource countrySource;
		private Bralerio.Shared.ListSource stateSource;
		private Bralerio.Shared.ListSource locationSource;
		private ControlDisplayStyle displayStyle;
		/// <summary>
		/// Sizes and anchor points for the two layouts; SetDisplayStyle takes one Size and two
		/// Points, and every row below each Point is derived from it in steps of 25.
		/// </summary>
		private Size verticalSize;
		private Size horizontalSize;
		private Point verPointLabel;
		private Point verPointText;
		private Point horPointLabel;
		private Point horPointText;
		/// <summary>
		/// Compared with the selected country's value; left at 0, the State list is enabled only
		/// for a country whose value is 0.
		/// </summary>
		private int defaultCountryID;
		#endregion
		
		#region Constructor and Destructor code
		/// <summary>
		/// Constructor
		/// </summary>
		public AddressBox()
		{
			// Must run first, since every later property reads or writes the child controls it
			// creates.
			InitializeComponent();

			horizontalSize = new Size(585, 165);
			horPointLabel = new Point(292, 18);
			horPointText = new Point(364, 18);

			verticalSize = new Size(305, 293);
			verPointLabel = new Point(12, 143);
			verPointText = new Point(84, 143);

			//initialize other variables
			countrySource = null;
			stateSource = null;
			locationSource = null;

			// Only the field is set here, not SetDisplayStyle; the layout from InitializeComponent
			// already has the vertical size of 305 by 293.
			displayStyle = ControlDisplayStyle.Vertical;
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
			base.Dispose( disposing );
		}
		#endregion

		#region User Preferences
		
		#region DefaultCountryID
		/// <summary>
		/// Gets or sets the Default Country ID which is used in enabling the State Combo Box 
		/// when the user selects the Default Country ID.
		/// </summary>
		[Category(CUSTOM_CATEGORY)]
		[Browsable(true)]
		[DefaultValue(0)]
		[Description("Gets or sets the Default Country ID which is used in enabling the State Combo Box when the user selects the Default Country ID.")]
		public int DefaultCountryID 
		{
			get{ return this.defaultCountryID; }
			set{ this.defaultCountryID = value;}
		}
		#endregion

		#region DisplayStyle
		/// <summary>
		/// Indicates whether the Control is displayed in Horizontal or Vertical style.
		/// </summary>
		[Category(CUSTOM_CATEGORY)]
		[Browsable(true)]
		[DefaultValue(ControlDisplayStyle.Vertical)]
		[Description("Indicates whether the Control is displayed in Horizontal or Vertical style.")]

		public ControlDisplayStyle DisplayStyle 
		{
			get	{ return this.displayStyle; }
			set
			{
				this.displayStyle	= value;
				// Setting the same style again re-applies its layout; a value other than
				// Horizontal or Vertical leaves size and positions as they were.
				SetDisplayStyle(displayStyle);						
			}
		}
		#endregion

		#region MaxLengthAddressLine
		/// <summary>
		/// Specifies the maximum number of characters that can be entered into the edit control.
		/// </summary>
		[Category(CUSTOM_CATEGORY)]
		[Browsable(true)]
		[DefaultValue(DEFAULT_MAX_LENGTH_ADDRESS)]
		[Description(MAX_LENGHTH_DESCRIPTION)]
		public short MaxLengthAddressLine 
		{
			get
			{
				// Reads only the first line, while the setter writes the same limit to all four
				// lines, so they agree unless a box is changed some other way.
				return Convert.ToInt16(this.txtAddress1.MaxLength); }
			set						
			{						
				SetMaxLengthAddress(value);						
			}						
		}
		#endregion

		#region MaxLengthCity
		/// <summary>
		/// Specifies the maximum number of characters that can be entered into the edit control.
		/// </summary>
		[Category(CUSTOM_CATEGORY)]
		[Browsable(true)]
		[DefaultValue(DEFAULT_MAX_LENGTH_ADDRESS)]
		[Description(MAX_LENGHTH_DESCRIPTION)]
		public short MaxLengthCity
		{
			get{ return Convert.ToInt16(this.txtCity.MaxLength); }
			set
			{
				// A negative value fails the check and is dropped without error, so the box keeps
				// its previous limit; for example, setting -1 leaves it at 25.
				if (IsMaxLengthValid(value))
				{
					this.txtCity.MaxLength = value;
				}
			}
		}
		#endregion
		
		#region MaxLengthStateOthers
		/// <summary>
		/// Specifies the maximum number of characters that can be entered into the edit control.
		/// </summary>
		[Category(CUSTOM_CATEGORY)]
		[Browsable(true)]
		[DefaultValue(DEFAULT_MAX_LENGTH_ADDRESS)]
		[Description(MAX_LENGHTH_DESCRIPTION)]
		public short MaxLengthStateOthers
		{
			get{ return Convert.ToInt16(this.txtState.MaxLength); }
			set
			{
				if (IsMaxLengthValid(value))
				{
					this.txtState.MaxLength = value;
				}
			}
		}
		#endregion

		#region MaxLengthPIN
		/// <summary>
		/// Specifies the maximum number of characters that can be entered into the edit control.
		/// </summary>
		[Category(CUSTOM_CATEGORY)]
		[Browsable(true)]
		[DefaultValue(DEFAULT_MAX_LENGTH_PIN)]
		[Description(MAX_LENGHTH_DESCRIPTION)]
		public short MaxLengthPIN
		{
			get{ return Convert.ToInt16(this.txtPinCode.MaxLength); }
			set
			{
				if (IsMaxLengthValid(value))
				{
					this.txtPinCode.MaxLength = value;
				}
			}
		}
		#endregion

		#region Keystroke Restrictions
		/// <summary>
		/// Get or sets the Input Type of Address Text Controls.
		/// </summary>
		[Category(CUSTOM_CATEGORY)]
		[Browsable(true)]
		[DefaultValue(TextBoxInputType.Alphanumeric)]
		[Description("Get or sets the Input Type of Address Text Controls.")]
		public TextBoxInputType InputTypeAddress
		{
			get{ return txtAddress1.InputType; }
			// Applies to the four address lines, the city and the state-others boxes, while the
			// getter reports only the first address line.
			set{ this.SetAddressInputType(value); }				
		}
		
		/// <summary>
		/// Get or sets the Input Type of PIN Text Control.
		/// </summary>
		[Category(CUSTOM_CATEGORY)]
		[Browsable(true)]
		[DefaultValue(TextBoxInputType.Numeric)]
		[Description("Get or sets the Input Type of PIN Text Control.")]
		public TextBoxInputType InputTypePIN
		{
			get{ return txtPinCode.InputType; }
			// The PIN box is set on its own and is not touched by InputTypeAddress.
			set{ this.txtPinCode.InputType = value; }							
		}
		#endregion

		#region Data source
		/// <summary>
		/// Gets or sets the Source for Country combobox.
		/// </summary>
		[Browsable(false)]		
		public Bralerio.Shared.ListSource CountrySource
		{
			get	{ return this.countrySource; }
			set
			{
				this.countrySource = value;
				// A null value is stored, but SetControlDataSource then returns early, so the
				// combo box stays bound to its previous list.
				this.SetControlDataSource(this.cboCountry, this.countrySource);
			}
		}

		/// <summary>
		/// Gets or sets the Source for State combobox.
		/// </summary>
		[Browsable(false)]		
		public Bralerio.Shared.ListSource StateSource
		{
			get	{ return this.stateSource; }
			set
			{
				this.stateSource = value;
				this.SetControlDataSource(this.cboState, this.stateSource);
			}
		}

		/// <summary>
		/// Gets or sets the Source for Location combobox.
		/// </summary>
		[Browsable(false)]		
		public Bralerio.Shared.ListSource LocationSource
		{
			get	{ return this.locationSource; }
			set
			{
				this.locationSource = value;
				this.SetControlDataSource(this.cboLocation, this.locationSource);
			}
		}
		#endregion		

		/// <summary>
		/// Sets the Address to UI.
		/// </summary>
		/// <param name="addressObject">
		/// Bralerio.Shared.Address object that holds the address.
		/// </param>
		public void SetAddress(Bralerio.Shared.Address addressObject)
		{
			this.RefreshView(addressObject);
		}

		/// <summary>
		/// Gets the address from UI.
		/// </summary>
		/// <returns></returns>
		public Bralerio.Shared.Address GetAddress()
		{
			return ReadAddress();
		}

		#endregion
		
		#region Private methods

		/// <summary>
		/// Builds the vertical layout directly, with the control at 305 by 293 and the group box at
		/// 291 by 279, the same figures SetDisplayStyle derives for Vertical.
		/// </summary>
		private void InitializeComponent() {
			this.groupBox = new System.Windows.Forms.GroupBox();
			this.cboCountry = new System.Windows.Forms.ComboBox();
			this.txtAddress1 = new Bralerio.Windows.Forms.TextBox();
			this.lblAddress = new System.Windows.Forms.Label();
			this.txtAddress2 = new Bralerio.Windows.Forms.TextBox();
			this.txtAddress3 = new Bralerio.Windows.Forms.TextBox();
			this.txtAddress4 = new Bralerio.Windows.Forms.TextBox();
			this.lblCity = new System.Windows.Forms.Label();
			this.txtCity = new Bralerio.Windows.Forms.TextBox();
			this.lblCountry = new System.Windows.Forms.Label();
			this.lblState = new System.Windows.Forms.Label();
			this.cboState = new System.Windows.Forms.ComboBox();
			this.lblStateOthers = new System.Windows.Forms.Label();
			this.txtState = new Bralerio.Windows.Forms.TextBox();
			this.lblPinCode = new System.Windows.Forms.Label();
			this.txtPinCode = new Bralerio.Windows.Forms.TextBox();
			this.lblLocation = new System.Windows.Forms.Label();
			this.cboLocation = new System.Windows.Forms.ComboBox();
			this.groupBox.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBox
			// 
			this.groupBox.Controls.Add(this.cboCountry);
			this.groupBox.Controls.Add(this.txtAddress1);
			this.groupBox.Controls.Add(this.lblAddress);
			this.groupBox.Controls.Add(this.txtAddress2);
			this.groupBox.Controls.Add(this.txtAddress3);
			this.groupBox.Controls.Add(this.txtAddress4);
			this.groupBox.Controls.Add(this.lblCity);
			this.groupBox.Controls.Add(this.txtCity);
			this.groupBox.Controls.Add(this.lblCountry);
			this.groupBox.Controls.Add(this.lblState);
			this.groupBox.Controls.Add(this.cboState);
			this.groupBox.Controls.Add(this.lblStateOthers);
			this.groupBox.Controls.Add(this.txtState);
			this.groupBox.Controls.Add(this.lblPinCode);
			this.groupBox.Controls.Add(this.txtPinCode);
			this.groupBox.Controls.Add(this.lblLocation);
			this.groupBox.Controls.Add(this.cboLocation);
			this.groupBox.Location = new System.Drawing.Point(7, 7);
			this.groupBox.Name = "groupBox";
			this.groupBox.Size = new System.Drawing.Size(291, 279);
			this.groupBox.TabIndex = 0;
			this.groupBox.TabStop = false;
			// 
			// cboCountry
			// 
			this.cboCountry.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboCountry.Location = new System.Drawing.Point(84, 143);
			this.cboCountry.Name = "cboCountry";
			this.cboCountry.Size = new System.Drawing.Size(196, 21);
			this.cboCountry.TabIndex = 2;
			this.cboCountry.SelectedIndexChanged += new System.EventHandler(this.cboCountry_SelectedIndexChanged);
			// 
			// txtAddress1
			// 
			this.txtAddress1.Location = new System.Drawing.Point(84, 18);
			this.txtAddress1.MaxLength = 25;
			this.txtAddress1.Name = "txtAddress1";
			this.txtAddress1.Size = new System.Drawing.Size(196, 20);
			this.txtAddress1.TabIndex = 1;
			this.txtAddress1.Text = "";
			// 
			// lblAddress
			// 
			this.lblAddress.AutoSize = true;
			this.lblAddress.Location = new System.Drawing.Point(12, 18);
			this.lblAddress.Name = "lblAddress";
			this.lblAddress.Size = new System.Drawing.Size(46, 16);
			this.lblAddress.TabIndex = 0;
			this.lblAddress.Text = "Address";
			// 
			// txtAddress2
			// 
			this.txtAddress2.Location = new System.Drawing.Point(84, 43);
			this.txtAddress2.MaxLength = 25;
			this.txtAddress2.Name = "txtAddress2";
			this.txtAddress2.Size = new System.Drawing.Size(196, 20);
			this.txtAddress2.TabIndex = 1;
			this.txtAddress2.Text = "";
			// 
			// txtAddress3
			// 
			this.txtAddress3.Location = new System.Drawing.Point(84, 68);
			this.txtAddress3.MaxLength = 25;
			this.txtAddress3.Name = "txtAddress3";
			this.txtAddress3.Size = new System.Drawing.Size(196, 20);
			this.txtAddress3.TabIndex = 1;
			this.txtAddress3.Text = "";
			// 
			// txtAddress4
			// 
			this.txtAddress4.Location = new System.Drawing.Point(84, 93);
			this.txtAddress4.MaxLength = 25;
			this.txtAddress4.Name = "txtAddress4";
			this.txtAddress4.Size = new System.Drawing.Size(196, 20);
			this.txtAddress4.TabIndex = 1;
			this.txtAddress4.Text = "";
			// 
			// lblCity
			// 
			this.lblCity.AutoSize = true;
			this.lblCity.Location = new System.Drawing.Point(12, 118);
			this.lblCity.Name = "lblCity";
			this.lblCity.Size = new System.Drawing.Size(24, 16);
			this.lblCity.TabIndex = 0;
			this.lblCity.Text = "City";
			// 
			// txtCity
			// 
			this.txtCity.Location = new System.Drawing.Point(84, 118);
			this.txtCity.MaxLength = 25;
			this.txtCity.Name = "txtCity";
			this.txtCity.Size = new System.Drawing.Size(196, 20);
			this.txtCity.TabIndex = 1;
			this.txtCity.Text = "";
			// 
			// lblCountry
			// 
			this.lblCountry.AutoSize = true;
			this.lblCountry.Location = new System.Drawing.Point(12, 143);
			this.lblCountry.Name = "lblCountry";
			this.lblCountry.Size = new System.Drawing.Size(44, 16);
			this.lblCountry.TabIndex = 0;
			this.lblCountry.Text = "Country";
			// 
			// lblState
			// 
			this.lblState.AutoSize = true;
			this.lblState.Location = new System.Drawing.Point(12, 169);
			this.lblState.Name = "lblState";
			this.lblState.Size = new System.Drawing.Size(31, 16);
			this.lblState.TabIndex = 0;
			this.lblState.Text = "State";
			// 
			// cboState
			// 
			this.cboState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboState.Location = new System.Drawing.Point(84, 169);
			this.cboState.Name = "cboState";
			this.cboState.Size = new System.Drawing.Size(196, 21);
			this.cboState.TabIndex = 2;
			// 
			// lblStateOthers
			// 
			this.lblStateOthers.AutoSize = true;
			this.lblStateOthers.Location = new System.Drawing.Point(12, 195);
			this.lblStateOthers.Name = "lblStateOthers";
			this.lblStateOthers.Size = new System.Drawing.Size(68, 16);
			this.lblStateOthers.TabIndex = 0;
			this.lblStateOthers.Text = "State Others";
			// 
			// txtState
			// 
			this.txtState.Location = new System.Drawing.Point(84, 195);
			this.txtState.MaxLength = 25;
			this.txtState.Name = "txtState";
			this.txtState.Size = new System.Drawing.Size(196, 20);
			this.txtState.TabIndex = 1;
			this.txtState.Text = "";
			// 
			// lblPinCode
			// 
			this.lblPinCode.AutoSize = true;
			this.lblPinCode.Location = new System.Drawing.Point(12, 220);
			this.lblPinCode.Name = "lblPinCode";
			this.lblPinCode.Size = new System.Drawing.Size(23, 16);
			this.lblPinCode.TabIndex = 0;
			this.lblPinCode.Text = "PIN";
			// 
			// txtPinCode
			// 
			this.txtPinCode.InputType = Bralerio.Shared.TextBoxInputType.Numeric;
			this.txtPinCode.Location = new System.Drawing.Point(84, 220);
			this.txtPinCode.MaxLength = 6;
			this.txtPinCode.Name = "txtPinCode";
			this.txtPinCode.Size = new System.Drawing.Size(196, 20);
			this.txtPinCode.TabIndex = 1;
			this.txtPinCode.Text = "";
			// 
			// lblLocation
			// 
			this.lblLocation.AutoSize = true;
			this.lblLocation.Location = new System.Drawing.Point(12, 245);
			this.lblLocation.Name = "lblLocation";
			this.lblLocation.Size = new System.Drawing.Size(47, 16);
			this.lblLocation.TabIndex = 0;
			this.lblLocation.Text = "Location";
			// 
			// cboLocation
			// 
			this.cboLocation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboLocation.Location = new System.Drawing.Point(84, 245);
			this.cboLocation.Name = "cboLocation";
			this.cboLocation.Size = new System.Drawing.Size(196, 21);
			this.cboLocation.TabIndex = 2;
			// 
			// AddressBox
			// 
			this.Controls.Add(this.groupBox);
			this.Name = "AddressBox";
			this.Size = new System.Drawing.Size(305, 293);
			this.groupBox.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		//sets UI elements from the user given Address Object and refreshes the UI.
		private void RefreshView(Bralerio.Shared.Address addressObject)
		{
			// A null address returns at once and leaves every field as it is rather than clearing
			// it.
			if(addressObject == null) return;
			
			this.txtAddress1.Text	= addressObject.Line1;
			this.txtAddress2.Text	= addressObject.Line2;
			this.txtAddress3.Text	= addressObject.Line3;
			this.txtAddress4.Text	= addressObject.Line4;
			this.txtCity.Text		= addressObject.City;
			// Setting the country first raises SelectedIndexChanged when the selection moves, so
			// the state controls are enabled or disabled before their values are written.
			this.cboCountry.SelectedValue		= addressObject.CountryID;
			this.cboState.SelectedValue			= addressObject.StateID;
			this.txtState.Text		= addressObject.StateOther;
			this.txtPinCode.Text		= addressObject.PIN;
			this.cboLocation.SelectedValue		= addressObject.LocationID;
		}

		//retrieve the user entered address information and send back as a Bralerio.Shared.Address object.
		private Bralerio.Shared.Address ReadAddress()
		{
			Bralerio.Shared.Address address = new Bralerio.Shared.Address();

			address.Line1		= this.txtAddress1.Text;
			address.Line2		= this.txtAddress2.Text;
			address.Line3		= this.txtAddress3.Text;
			address.Line4		= this.txtAddress4.Text;
			address.City		= this.txtCity.Text;
			// Each ID passes through DBLibrary.IsNull with typeof(int) and 0 as the fallback
			// argument before Convert.ToInt32, so an unselected list is given a default rather
			// than a raw null.
			address.CountryID	= Convert.ToInt32(Bralerio.Shared.DBLibrary.IsNull(this.cboCountry.SelectedValue, typeof(int), 0));
			address.StateID		= Convert.ToInt32(Bralerio.Shared.DBLibrary.IsNull(this.cboState.SelectedValue, typeof(int), 0));
			address.PIN			= this.txtPinCode.Text;
			address.StateOther	= this.txtState.Text;
			address.LocationID	= Convert.ToInt32(Bralerio.Shared.DBLibrary.IsNull(this.cboLocation.SelectedValue, typeof(int), 0));

			return address;
		}

		//sets the input type for all controls.
		private void SetAddressInputType(TextBoxInputType textInputType)
		{
			txtAddress1.InputType	= textInputType;
			txtAddress2.InputType	= textInputType;
			txtAddress3.InputType	= textInputType;
			txtAddress4.InputType	= textInputType;
			txtCity.InputType		= textInputType;
			txtState.InputType		= textInputType;
		}

		//set the data source for the combobox
		private void SetControlDataSource(ComboBox cboControl, Bralerio.Shared.ListSource listSource)
		{
			// If either argument is null, the method returns without changing the combo box.
			if (cboControl == null || listSource == null) return;
			// The combo box takes the ListSource's DataSource and member names as they are, so
			// SelectedValue later yields the ValueMember column that RefreshView writes and
			// ReadAddress reads.
			cboControl.DataSource = listSource.DataSource;
			cboControl.DisplayMember = listSource.DisplayMember;
			cboControl.ValueMember = listSource.ValueMember;
		}

		//function takes the user preference (DisplayStyle) and calls the appropriate method to set the layout.
		private void SetDisplayStyle(ControlDisplayStyle displayStyle)
		{
			if(displayStyle == ControlDisplayStyle.Horizontal)
			{
				this.Size = horizontalSize;
				// The group box is 14 smaller each way, so 585 by 165 gives 571 by 151, leaving a
				// 7-pixel margin on every side to match its location of (7, 7).
				groupBox.Size		= GetNextSize(horizontalSize, -14, -14);
				// The rows from country to location form a second column starting at (292, 18) for
				// labels and (364, 18) for inputs, beside the address and city rows at y 18 to
				// 118.
				SetLabelLocation(horPointLabel);
				SetTextLocation(horPointText);
			}
			else if(displayStyle == ControlDisplayStyle.Vertical)
			{
				this.Size = verticalSize;				
				groupBox.Size		= GetNextSize(verticalSize, -14, -14);
				// The same rows start at y 143, just below the city row at 118.
				SetLabelLocation(verPointLabel);
				SetTextLocation(verPointText);
			}
		}
		
		//change the location of the attached text boxes and combo boxes.
		private void SetTextLocation(Point location)
		{
			this.cboCountry.Location				= location;
			// Each row is 25 below the previous one, so from (84, 143) the inputs land at y 143,
			// 168, 193, 218 and 243; each call chains off the location just assigned, so these
			// lines must stay in this order.
			this.cboState.Location					= GetNextLocation(cboCountry.Location, 0, 25);
			this.txtState.Location					= GetNextLocation(cboState.Location, 0, 25);
			this.txtPinCode.Location				= GetNextLocation(txtState.Location, 0, 25);
			this.cboLocation.Location				= GetNextLocation(txtPinCode.Location, 0, 25);
		}

		//change the location of the attached labels.
		private void SetLabelLocation(Point location)
		{
			this.lblCountry.Location				= location;
			// Labels follow the same 25-pixel steps, so each label stays on the row of its input,
			// 72 pixels to the left in both layouts.
			this.lblState.Location					= GetNextLocation(lblCountry.Location, 0, 25);
			this.lblStateOthers.Location				= GetNextLocation(lblState.Location, 0, 25);
			this.lblPinCode.Location				= GetNextLocation(lblStateOthers.Location, 0, 25);
			this.lblLocation.Location				= GetNextLocation(lblPinCode.Location, 0, 25);
		}

		//gets the point for the next location
		private Point GetNextLocation(Point location, short X, short Y)
		{
			return new Point(location.X + X, location.Y + Y);
		}
		
		//gets the size for the next location
		private Size GetNextSize(Size size, int width, int height)
		{
			return new Size(size.Width + width, size.Height + height);
		}

		//sets the max length of all address-text controls.
		private void SetMaxLengthAddress(short maxLength)
		{
			if (IsMaxLengthValid(maxLength))
			{			
				this.txtAddress1.MaxLength = maxLength;
				this.txtAddress2.MaxLength = maxLength;
				this.txtAddress3.MaxLength = maxLength;
				this.txtAddress4.MaxLength = maxLength;				
			}
		}

		//validates the length provided.
		private bool IsMaxLengthValid(short length)
		{
			bool valid = false;
			
			// validate the length provided is with in documented bounds.
			if (length <= AddressBox.MAX_LENGTH && length >= AddressBox.MIN_LENGTH)
			{
				valid = true;
			}
			return valid;
		}

		#endregion

		private void cboCountry_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// A null selection returns without changing either state control.
			if(this.cboCountry.SelectedItem == null ) return;
			
			// The cast requires the country DataSource to yield DataRowView items, as a DataTable
			// or DataView does; any other item type throws InvalidCastException here.
			DataRowView drvValue = (DataRowView)this.cboCountry.SelectedItem;
			// Choosing the default country enables the State list and locks the free-text State
			// box; any other country does the reverse. Both controls keep their text or selection
			// while disabled, so ReadAddress returns StateID and StateOther together. A source
			// cleared to null leaves the combo box on its last list, read by its own ValueMember.
			if(Convert.ToInt32(drvValue[this.countrySource == null ? this.cboCountry.ValueMember : this.countrySource.ValueMember]) == this.defaultCountryID)
			{
				this.cboState.Enabled		= true;
				this.txtState.Enabled = false;
			}
			else 
			{
				this.cboState.Enabled		= false;
				this.txtState.Enabled = true;
			}
		}
	}
}
