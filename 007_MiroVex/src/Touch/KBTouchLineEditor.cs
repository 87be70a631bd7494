/*
 * A single-line touch text editor that keeps its own text and an insertion index, and shows the
 * text in a child KBTouchLineEdit with a thin Panel as a blinking caret. Key presses insert or
 * delete at the index, and every change goes through SetCurrsorPosition, which measures the text
 * before the index to place the caret and slide the child sideways so the caret stays inside the
 * control. A background task toggles the caret every 500 ms on the UI thread until the token is
 * cancelled or the control is disposed.
 */
#region Using directives

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using System.Threading.Tasks;

#endregion

namespace MiroVex.Touch
{
	public class KBTouchLineEditor : UserControl, INotifyPropertyChanged, IDisposable
	{
		/// <summary>
		/// Cancelled by Dispose to end the caret blink loop.
		/// </summary>
		CancellationTokenSource cts;

		/// <summary>
		/// Full text including trailing spaces; the child is only ever given the trimmed form.
		/// </summary>
		private string _text;

		/// <summary>
		/// Insertion index into _text; the setters keep it within 0..Length, which
		/// SetCurrsorPosition relies on for its Substring.
		/// </summary>
		private int _currsorPosition;
		private PropertyChangedEventHandler propertyChangedHandler;
		private IContainer components = null;

		private KBTouchLineEdit Editor;
		private System.Windows.Forms.Panel Currsor;

		public KBTouchLineEditor()
		{
			cts = new CancellationTokenSource();
			_text = string.Empty;
			_currsorPosition = 0;
			InitializeComponent();

			// Backspace deletes before the caret; other control characters are ignored.
			KeyPress += (s, e) => { if (e.KeyChar == '\b') RemoveKey(); else if (!char.IsControl(e.KeyChar)) AddKey(e.KeyChar); };
			SizeChanged += (s, e) => { Editor.Height = Height; Currsor.Height = (int)Math.Round( Height * 0.8f); SetCurrsorPosition(); };
			Editor.Text = string.Empty;
			Currsor.BackColor = Editor.TextColor;
			Currsor.Location = new Point((int)Math.Round(Height * 0.12f), (int)Math.Round(Height * 0.11f));
			Task.Factory.StartNew(ct =>
			{
				// The loop also exits on IsDisposed, so it ends even if the token is never
				// cancelled.
				while (!((CancellationToken)ct).IsCancellationRequested && !IsDisposed)
				{
					// Invoke needs a window handle, so ticks before the handle exists are skipped.
					if (this.IsHandleCreated)
					{
						var c = new Action(() =>
						{
							Currsor.Visible = !Currsor.Visible;
						});
						Invoke(c);
					}
					Thread.Sleep(500);

				}
			}, cts.Token);


		}

		/// <summary>
		/// Example: Width 611, Height 85, Editor at X 1, measured width 650: 651 is not below 610,
		/// so Editor moves to 611-650-1 = -40 and the caret goes to -40+650-21 = 589.
		/// </summary>
		public void SetCurrsorPosition()
		{

			var tmpSub = Text.Substring(0, CurrsorPosition);
			var sub = Editor.CalculateTextLength(tmpSub + '.');
			// Width up to the start of the last character before the caret, or 0 for one character
			// or none; used to scroll back right when that character leaves the left edge.
			var tmpP = tmpSub.Length <= 1 ? 0 : Editor.CalculateTextLength(tmpSub.Substring(0, tmpSub.Length-1));
			if (!(Editor.Location.X + sub < Width - 1))
			{
				Editor.Location = new Point(Width - sub-1,0);
			}
			else if (Editor.Location.X + tmpP < 0)
			{
				Editor.Location = new Point(1 - tmpP,0);
			}
			Currsor.Location = new Point(Editor.Location.X + sub - (int)(Height*0.25f), Currsor.Location.Y);
			Invalidate();
		}

		/// <summary>
		/// Writes the fields directly, so no PropertyChanged is raised for Text or CurrsorPosition
		/// here.
		/// </summary>
		public void AddKey(char c)
		{
			string tekst = string.Empty;
			if (CurrsorPosition > 0 && CurrsorPosition <= _text.Length)
			{
				tekst = _text.Substring(0, CurrsorPosition);
			}
			tekst += c;
			if (CurrsorPosition < _text.Length)
			{
				tekst += _text.Substring(CurrsorPosition);
			}
			_currsorPosition++;
			_text = tekst;
			Editor.Text = _text.TrimEnd(' ');
			SetCurrsorPosition();
		}

