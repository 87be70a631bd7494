/*
 * Saves and restores per-form UI state under StartupPath\layout\LANG\<form name>: window size and
 * position in FormName.ini, control texts and splitter positions in controls.ini, and DevExpress
 * grid and layout arrangements in XML files. SaveLayuot and LoadGridsLayuot are the public entry
 * points, and both call CheckFolder first so the target folder and FormName.ini exist. Both then
 * walk the form's control tree recursively. Most read and write failures are swallowed, so a
 * missing or broken file leaves the control as it was.
 */
using System;
using AMS.Profile;
using System.Windows.Forms;
using System.Management;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraDataLayout;
using DevExpress.XtraLayout;
using System.IO;
using DevExpress.XtraEditors;
namespace BelreRo.Forms
{
    class DevBelreroHelper
    {
        /// <summary>
        /// Language folder segment for every layout path, so changing it at run time switches both
        /// saving and loading to a separate set of files.
        /// </summary>
        public static string LANG = "PL";
        /// <summary>
        /// Size and position are written only in the Normal window state, so a maximized or
        /// minimized form keeps the last normal bounds on disk.
        /// </summary>
        private static void SaveFormName(Form f)
        {
    
            Ini p = new Ini(Application.StartupPath + "\\layout\\" + LANG + "\\" + f.Name + "\\FormName.ini");
            try
            {
                if (f.WindowState == FormWindowState.Normal)
                {
                    p.SetValue("FormSize", "w", f.Width);
                    p.SetValue("FormSize", "h", f.Height);
                    p.SetValue("FormSize", "Top", f.Top);
                    p.SetValue("FormSize", "Left", f.Left);
                }
            }
            catch { }
        }
        /// <summary>
        /// Walks the tree depth first. When orginal is true, SaveControl is never called and the
        /// walk writes nothing.
        /// </summary>
        private static void SaveControls(Form f,Control contol,bool orginal)
        {
            if (!orginal)
            {
                SaveControl(contol, f, orginal);
            }

            if (contol.HasChildren)
            {
                foreach (Control childctrl in contol.Controls)
                {
                    SaveControls(f, childctrl,orginal);
                }
            }
        }
        /// <summary>
        /// Writes the control's Text into the section named by its full type name, keyed by the
        /// control name. Editor, grid, layout, scrollbar, dock and MDI types are excluded by
        /// substring match on the type name. DateEdit and TextBoxMaskBox are also excluded.
        /// </summary>
        private static void  SaveControl(object control, Form f, bool orginal)
        {

          
            string master_type = (control).GetType().ToString();
            
            Ini p = new Ini(Application.StartupPath + "\\layout\\" + LANG + "\\" + f.Name + "\\controls.ini");
            try
            {
                Control c = (Control)(control);
                string typ = master_type;
                bool lay = false;
                if (typ.IndexOf("BarDockControl") > 0 || typ.IndexOf("MdiClient") > 0 || typ.IndexOf("DockedBarControl") > 0 || typ.IndexOf("LookUpEdit") > 0 || typ.IndexOf("LookUpEdit") > 0 || typ.IndexOf("SpinEdit") > 0 || typ.IndexOf("TextEdit") > 0 || typ.IndexOf("Textbox") > 0 || typ.IndexOf("ComboBox") > 0 || typ.IndexOf("VTLScrollBar") > 0 || typ.IndexOf("HTLScrollBar") > 0 || typ.IndexOf("XtraGrid") > 0 || typ.IndexOf("XtraLayout") > 0 || typ.IndexOf("XtraDataLayout") > 0)
                {
                    lay = true;
                }
                if (master_type.IndexOf("DateEdit") == -1 & master_type.IndexOf("TextBoxMaskBox") == -1 & lay == false)
                {
                    
                    // A SplitContainerControl passes this filter, so its Text is written here and
                    // then overwritten below by the splitter position under the same key.
                    p.SetValue(master_type, c.Name, c.Text);
                }
                
            }
            catch (Exception)
            {
                
               
            }

            try
            {
                if (control is SplitContainerControl)
                {
                    SplitContainerControl scc = (SplitContainerControl)control;
                    p.SetValue(master_type, ((Control)scc).Name.ToString(), scc.SplitterPosition);
                }
            }
            catch {}
                 
            
            
      
        }

