/*
 * A Windows Forms user control that edits one Phone value through a country list, a phone type
 * list, area code, number and extension boxes, and a default check box. SetPhoneNumber copies a
 * Phone into the controls, and GetPhoneNumber builds a new Phone from them, so the controls are
 * the only state the two share. The caller supplies the country list through CountrySource, while
 * the phone type list is built in memory when the control loads at run time. Choosing a type
 * enables the area code and extension only for Office.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Bralerio.Shared;

namespace Bralerio.Windows.Forms
{
    public class PhoneBox : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Starting MaxLength values for the three text boxes, also declared as designer defaults
        /// on the matching properties.
        /// </summary>
        private const short DEFAULT_MAX_LENGTH_AREA = 7;
        private const short DEFAULT_MAX_LENGTH_PHONE = 10;
        private const short DEFAULT_MAX_LENGTH_EXTN = 5;

        private const string MAX_LENGHTH_DESCRIPTION = "Specifies the maximum number of characters that can be entered into the edit control.";
        /// <summary>
        /// Bounds checked by IsMaxLengthValid; because the setters take a short, only negative
        /// values fail the check.
        /// </summary>
        private const short MAX_LENGTH = short.MaxValue;
        private const short MIN_LENGTH = 0;
        private const string CUSTOM_CATEGORY = "Bralerio";

        private System.Windows.Forms.Label lblCountry;
        private System.Windows.Forms.GroupBox groupBox;
        private System.Windows.Forms.Label lblArea;
        private System.Windows.Forms.Label lblPhoneNo;
        private System.Windows.Forms.Label lblPhoneType;
        private System.Windows.Forms.Label lblExtension;
        private System.Windows.Forms.CheckBox chkDefault;
        private TextBox txtArea;
        private System.Windows.Forms.ComboBox cboCountry;
        private System.Windows.Forms.ComboBox cboPhoneType;
        private TextBox txtPhone;
        private TextBox txtExtension;
        private System.Windows.Forms.Label lblIsDefault;

        /// <summary>
        /// Kept so the getters return the same ListSource that was bound; the caller sets
        /// countrySource, and phoneTypeSource is set only during Load.
        /// </summary>
        private ListSource countrySource;
        private ListSource phoneTypeSource;

        private System.ComponentModel.Container components = null;

        public PhoneBox()
        {
            InitializeComponent();
        }

        /// <summary>
        /// A null Phone is ignored and leaves the controls unchanged. The country and type values
        /// are matched against the bound lists, so CountrySource should be set and Load should have
        /// run before this call.
        /// </summary>
        public void SetPhoneNumber(Phone phoneObject)
        {
            RefreshView(phoneObject);
        }

        public Phone GetPhoneNumber()
        {
            return ReadPhoneNumber();
        }

        #region " Public Property "

        [Category(CUSTOM_CATEGORY),
        Description(MAX_LENGHTH_DESCRIPTION),
        Browsable(true),
        DefaultValue(DEFAULT_MAX_LENGTH_AREA)]
        public short MaxLengthAreaCode
        {
            get { return Convert.ToInt16(txtArea.MaxLength); }
            // Out-of-range values are dropped without notice, so the box keeps its previous limit;
            // on a new control, setting -1 leaves the default of 7.
            set
            {
                if (IsMaxLengthValid(value))
                {
                    txtArea.MaxLength = value;
                }
            }
        }

        [Category(CUSTOM_CATEGORY),
        Description(MAX_LENGHTH_DESCRIPTION),
        Browsable(true),
        DefaultValue(DEFAULT_MAX_LENGTH_PHONE)]
        public short MaxLengthPhoneNumber
        {
            get { return Convert.ToInt16(txtPhone.MaxLength); }
            set
            {
                if (IsMaxLengthValid(value))
                {
                    txtPhone.MaxLength = value;
                }
            }
        }

        [Category(CUSTOM_CATEGORY),
        Description(MAX_LENGHTH_DESCRIPTION),
        Browsable(true),
        DefaultValue(DEFAULT_MAX_LENGTH_EXTN)]
        public short MaxLengthExtension
        {
            get { return Convert.ToInt16(txtExtension.MaxLength); }
            set
            {
                if (IsMaxLengthValid(value))
                {
                    txtExtension.MaxLength = value;
                }
            }
        }

        [Browsable(false)]
        public ListSource CountrySource
        {
            get { return countrySource; }
            // A new source is bound on every set, but a null value is only stored, because
            // SetControlDataSource returns early and the combo keeps its old binding.
            set
            {
                countrySource = value;
                SetControlDataSource(cboCountry, countrySource);
            }
        }

        /// <summary>
        /// Read-only; stays null until the Load handler has run outside design mode.
        /// </summary>
        [Browsable(false)]
        public ListSource PhoneTypeSource
        {
            get { return phoneTypeSource; }
        }

        #endregion

        private bool IsMaxLengthValid(short length)
        {
            bool success = false;
            if ((length >= MIN_LENGTH) && (length <= MAX_LENGTH))
            {
                success = true;
            }
            return success;
        }

        private void SetControlDataSource(ComboBox cboControl, ListSource listSource)
        {
            // If either argument is null, nothing happens, so an unset source never clears an
            // existing binding.
            if ((cboControl == null) || (listSource == null))
            {
                return;
            }
            cboControl.DataSource = listSource.DataSource;
            cboControl.DisplayMember = listSource.DisplayMember;
            cboControl.ValueMember = listSource.ValueMember;
        }

        private void RefreshView(Phone phoneObject)
        {
            if (phoneObject == null)
            {
                return;
            }

            cboCountry.SelectedValue = phoneObject.CountryCode;
            txtArea.Text = phoneObject.AreaCode;
            txtPhone.Text = phoneObject.Number;
            txtExtension.Text = phoneObject.Extension;
            // The value is converted to byte to match the byte TypeID column built in
            // CreatePhoneTypeSource. Changing the selection also runs
            // cboPhoneType_SelectedIndexChanged, which enables or disables the area code and
            // extension.
            cboPhoneType.SelectedValue = Convert.ToByte(phoneObject.Type);
            chkDefault.Checked = phoneObject.IsDefault;
        }

        private Phone ReadPhoneNumber()
        {
            Phone phoneObject = new Phone();

            // Null is passed to DBLibrary.IsNull as the fallback for an empty selection; if the
            // call yields null, Convert.ToString turns it into an empty string.
            phoneObject.CountryCode = Convert.ToString(DBLibrary.IsNull(cboCountry.SelectedValue, typeof(string), null));
            // The area code and extension are read even while disabled, so a Mobile or Residential
            // phone keeps whatever text those boxes hold.
            phoneObject.AreaCode = txtArea.Text;
            phoneObject.Number = txtPhone.Text;
            phoneObject.IsDefault = chkDefault.Checked;
            phoneObject.Extension = txtExtension.Text;
            // With no type selected, the fallback passed is 0, which is then cast to PhoneType.
            phoneObject.Type = (PhoneType)Convert.ToByte(DBLibrary.IsNull(cboPhoneType.SelectedValue, typeof(byte), 0));

            return phoneObject;
        }

        #region "Control Events"

         private void CreatePhoneTypeSource()
        {
            // These member names must match the column names of the table built below.
            phoneTypeSource = new ListSource();
            phoneTypeSource.DisplayMember = "TypeName";
            phoneTypeSource.ValueMember = "TypeID";

            DataTable phoneType = new DataTable("PhoneType");
            phoneType.Columns.Add(new DataColumn("TypeID", typeof(byte)));
            phoneType.Columns.Add(new DataColumn("TypeName", typeof(string)));

            // Rows are added in the order Office, Residential, Mobile, and binding selects the
            // first row, so a newly loaded control starts as Office.
            DataRow dr = phoneType.NewRow();
            PhoneType pType = PhoneType.Office;
            dr["TypeID"] = Convert.ToByte(pType);
            dr["TypeName"] = pType.ToString();
            phoneType.Rows.Add(dr);

            dr = phoneType.NewRow();
            pType = PhoneType.Residential;
            dr["TypeID"] = Convert.ToByte(pType);
            dr["TypeName"] = pType.ToString();
            phoneType.Rows.Add(dr);

            dr = phoneType.NewRow();
            pType = PhoneType.Mobile;
            dr["TypeID"] = Convert.ToByte(pType);
            dr["TypeName"] = pType.ToString();
            phoneType.Rows.Add(dr);

            phoneTypeSource.DataSource = phoneType;
        }

        private void SetAreaExtensionStatus(bool enable)
        {
            lblArea.Enabled = enable;
            lblExtension.Enabled = enable;
            txtArea.Enabled = enable;
            txtExtension.Enabled = enable;
        }

        #endregion        

        #region " Disposing, InitializeComponent() "

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Builds the child controls inside one group box, gives the three text boxes their default
        /// MaxLength, and wires Load and the type combo's SelectedIndexChanged to the handlers
        /// below.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtArea = new TextBox();
            this.lblCountry = new Label();
            this.cboCountry = new ComboBox();
            this.cboPhoneType = new ComboBox();
            this.txtPhone = new TextBox();
            this.txtExtension = new TextBox();
            this.chkDefault = new CheckBox();
            this.groupBox = new GroupBox();
            this.lblIsDefault = new Label();
            this.lblArea = new Label();
            this.lblPhoneNo = new Label();
            this.lblPhoneType = new Label();
            this.lblExtension = new Label();
            groupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtArea
            // 
            this.txtArea.Location = new Point(102, 70);
            this.txtArea.MaxLength = DEFAULT_MAX_LENGTH_AREA;
            this.txtArea.Name = "txtArea";
            this.txtArea.TabIndex = 5;
            this.txtArea.Text = "";
            // 
            // lblCountry
            // 
            this.lblCountry.AutoSize = true;
            this.lblCountry.Location = new Point(12, 44);
            this.lblCountry.Name = "lblCountry";
            this.lblCountry.Size = new Size(44, 16);
            this.lblCountry.TabIndex = 2;
            this.lblCountry.Text = "Country";
            // 
            // cboCountry
            // 
            this.cboCountry.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboCountry.Location = new Point(102, 44);
            this.cboCountry.Name = "cboCountry";
            this.cboCountry.Size = new Size(163, 21);
            this.cboCountry.TabIndex = 3;
            // 
            // cboPhoneType
            // 
            this.cboPhoneType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboPhoneType.Location = new Point(102, 18);
            this.cboPhoneType.Name = "cboPhoneType";
            this.cboPhoneType.Size = new Size(100, 21);
            this.cboPhoneType.TabIndex = 1;
            this.cboPhoneType.SelectedIndexChanged += new EventHandler(this.cboPhoneType_SelectedIndexChanged);
            // 
            // txtPhone
            // 
            this.txtPhone.Location = new Point(102, 95);
            this.txtPhone.MaxLength = DEFAULT_MAX_LENGTH_PHONE;
            this.txtPhone.Name = "txtPhone";
            this.txtPhone.Size = new Size(163, 20);
            this.txtPhone.TabIndex = 7;
            this.txtPhone.Text = "";
            // 
            // txtExtension
            // 
            this.txtExtension.Location = new Point(102, 120);
            this.txtExtension.MaxLength = DEFAULT_MAX_LENGTH_EXTN;
            this.txtExtension.Name = "txtExtension";
            this.txtExtension.TabIndex = 9;
            this.txtExtension.Text = "";
            // 
            // chkDefault
            // 
            this.chkDefault.Location = new Point(7, 146);
            this.chkDefault.Name = "chkDefault";
            this.chkDefault.RightToLeft = RightToLeft.Yes;
            this.chkDefault.Size = new Size(109, 16);
            this.chkDefault.TabIndex = 11;
            // 
            // groupBox
            // 
            this.groupBox.Controls.Add(this.lblIsDefault);
            this.groupBox.Controls.Add(this.lblCountry);
            this.groupBox.Controls.Add(this.cboCountry);
            this.groupBox.Controls.Add(this.cboPhoneType);
            this.groupBox.Controls.Add(this.txtPhone);
            this.groupBox.Controls.Add(this.txtExtension);
            this.groupBox.Controls.Add(this.chkDefault);
            this.groupBox.Controls.Add(this.txtArea);
            this.groupBox.Controls.Add(this.lblArea);
            this.groupBox.Controls.Add(this.lblPhoneNo);
            this.groupBox.Controls.Add(this.lblPhoneType);
            this.groupBox.Controls.Add(this.lblExtension);
            this.groupBox.Location = new Point(7, 7);
            this.groupBox.Name = "groupBox";
            this.groupBox.Size = new Size(278, 173);
            this.groupBox.TabIndex = 0;
            this.groupBox.TabStop = false;
            // 
            // lblIsDefault
            // 
            this.lblIsDefault.AutoSize = true;
            this.lblIsDefault.Location = new Point(12, 146);
            this.lblIsDefault.Name = "lblIsDefault";
            this.lblIsDefault.Size = new Size(58, 16);
            this.lblIsDefault.TabIndex = 10;
            this.lblIsDefault.Text = "Is Default?";
            // 
            // lblArea
            // 
            this.lblArea.AutoSize = true;
            this.lblArea.Location = new Point(12, 70);
            this.lblArea.Name = "lblArea";
            this.lblArea.Size = new Size(84, 16);
            this.lblArea.TabIndex = 4;
            this.lblArea.Text = "Area/STD Code";
            // 
            // lblPhoneNo
            // 
            this.lblPhoneNo.AutoSize = true;
            this.lblPhoneNo.Location = new Point(12, 95);
            this.lblPhoneNo.Name = "lblPhoneNo";
            this.lblPhoneNo.Size = new Size(58, 16);
            this.lblPhoneNo.TabIndex = 6;
            this.lblPhoneNo.Text = "Phone No.";
            // 
            // lblPhoneType
            // 
            this.lblPhoneType.AutoSize = true;
            this.lblPhoneType.Location = new Point(12, 18);
            this.lblPhoneType.Name = "lblPhoneType";
            this.lblPhoneType.Size = new Size(65, 16);
            this.lblPhoneType.TabIndex = 0;
            this.lblPhoneType.Text = "Phone Type";
            // 
            // lblExtension
            // 
            this.lblExtension.AutoSize = true;
            this.lblExtension.Location = new Point(12, 120);
            this.lblExtension.Name = "lblExtension";
            this.lblExtension.Size = new Size(54, 16);
            this.lblExtension.TabIndex = 8;
            this.lblExtension.Text = "Extension";
            // 
            // PhoneBox
            // 
            this.Controls.Add(this.groupBox);
            this.Name = "PhoneBox";
            this.Size = new Size(292, 187);
            this.Load += new EventHandler(this.PhoneBox_Load);
            groupBox.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        #endregion

        #region "Control Events"

        private void PhoneBox_Load(object sender, EventArgs e)
        {
            // At run time only, the type table is built and then bound; it must be created before
            // it is bound, and binding it raises SelectedIndexChanged.
            if (!this.DesignMode)
            {
                CreatePhoneTypeSource();
                SetControlDataSource(cboPhoneType, phoneTypeSource);
            }
        }

        private void cboPhoneType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This also fires when Load binds the list. The first row is Office, so area code and
            // extension start out enabled. Nothing is toggled while no type is selected.
            if (cboPhoneType.SelectedItem == null) return;
            DataRowView dtvPhoneType = (DataRowView)cboPhoneType.SelectedItem;
            switch ((PhoneType)dtvPhoneType["TypeID"])
            {
                case PhoneType.Office:
                    SetAreaExtensionStatus(true); 
                    break;
                case PhoneType.Mobile:
                case PhoneType.Residential:
                    SetAreaExtensionStatus(false);
                    break;
                // Any other type value is handled like Mobile and Residential.
                default:
                    SetAreaExtensionStatus(false);
                    break;
            }
        }

        #endregion
    }
}