		/// <summary>
		/// Example: "abc" with the caret at 2 gives "a" + "c" = "ac" and caret 1. At caret 0 the
		/// text is unchanged and the Text setter returns early.
		/// </summary>
		public void RemoveKey()
		{
			this.SuspendLayout();
			string tekst = string.Empty;
			if (CurrsorPosition > 1 && CurrsorPosition <= _text.Length)
			{
				tekst = _text.Substring(0, CurrsorPosition - 1);
			}
			if (CurrsorPosition < _text.Length)
			{
				tekst += _text.Substring(CurrsorPosition);
			}
			if (_currsorPosition > 0)
			{
				// Decremented before Text is set, because the setter's notification repositions
				// the caret from this value.
				_currsorPosition--;
			}
			Text = tekst;
			this.ResumeLayout();
		}

		#region Public Properties

		[Category("KB_MenuItem")]
		[Bindable(true)]
		[Browsable(true)]
		public override string Text
		{
			get { return _text; }
			set
			{
				if (_text == value)
				{
					return;
				}
				_text = value;
				// Pulls the caret back if the new text is shorter.
				if (_currsorPosition > value.Length)
				{
					_currsorPosition = value.Length;
				}
				Editor.Text = _text.TrimEnd(' ');
				NotifyPropertyChanged("Text");
			}
		}

		[Category("KB_MenuItem")]
		[Browsable(true)]
		[Bindable(true)]
		public int CurrsorPosition
		{
			get { return _currsorPosition; }
			set
			{
				// Out-of-range values are silently ignored, not clamped.
				if (value == _currsorPosition || value < 0 || value > Text.Length)
				{
					return;
				}
				_currsorPosition = value;
				NotifyPropertyChanged("CurrsorPosition");
			}
		}

		#endregion

		#region Appearance Properties

		[Category("KB_MenuItem")]
		[Browsable(true)]
		[Bindable(true)]
		public Color TextColor
		{
			get { return Editor.TextColor; }
			set
			{
				if (Editor.TextColor == value)
				{
					return;
				}
				Editor.TextColor = value;
				// The caret panel always takes the text color.
				Currsor.BackColor = value;
				NotifyPropertyChanged("TextColor");
			}
		}

		[Category("KB_MenuItem")]
		[Bindable(true)]
		[Browsable(true)]
		public Font Font
		{
			get { return Editor.Font; }
			set
			{
				if (Editor.Font == value)
				{
					return;
				}
				Editor.Font = value;
				NotifyPropertyChanged("Font");
			}
		}

		[Category("KB_MenuItem")]
		[Browsable(true)]
		[Bindable(true)]
		public double FontSize
		{
			get { return Editor.FontSize; }
			set
			{
				if (Editor.FontSize == value)
				{
					return;
				}
				Editor.FontSize = value;
				NotifyPropertyChanged("FontSize");
			}
		}

		#endregion

		public event PropertyChangedEventHandler PropertyChanged
		{
			add
			{
				PropertyChangedEventHandler handler = propertyChangedHandler;
				PropertyChangedEventHandler newHandler;
				do
				{
					handler = propertyChangedHandler;
					// Retries when another thread changed the list between the read and
					// CompareExchange, so no subscription is lost without a lock.
					newHandler = (PropertyChangedEventHandler)System.Delegate.Combine(handler, value);
				} while (!Object.ReferenceEquals(Interlocked.CompareExchange<PropertyChangedEventHandler>(ref propertyChangedHandler, newHandler, handler), handler));
			}
			remove
			{
				PropertyChangedEventHandler handler = propertyChangedHandler;
				PropertyChangedEventHandler newHandler;
				do
				{
					handler = propertyChangedHandler;
					newHandler = (PropertyChangedEventHandler)System.Delegate.Remove(handler, value);
				} while (!Object.ReferenceEquals(Interlocked.CompareExchange<PropertyChangedEventHandler>(ref propertyChangedHandler, newHandler, handler), handler));
			}
		}

		private void NotifyPropertyChanged(string tekst)
		{
			// Every property change repositions the caret, even when no one has subscribed.
			SetCurrsorPosition();
			if (!(propertyChangedHandler == null))
			{
				propertyChangedHandler(this, new PropertyChangedEventArgs(tekst));
			}
		}

		/// <summary>
		/// Because the class lists IDisposable again, interface calls reach this method, which also
		/// cancels the blink loop.
		/// </summary>
		public new void Dispose()
		{
			base.Dispose();
			cts.Cancel();
		}

		#region Redirection of events

		/// <summary>
		/// Clicks land on the child, so they are re-raised as this control's own events.
		/// </summary>
		private void Editor_Click(object sender, EventArgs e)
		{
			OnClick(e);
		}

		private void Editor_MouseClick(object sender, MouseEventArgs e)
		{
			OnMouseClick(e);
		}

		#endregion

		#region Component Designer generated code

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.Currsor = new System.Windows.Forms.Panel();
			this.Editor = new KBTouchLineEdit();
			this.SuspendLayout();

