/*
 * Shows a paged pick-list of five rows at a time and returns the chosen row to the caller. All
 * static Edit and EditSingle entry points work on one shared form held in the static field form.
 * An Initialize or InitializeT overload creates that form if needed, loads row texts, optional
 * enum type names and optional images, resets paging to the first page and calls MyUpdate. Edit
 * then shows the form modally with ShowDialog, while EditSingle shows it modeless with Show. A
 * click on a filled row stores its list position in value and sets DialogResult.OK. Each Edit then
 * turns that position into an enum, an index or a generic value.
 */
using System;
using System.Windows.Forms;
using System.Drawing;


namespace Pue7
{
	////////////////////////////////////////////////////////////////////////////////
	//									 FormEnum							  ////
	////////////////////////////////////////////////////////////////////////////////

	// This is an editor form for Enum types.

	public class FormEnum : Pue7.FormPue7Background {
		private System.ComponentModel.IContainer components;
		private Pue7.ExtButton buttonCancel;
		private Pue7.ExtButton buttonNext;
		private Pue7.ExtButton buttonPrev;
		private Pue7.ExtPanel extPanel1;
		private Pue7.EnumLabel enumLabel4;
		private Pue7.EnumLabel enumLabel3;
		private Pue7.EnumLabel enumLabel2;
		private Pue7.EnumLabel enumLabel1;
		private Pue7.EnumLabel enumLabel5;

		/// <summary>
		/// Shared instance used by every static entry point; CloseSingle sets it to null so the
		/// next Initialize builds a fresh one.
		/// </summary>
		private static FormEnum form;

		private String[] names;
		/// <summary>
		/// Position of the first visible row; it stays a multiple of 5 because paging starts at 0
		/// and moves by 5.
		/// </summary>
		private int index;
		/// <summary>
		/// List position of the last clicked row, read by the Edit methods after ShowDialog returns
		/// OK.
		/// </summary>
		private int value;
		EnumLabel[] labels;
		private System.Drawing.Image[] Images;
        /// <summary>
        /// Per-row image names looked up through Pue7Util.GetImage; when set they take precedence
        /// over Images.
        /// </summary>
        private string[] enumValue4Image = null;
        private string[] enumValue4Image2 = null;

		/// <summary>
		/// Per-row enum type names, copied into each label's enumType by MyUpdate.
		/// </summary>
		private string[] enumValue;
		private System.Enum enumName;