        /// <summary>
        /// Does nothing unless Ctrl alone is held: the comparison is for equality, so Ctrl+Shift
        /// does not pass.
        /// </summary>
        public static void SaveLayuot(object sender, bool orginal)
        {
            if (Control.ModifierKeys != Keys.Control) return;
            Form f = (Form)sender;
            CheckFolder(f);
            // The window bounds are skipped for original saves and for the form named Form1.
            // Controls are still walked.
            if (orginal==false)
            {
                if (f.Name != "Form1")
                {
                    SaveFormName(f);
                }
            }
          
            
            foreach (Control mcontrols in f.Controls)
            {
                SaveControls(f,
                    mcontrols, orginal);
              
            }

        }
        
        /// <summary>
        /// Restores one control from its layout files and controls.ini. Failures in the layout part
        /// are caught and discarded, and the INI part still runs afterwards.
        /// </summary>
        private static void LoadControl(object  conrol, Form f)
        {
            try
            {
                if (conrol is GridControl)
                {
                    GridControl gc = (GridControl)conrol;
                    LoadGridsLayuotExtracted(gc, f);
                }
                //tutaj laduje layouty layoutcontrols
                if (conrol.GetType().ToString() == "DevExpress.XtraLayout.LayoutControl")
                {
                    string masterandtype = conrol.GetType().ToString();
                    LayoutControl gc = (LayoutControl)conrol;
                    string path = "";
                    // Only the listed forms get one file per LayoutControl, named lay<control
                    // name>.xml. On every other form, all LayoutControls read the same lay.xml.
                    if (f.Name == "frmUserRights" || f.Name=="FrmZleceniePue7" || f.Name=="frmScaleConfigForUser" || f.Name=="frmRecepturyPue7" || f.Name=="frmMagsWazenia" || f.Name=="frmMonitor" || f.Name=="frmRecepturaPue7Platforma")
                    {
                        path = Application.StartupPath + "\\layout\\" + LANG + "\\" + f.Name + "\\lay" + gc.Name + ".xml";
                    }
                    else
                    {
                        path = Application.StartupPath + "\\layout\\" + LANG + "\\" + f.Name + "\\lay.xml";
                    }
                    if (File.Exists(path))
                    {
                        LayoutControl gc2 = (LayoutControl)conrol;
                        try
                        {
                            gc2.RestoreLayoutFromXml(path);
                        }
                        catch {}
                    }
                }
            #region dataLayout
            //tutaj laduje layouty layoutcontrols
                if (conrol.GetType().ToString() == "DevExpress.XtraDataLayout.DataLayoutControl")
                {
                    // Only frmScaleConfigForUser keeps a separate dlay<control name>.xml per
                    // control. Other forms share dlay.xml.
                    if (f.Name == "frmScaleConfigForUser")
                    {
                        string path;
                        DataLayoutControl dlc = (DataLayoutControl)conrol;
                        path = Application.StartupPath + "\\layout\\" + LANG + "\\" + f.Name + "\\dlay" + dlc.Name + ".xml";
                        if (File.Exists(path))
                        {
                            (dlc as LayoutControl).RestoreLayoutFromXml(path);
                        }
                    }
                    else
                    {
                        DataLayoutControl dlc = (DataLayoutControl)conrol;
                        string path = Application.StartupPath + "\\layout\\" + LANG + "\\" + f.Name + "\\dlay.xml";
                        if (File.Exists(path))
                        {
                            (dlc as LayoutControl).RestoreLayoutFromXml(path);
                        }
                    }

                }
            #endregion 
            }
            catch (Exception ex)
            {
                string x = ex.Message.ToString();
            }
      
            string master_type = (conrol).GetType().ToString();

            Ini p = new Ini(Application.StartupPath + "\\layout\\" + LANG + "\\" + f.Name + "\\controls.ini");

            Control c = (Control)(conrol);
            
            string nowa_value = (c).Text;
            // A value stored under "<name>_orginal" is used as the default when the plain key is
            // missing, and it is also the splitter fallback below.
            string ini_origiginal_value = p.GetValue(master_type, c.Name + "_orginal", "");
            string valuestring = p.GetValue(master_type, c.Name, ini_origiginal_value);
            // gridLookUpEdit1 is skipped entirely, for both the text and the splitter restore.
            if(c.Name=="gridLookUpEdit1"){
           
                        }
            else
            {
            // IndexOf here is case-sensitive, so the lowercase "lookupedit" and "combobox" checks
            // match only type names containing those exact lowercase letters.
            if (master_type.IndexOf("Picture") == -1 & master_type.IndexOf("lookupedit") == -1 & master_type.IndexOf("combobox") == -1 & master_type.IndexOf("SpinEdit") == -1 & master_type.IndexOf("TextEdit") == -1 & master_type.IndexOf("TextBox") == -1 & master_type.IndexOf("ComboBox") == -1 & master_type.IndexOf("DateEdit") == -1 & master_type.IndexOf("TextBoxMaskBox") == -1)
            {
                try
                {
                    // An empty stored value leaves the control's current Text unchanged.
                    if (valuestring != "")
                        c.Text = valuestring;


                }
                catch
                {
                }
            }
                try
                {
                    if (conrol is SplitContainerControl)
                    {

                        if (conrol is SplitContainerControl)
                        {
                            SplitContainerControl scc = (SplitContainerControl)conrol;
                            string pos;
                           

                            pos = p.GetValue(master_type, ((Control)scc).Name.ToString(), ini_origiginal_value);
                            // An empty or non-numeric stored position makes Convert.ToInt32 throw.
                            // The catch then leaves the splitter where it was.
                            scc.SplitterPosition = Convert.ToInt32(pos);
                        }
                    }
                
                }
                catch (Exception ex)
                {
                }
            }


        }
        /// <summary>
        /// Restores the control itself before its children, recursing through the whole subtree.
        /// </summary>
        private static void LoadControls(Form f, Control contol)
        {


            LoadControl(contol, f);

            if (contol.HasChildren)
            {

                foreach (Control childctrl in contol.Controls)
                {
                    LoadControls(f, childctrl);
                }
            }


        }
        /// <summary>
        /// Each view's layout file is named after the view. On FrmZleceniePue7 the grid name is
        /// added so that views with the same name in different grids do not share a file.
        /// </summary>
        private static void LoadGridsLayuotExtracted(GridControl grid,Form f)
        {
            try
            {
                // The typed foreach casts every element. The first view that is not a GridView
                // throws InvalidCastException, which ends this loop through the catch, so later
                // views are not processed here.
                foreach (GridView view in grid.ViewCollection)
                {
                    string path;
                    if (f.Name == "FrmZleceniePue7")
                    {
                         path = Application.StartupPath + "\\layout\\" + LANG + "\\" + f.Name + "\\" + view.Name + "_" + grid.Name + "_grid1.xml";
                    }
                    else
                    {
                        path = Application.StartupPath + "\\layout\\" + LANG + "\\" + f.Name + "\\" + view.Name + "_grid1.xml";
                    }

                    view.OptionsPrint.ExpandAllGroups = false;
                    // Auto width is forced off before and after the restore, so any value in the
                    // XML file does not stay in effect.
                    view.OptionsView.ColumnAutoWidth =false;

                    view.RestoreLayoutFromXml(path);
                    // The view's Tag holds the path its layout was read from.
                    view.Tag = path;
                    view.OptionsPrint.ExpandAllGroups = false;
                    view.OptionsView.ColumnAutoWidth = false;
                }
            }
            catch { }
            try
            {
                // The same cast rule applies here: the loop stops at the first view that is not a
                // LayoutView.
                foreach (LayoutView view in grid.ViewCollection)
                {
                    string path;
                    if (f.Name == "FrmZleceniePue7")
                    {
                        path = Application.StartupPath + "\\layout\\" + LANG + "\\" + f.Name + "\\" + view.Name + "_" + grid.Name + "_grid1.xml";
                    }
                    else
                    {
                        path = Application.StartupPath + "\\layout\\" + LANG + "\\" + f.Name + "\\" + view.Name + "_grid1.xml";
                    }

                     

                    view.RestoreLayoutFromXml(path);
                    view.Tag = path;
                }
            }
            catch
            { }

            

           
            
            
          
           
        }
        /// <summary>
        /// Creates the form's layout folder, an empty FormName.ini if it is missing, and a
        /// LicenceConfig folder under the startup path.
        /// </summary>
        public static void CheckFolder(Form f)
        {

           
                if (!System.IO.Directory.Exists(Application.StartupPath + "\\layout\\" + LANG + "\\" + f.Name))
                {

                    System.IO.Directory.CreateDirectory(Application.StartupPath + "\\layout\\" + LANG + "\\" + f.Name);
                }
            
            
          

                if (!System.IO.File.Exists(Application.StartupPath + "\\layout\\" + LANG + "\\" + f.Name + "\\FormName.ini"))
                {

                    // File.Create returns an open stream. Closing it immediately releases the file
                    // so the Ini reader and writer can open it.
                    System.IO.File.Create(Application.StartupPath + "\\layout\\" + LANG + "\\" + f.Name + "\\FormName.ini").Close();
                 
                }
            
           

           
                if (!System.IO.Directory.Exists(Application.StartupPath + "\\LicenceConfig"))
                {
                    System.IO.Directory.CreateDirectory(Application.StartupPath + "\\LicenceConfig");
                }
            
           
        }
        /// <summary>
        /// Uses -1 as the "not stored" marker for each bound, so an absent key leaves that bound as
        /// it is. The caption comes from the FormName section, keyed by the form's own name.
        /// </summary>
        private static void LoadFormName(Form f)
         {
            Ini p = new Ini(Application.StartupPath + "\\layout\\" + LANG + "\\" + f.Name + "\\FormName.ini");
            try
            {
                string formname = p.GetValue("FormName", f.Name, "");
                if (formname != "")
                {
                 
                    f.Text = formname;
                }
                int formvalue = p.GetValue("FormSize", "w", -1);
                if (formvalue != -1)
                    f.Width = formvalue;
                formvalue = p.GetValue("FormSize", "h", -1);
                if (formvalue != -1)
                    f.Height = formvalue;
                formvalue = p.GetValue("FormSize", "Top", -1);
                if (formvalue != -1)
                    f.Top =  formvalue;
                formvalue = p.GetValue("FormSize", "Left", -1);
                if (formvalue != -1)
                    f.Left =formvalue;
            }
            catch { }

         }
        /// <summary>
        /// Top-level grids are restored here and then again inside LoadControls, which also handles
        /// grids.
        /// </summary>
        public static void LoadGridsLayuot(object sender)
        {
            Form currF = (Form)(sender);

            CheckFolder(currF);
            LoadFormName(currF);
            
       
            foreach (Control control in currF.Controls)
            {

                string master_type = (control).GetType().ToString();

                if (control is GridControl)
                {
                    GridControl gc = (GridControl)control;
                    LoadGridsLayuotExtracted(gc, currF); 

                }
                // A top-level PictureEdit is skipped together with all of its children.
                if (master_type != "DevExpress.XtraEditors.PictureEdit")
                {
                    LoadControls(currF,control);
                }
               
            }
             
        }

    }
}