			this.Currsor.BackColor = Color.Black;
			this.Currsor.Location = new Point(26, 12);
			this.Currsor.Name = "Currsor";
			this.Currsor.Size = new Size(2, 60);
			this.Currsor.TabIndex = 1;

			this.Editor.FontSize = 0.6D;
			this.Editor.HoveringBackColor = Color.White;
			this.Editor.HoveringBackgroundAlignment = MiroVex.Touch.eImageAlignment.Scale;
			this.Editor.HoveringBackgroundImage = null;
			this.Editor.HoveringContrast = 0;
			this.Editor.HoveringContrastColorBottom = Color.Black;
			this.Editor.HoveringContrastColorLeft = Color.Black;
			this.Editor.HoveringContrastColorRight = Color.Black;
			this.Editor.HoveringContrastColorTop = Color.Black;
			this.Editor.HoveringFrame = 0;
			this.Editor.HoveringFrameColorBottom = Color.Black;
			this.Editor.HoveringFrameColorLeft = Color.Black;
			this.Editor.HoveringFrameColorRight = Color.Black;
			this.Editor.HoveringFrameColorTop = Color.Black;
			this.Editor.HoveringFrameRatioBottom = 0.05D;
			this.Editor.HoveringFrameRatioLeft = 0.05D;
			this.Editor.HoveringFrameRatioRight = 0.05D;
			this.Editor.HoveringFrameRatioTop = 0.05D;
			this.Editor.HoveringFrameSizeInPixels = false;
			this.Editor.Location = new Point(1, 1);
			this.Editor.Name = "Editor";
			this.Editor.Order = 0;
			this.Editor.RegularBackColor = Color.White;
			this.Editor.RegularBackgroundAlignment = MiroVex.Touch.eImageAlignment.Scale;
			this.Editor.RegularBackgroundImage = null;
			this.Editor.RegularContrast = 0;
			this.Editor.RegularContrastColorBottom = Color.Black;
			this.Editor.RegularContrastColorLeft = Color.Black;
			this.Editor.RegularContrastColorRight = Color.Black;
			this.Editor.RegularContrastColorTop = Color.Black;
			this.Editor.RegularFrame = 0;
			this.Editor.RegularFrameColorBottom = Color.Black;
			this.Editor.RegularFrameColorLeft = Color.Black;
			this.Editor.RegularFrameColorRight = Color.Black;
			this.Editor.RegularFrameColorTop = Color.Black;
			this.Editor.RegularFrameRatioBottom = 0.05D;
			this.Editor.RegularFrameRatioLeft = 0.05D;
			this.Editor.RegularFrameRatioRight = 0.05D;
			this.Editor.RegularFrameRatioTop = 0.05D;
			this.Editor.RegularFrameSizeInPixels = false;
			this.Editor.Selected = false;
			this.Editor.SelectedBackColor = Color.White;
			this.Editor.SelectedBackgroundAlignment = MiroVex.Touch.eImageAlignment.Scale;
			this.Editor.SelectedBackgroundImage = null;
			this.Editor.SelectedContrast = 0;
			this.Editor.SelectedContrastColorBottom = Color.Black;
			this.Editor.SelectedContrastColorLeft = Color.Black;
			this.Editor.SelectedContrastColorRight = Color.Black;
			this.Editor.SelectedContrastColorTop = Color.Black;
			this.Editor.SelectedFrame = 0;
			this.Editor.SelectedFrameColorBottom = Color.Black;
			this.Editor.SelectedFrameColorLeft = Color.Black;
			this.Editor.SelectedFrameColorRight = Color.Black;
			this.Editor.SelectedFrameColorTop = Color.Black;
			this.Editor.SelectedFrameRatioBottom = 0.05D;
			this.Editor.SelectedFrameRatioLeft = 0.05D;
			this.Editor.SelectedFrameRatioRight = 0.05D;
			this.Editor.SelectedFrameRatioTop = 0.05D;
			this.Editor.SelectedFrameSizeInPixels = false;
			this.Editor.Size = new Size(11, 83);
			this.Editor.TabIndex = 0;
			this.Editor.Text = null;
			this.Editor.TextColor = Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.Editor.Click += new System.EventHandler(this.Editor_Click);
			this.Editor.MouseClick += new MouseEventHandler(this.Editor_MouseClick);



			this.AutoScaleDimensions = new SizeF(6.0F, 13.0F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = Color.White;
			this.BorderStyle = BorderStyle.FixedSingle;
			this.Controls.Add(this.Currsor);
			this.Controls.Add(this.Editor);
			this.Name = "KBTouchLineEditor";
			this.Size = new Size(611, 85);
			this.ResumeLayout(false);

		}

		#endregion
	}
}
