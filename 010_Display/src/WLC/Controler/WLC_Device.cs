/*
 * Drives a WLC scale: it fills the menu panel, reads a weighing with the SI command, and copies
 * alibi records from the scale into the local database. A reading's fixed-position reply is
 * checked and parsed into a WLC_Weighing; reply checks throw InvalidOperationException, which
 * GetWeight turns into false. The WLC_DataSet made in the constructor is shared: views reach it
 * through DataSet, and LoadFromAlibi fills it and then writes it to the database.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Display.Controler;
using Display.Model;
using System.Globalization;
using DevExpress.XtraEditors;
using PoloczenieLibrary;
using Display.WLC.View;
using MiroVex.Helpers.KBExtensions;
using MiroVex;
using DatabaseModel.Helper;
using DatabaseModel.CommonBase;
using Display.WLC.Model;
using DatabaseModel.WLC.DataSet;
using DatabaseModel.WLC.GUI;

namespace Display.WLC.Controler
{
    public class WLC_Device : Device
    {
        /// <summary>
        /// Menu view kept across LoadPanels calls and rebuilt only once it is disposed.
        /// </summary>
        private Display.WLC.View.WLC_Menu _menu;
        private DatabaseModel.WLC.DataSet.WLC_DataSet _dataSet;
        /// <summary>
        /// Same instance for the device's lifetime, so views holding it see the records
        /// LoadFromAlibi copies in.
        /// </summary>
        public WLC_DataSet DataSet { get { return _dataSet; } }

        public WLC_Device(PanelControl menu, PanelControl main) : base (menu, main)
        {
            _dataSet = new WLC_DataSet();
        }

        #region interface methods;
        public override void LoadPanels()
        {
            Form f = MainPanel.FindForm();
            MiroVex.Static.Drawing.SuspendDrawing(f);

            MainPanel.Controls.Clear();
            MenuPanel.Controls.Clear();

            // Controls.Clear only removes the menu from the panel without disposing it, so an
            // earlier instance is reused and only a missing or disposed one is replaced.
            if (_menu == null || _menu.IsDisposed)
            {
                _menu = new WLC_Menu(this);                
            }

            MenuPanel.Controls.Add(_menu);
            _menu.Dock = DockStyle.Fill;
            _menu.RefreshLink();
            _menu.Select();
            MenuPanel.Dock = DockStyle.Fill;
            MenuPanel.Invalidate();

            MiroVex.Static.Drawing.ResumeDrawing(f);
            _menu.SelectFirstItem();
        }

        public override bool GetWeight()
        {
            // The Weight getter casts with as, so it is null before the first reading and also
            // when the base holds another weighing type; either way a new WLC_Weighing is made.
            if (Weight == null) { Weight = new WLC_Weighing(); }

            string cmd = "SI\r\n";
            byte[] arr = Encoding.ASCII.GetBytes(cmd);
            // The reply is read as ASCII; CheckNettoResponse then requires at least 20 characters
            // starting with SI, which keeps every fixed-position Substring below in range.
            byte[] temp = PoloczenieClass.Send(arr, 2000,true,0);
            string tempStr = Encoding.ASCII.GetString(temp);
            string tareStr = "0.00";

            try
            {
                CheckNettoResponse(tempStr);                
            }
            catch (InvalidOperationException)
            {
                return false;
            }

            string unit;           

            // Character 3 flags stability: a space means stable, ^ means not stable, and any other
            // character leaves Stable as it was.
            string isStable = tempStr.Substring(3, 1);
            if (isStable.Equals(" ")) { Weight.Stable = true; }
            else if (isStable.Equals("^")) { Weight.Stable = false; }

            // Characters 7 to 15 hold the value, possibly in brackets, and character 5 gives the
            // sign, e.g. a field of [12.50] with a non-space at 5 gives -12.50.
            string weightingValue = tempStr.Substring(7, 9).Trim();
            FindSignAndCut(ref weightingValue);
            if (tempStr[5]!=' ') weightingValue = "-" + weightingValue;

            // InvariantInfo makes '.' the decimal separator whatever the Windows culture is. A
            // field that still is not numeric after the brackets are removed makes GetWeight
            // return false.
            float weighting;
            if (!float.TryParse(weightingValue, NumberStyles.Float | NumberStyles.AllowThousands, NumberFormatInfo.InvariantInfo, out weighting)) return false;
            float tareValue = 0;

            int pos = weightingValue.IndexOf('.');
            if (pos < 0) pos = 0;
            else pos = weightingValue.Length - pos-1;
            unit = tempStr.Substring(16, 3).Trim().ToLower();
            
            // Displaying keeps the text with its decimal places, while Zero uses the parsed
            // number, so 0.00 and -0.00 both count as zero.
            Weight.Displaying = weightingValue;
            Weight.Unit = unit;    
        
            Weight.Zero = weighting == 0;
            Weight.Tare = tareValue != 0;

            return true;
        }
        #endregion

        #region properties
        public WLC_Weighing Weight
        {
            get
            {
                return base.Weight as WLC_Weighing;
            }
            set
            {
                base.Weight = value;
            }
        }
        #endregion

        #region Private methods
        /// <summary>
        /// An ES reply makes it ask again with TO and take characters 4 to 12 of a reply of at
        /// least 18 characters; an OT reply of at least 19 gives characters 5 to 12 without
        /// brackets; anything else throws.
        /// </summary>
        private string CheckTareResponse(string tareResponse)
        {
            if (tareResponse.Substring(0, 2) == "ES")
            {
                byte[] responseSend = PoloczenieClass.Send(Encoding.ASCII.GetBytes("TO\r\n"), 2000, true, 0);
                tareResponse = Encoding.ASCII.GetString(responseSend);
                if (tareResponse.Substring(0, 2) != "TO") throw new InvalidOperationException("Invalid response command");
                if (String.IsNullOrEmpty(tareResponse) || tareResponse.Length < 18) throw new InvalidOperationException("Invalid response");

                tareResponse = tareResponse.Substring(4, 9).Trim();
            }
            else
            {
                if (tareResponse.Substring(0, 2) != "OT") throw new InvalidOperationException("Invalid response command");
                if (String.IsNullOrEmpty(tareResponse) || tareResponse.Length < 19) throw new InvalidOperationException("Invalid response");

                tareResponse = tareResponse.Substring(5,8).Trim();
                FindSignAndCut(ref tareResponse);                
            }
            return tareResponse;
        }

        private void CheckNettoResponse(string nettoResponse)
        {
            if (String.IsNullOrEmpty(nettoResponse) || nettoResponse.Length < 20) throw new InvalidOperationException("Invalid response");
            if (nettoResponse.Substring(0, 2) != "SI") throw new InvalidOperationException("Invalid response command");            
        }

        /// <summary>
        /// Only strips square brackets; the sign is not touched here, and GetWeight takes it from
        /// character 5.
        /// </summary>
        private void FindSignAndCut(ref string src)
        {
            src = src.Replace("[", "").Replace("]", "");
        }
        #endregion

        /// <summary>
        /// Returns false when the count dialog is cancelled or any step throws, in which case the
        /// exception is logged.
        /// </summary>
        internal bool LoadFromAlibi()
        {
            try
            {                
                int ammountOfRecords = 0;
                using (Display.DialogForms.AlibiRecordCounterForm _chooseForm = new Display.DialogForms.AlibiRecordCounterForm())
                {                    
                    if(_chooseForm.ShowDialog() == System.Windows.Forms.DialogResult.Cancel)
                    {
                        return false;
                    }

                    ammountOfRecords =  _chooseForm.Value;
                }

                string connectionStringPrinter = TranslateConnectionString(PoloczenieClass.ConnectionString);

                SQLiteHelper.CheckDatabaseFileWLCExists();
                using (DatabaseModel.WLC.DataSet.WLC_DataSetTableAdapters.TableAdapterManager tam = new DatabaseModel.WLC.DataSet.WLC_DataSetTableAdapters.TableAdapterManager())
                {
                    tam.Connection = SQLiteHelper.GetConnection(Display.Properties.Settings.Default.WLCConnectionString);                       
                    using (DatabaseModel.WLC.GUI.GetSetScaleDatabaseForm form = new GetSetScaleDatabaseForm(connectionStringPrinter, Direction.GetFromScale, _dataSet,ammountOfRecords) { StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen })
                    {
                        form.ShowDialog();
                    }

                    // The database is cleared only after the scale dialog closes and is then
                    // refilled from _dataSet, so its rows are replaced by the dataset's contents.
                    SQLiteHelper.ClearWLCDatabase();
                    InitTableAdapters(tam);
                    tam.UpdateAll(_dataSet);
                    tam.Connection.Close();
                }
            }catch(Exception ex)
            {
                NLog.Logger logger = NLog.LogManager.GetCurrentClassLogger();
                logger.Error(ex, "Load database from scale");
                return false;
            }

            return true;
        }

        /// <summary>
        /// Creates an Alibi adapter only when the manager has none.
        /// </summary>
        private void InitTableAdapters(DatabaseModel.WLC.DataSet.WLC_DataSetTableAdapters.TableAdapterManager tam)
        {
            if(tam.AlibiTableAdapter == null)
            {
                tam.AlibiTableAdapter = new DatabaseModel.WLC.DataSet.WLC_DataSetTableAdapters.AlibiTableAdapter();
            }
        }
        
        /// <summary>
        /// Empty input throws ArgumentNullException; input without a semicolon, or matching neither
        /// case below, gives an empty string. A first part containing ethernet, in any case, wins
        /// over a second part containing com.
        /// </summary>
        private string TranslateConnectionString(string p)
        {
            if (String.IsNullOrEmpty(p)) throw new ArgumentNullException();

            string modifyed = String.Empty;
            string[] split = p.Split(';');
            if (split.Length <= 1) return String.Empty;

            if(System.Text.RegularExpressions.Regex.IsMatch(split[0],"ethernet",System.Text.RegularExpressions.RegexOptions.IgnoreCase)){               
                modifyed = TransalteForEthernet(split);                
            }else if(System.Text.RegularExpressions.Regex.IsMatch(split[1],"com",System.Text.RegularExpressions.RegexOptions.IgnoreCase)){                
                modifyed = TranslateForCom(split);
            }

            return modifyed;
        }

        /// <summary>
        /// Example: parts X, COM3, BR_9600 give RS232//COM3:9600,KeepConnected=False; Substring(3)
        /// drops three characters whenever BR_ appears anywhere in the part. Errors are logged and
        /// give an empty string.
        /// </summary>
        private string TranslateForCom(string[] split)
        {
            string mask = "RS232//{0}:{1},KeepConnected=False";
            try
            {               
                string modifyed = mask.FormatEx(split[1], split[2].Contains("BR_") ? split[2].Substring(3) : split[2]);
                return modifyed;
            }catch(Exception ex)
            {
                NLog.Logger logger = NLog.LogManager.GetCurrentClassLogger();
                logger.Error(ex, "Translate for com");
            }
            return "";
        }

        /// <summary>
        /// Cuts the port at its first '!' and writes it back into the caller's array, e.g.
        /// Ethernet, host, 4001!x gives TCP//host:4001,KeepConnected=False,KeepAlive=False.
        /// </summary>
        private string TransalteForEthernet(string[] split)
        {
            string mask = "TCP//{0}:{1},KeepConnected=False,KeepAlive=False";
            try
            {
                int endPort = split[2].IndexOf('!');
                if (endPort != -1)
                {
                    split[2] = split[2].Substring(0, endPort);
                }
            }catch(Exception ex)
            {
                NLog.Logger logger = NLog.LogManager.GetCurrentClassLogger();
                logger.Error(ex, "Translate for ethernet");
            }
            return mask.FormatEx(split[1], split[2]);
        }
    }
}
