/*
 * Shows a borderless progress window with a bar, an optional large message, a small message and
 * one button whose image switches between cancel and OK. Callers drive it through Percent,
 * MessageSmall, MessageBig and WindowTitle while it is open. A button click and a tick of the
 * close timer both run buttonCancel_Click: it stops the timer, calls the delegate passed to the
 * constructor and sets DialogResult to OK. So CloseAfterInterwal ends the dialog by the same path
 * as pressing the button.
 */
namespace Pue7
{
	using System;

	
	public class FormProgress : FormPue7Background
	{
		Pue7.Etxt name;
        /// <summary>
        /// Set from the constructor's cancelDelegate and may be null, in which case a click only
        /// sets DialogResult.
        /// </summary>
        InvokeDelegate buttonClickDelegate=null;
        public double Percent
        {
            get { return pb.Value; }
            // The bar clamps the value to 0..1 and redraws only when it changes, so 1.0 means full
            // and 0.5 shows "50%".
            set { pb.Value = value; }
        }


		public string MessageSmall
		{
			get { return labelMsg.Text; }
			set { labelMsg.Text = value; }
		}

        public string MessageBig
        {
            get { return label1.Text; }
            set 
            {
                label1.Text = value;
                // The large label takes room only while it has text, and the constructor starts it
                // hidden.
                if (value == string.Empty)
                    label1.Visible = false;
                else
                    label1.Visible = true;
            }
        }

		public Etxt WindowTitle
		{
			get { return name; }
			set { 
				name=value;
				// The stored Etxt is turned into the caption by UpdateUI, and Refresh repaints at
				// once.
				UpdateUI();
				Refresh();
			}
		}

        public bool IsButtonCancel
        {
            set
            {
                if (value)
                {
                    buttonCancelOrOk.ImageActive = ResourcesDLL.Properties.Resources.cancel_01;
                    buttonCancelOrOk.ImageDisabled = ResourcesDLL.Properties.Resources.cancel_02;
                }
                else
                {
                    buttonCancelOrOk.ImageActive = ResourcesDLL.Properties.Resources.ok_01;
                    buttonCancelOrOk.ImageDisabled = ResourcesDLL.Properties.Resources.ok_02;
                }
            }
        }
        ProgressBar pb = new ProgressBar();
		public FormProgress(Pue7.Etxt Title,InvokeDelegate cancelDelegate)
		{
			InitializeComponent();


            System.Drawing.Font font1 = new System.Drawing.Font("Arial", 48, System.Drawing.FontStyle.Bold);
            System.Drawing.Font font2 = new System.Drawing.Font("Arial", 22, System.Drawing.FontStyle.Bold);

            label1.Font =  CreateFont(font1,1.0f,1.4f,0.5f);
            labelMsg.Font =CreateFont(font2,1.0f, 1.0f, 0.5f);


            pb.Location = new System.Drawing.Point(10, 50);
            pb.Size = new System.Drawing.Size(this.Width-20, 40);
            Controls.Add(pb);

			name =Title;
            // The form is centred on a 640x480 area, so 480x231 lands at ((640-480)/2,
            // (480-231)/2) = (80, 124).
            this.Size = new System.Drawing.Size(480, 231); 
            this.Location = new System.Drawing.Point((640 - this.Size.Width) / 2, (480 - this.Size.Height) / 2);

            buttonClickDelegate = cancelDelegate;
            label1.Visible = false;
		}


		public  override void UpdateUI()
		{
			Text = Txt.Get(name);
		}
        private void buttonCancel_Click(object sender, EventArgs e)
		{
            // The timer is stopped first, so a pending automatic close cannot run the delegate a
            // second time after a click.
            timer1.Enabled = false;
			if (buttonClickDelegate != null) buttonClickDelegate();
			// Setting DialogResult ends a form shown with ShowDialog.
			DialogResult=System.Windows.Forms.DialogResult.OK;
		}
        /// <summary>
        /// Автоматически закрывает с задержкой
        /// </summary>
        /// <param name="intervalMs">интервал закрытия</param>
        public void CloseAfterInterwal(int intervalMs)
        {
            // A call made while a close is already pending keeps the first interval rather than
            // restarting the countdown.
            if (timer1.Enabled == false)
            {
                timer1.Interval = intervalMs;
                timer1.Enabled = true;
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
            // The progress bar is added in the constructor rather than in InitializeComponent, so
            // it is disposed here explicitly.
            pb.Dispose();
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.labelMsg = new System.Windows.Forms.Label();
            this.buttonCancelOrOk = new ExtButton();
            this.timer1 = new System.Windows.Forms.Timer();
            this.label1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // labelMsg
            // 
            this.labelMsg.Font = new System.Drawing.Font("Arial", 19F, System.Drawing.FontStyle.Regular);
            this.labelMsg.Location = new System.Drawing.Point(3, 124);
            this.labelMsg.Name = "labelMsg";
            this.labelMsg.Size = new System.Drawing.Size(474, 35);
            this.labelMsg.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // buttonCancelOrOk
            // 
            this.buttonCancelOrOk.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Regular);
            this.buttonCancelOrOk.Location = new System.Drawing.Point(179, 165);
            this.buttonCancelOrOk.Name = "buttonCancelOrOk";
            this.buttonCancelOrOk.ImageActive = ResourcesDLL.Properties.Resources.cancel_01;
            this.buttonCancelOrOk.ImageDisabled = ResourcesDLL.Properties.Resources.cancel_02;
            this.buttonCancelOrOk.Repeat = false;
            this.buttonCancelOrOk.Size = new System.Drawing.Size(127, 61);
            this.buttonCancelOrOk.TabIndex = 2;
            this.buttonCancelOrOk.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.buttonCancel_Click);
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Arial", 42F, System.Drawing.FontStyle.Regular);
            this.label1.Location = new System.Drawing.Point(3, 48);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(474, 68);
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // FormProgress
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(227)))), ((int)(((byte)(227)))));
            this.ClientSize = new System.Drawing.Size(480, 231);
            this.ControlBox = false;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.buttonCancelOrOk);
            this.Controls.Add(this.labelMsg);
            this.Font = new System.Drawing.Font("Arial", 14F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormProgress";
            this.ResumeLayout(false);
		}
		#endregion


        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label labelMsg;
        ExtButton buttonCancelOrOk;



        public delegate void InvokeDelegate();
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Label label1;
	}

}
