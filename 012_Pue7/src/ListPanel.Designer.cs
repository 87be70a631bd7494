
namespace Pue7
{
    partial class ListPanel
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ListPanel));
            this.panelUpper = new System.Windows.Forms.Panel();
            this.extButtonBack = new ExtButton();
            this.extButtonFunc4 = new ExtButton();
            this.extButtonFunc3 = new ExtButton();
            this.extButtonFunc2 = new ExtButton();
            this.extButtonFunc1 = new ExtButton();
            this.massDisplay = new MassDisplay();
            this.pictureBox = new System.Windows.Forms.PictureBox();
            this.labelMenuName = new TwoLineLabel();
            this.panelItems = new System.Windows.Forms.Panel();
            this.panelItemsGrand = new System.Windows.Forms.Panel();
            this.recordItem6 = new Pue7.Menu.RecordItem();
            this.recordItem5 = new Pue7.Menu.RecordItem();
            this.recordItem4 = new Pue7.Menu.RecordItem();
            this.recordItem3 = new Pue7.Menu.RecordItem();
            this.recordItem2 = new Pue7.Menu.RecordItem();
            this.recordItem1 = new Pue7.Menu.RecordItem();
            this.recordItemMedium4 = new Pue7.Menu.RecordItemMedium();
            this.recordItemMedium5 = new Pue7.Menu.RecordItemMedium();
            this.recordItemMedium6 = new Pue7.Menu.RecordItemMedium();
            this.recordItemMedium3 = new Pue7.Menu.RecordItemMedium();
            this.recordItemMedium2 = new Pue7.Menu.RecordItemMedium();
            this.recordItemMedium1 = new Pue7.Menu.RecordItemMedium();
            this.timerPopup = new System.Windows.Forms.Timer();
            this.panelButtons = new System.Windows.Forms.Panel();
            this.simpleVScrollBar1 = new SimpleVScrollBar();
            this.panelItemsBig = new System.Windows.Forms.Panel();
            this.recordItemBig6 = new Pue7.Menu.RecordItemBig();
            this.recordItemBig5 = new Pue7.Menu.RecordItemBig();
            this.recordItemBig4 = new Pue7.Menu.RecordItemBig();
            this.recordItemBig3 = new Pue7.Menu.RecordItemBig();
            this.recordItemBig2 = new Pue7.Menu.RecordItemBig();
            this.recordItemBig1 = new Pue7.Menu.RecordItemBig();
            this.panelItemsMedium = new System.Windows.Forms.Panel();
            this.recordItemGrand1 = new Pue7.Menu.RecordItemGrand();
            this.recordItemGrand2 = new Pue7.Menu.RecordItemGrand();
            this.panelUpper.SuspendLayout();
            this.panelItems.SuspendLayout();
            this.panelItemsGrand.SuspendLayout();
            this.panelButtons.SuspendLayout();
            this.panelItemsBig.SuspendLayout();
            this.panelItemsMedium.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelUpper
            // 
            this.panelUpper.BackColor = System.Drawing.Color.FromArgb(176, 199, 231);
            this.panelUpper.Controls.Add(this.extButtonBack);
            this.panelUpper.Controls.Add(this.extButtonFunc4);
            this.panelUpper.Controls.Add(this.extButtonFunc3);
            this.panelUpper.Controls.Add(this.extButtonFunc2);
            this.panelUpper.Controls.Add(this.extButtonFunc1);
            this.panelUpper.Controls.Add(this.massDisplay);
            this.panelUpper.Controls.Add(this.pictureBox);
            this.panelUpper.Controls.Add(this.labelMenuName);
            this.panelUpper.Location = new System.Drawing.Point(13, 293);
            this.panelUpper.Name = "panelUpper";
            this.panelUpper.Size = new System.Drawing.Size(640, 96);
            // 
            // extButtonBack
            // 
            this.extButtonBack.ImageActive = ((System.Drawing.Image)(resources.GetObject("extButtonBack.ImageActive")));
            this.extButtonBack.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("extButtonBack.ImageDisabled")));
            this.extButtonBack.Location = new System.Drawing.Point(545, 3);
            this.extButtonBack.Name = "extButtonBack";
            this.extButtonBack.Repeat = true;
            this.extButtonBack.Size = new System.Drawing.Size(91, 91);
            this.extButtonBack.TabIndex = 25;
            this.extButtonBack.Click += new System.EventHandler(this.buttonBack_Click);
            // 
            // extButtonFunc4
            // 
            this.extButtonFunc4.Location = new System.Drawing.Point(450, 49);
            this.extButtonFunc4.Name = "extButtonFunc4";
            this.extButtonFunc4.Size = new System.Drawing.Size(45, 45);
            this.extButtonFunc4.TabIndex = 21;
            this.extButtonFunc4.Visible = false;
            // 
            // extButtonFunc3
            // 
            this.extButtonFunc3.Location = new System.Drawing.Point(450, 3);
            this.extButtonFunc3.Name = "extButtonFunc3";
            this.extButtonFunc3.Size = new System.Drawing.Size(45, 45);
            this.extButtonFunc3.TabIndex = 17;
            this.extButtonFunc3.Visible = false;
            // 
            // extButtonFunc2
            // 
            this.extButtonFunc2.Location = new System.Drawing.Point(496, 49);
            this.extButtonFunc2.Name = "extButtonFunc2";
            this.extButtonFunc2.Size = new System.Drawing.Size(45, 45);
            this.extButtonFunc2.TabIndex = 16;
            this.extButtonFunc2.Visible = false;
            // 
            // extButtonFunc1
            // 
            this.extButtonFunc1.Location = new System.Drawing.Point(496, 3);
            this.extButtonFunc1.Name = "extButtonFunc1";
            this.extButtonFunc1.Size = new System.Drawing.Size(45, 45);
            this.extButtonFunc1.TabIndex = 15;
            this.extButtonFunc1.Visible = false;
            // 
            // massDisplay
            // 
            this.massDisplay.AllowPlatformChanging = false;
            this.massDisplay.Location = new System.Drawing.Point(381, 5);
            this.massDisplay.Name = "massDisplay";
            this.massDisplay.PlatformCount = 0;
            this.massDisplay.Size = new System.Drawing.Size(160, 30);
            this.massDisplay.TabIndex = 3;
            this.massDisplay.Visible = false;
            // 
            // pictureBox
            // 
            this.pictureBox.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox.Image")));
            this.pictureBox.Location = new System.Drawing.Point(0, 3);
            this.pictureBox.Name = "pictureBox";
            this.pictureBox.Size = new System.Drawing.Size(88, 88);
            this.pictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox.Click += new System.EventHandler(this.pictureBox_Click);
            // 
            // labelMenuName
            // 
            this.labelMenuName.BackColor = System.Drawing.Color.FromArgb(176, 199, 231);
            this.labelMenuName.Font = new System.Drawing.Font("Arial", 28F, System.Drawing.FontStyle.Regular);
            this.labelMenuName.Location = new System.Drawing.Point(92, 5);
            this.labelMenuName.Name = "labelMenuName";
            this.labelMenuName.Size = new System.Drawing.Size(358, 86);
            this.labelMenuName.TabIndex = 24;
            // 
            // panelItems
            // 
            this.panelItems.BackColor = System.Drawing.Color.White;
            this.panelItems.Controls.Add(this.recordItem6);
            this.panelItems.Controls.Add(this.recordItem5);
            this.panelItems.Controls.Add(this.recordItem4);
            this.panelItems.Controls.Add(this.recordItem3);
            this.panelItems.Controls.Add(this.recordItem2);
            this.panelItems.Controls.Add(this.recordItem1);
            this.panelItems.Location = new System.Drawing.Point(0, 0);
            this.panelItems.Name = "panelItems";
            this.panelItems.Size = new System.Drawing.Size(541, 384);
            // 
            // panelItemsGrand
            // 
            this.panelItemsGrand.BackColor = System.Drawing.Color.White;
            this.panelItemsGrand.Controls.Add(this.recordItemGrand2);
            this.panelItemsGrand.Controls.Add(this.recordItemGrand1);
            this.panelItemsGrand.Location = new System.Drawing.Point(0, 0);
            this.panelItemsGrand.Name = "panelItemsGrand";
            this.panelItemsGrand.Size = new System.Drawing.Size(541, 384);
            // 
            // recordItem6
            // 
            this.recordItem6.BackColor = System.Drawing.Color.White;
            this.recordItem6.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Regular);
            this.recordItem6.Location = new System.Drawing.Point(0, 320);
            this.recordItem6.Name = "recordItem6";
            this.recordItem6.Size = new System.Drawing.Size(541, 64);
            this.recordItem6.TabIndex = 15;
            this.recordItem6.Click += new System.EventHandler(this.recordItem_Click);
            this.recordItem6.MouseDown += new System.Windows.Forms.MouseEventHandler(this.recordItem_MouseDown);
            this.recordItem6.MouseUp += new System.Windows.Forms.MouseEventHandler(this.recordItem_MouseUp);
            // 
            // recordItem5
            // 
            this.recordItem5.BackColor = System.Drawing.Color.White;
            this.recordItem5.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Regular);
            this.recordItem5.Location = new System.Drawing.Point(0, 256);
            this.recordItem5.Name = "recordItem5";
            this.recordItem5.Size = new System.Drawing.Size(541, 64);
            this.recordItem5.TabIndex = 14;
            this.recordItem5.Click += new System.EventHandler(this.recordItem_Click);
            this.recordItem5.MouseDown += new System.Windows.Forms.MouseEventHandler(this.recordItem_MouseDown);
            this.recordItem5.MouseUp += new System.Windows.Forms.MouseEventHandler(this.recordItem_MouseUp);
            // 
            // recordItem4
            // 
            this.recordItem4.BackColor = System.Drawing.Color.White;
            this.recordItem4.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Regular);
            this.recordItem4.Location = new System.Drawing.Point(0, 192);
            this.recordItem4.Name = "recordItem4";
            this.recordItem4.Size = new System.Drawing.Size(541, 64);
            this.recordItem4.TabIndex = 13;
            this.recordItem4.Click += new System.EventHandler(this.recordItem_Click);
            this.recordItem4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.recordItem_MouseDown);
            this.recordItem4.MouseUp += new System.Windows.Forms.MouseEventHandler(this.recordItem_MouseUp);
            // 
            // recordItem3
            // 
            this.recordItem3.BackColor = System.Drawing.Color.White;
            this.recordItem3.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Regular);
            this.recordItem3.Location = new System.Drawing.Point(0, 128);
            this.recordItem3.Name = "recordItem3";
            this.recordItem3.Size = new System.Drawing.Size(541, 64);
            this.recordItem3.TabIndex = 12;
            this.recordItem3.Click += new System.EventHandler(this.recordItem_Click);
            this.recordItem3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.recordItem_MouseDown);
            this.recordItem3.MouseUp += new System.Windows.Forms.MouseEventHandler(this.recordItem_MouseUp);
            // 
            // recordItem2
            // 
            this.recordItem2.BackColor = System.Drawing.Color.White;
            this.recordItem2.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Regular);
            this.recordItem2.Location = new System.Drawing.Point(0, 64);
            this.recordItem2.Name = "recordItem2";
            this.recordItem2.Size = new System.Drawing.Size(541, 64);
            this.recordItem2.TabIndex = 11;
            this.recordItem2.Click += new System.EventHandler(this.recordItem_Click);
            this.recordItem2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.recordItem_MouseDown);
            this.recordItem2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.recordItem_MouseUp);
            // 
            // recordItem1
            // 
            this.recordItem1.BackColor = System.Drawing.Color.White;
            this.recordItem1.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Regular);
            this.recordItem1.Location = new System.Drawing.Point(0, 0);
            this.recordItem1.Name = "recordItem1";
            this.recordItem1.Size = new System.Drawing.Size(541, 64);
            this.recordItem1.TabIndex = 10;
            this.recordItem1.Click += new System.EventHandler(this.recordItem_Click);
            this.recordItem1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.recordItem_MouseDown);
            this.recordItem1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.recordItem_MouseUp);
            // 
            // recordItemMedium4
            // 
            this.recordItemMedium4.Location = new System.Drawing.Point(365, 104);
            this.recordItemMedium4.Name = "recordItemMedium4";
            this.recordItemMedium4.Size = new System.Drawing.Size(180, 100);
            this.recordItemMedium4.TabIndex = 21;
            this.recordItemMedium4.Click += new System.EventHandler(this.recordItem_Click);
            this.recordItemMedium4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.recordItem_MouseDown);
            this.recordItemMedium4.MouseUp += new System.Windows.Forms.MouseEventHandler(this.recordItem_MouseUp);
            // 
            // recordItemMedium5
            // 
            this.recordItemMedium5.Location = new System.Drawing.Point(184, 104);
            this.recordItemMedium5.Name = "recordItemMedium5";
            this.recordItemMedium5.Size = new System.Drawing.Size(180, 100);
            this.recordItemMedium5.TabIndex = 20;
            this.recordItemMedium5.Click += new System.EventHandler(this.recordItem_Click);
            this.recordItemMedium5.MouseDown += new System.Windows.Forms.MouseEventHandler(this.recordItem_MouseDown);
            this.recordItemMedium5.MouseUp += new System.Windows.Forms.MouseEventHandler(this.recordItem_MouseUp);
            // 
            // recordItemMedium6
            // 
            this.recordItemMedium6.Location = new System.Drawing.Point(3, 104);
            this.recordItemMedium6.Name = "recordItemMedium6";
            this.recordItemMedium6.Size = new System.Drawing.Size(180, 100);
            this.recordItemMedium6.TabIndex = 19;
            this.recordItemMedium6.Click += new System.EventHandler(this.recordItem_Click);
            this.recordItemMedium6.MouseDown += new System.Windows.Forms.MouseEventHandler(this.recordItem_MouseDown);
            this.recordItemMedium6.MouseUp += new System.Windows.Forms.MouseEventHandler(this.recordItem_MouseUp);
            // 
            // recordItemMedium3
            // 
            this.recordItemMedium3.Location = new System.Drawing.Point(365, 3);
            this.recordItemMedium3.Name = "recordItemMedium3";
            this.recordItemMedium3.Size = new System.Drawing.Size(180, 100);
            this.recordItemMedium3.TabIndex = 18;
            this.recordItemMedium3.Click += new System.EventHandler(this.recordItem_Click);
            this.recordItemMedium3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.recordItem_MouseDown);
            this.recordItemMedium3.MouseUp += new System.Windows.Forms.MouseEventHandler(this.recordItem_MouseUp);
            // 
            // recordItemMedium2
            // 
            this.recordItemMedium2.Location = new System.Drawing.Point(184, 3);
            this.recordItemMedium2.Name = "recordItemMedium2";
            this.recordItemMedium2.Size = new System.Drawing.Size(180, 100);
            this.recordItemMedium2.TabIndex = 17;
            this.recordItemMedium2.Click += new System.EventHandler(this.recordItem_Click);
            this.recordItemMedium2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.recordItem_MouseDown);
            this.recordItemMedium2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.recordItem_MouseUp);
            // 
            // recordItemMedium1
            // 
            this.recordItemMedium1.Location = new System.Drawing.Point(3, 3);
            this.recordItemMedium1.Name = "recordItemMedium1";
            this.recordItemMedium1.Size = new System.Drawing.Size(180, 100);
            this.recordItemMedium1.TabIndex = 16;
            this.recordItemMedium1.Click += new System.EventHandler(this.recordItem_Click);
            this.recordItemMedium1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.recordItem_MouseDown);
            this.recordItemMedium1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.recordItem_MouseUp);
            // 
            // timerPopup
            // 
            this.timerPopup.Interval = 1000;
            this.timerPopup.Tick += new System.EventHandler(this.timerPopup_Tick);
            // 
            // panelButtons
            // 
            this.panelButtons.BackColor = System.Drawing.Color.FromArgb(208, 208, 208);
            this.panelButtons.Controls.Add(this.simpleVScrollBar1);
            this.panelButtons.Location = new System.Drawing.Point(542, 1);
            this.panelButtons.Name = "panelButtons";
            this.panelButtons.Size = new System.Drawing.Size(98, 383);
            // 
            // simpleVScrollBar1
            // 
            this.simpleVScrollBar1.LargeChange = 6;
            this.simpleVScrollBar1.Location = new System.Drawing.Point(4, 2);
            this.simpleVScrollBar1.Name = "simpleVScrollBar1";
            this.simpleVScrollBar1.Size = new System.Drawing.Size(89, 378);
            this.simpleVScrollBar1.TabIndex = 6;
            this.simpleVScrollBar1.ValueChanged += new System.EventHandler<System.EventArgs>(this.simpleVScrollBar1_ValueChanged);
            // 
            // panelItemsBig
            // 
            this.panelItemsBig.BackColor = System.Drawing.Color.White;
            this.panelItemsBig.Controls.Add(this.panelUpper);
            this.panelItemsBig.Controls.Add(this.recordItemBig6);
            this.panelItemsBig.Controls.Add(this.recordItemBig5);
            this.panelItemsBig.Controls.Add(this.recordItemBig4);
            this.panelItemsBig.Controls.Add(this.recordItemBig3);
            this.panelItemsBig.Controls.Add(this.recordItemBig2);
            this.panelItemsBig.Controls.Add(this.recordItemBig1);
            this.panelItemsBig.Location = new System.Drawing.Point(15, 401);
            this.panelItemsBig.Name = "panelItemsBig";
            this.panelItemsBig.Size = new System.Drawing.Size(541, 383);
            this.panelItemsBig.Paint += new System.Windows.Forms.PaintEventHandler(this.panelItemsBig_Paint);
            // 
            // recordItemBig6
            // 
            this.recordItemBig6.BackColor = System.Drawing.Color.White;
            this.recordItemBig6.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Regular);
            this.recordItemBig6.Location = new System.Drawing.Point(362, 192);
            this.recordItemBig6.Name = "recordItemBig6";
            this.recordItemBig6.Size = new System.Drawing.Size(179, 191);
            this.recordItemBig6.TabIndex = 5;
            this.recordItemBig6.Click += new System.EventHandler(this.recordItem_Click);
            this.recordItemBig6.MouseDown += new System.Windows.Forms.MouseEventHandler(this.recordItem_MouseDown);
            this.recordItemBig6.MouseUp += new System.Windows.Forms.MouseEventHandler(this.recordItem_MouseUp);
            // 
            // recordItemBig5
            // 
            this.recordItemBig5.BackColor = System.Drawing.Color.White;
            this.recordItemBig5.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Regular);
            this.recordItemBig5.Location = new System.Drawing.Point(181, 192);
            this.recordItemBig5.Name = "recordItemBig5";
            this.recordItemBig5.Size = new System.Drawing.Size(180, 191);
            this.recordItemBig5.TabIndex = 4;
            this.recordItemBig5.Click += new System.EventHandler(this.recordItem_Click);
            this.recordItemBig5.MouseDown += new System.Windows.Forms.MouseEventHandler(this.recordItem_MouseDown);
            this.recordItemBig5.MouseUp += new System.Windows.Forms.MouseEventHandler(this.recordItem_MouseUp);
            // 
            // recordItemBig4
            // 
            this.recordItemBig4.BackColor = System.Drawing.Color.White;
            this.recordItemBig4.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Regular);
            this.recordItemBig4.Location = new System.Drawing.Point(0, 192);
            this.recordItemBig4.Name = "recordItemBig4";
            this.recordItemBig4.Size = new System.Drawing.Size(180, 191);
            this.recordItemBig4.TabIndex = 3;
            this.recordItemBig4.Click += new System.EventHandler(this.recordItem_Click);
            this.recordItemBig4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.recordItem_MouseDown);
            this.recordItemBig4.MouseUp += new System.Windows.Forms.MouseEventHandler(this.recordItem_MouseUp);
            // 
            // recordItemBig3
            // 
            this.recordItemBig3.BackColor = System.Drawing.Color.White;
            this.recordItemBig3.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Regular);
            this.recordItemBig3.Location = new System.Drawing.Point(362, 0);
            this.recordItemBig3.Name = "recordItemBig3";
            this.recordItemBig3.Size = new System.Drawing.Size(179, 191);
            this.recordItemBig3.TabIndex = 2;
            this.recordItemBig3.Click += new System.EventHandler(this.recordItem_Click);
            this.recordItemBig3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.recordItem_MouseDown);
            this.recordItemBig3.MouseUp += new System.Windows.Forms.MouseEventHandler(this.recordItem_MouseUp);
            // 
            // recordItemBig2
            // 
            this.recordItemBig2.BackColor = System.Drawing.Color.White;
            this.recordItemBig2.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Regular);
            this.recordItemBig2.Location = new System.Drawing.Point(181, 0);
            this.recordItemBig2.Name = "recordItemBig2";
            this.recordItemBig2.Size = new System.Drawing.Size(180, 191);
            this.recordItemBig2.TabIndex = 1;
            this.recordItemBig2.Click += new System.EventHandler(this.recordItem_Click);
            this.recordItemBig2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.recordItem_MouseDown);
            this.recordItemBig2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.recordItem_MouseUp);
            // 
            // recordItemBig1
            // 
            this.recordItemBig1.BackColor = System.Drawing.Color.White;
            this.recordItemBig1.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Regular);
            this.recordItemBig1.Location = new System.Drawing.Point(0, 0);
            this.recordItemBig1.Name = "recordItemBig1";
            this.recordItemBig1.Size = new System.Drawing.Size(180, 191);
            this.recordItemBig1.TabIndex = 0;
            this.recordItemBig1.Click += new System.EventHandler(this.recordItem_Click);
            this.recordItemBig1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.recordItem_MouseDown);
            this.recordItemBig1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.recordItem_MouseUp);
            // 
            // panelItemsMedium
            // 
            this.panelItemsMedium.BackColor = System.Drawing.Color.White;
            this.panelItemsMedium.Controls.Add(this.recordItemMedium1);
            this.panelItemsMedium.Controls.Add(this.recordItemMedium4);
            this.panelItemsMedium.Controls.Add(this.recordItemMedium2);
            this.panelItemsMedium.Controls.Add(this.recordItemMedium5);
            this.panelItemsMedium.Controls.Add(this.recordItemMedium3);
            this.panelItemsMedium.Controls.Add(this.recordItemMedium6);
            this.panelItemsMedium.Location = new System.Drawing.Point(0, 0);
            this.panelItemsMedium.Name = "panelItemsMedium";
            this.panelItemsMedium.Size = new System.Drawing.Size(541, 384);
            // 
            // recordItemGrand1
            // 
            this.recordItemGrand1.Location = new System.Drawing.Point(0, 0);
            this.recordItemGrand1.Name = "recordItemGrand1";
            this.recordItemGrand1.Size = new System.Drawing.Size(320, 200);
            this.recordItemGrand1.TabIndex = 0;
            this.recordItemGrand1.Click += new System.EventHandler(this.recordItem_Click);
            this.recordItemGrand1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.recordItem_MouseDown);
            this.recordItemGrand1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.recordItem_MouseUp);
            // 
            // recordItemGrand2
            // 
            this.recordItemGrand2.Location = new System.Drawing.Point(320, 0);
            this.recordItemGrand2.Name = "recordItemGrand2";
            this.recordItemGrand2.Size = new System.Drawing.Size(320, 200);
            this.recordItemGrand2.TabIndex = 1;
            this.recordItemGrand2.Click += new System.EventHandler(this.recordItem_Click);
            this.recordItemGrand2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.recordItem_MouseDown);
            this.recordItemGrand2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.recordItem_MouseUp);
            // 
            // ListPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.panelButtons);
            this.Controls.Add(this.panelItems);
            this.Controls.Add(this.panelItemsBig);
            this.Controls.Add(this.panelItemsMedium);
            this.Controls.Add(this.panelItemsGrand);
            this.Font = new System.Drawing.Font("Arial", 24F, System.Drawing.FontStyle.Regular);
            this.Name = "ListPanel";
            this.Size = new System.Drawing.Size(640, 480);
            this.panelUpper.ResumeLayout(false);
            this.panelItems.ResumeLayout(false);
            this.panelItemsGrand.ResumeLayout(false);
            this.panelButtons.ResumeLayout(false);
            this.panelItemsBig.ResumeLayout(false);
            this.panelItemsMedium.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panelUpper;
        private System.Windows.Forms.Panel panelItems;
        private TwoLineLabel labelMenuName;
        private System.Windows.Forms.Timer timerPopup;
        private Pue7.Menu.RecordItem recordItem1;
        private System.Windows.Forms.Panel panelButtons;
        private Pue7.Menu.RecordItem recordItem6;
        private Pue7.Menu.RecordItem recordItem5;
        private Pue7.Menu.RecordItem recordItem4;
        private Pue7.Menu.RecordItem recordItem3;
        private Pue7.Menu.RecordItem recordItem2;
        private System.Windows.Forms.PictureBox pictureBox;
        private System.Windows.Forms.Panel panelItemsBig;
        private Pue7.Menu.RecordItemBig recordItemBig4;
        private Pue7.Menu.RecordItemBig recordItemBig3;
        private Pue7.Menu.RecordItemBig recordItemBig2;
        private Pue7.Menu.RecordItemBig recordItemBig1;
        private Pue7.Menu.RecordItemBig recordItemBig6;
        private Pue7.Menu.RecordItemBig recordItemBig5;
        private MassDisplay massDisplay;
        private ExtButton extButtonFunc1;
        private ExtButton extButtonFunc3;
        private ExtButton extButtonFunc2;
        private ExtButton extButtonFunc4;
        private SimpleVScrollBar simpleVScrollBar1;
        private ExtButton extButtonBack;
        private Pue7.Menu.RecordItemMedium recordItemMedium4;
        private Pue7.Menu.RecordItemMedium recordItemMedium5;
        private Pue7.Menu.RecordItemMedium recordItemMedium6;
        private Pue7.Menu.RecordItemMedium recordItemMedium3;
        private Pue7.Menu.RecordItemMedium recordItemMedium2;
        private Pue7.Menu.RecordItemMedium recordItemMedium1;
        private System.Windows.Forms.Panel panelItemsMedium;
        private System.Windows.Forms.Panel panelItemsGrand;
        private Pue7.Menu.RecordItemGrand recordItemGrand2;
        private Pue7.Menu.RecordItemGrand recordItemGrand1;
    }
}
