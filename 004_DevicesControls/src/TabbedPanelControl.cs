/*
 * A panel wrapping one XtraTabControl whose pages get their content lazily. Each SetUpTab overload
 * creates a page, hooks its VisibleChanged event and adds the page to the tab control. On the
 * first visibility change while the page is empty, the content is docked to fill and added to the
 * page. Redraw is suspended on Window during this step through WM_SETREDRAW, and afterwards Window
 * is refreshed. The Controls.Count check makes the load happen only once per page. The factory
 * overload delays even the creation of the content until that moment.
 */
namespace DevicesControls
{
    public class TabbedPanelControl : DevExpress.XtraEditors.XtraUserControl
    {
        public delegate System.Windows.Forms.Control SetUpFunction(); 

        public DevExpress.XtraTab.XtraTabControl Main_xtraTabControl;

        public DevExpress.XtraTab.XtraTabPage SetUpTab(System.Windows.Forms.Control Window, System.Windows.Forms.Control control, string name,
            bool visible = true)
        {
            DevExpress.XtraTab.XtraTabPage tmp_xtraTabPage = new DevExpress.XtraTab.XtraTabPage();
            // A page created hidden stays in the tab control but is not shown until PageVisible is
            // set.
            if (!visible)
                tmp_xtraTabPage.PageVisible = false;
            tmp_xtraTabPage.Text = name;
            // kontrol and control refer to the same object; setting Dock through one applies to
            // the control that gets added.
            System.Windows.Forms.Control kontrol = control;
            tmp_xtraTabPage.VisibleChanged += (x, e) =>
                {
                    if (tmp_xtraTabPage.Controls.Count > 0) return;
                    Static.Drawing.SuspendDrawing(Window);
                    kontrol.Dock = System.Windows.Forms.DockStyle.Fill;
                    tmp_xtraTabPage.Controls.Add(control);
                    Static.Drawing.ResumeDrawing(Window);
                };
            Main_xtraTabControl.TabPages.Add(tmp_xtraTabPage);

            return tmp_xtraTabPage;
        }

        public DevExpress.XtraTab.XtraTabPage SetUpTab(System.Windows.Forms.Control Window, SetUpFunction function, string name)
        {
            DevExpress.XtraTab.XtraTabPage tmp_xtraTabPage = new DevExpress.XtraTab.XtraTabPage();
            tmp_xtraTabPage.Text = name;
            tmp_xtraTabPage.VisibleChanged += (x, e) =>
            {
                if (tmp_xtraTabPage.Controls.Count > 0) return;
                Static.Drawing.SuspendDrawing(Window);
                // The factory is called inside the event handler; if it throws, ResumeDrawing on
                // the next lines is not reached.
                System.Windows.Forms.Control kontrol = function();
                kontrol.Dock = System.Windows.Forms.DockStyle.Fill;
                tmp_xtraTabPage.Controls.Add(kontrol);
                Static.Drawing.ResumeDrawing(Window);
            };
            Main_xtraTabControl.TabPages.Add(tmp_xtraTabPage);

            return tmp_xtraTabPage;
        }

        public void SelectFirstTab()
        {
            // This selects the page at index 0 of the TabPages collection.
            Main_xtraTabControl.SelectedTabPageIndex = 0;
        }

        private System.ComponentModel.IContainer components = null;

        public TabbedPanelControl()
        {
            InitializeComponent();
        }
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
            this.Main_xtraTabControl = new DevExpress.XtraTab.XtraTabControl();
            ((System.ComponentModel.ISupportInitialize)(this.Main_xtraTabControl)).BeginInit();
            this.SuspendLayout();
            // 
            // Main_xtraTabControl
            // 
            this.Main_xtraTabControl.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.Main_xtraTabControl.Appearance.Options.UseBackColor = true;
            this.Main_xtraTabControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.Main_xtraTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Main_xtraTabControl.Location = new System.Drawing.Point(0, 0);
            this.Main_xtraTabControl.LookAndFeel.SkinName = "Visual Studio 2013 Light";
            this.Main_xtraTabControl.Name = "Main_xtraTabControl";
            this.Main_xtraTabControl.Size = new System.Drawing.Size(10, 10);
            this.Main_xtraTabControl.TabIndex = 0;
            // 
            // TabbedPanelControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Main_xtraTabControl);
            this.DoubleBuffered = true;
            this.LookAndFeel.SkinName = "Visual Studio 2013 Light";
            this.Name = "TabbedPanelControl";
            this.Size = new System.Drawing.Size(10, 10);
            ((System.ComponentModel.ISupportInitialize)(this.Main_xtraTabControl)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
