using System.ComponentModel;
using System.Windows.Forms;

using Bralerio.Shared;

namespace Bralerio.Windows.Forms
{
	/// <summary>
	/// A text box that can restrict keystrokes to digits.
	/// </summary>
	public class TextBox : System.Windows.Forms.TextBox
	{
		private TextBoxInputType inputType = TextBoxInputType.Alphanumeric;

		/// <summary>
		/// Gets or sets which keys the text box lets in.
		/// </summary>
		[Category("Bralerio")]
		[Browsable(true)]
		[DefaultValue(TextBoxInputType.Alphanumeric)]
		[Description("Gets or sets which keys the text box lets in.")]
		public TextBoxInputType InputType
		{
			get{ return this.inputType; }
			set{ this.inputType = value; }
		}

		/// <summary>
		/// Numeric refuses every key but digits and control keys such as Backspace.
		/// </summary>
		protected override void OnKeyPress(KeyPressEventArgs e)
		{
			if (this.inputType == TextBoxInputType.Numeric && !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
			{
				e.Handled = true;
			}
			base.OnKeyPress(e);
		}
	}
}
