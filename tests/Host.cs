using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Bralerio.Windows.Forms.Tests
{
	/// <summary>
	/// Puts controls on a shown Form and works them as a user would.
	/// </summary>
	internal static class Host
	{
		/// <summary>
		/// Shows a Form holding the controls, the last one below the others.
		/// </summary>
		public static Form Show(params Control[] controls)
		{
			Form form = new Form();
			form.Size = new System.Drawing.Size(700, 400);
			controls[controls.Length - 1].Top = 320;
			form.Controls.AddRange(controls);
			form.Show();
			Application.DoEvents();
			return form;
		}

		/// <summary>
		/// Finds a child control by its designer name.
		/// </summary>
		public static T Find<T>(Control parent, string name) where T : Control
		{
			return (T)parent.Controls.Find(name, true).Single();
		}

		/// <summary>
		/// Hands a window message, such as a key or mouse message, to the control.
		/// </summary>
		public static void Send(Control control, int message, IntPtr wParam, IntPtr lParam)
		{
			typeof(Control).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance)
				.Invoke(control, new object[] { Message.Create(control.Handle, message, wParam, lParam) });
		}

		/// <summary>
		/// Types the text into the box as WM_CHAR messages, so KeyPress rules apply.
		/// </summary>
		public static void Type(Control box, string text)
		{
			foreach (char c in text)
			{
				Send(box, 0x0102, (IntPtr)c, IntPtr.Zero);
			}
		}

		/// <summary>
		/// Raises CloseUp on the framework picker as its calendar would; Mono's never does.
		/// </summary>
		public static void CloseUp(System.Windows.Forms.DateTimePicker picker)
		{
			typeof(System.Windows.Forms.DateTimePicker).GetMethod("OnCloseUp", BindingFlags.NonPublic | BindingFlags.Instance)
				.Invoke(picker, new object[] { EventArgs.Empty });
		}

		/// <summary>
		/// Moves focus to the control and lets Enter and Leave run.
		/// </summary>
		public static void Focus(Control control)
		{
			control.Focus();
			Application.DoEvents();
		}

		/// <summary>
		/// Runs the action and returns the text of the message box it shows, closing it; null when none is shown.
		/// </summary>
		public static string MessageShown(Action action)
		{
			string text = null;
			Timer timer = new Timer();
			timer.Interval = 20;
			timer.Tick += delegate
			{
				foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
				{
					text = (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
					box.Close();
				}
			};
			timer.Start();
			action();
			timer.Stop();
			timer.Dispose();
			return text;
		}
	}
}
