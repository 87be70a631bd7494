/*
 * Runs a caller-supplied operation behind a borderless modal form and lets that operation show
 * messages or ask OK/Cancel questions on it. The operation is queued with BeginInvoke, so it runs
 * from the message loop that ShowDialog pumps, and it receives the form itself. Blocking Dialog
 * pumps events until a button click records a result, while DialogAsync returns at once and can
 * pass the result to a callback. When the operation returns, setting DialogResult closes the modal
 * form.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Threading;


namespace Pue7
{
	public class FormDialogOperation : FormPue7Background
	{
		public delegate void DialogAsyncDelegate(DialogResult result);

		private System.ComponentModel.IContainer	components;

		private Label		  labelMsg;
		private ExtButton	  buttonCancel;
		private ExtButton	  buttonOK;

		/// <summary>
		/// Result of the last blocking Dialog; None while an answer is still awaited.
		/// </summary>
		DialogResult		  button;
		DialogOperationDelegate operation;
		/// <summary>
		/// Callback installed by DialogAsync; a click consumes it once.
		/// </summary>
		DialogAsyncDelegate		asyncDelegate;


		protected override void Dispose(bool disposing)
		{
			if(disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDialogOperation));
			this.labelMsg = new System.Windows.Forms.Label();
			this.buttonCancel = new Pue7.ExtButton();
			this.buttonOK = new Pue7.ExtButton();
			this.SuspendLayout();

			this.labelMsg.Font = new System.Drawing.Font("Arial", 19F, System.Drawing.FontStyle.Regular);
			this.labelMsg.Location = new System.Drawing.Point(5, 45);
			this.labelMsg.Name = "labelMsg";
			this.labelMsg.Size = new System.Drawing.Size(550, 168);
			this.labelMsg.TextAlign = System.Drawing.ContentAlignment.TopCenter;

			this.buttonCancel.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Regular);
			this.buttonCancel.ImageActive = ((System.Drawing.Image)(resources.GetObject("buttonCancel.ImageActive")));
			this.buttonCancel.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("buttonCancel.ImageDisabled")));
			this.buttonCancel.Location = new System.Drawing.Point(152, 218);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Repeat = false;
			this.buttonCancel.Size = new System.Drawing.Size(127, 61);
			this.buttonCancel.TabIndex = 1;
			this.buttonCancel.Visible = false;
			this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);

			this.buttonOK.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Regular);
			this.buttonOK.ImageActive = ((System.Drawing.Image)(resources.GetObject("buttonOK.ImageActive")));
			this.buttonOK.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("buttonOK.ImageDisabled")));
			this.buttonOK.Location = new System.Drawing.Point(285, 218);
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Repeat = false;
			this.buttonOK.Size = new System.Drawing.Size(127, 61);
			this.buttonOK.TabIndex = 2;
			this.buttonOK.Visible = false;
			this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);

			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoScroll = true;
			this.BackColor = System.Drawing.Color.FromArgb(227, 227, 227);
			this.ClientSize = new System.Drawing.Size(560, 286);
			this.ControlBox = false;
			this.Controls.Add(this.buttonOK);
			this.Controls.Add(this.buttonCancel);
			this.Controls.Add(this.labelMsg);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormInteractionOperation";
			this.ResumeLayout(false);

		}

		public static void CreateDialogOperationAsync(string caption, DialogOperationDelegate opearation)
		{
			FormDialogOperation form = new FormDialogOperation(caption, opearation);
			// Queued before the operation, so the modal loop is already running when the operation
			// starts; the caller returns at once and ShowDialogAsync disposes the form.
			form.BeginInvoke(new VoidVoidDelegate(form.ShowDialogAsync));
			form.BeginInvoke(new VoidVoidDelegate(form.OperationSync));
		}

		public static void CreateDialogOperation(string caption, DialogOperationDelegate opearation)
		{
			FormDialogOperation form = new FormDialogOperation(caption, opearation);
			// The queued operation runs inside ShowDialog's loop; EndInvoke and Dispose follow
			// only after the operation has closed the dialog.
			IAsyncResult wait = form.BeginInvoke(new VoidVoidDelegate(form.OperationSync));
			form.ShowDialog();
			form.EndInvoke(wait);
			form.Dispose();
		}

		void OperationSync()
		{
			this.operation(this);
			// Setting DialogResult on a modal form ends its ShowDialog call.
			this.DialogResult = DialogResult.OK;
		}
		
		void ShowDialogAsync()
		{
			ShowDialog();
			base.Dispose ();
		}

		FormDialogOperation(string caption, DialogOperationDelegate opearation)
		{
			this.operation	  = opearation;
			InitializeComponent();
			this.Size	   = new Size(560, 286);
			// Centres on a 640x480 screen with the bottom 12 pixels above the edge: x =
			// (640-560)/2 = 40, y = 480-(286+12) = 182.
			this.Location = new Point((640-this.Size.Width)/2, (480-(this.Size.Height+12)));
			this.Text	   = caption;
		}

		public override void UpdateUI()
		{
		}

		public void Message(Etxt msg)
		{
			Message(Txt.Get(msg));
		}

		public void Message(string msg)
		{
			this.labelMsg.Text = msg;
		}

		public void DialogOK(Etxt msg)
		{
			Dialog(Txt.Get(msg), FormDialogButtons.OK, false, null);
		}

		public void DialogOK(string msg)
		{
			Dialog(msg, FormDialogButtons.OK, false, null);
		}

		public void DialogAsync(Etxt msg, FormDialogButtons buttons)
		{
			DialogAsync(Txt.Get(msg), buttons);
		}

		public void DialogAsync(FormDialogButtons buttons)
		{
			DialogAsync(string.Empty, buttons);
		}

		public void DialogAsync(string msg, FormDialogButtons buttons)
		{
			DialogAsync(msg, buttons, null);
		}

		public void DialogAsync(string msg, FormDialogButtons buttons, DialogAsyncDelegate deleg)
		{
			Dialog(msg, buttons, true, deleg);
		}

		public DialogResult DialogResultAsync
		{
			get { return this.button; }
		}

		/// <summary>
		/// Hides both buttons and drops the callback, so a later click cannot fire it; button is
		/// left unchanged.
		/// </summary>
		public void DialogAsyncAbort()
		{
			this.buttonCancel.Visible = false;
			this.buttonOK.Visible = false;
			this.asyncDelegate = null;
		}

		public DialogResult Dialog(Etxt msg, FormDialogButtons buttons)
		{
			return Dialog(Txt.Get(msg), buttons, false, null);
		}

		public DialogResult Dialog(string msg, FormDialogButtons buttons)
		{
			return Dialog(msg, buttons, false, null);
		}

		DialogResult Dialog(string msg, FormDialogButtons buttons, bool async, DialogAsyncDelegate asyncDelegate)
		{
			this.labelMsg.Text = msg;
			
			this.button	= DialogResult.None;
			switch(buttons)
			{
				case FormDialogButtons.OK :
					// A lone button is centred, e.g. (560-127)/2 = 216.
					this.buttonOK.Location = new Point((this.Size.Width-this.buttonOK.Size.Width)/2, this.buttonOK.Location.Y);
					this.buttonOK.Visible	= true;
					this.buttonCancel.Visible = false;
					break;

				case FormDialogButtons.Cancel :
					this.buttonOK.Visible	 = false;
					this.buttonCancel.Location = new Point((this.Size.Width-this.buttonCancel.Size.Width)/2, this.buttonCancel.Location.Y);
					this.buttonCancel.Visible = true;
					break;

				case FormDialogButtons.OKCancel :
					// Restores the designer positions for the two-button layout.
					this.buttonOK.Location	 = new Point(285, 218);
					this.buttonOK.Visible	 = true;
					this.buttonCancel.Location= new Point(152, 218);
					this.buttonCancel.Visible = true;
					break;
			}
			this.asyncDelegate = asyncDelegate;
			// Async callers get None now and the answer later through the callback or
			// DialogResultAsync.
			if (async)
				return DialogResult.None;

			// Polls every 5 ms while pumping messages so the click handlers can run and set
			// button.
			while (this.button == DialogResult.None)
			{
				Thread.Sleep(5);
				Application.DoEvents();
			}
			return this.button;
		}

		void buttonOK_Click(object sender, EventArgs e)
		{
			this.buttonCancel.Visible = false;
			this.buttonOK.Visible = false;
			if (this.asyncDelegate != null)
			{
				DialogAsyncDelegate deleg = this.asyncDelegate;
				// Cleared before invoking, so the callback may start a new DialogAsync without it
				// being overwritten afterwards.
				this.asyncDelegate = null;
				deleg(DialogResult.OK);
				return;
			}
			// Only reached without a callback; this is what ends the wait loop in Dialog.
			this.button = DialogResult.OK;
		}

		void buttonCancel_Click(object sender, EventArgs e)
		{
			this.buttonCancel.Visible = false;
			this.buttonOK.Visible = false;
			if (this.asyncDelegate != null)
			{
				DialogAsyncDelegate deleg = this.asyncDelegate;
				this.asyncDelegate = null;
				deleg(DialogResult.Cancel);
				return;
			}
			this.button = DialogResult.Cancel;
		}
		
		protected override void OnKeyUp(KeyEventArgs e)
		{
			switch(e.KeyCode)
			{
				case System.Windows.Forms.Keys.Return :
					if (buttonOK.Visible)
						buttonOK_Click(this, EventArgs.Empty);
					break;

				// Escape prefers Cancel but falls back to OK, so an OK-only dialog can also be
				// dismissed with Escape.
				case System.Windows.Forms.Keys.Escape :
					if (buttonCancel.Visible)
						buttonCancel_Click(this, EventArgs.Empty);
					else if (buttonOK.Visible)
						buttonOK_Click(this, EventArgs.Empty);
					break;
			}

			base.OnKeyUp(e);
		}
	}
}