		protected override void Dispose( bool disposing ) {
			if( disposing && (components != null) ) {
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormEnum));
            this.buttonCancel = new Pue7.ExtButton();
            this.buttonNext = new Pue7.ExtButton();
            this.buttonPrev = new Pue7.ExtButton();
            this.extPanel1 = new Pue7.ExtPanel();
            this.enumLabel5 = new Pue7.EnumLabel();
            this.enumLabel4 = new Pue7.EnumLabel();
            this.enumLabel3 = new Pue7.EnumLabel();
            this.enumLabel2 = new Pue7.EnumLabel();
            this.enumLabel1 = new Pue7.EnumLabel();
            this.extPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonCancel
            // 
            this.buttonCancel.ImageActive = ((System.Drawing.Image)(resources.GetObject("buttonCancel.ImageActive")));
            this.buttonCancel.Location = new System.Drawing.Point(471, 62);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Repeat = false;
            this.buttonCancel.Size = new System.Drawing.Size(91, 85);
            this.buttonCancel.TabIndex = 17;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonNext
            // 
            this.buttonNext.ImageActive = ((System.Drawing.Image)(resources.GetObject("buttonNext.ImageActive")));
            this.buttonNext.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("buttonNext.ImageDisabled")));
            this.buttonNext.Location = new System.Drawing.Point(471, 244);
            this.buttonNext.Name = "buttonNext";
            this.buttonNext.Repeat = true;
            this.buttonNext.Size = new System.Drawing.Size(91, 85);
            this.buttonNext.TabIndex = 20;
            this.buttonNext.Click += new System.EventHandler(this.buttonNext_Click);
            // 
            // buttonPrev
            // 
            this.buttonPrev.ImageActive = ((System.Drawing.Image)(resources.GetObject("buttonPrev.ImageActive")));
            this.buttonPrev.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("buttonPrev.ImageDisabled")));
            this.buttonPrev.Location = new System.Drawing.Point(471, 153);
            this.buttonPrev.Name = "buttonPrev";
            this.buttonPrev.Repeat = true;
            this.buttonPrev.Size = new System.Drawing.Size(91, 85);
            this.buttonPrev.TabIndex = 22;
            this.buttonPrev.Click += new System.EventHandler(this.buttonPrev_Click);
            // 
            // extPanel1
            // 
            this.extPanel1.Controls.Add(this.enumLabel5);
            this.extPanel1.Controls.Add(this.enumLabel4);
            this.extPanel1.Controls.Add(this.enumLabel3);
            this.extPanel1.Controls.Add(this.enumLabel2);
            this.extPanel1.Controls.Add(this.enumLabel1);
            this.extPanel1.Location = new System.Drawing.Point(20, 62);
            this.extPanel1.Name = "extPanel1";
            this.extPanel1.Size = new System.Drawing.Size(435, 267);
            // 
            // enumLabel5
            // 
            this.enumLabel5.Location = new System.Drawing.Point(1, 213);
            this.enumLabel5.Name = "enumLabel5";
            this.enumLabel5.Size = new System.Drawing.Size(433, 53);
            this.enumLabel5.TabIndex = 4;
            this.enumLabel5.Click += new System.EventHandler(this.enumLabels_Click);
            // 
            // enumLabel4
            // 
            this.enumLabel4.DrawBottomLine = true;
            this.enumLabel4.Location = new System.Drawing.Point(1, 160);
            this.enumLabel4.Name = "enumLabel4";
            this.enumLabel4.Size = new System.Drawing.Size(433, 53);
            this.enumLabel4.TabIndex = 3;
            this.enumLabel4.Click += new System.EventHandler(this.enumLabels_Click);
            // 
            // enumLabel3
            // 
            this.enumLabel3.DrawBottomLine = true;
            this.enumLabel3.Location = new System.Drawing.Point(1, 107);
            this.enumLabel3.Name = "enumLabel3";
            this.enumLabel3.Size = new System.Drawing.Size(433, 53);
            this.enumLabel3.TabIndex = 2;
            this.enumLabel3.Click += new System.EventHandler(this.enumLabels_Click);
            // 
            // enumLabel2
            // 
            this.enumLabel2.DrawBottomLine = true;
            this.enumLabel2.Location = new System.Drawing.Point(1, 54);
            this.enumLabel2.Name = "enumLabel2";
            this.enumLabel2.Size = new System.Drawing.Size(433, 53);
            this.enumLabel2.TabIndex = 1;
            this.enumLabel2.Click += new System.EventHandler(this.enumLabels_Click);
            // 
            // enumLabel1
            // 
            this.enumLabel1.DrawBottomLine = true;
            this.enumLabel1.Location = new System.Drawing.Point(1, 1);
            this.enumLabel1.Name = "enumLabel1";
            this.enumLabel1.Size = new System.Drawing.Size(433, 53);
            this.enumLabel1.TabIndex = 0;
            this.enumLabel1.Click += new System.EventHandler(this.enumLabels_Click);
            // 
            // FormEnum
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(580, 350);
            this.ControlBox = false;
            this.Controls.Add(this.extPanel1);
            this.Controls.Add(this.buttonPrev);
            this.Controls.Add(this.buttonNext);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormEnum";
            this.Text = "FormEnum";
            this.extPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion

        /// <summary>
        /// Replaces the shared form with a new instance, whatever it held before.
        /// </summary>
        public static void ReadFormEnum()
        {

            form = new FormEnum();
        }

		////////////////////////////////////////////////////////////////////////////////
		//								  Public methods							  ////
		////////////////////////////////////////////////////////////////////////////////

        public static FormEnum Form
        {
            get { return form; }
        }

		public int Value {
			get { return value; }
		}

		/// <summary>
		/// Passes txt to Pue7Util.PlayEtxt and uses Txt.Get(txt) as the title; the other Etxt
		/// overloads follow the same pattern.
		/// </summary>
		public static DialogResult Edit(Etxt txt, ref Enum e) {
			Pue7Util.PlayEtxt(txt);
			return Edit(Txt.Get(txt), ref e);
		}

		public static DialogResult Edit(String title, ref Enum e) {
			Initialize(title, e);
			DialogResult result = form.ShowDialog();
			if(result == DialogResult.OK) {
				// form.value is a list position; Enum.ToObject turns it into the member whose
				// underlying value equals that number, e.g. picking the third row yields value 2.
				// On cancel e is left unchanged.
				e = (Enum) Enum.ToObject(e.GetType(), form.value);
			}
			return result;
		}


		public static Enum Edit(Etxt txt, Enum e, out DialogResult result) {
			Pue7Util.PlayEtxt(txt);
			return Edit(Txt.Get(txt), e, out result);
		}

		public static Enum Edit(String title, Enum e, out DialogResult result) {
			Initialize(title, e);
			result = form.ShowDialog();
			if(result == DialogResult.OK) {
				return (Enum)Enum.ToObject(e.GetType(), form.value);
			} else {
				// Cancelled or closed: the input enum is returned unchanged.
				return e;
			}
		}

		public static DialogResult Edit(Etxt title, String[] values, out int index) {
			Pue7Util.PlayEtxt(title);
			return Edit(Txt.Get(title), values, out index);
		}
		public static DialogResult Edit(Etxt title, String[] values, System.Drawing.Image[] images, out int index)
		{
			Pue7Util.PlayEtxt(title);
			return Edit(Txt.Get(title), values, images, out index);
		}
        public static DialogResult Edit(Etxt title, String[] values, string[] images, out int index)
		{
			Pue7Util.PlayEtxt(title);
			return Edit(Txt.Get(title), values, images, out index);
		}
        public static DialogResult Edit(Etxt title, String[] values, string[] images, string[] images2, out int index)
		{
			Pue7Util.PlayEtxt(title);
			return Edit(Txt.Get(title), values, images, images2, out index);
		}


		public static void EditSingle(Etxt title, String[] values)
		{
			Pue7Util.PlayEtxt(title);
			EditSingle(Txt.Get(title), values);
		}
		public static void EditSingle(String title)
		{
			// Modeless: Show returns at once and nothing is read back; CloseSingle closes the form
			// later.
			Initialize(title, null, null, null);
			form.Show();
		}
		public static void EditSingle(String title, String[] values) {
			Initialize(title, values, null, null);
			form.Show();
		}

        public static void EditSingle(String title, String[] values, string[] images1, string[] images2 )
        {
            Initialize(title, values, null, images1, images2);
            form.Show();
        }

        public static DialogResult Edit(String title, String[] values, out int index) {
			Initialize(title, values, null, null);

			DialogResult result = form.ShowDialog();
            // A cancel also yields 0, the same as picking the first row, so callers must check the
            // returned result.
            index = (result == DialogResult.OK) ? form.value : 0;
			return result;

		}
		public static DialogResult Edit(String title, String[] values, Image[] images, out int index)
		{
			InitializeT(title, values, null, images);

			DialogResult result = form.ShowDialog();
            index = (result == DialogResult.OK) ? form.value : 0;
			return result;
		}
        public static DialogResult Edit(String title, String[] values, String[] images, out int index)
        {
            FormEnum.InitializeT( title, values, null, images );

            DialogResult result = form.ShowDialog();
            index = (result == DialogResult.OK) ? form.value : 0;
            return result;
        }
        public static DialogResult Edit(String title, String[] values, String[] images, String[] images2, out int index)
        {
            FormEnum.Initialize( title, values, null, images, images2 );

            DialogResult result = form.ShowDialog();
            index = (result == DialogResult.OK) ? form.value : 0;
            return result;
        }


        /////////////////////////////// Generic Enums

        public static DialogResult Edit<T>(String title, IEnumEdit<T> type, ref T value)
        {
            // The cast selects the overload that takes an Enum; with null, Initialize derives no
            // image names.
            return Edit(title, (Enum)null, type, ref value);
        }

        public static DialogResult Edit<T>( String title, Enum e, IEnumEdit<T> type, ref T value) {
			// Row texts and type names come from type; e is used only to derive per-row image
			// names.
			Initialize(title, type.GetStrings(), type.GetValues(), e);

			DialogResult result = form.ShowDialog();
			if(result == DialogResult.OK) {
				// ConvertFromListIndex maps the clicked list position back to a T.
				value = type.ConvertFromListIndex((uint) form.value);
			}
			return result;
		}

        public static DialogResult EditT<T>( String title, EnumPartEdit<T> EpartE, IEnumEdit<T> type, ref T value ) {
            // EpartE.GetValues() is passed as the images argument of InitializeT.
            FormEnum.InitializeT( title, type.GetStrings(), type.GetValues(), EpartE.GetValues() );

            DialogResult result = form.ShowDialog();
            if (result == DialogResult.OK)
            {
                value = type.ConvertFromListIndex((uint)form.value);
            }
            return result;
        }

        public static DialogResult EditT<T>( String title, EnumEditWithImages<T> images, IEnumEdit<T> type, ref T value )
        {
            FormEnum.InitializeT( title, type.GetStrings(), type.GetValues(), images.GetImages() );

            DialogResult result = form.ShowDialog();
            if (result == DialogResult.OK)
            {
                value = type.ConvertFromListIndex((uint)form.value);
            }
            return result;
        }

        public static DialogResult EditT<T>( String title, String[] images, IEnumEdit<T> type, ref T value )
        {
            FormEnum.InitializeT( title, type.GetStrings(), type.GetValues(), images );

            DialogResult result = form.ShowDialog();
            if (result == DialogResult.OK)
            {
                value = type.ConvertFromListIndex((uint)form.value);
            }
            return result;
        }

        /// <summary>
        /// Acts on the shared form rather than necessarily on this instance; clearing form makes
        /// the next Initialize construct a new one.
        /// </summary>
        public void CloseSingle() {
			if(form != null) {
				form.DialogResult = DialogResult.None;
				form.Close();
				form = null;
			}
		}
		////////////////////////////////////////////////////////////////////////////////
		//								  Constructors								  ////
		////////////////////////////////////////////////////////////////////////////////

		public FormEnum()
		{
			InitializeComponent();

            // Row i on screen shows list entry index + i, in the top-to-bottom order of the
            // labels.
            labels = new EnumLabel[5];
            labels[0] = this.enumLabel1;
            labels[1] = this.enumLabel2;
            labels[2] = this.enumLabel3;
            labels[3] = this.enumLabel4;
            labels[4] = this.enumLabel5;

            Size = new Size(580, 350);
            SetCenterPosition();
		}

		static void Initialize(String title, Enum e) {
			// Passes null as the Enum, so no image names are derived; row texts are the translated
			// names and type names are the raw names.
			Initialize(title, ChangeEnumToStrings(e.GetType()), Pue7Util.GetEnumNames(e.GetType()), null);
            form.enumValue4Image2 = null;
            form.Images = null;
        }

		static void Initialize(String title, String[] names, String[] enumValues, Enum e)
		{
			// Creates the shared form when nothing has created it yet or CloseSingle has cleared
			// it.
			if(form == null) {
				form = new FormEnum();
			}
			form.Text = title;
			form.names = names;
			// Every new list starts on the first page.
			form.index  = 0;
            form.enumName = e;
            form.enumValue = enumValues;
            
            // When an enum is given, its raw member names also serve as the image names for the
            // rows.
            if (e != null)
            {
                form.enumValue4Image = Pue7Util.GetEnumNames(e.GetType());
            }
            else
            {
                form.enumValue4Image = null;
            }
            form.enumValue4Image2 = null;

            form.Images = null;

            // Refreshes the five labels and the paging buttons for the new content.
            form.MyUpdate();
		}

        static void InitializeSingle( String title, String[] names, String[] enumValues, Enum e ) {
            if (form == null) {
                form = new FormEnum();
            }
            form.Text = title;
            form.names = names;
            form.index = 0;
            form.enumName = e;
            form.enumValue = enumValues;

            if (e != null) {
                form.enumValue4Image = Pue7Util.GetEnumNames( e.GetType() );
            } else {
                form.enumValue4Image = null;
            }
            form.enumValue4Image2 = null;

            form.Images = null;

            form.MyUpdate();
        }

        static void InitializeT(String title, String[] names, String[] enumValues, String[] Images)
        {
            if (form == null) {
                form = new FormEnum();
            }
            form.Text = title;
            form.names = names;
            form.index = 0;
            form.enumValue = enumValues;

            if( Images != null ) {
                form.enumValue4Image = Images;
            } else {
                form.enumValue4Image = null;
            }
            form.enumValue4Image2 = null;

            Images = null;

            form.MyUpdate();
        }


		static void InitializeT(String title, String[] names, String[] enumValues, System.Drawing.Image[] Images)
		{
			if(form == null) {
				form = new FormEnum();
			}
			form.Text = title;
			form.names = names;
			form.index  = 0;
			form.enumValue = enumValues;
				
			if(Images != null) {
				form.Images = Images;
			} 
			form.enumValue4Image = null;
            form.enumValue4Image2 = null;

            form.MyUpdate();
		}

        static void Initialize(String title, String[] names, String[] enumValues, String[] Images, String[] Images2)
        {
            if (form == null) {
                form = new FormEnum();
            }
            form.Text = title;
            form.names = names;
            form.index = 0;
            form.enumValue = enumValues;

            if (Images != null) {
                form.enumValue4Image = Images;
            } else {
                form.enumValue4Image = null;
            }

            if (Images2 != null) {
                form.enumValue4Image2 = Images2;
            } else {
                form.enumValue4Image2 = null;
            }

            Images = null;

            form.MyUpdate();
        }

		/// <summary>
		/// Set items for current index
		/// </summary>
		void MyUpdate()
        {
            
            // Next stays enabled while a later page exists. With 12 names, pages start at 0, 5 and
            // 10: at index 5, 5 < 7 enables it, and at 10 it is disabled. With 5 or fewer names it
            // is never enabled.
            buttonNext.Enabled = index < (names != null ? names.Length - 5 : 0);
            buttonPrev.Enabled = index > 0;
            for (int i = 0; i < labels.Length; i++)
            {

                // List position shown in this row; positions past the list end leave the row
                // blank.
                int pos = index + i;

                // Display a enum type name if the current row exist
                if (enumValue != null) {
                    labels[i].enumType = pos < enumValue.Length ? enumValue[pos] : null;
                } else {
                    labels[i].enumType = null;
                }

                // Display an image of the current row if it exist
                if (enumValue4Image != null) {
                    // Rows past the list end, or whose name is "None", pass an empty name to
                    // GetImage.
                    labels[i].Image.Image = Pue7Util.GetImage(pos < enumValue4Image.Length ? enumValue4Image[pos] != "None" ? enumValue4Image[pos] : "" : "");
                }
                else if (Images != null)
                {
                    // Image objects are used only when no image names are set.
                    labels[i].Image.Image = pos < Images.Length ? Images[pos] : null;
                }
                else
                {
                    labels[i].Image.Image = null;
                }

                // Display a second image of the current row if it exist
                if (enumValue4Image2 != null)
                {
                    labels[i].Image2.Image = Pue7Util.GetImage(pos < enumValue4Image2.Length ? enumValue4Image2[pos] != "None" ? enumValue4Image2[pos] : "" : "");
                }
                else
                {
                    labels[i].Image2.Image = null;
                }

                // Display a name of the current row if it exist
                labels[i].Text = pos < (names != null ? names.Length : 0) ? names[pos] : null;
			}
			this.Refresh();
		}

		private System.Drawing.Image GetImage() {
			return null;
		}


		////////////////////////////////////////////////////////////////////////
		//								Helper methods						////
		////////////////////////////////////////////////////////////////////////


		public static String[] ChangeEnumToStrings(Type t) {
			return ChangeEnumNamesToStrings(Pue7Util.GetEnumNames(t));
		}

		/// <summary>
		/// Turns raw enum names into display texts via Etxt. A name gets the prefix "enum" unless
		/// it already starts with lowercase "enum", and is then parsed case-insensitively. E.g.
		/// "Off" becomes "enumOff", and if Etxt has that member, Txt.Get supplies the text.
		/// </summary>
		public static String[] ChangeEnumNamesToStrings(String[] enumNames) {
			String[] names = new String[enumNames.Length];

			for(int i = 0; i < names.Length; i++) {
				String enumName = enumNames[i];
				try {
					String newEnum = 
						((enumName.Length >= 4) && enumName[0] == 'e' && enumName[1] == 'n' && enumName[2] == 'u' && enumName[3] == 'm') ?
                        enumName : "enum" + enumName;
					Object txt = Enum.Parse(typeof(Pue7.Etxt),newEnum , true);
					String value = txt.ToString();
					// A leading digit means the parsed value has no named member; such rows show
					// "?" followed by the raw name.
					if(!Char.IsDigit(value,0))
						names[i] = Pue7.Txt.Get((Pue7.Etxt) txt);
					else
						names[i] = "?" + enumNames[i];
				} catch (Exception) {
					// Parse failures, such as no matching Etxt member, show "??" followed by the
					// raw name.
					names[i] = "??" + enumNames[i];
				}
			}
			return names;
		}

		////////////////////////////////////////////////////////////////////////////////
		//								  Events overwrite							  ////
		////////////////////////////////////////////////////////////////////////////////

		public override void UpdateUI() {
		}

		private void buttonCancel_Click(object sender, EventArgs e) {
			// During ShowDialog, setting DialogResult closes the form and makes Edit return
			// Cancel.
			this.DialogResult = DialogResult.Cancel;
            form.enumValue = null;

		}

		private void buttonNext_Click(object sender, EventArgs e) {
			// Same bound as in MyUpdate, so keyboard paging cannot move past the last page.
			if(names != null && index < names.Length - 5) {
				index += 5;
				MyUpdate();
			}
		}

		private void buttonPrev_Click(object sender, EventArgs e) {
			if(index > 0) {
				// index is a positive multiple of 5 here, so it cannot go negative.
				index -= 5;
				MyUpdate();
			}
		}

		private void enumLabels_Click(object sender, EventArgs e) {
			for(int i = 0; i < labels.Length; i++) {
				if(sender == labels[i]) {
					// Clicked row's list position, e.g. the second label on the page starting at
					// 10 gives 11.
					value = index + i;
					if(names != null && value < names.Length) { // Leere Zeile
						// Closes the modal dialog; a click on an empty row leaves the form open.
						this.DialogResult = DialogResult.OK;
					}
				}
			}
            // Cleared after every click; the next Initialize sets it again.
            form.enumValue = null;
        }

		protected override void OnKeyUp( KeyEventArgs e ) {
			// Escape cancels, Down and Up page like the Next and Prev buttons, and Right has no
			// action.
			switch(e.KeyCode) {
				case Keys.Escape: buttonCancel_Click(this,EventArgs.Empty); break;
				case Keys.Down: buttonNext_Click(this,EventArgs.Empty); break;
				case Keys.Up: buttonPrev_Click(this,EventArgs.Empty); break;
				case Keys.Right: break;
			}
 			base.OnKeyUp(e);
		}
	}
}
