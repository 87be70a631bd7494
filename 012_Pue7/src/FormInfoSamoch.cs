/*
 * A borderless dialog that shows one vehicle weighing record: four description lines on the left,
 * one or two columns with a mass and a date, and a net load mass at the bottom. Callers fill it
 * with setDescriptionLine, the column setters and optionally setSingleColumnMode, then call Show
 * with the record. Show computes the net from masses the column setters stored, so they must run
 * first. OK, Return or Escape set an OK result and hide the form, and the second button prints the
 * record.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

using MultiDevice = Pue7.MultiDeviceCommunication;


namespace Pue7
{
	public class FormInfoSamoch : FormPue7Background
	{

		/// <summary>
		/// Static images shared by every instance; the constructor assigns them to the picture
		/// boxes.
		/// </summary>
		private static Image _imgSamochod = ResourcesDLL.Properties.Resources.imgSmallSamochod;
		private static Image _imgWazenieKontrolne = ResourcesDLL.Properties.Resources.imgSmallEDIRECTION_WOLNEWAZENIE;
		private static Image _imgWjazd = ResourcesDLL.Properties.Resources.imgSmallEDIRECTION_WJAZD;
		private static Image _imgWyjazd = ResourcesDLL.Properties.Resources.imgSmallEDIRECTION_WYJAZD;

		private System.ComponentModel.IContainer components;


		private ExtButton extButtonOk;

		private System.Windows.Forms.Label labelLine4;

		private System.Windows.Forms.Label labelLine2;

		private System.Windows.Forms.Label labelLine3;

		private System.Windows.Forms.Label labelMasa1;

		private System.Windows.Forms.Label labelData1;

		private System.Windows.Forms.Label labelMasa2;

		private System.Windows.Forms.Label labelData2;

		private System.Windows.Forms.Label labelNetto;

		private System.Windows.Forms.Label labelLine1;

		private System.Windows.Forms.PictureBox imgSecondColumn;

		private System.Windows.Forms.PictureBox imgFirstColumn;

		private System.Windows.Forms.PictureBox imgDescription;

		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Panel panel5;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.Panel panel3;
		private System.Windows.Forms.Panel panel4;
		private System.Windows.Forms.Panel panel7;
		private System.Windows.Forms.Panel panel6;
		private System.Windows.Forms.Panel panel8;
		private System.Windows.Forms.PictureBox imgSingleColumn;

		private ExtButton extButtonVars;
		private int _secondColumn;
		/// <summary>
		/// Net values stored by the column setters and read by Show. A column whose setter was not
		/// called stays 0.
		/// </summary>
		private double _mass1;
		private double _mass2;
		/// <summary>
		/// Precision and unit are overwritten by whichever column setter ran last, and Show formats
		/// the net with them.
		/// </summary>
		private int _massPrecision;
		private string _massUnit;

		Pue7.DataBase.RaportSamochodowaRecord _transakcjaSam;



		/// <summary>
		/// True in single-column mode, where Show prints "---" instead of a net mass.
		/// </summary>
		private bool _singe;

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormInfoSamoch));
			this.labelLine4 = new System.Windows.Forms.Label();
			this.labelLine1 = new System.Windows.Forms.Label();
			this.extButtonOk = new Pue7.ExtButton();
			this.labelLine2 = new System.Windows.Forms.Label();
			this.labelLine3 = new System.Windows.Forms.Label();
			this.labelMasa1 = new System.Windows.Forms.Label();
			this.labelData1 = new System.Windows.Forms.Label();
			this.labelMasa2 = new System.Windows.Forms.Label();
			this.labelData2 = new System.Windows.Forms.Label();
			this.labelNetto = new System.Windows.Forms.Label();
			this.imgSecondColumn = new System.Windows.Forms.PictureBox();
			this.imgFirstColumn = new System.Windows.Forms.PictureBox();
			this.imgDescription = new System.Windows.Forms.PictureBox();
			this.panel1 = new System.Windows.Forms.Panel();
			this.panel2 = new System.Windows.Forms.Panel();
			this.panel3 = new System.Windows.Forms.Panel();
			this.panel4 = new System.Windows.Forms.Panel();
			this.panel5 = new System.Windows.Forms.Panel();
			this.panel6 = new System.Windows.Forms.Panel();
			this.panel7 = new System.Windows.Forms.Panel();
			this.panel8 = new System.Windows.Forms.Panel();
			this.imgSingleColumn = new System.Windows.Forms.PictureBox();
			this.extButtonVars = new Pue7.ExtButton();
			this.SuspendLayout();
			// 
			// labelLine4
			// 
			this.labelLine4.BackColor = System.Drawing.Color.FromArgb(227, 227, 227);
			this.labelLine4.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Regular);
			this.labelLine4.Location = new System.Drawing.Point(20, 311);
			this.labelLine4.Name = "labelLine4";
			this.labelLine4.Size = new System.Drawing.Size(203, 25);
			// 
			// labelLine1
			// 
			this.labelLine1.BackColor = System.Drawing.Color.FromArgb(227, 227, 227);
			this.labelLine1.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Regular);
			this.labelLine1.Location = new System.Drawing.Point(20, 208);
			this.labelLine1.Name = "labelLine1";
			this.labelLine1.Size = new System.Drawing.Size(203, 25);
			// 
			// extButtonOk
			// 
			this.extButtonOk.ImageActive = ((System.Drawing.Image)(resources.GetObject("extButtonOk.ImageActive")));
			this.extButtonOk.Location = new System.Drawing.Point(217, 355);
			this.extButtonOk.Name = "extButtonOk";
			this.extButtonOk.Size = new System.Drawing.Size(127, 51);
			this.extButtonOk.TabIndex = 2;
			this.extButtonOk.Click += new System.EventHandler(this.extButtonOk_Click);
			// 
			// labelLine2
			// 
			this.labelLine2.BackColor = System.Drawing.Color.FromArgb(227, 227, 227);
			this.labelLine2.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Regular);
			this.labelLine2.Location = new System.Drawing.Point(20, 242);
			this.labelLine2.Name = "labelLine2";
			this.labelLine2.Size = new System.Drawing.Size(203, 25);
			// 
			// labelLine3
			// 
			this.labelLine3.BackColor = System.Drawing.Color.FromArgb(227, 227, 227);
			this.labelLine3.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Regular);
			this.labelLine3.Location = new System.Drawing.Point(20, 276);
			this.labelLine3.Name = "labelLine3";
			this.labelLine3.Size = new System.Drawing.Size(203, 25);
			// 
			// labelMasa1
			// 
			this.labelMasa1.BackColor = System.Drawing.Color.FromArgb(227, 227, 227);
			this.labelMasa1.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Regular);
			this.labelMasa1.Location = new System.Drawing.Point(249, 208);
			this.labelMasa1.Name = "labelMasa1";
			this.labelMasa1.Size = new System.Drawing.Size(142, 25);
			this.labelMasa1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// labelData1
			// 
			this.labelData1.BackColor = System.Drawing.Color.FromArgb(227, 227, 227);
			this.labelData1.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Regular);
			this.labelData1.Location = new System.Drawing.Point(249, 242);
			this.labelData1.Name = "labelData1";
			this.labelData1.Size = new System.Drawing.Size(142, 50);
			this.labelData1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// labelMasa2
			// 
			this.labelMasa2.BackColor = System.Drawing.Color.FromArgb(227, 227, 227);
			this.labelMasa2.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Regular);
			this.labelMasa2.Location = new System.Drawing.Point(418, 208);
			this.labelMasa2.Name = "labelMasa2";
			this.labelMasa2.Size = new System.Drawing.Size(142, 25);
			this.labelMasa2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// labelData2
			// 
			this.labelData2.BackColor = System.Drawing.Color.FromArgb(227, 227, 227);
			this.labelData2.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Regular);
			this.labelData2.Location = new System.Drawing.Point(418, 242);
			this.labelData2.Name = "labelData2";
			this.labelData2.Size = new System.Drawing.Size(142, 50);
			this.labelData2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// labelNetto
			// 
			this.labelNetto.BackColor = System.Drawing.Color.FromArgb(227, 227, 227);
			this.labelNetto.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Regular);
			this.labelNetto.Location = new System.Drawing.Point(249, 311);
			this.labelNetto.Name = "labelNetto";
			this.labelNetto.Size = new System.Drawing.Size(311, 25);
			this.labelNetto.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// imgSecondColumn
			// 
			this.imgSecondColumn.Location = new System.Drawing.Point(418, 52);
			this.imgSecondColumn.Name = "imgSecondColumn";
			this.imgSecondColumn.Size = new System.Drawing.Size(142, 142);
			// 
			// imgFirstColumn
			// 
			this.imgFirstColumn.Location = new System.Drawing.Point(249, 52);
			this.imgFirstColumn.Name = "imgFirstColumn";
			this.imgFirstColumn.Size = new System.Drawing.Size(142, 142);
			// 
			// imgDescription
			// 
			this.imgDescription.Location = new System.Drawing.Point(52, 52);
			this.imgDescription.Name = "imgDescription";
			this.imgDescription.Size = new System.Drawing.Size(142, 142);
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.Color.Black;
			this.panel1.Location = new System.Drawing.Point(8, 50);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(2, 295);
			// 
			// panel2
			// 
			this.panel2.BackColor = System.Drawing.Color.Black;
			this.panel2.Location = new System.Drawing.Point(572, 50);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(2, 295);
			// 
			// panel3
			// 
			this.panel3.BackColor = System.Drawing.Color.Black;
			this.panel3.Location = new System.Drawing.Point(8, 200);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(566, 2);
			// 
			// panel4
			// 
			this.panel4.BackColor = System.Drawing.Color.Black;
			this.panel4.Location = new System.Drawing.Point(8, 343);
			this.panel4.Name = "panel4";
			this.panel4.Size = new System.Drawing.Size(566, 2);
			// 
			// panel5
			// 
			this.panel5.BackColor = System.Drawing.Color.Black;
			this.panel5.Location = new System.Drawing.Point(229, 50);
			this.panel5.Name = "panel5";
			this.panel5.Size = new System.Drawing.Size(2, 295);
			// 
			// panel6
			// 
			this.panel6.BackColor = System.Drawing.Color.Black;
			this.panel6.Location = new System.Drawing.Point(229, 300);
			this.panel6.Name = "panel6";
			this.panel6.Size = new System.Drawing.Size(345, 2);
			// 
			// panel7
			// 
			this.panel7.BackColor = System.Drawing.Color.Black;
			this.panel7.Location = new System.Drawing.Point(405, 50);
			this.panel7.Name = "panel7";
			this.panel7.Size = new System.Drawing.Size(2, 250);
			// 
			// panel8
			// 
			this.panel8.BackColor = System.Drawing.Color.Black;
			this.panel8.Location = new System.Drawing.Point(8, 50);
			this.panel8.Name = "panel8";
			this.panel8.Size = new System.Drawing.Size(566, 2);

		

			// 
			// imgSingleColumn
			// 
			this.imgSingleColumn.Location = new System.Drawing.Point(249, 52);
			this.imgSingleColumn.Name = "imgSingleColumn";
			this.imgSingleColumn.Size = new System.Drawing.Size(142, 142);
			

			//
			// extButtonVars
			//
			this.extButtonVars.ImageActive = ((System.Drawing.Image)(resources.GetObject("extButtonVars.ImageActive")));
			this.extButtonVars.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("extButtonVars.ImageDisabled")));
			this.extButtonVars.Location = new System.Drawing.Point(447, 355);
			this.extButtonVars.Name = "extButtonVars";
			this.extButtonVars.Repeat = false;
			this.extButtonVars.Size = new System.Drawing.Size(127, 51);
			this.extButtonVars.TabIndex = 29;
			this.extButtonVars.Click += new System.EventHandler(this.extButtonVars_Click_1);
			// 
			// FormInfoSamoch
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoScroll = true;
			this.BackColor = System.Drawing.Color.FromArgb(227, 227, 227);
			this.ClientSize = new System.Drawing.Size(580, 412);
			this.ControlBox = false;
			this.Controls.Add(this.extButtonVars);
			this.Controls.Add(this.imgSingleColumn);
			this.Controls.Add(this.panel8);
			this.Controls.Add(this.panel7);
			this.Controls.Add(this.panel6);
			this.Controls.Add(this.panel5);
			this.Controls.Add(this.panel4);
			this.Controls.Add(this.panel3);
			this.Controls.Add(this.panel2);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.imgDescription);
			this.Controls.Add(this.imgFirstColumn);
			this.Controls.Add(this.imgSecondColumn);
			this.Controls.Add(this.labelNetto);
			this.Controls.Add(this.labelData2);
			this.Controls.Add(this.labelMasa2);
			this.Controls.Add(this.labelData1);
			this.Controls.Add(this.labelMasa1);
			this.Controls.Add(this.labelLine3);
			this.Controls.Add(this.labelLine2);
			this.Controls.Add(this.labelLine1);
			this.Controls.Add(this.labelLine4);
			this.Controls.Add(this.extButtonOk);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "FormInfoSamoch";
			this.Text = "FormInfo";
			this.Load += new System.EventHandler(this.FormInfoSamoch_Load);
			this.ResumeLayout(false);
		}
		#endregion

		/// <summary>
		/// Starts in two-column mode with the single-column image hidden until
		/// setSingleColumnMode(true) is called.
		/// </summary>
		public FormInfoSamoch(Etxt title)
		{
			InitializeComponent();
			this.Text = Txt.Get( title );
			this.Size = new Size( 580, 412 );
			this.SetCenterPosition();

			_secondColumn = labelMasa1.Left;

			imgDescription.Image = _imgSamochod;
			imgSecondColumn.Image = _imgWyjazd;
			imgFirstColumn.Image = _imgWjazd;
			imgSingleColumn.Image = _imgWazenieKontrolne;

			imgSingleColumn.Visible = false;

			_singe = false;
		}


		public override void UpdateUI ()
		{
			
		}

		public void Show(Pue7.DataBase.RaportSamochodowaRecord transakcjaSam)
		{
			_transakcjaSam = transakcjaSam;

			// Absolute difference, so the order of the two weighings does not matter: 12000 and
			// 4500 give 7500. With precision 1 the format "F1" prints "7500.0".
			double mass = Math.Max(_mass1, _mass2) - Math.Min(_mass1, _mass2);
			if ( _singe )
			{
				this.labelNetto.Text = Txt.Get(Etxt.uniwMasaLadunku) + ": " + "---"; 
			}
			else
				this.labelNetto.Text  = Txt.Get(Etxt.uniwMasaLadunku) + ": " + mass.ToString("F"+_massPrecision) + " "+_massUnit; 

			base.Show ();
		}

		public void setDescriptionLine(int line, string text)
		{
			// Line numbers outside 1 to 4 are ignored.
			switch (line)
			{
				case 1:
					this.labelLine1.Text = text;
					break;
				case 2:
					this.labelLine2.Text = text;
					break;
				case 3:
					this.labelLine3.Text = text;
					break;
				case 4:
					this.labelLine4.Text = text;
					break;
			}
		}

		public void setSingleColumnMode ( bool val )
		{
			_singe = val;
			// Single mode moves the first column's mass, date and image from x 250 to x 320. It
			// hides the second column, its divider, the entry and exit images and the print
			// button.
			int column = 250;

			if (val )
				column = 320;
	
			this.labelMasa1.Left = column;
			this.labelData1.Left = column;
			this.imgSingleColumn.Left = column;


			this.labelMasa2.Visible = !val;
			this.labelData2.Visible = !val;
			this.panel7.Visible = !val;
			this.imgFirstColumn.Visible = !val;
			this.imgSecondColumn.Visible = !val;
			this.imgSingleColumn.Visible = val;

			this.extButtonVars.Visible = !val;
		}

		public void setFirstOrSingleColumn(DateTime data, MultiDevice.Meas meas)
		{
			_mass1 = meas.Mass.NetCal.Value;
			_massPrecision = meas.Mass.NetCal.Precision;
			_massUnit = MultiDevice.UnitManager.GetUnitAsString(meas.Mass.NetCal.Unit);
			labelData1.Text = Pue7Util.FormatDateTime(data);
			labelMasa1.Text = meas.Mass.NetCal.ToString() + " " + _massUnit;
		}

		public void setSecondColumn(DateTime data, MultiDevice.Meas meas)
		{
			// Must run before Show for this mass to enter the net.
			_mass2 = (double)meas.Mass.NetCal;
			_massPrecision = meas.Mass.NetCal.Precision;
			_massUnit = MultiDevice.UnitManager.GetUnitAsString(meas.Mass.NetCal.Unit);
			labelData2.Text = Pue7Util.FormatDateTime(data);
			labelMasa2.Text = meas.Mass.NetCal.ToString() + " " + _massUnit;
		}

		private void extButtonOk_Click(object sender, System.EventArgs e)
		{
			// Hides rather than disposes, so the same form can be shown again.
			DialogResult = DialogResult.OK;

			this.Hide();
		}

		protected override void OnKeyUp(System.Windows.Forms.KeyEventArgs e)
		{
			// Return and Escape both act as the OK button.
			if ( e.KeyCode == Keys.Return || e.KeyCode == Keys.Escape)
				extButtonOk_Click(this, System.EventArgs.Empty);

			base.OnKeyUp(e);
		}

		private void FormInfoSamoch_Load(object sender, System.EventArgs e)
		{
		
		}

		private void extButtonVars_Click ( object sender, EventArgs e)
		{
		}

		/// <summary>
		/// obsluga drukowania
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void extButtonVars_Click_1(object sender, System.EventArgs e)
		{
			// IndexDrukarki holds one byte per printer for printers 0 to 2, and printer i is used
			// only when its byte equals 1. For 0x010001, bytes 0 and 2 are 1, so printers 0 and 2
			// print. This needs the record that Show stored.
			for ( int i = 0;i < 3;i++ )
			{
				if ((_transakcjaSam.IndexDrukarki >> i*8 & 0xFF) == 1 )
					Printer.Print(_transakcjaSam.PerformPrint(false, Config.Printer[i]), i);
			}
		}

	}
}
