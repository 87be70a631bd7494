/*
 * Scale controller that builds the menu panel, reads weight over the PoloczenieClass connection
 * and copies alibi records into the local R database. GetWeight sends two ASCII commands,
 * validates the replies through CheckNettoResponse and CheckTareResponse, cuts fixed-position
 * fields and stores them in the R_Weighing held by the base class. LoadFromAlibi asks for a record
 * count, rewrites the connection string for the transfer form, fills the shared R_DataSet and
 * writes it to SQLite. That R_DataSet, created in the constructor, is the one BaseControl views
 * read through DataSet.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Display.Controler;
using Display.DialogForms;
using Display.Properties;
using Display.R_Scale.Model;
using Display.R_Scale.View;
using DatabaseModel.CommonBase;
using DatabaseModel.Helper;
using DatabaseModel.R.GUI;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using MiroVex;
using taldaNia;
using Pue7;
using MiroVex.Static;
using PoloczenieLibrary;

namespace Display.R_Scale.Controler
{
    public class R_Device : Device
    {
        private R_Menu _menu;
        private DatabaseModel.R.DataSet.R_DataSet _dataSet;

        public DatabaseModel.R.DataSet.R_DataSet DataSet
        {
            get { return _dataSet; }
        }

        public R_Device(PanelControl menu, PanelControl main)
            : base(menu, main)
        {
            _dataSet = new DatabaseModel.R.DataSet.R_DataSet();
        }

        public override void LoadPanels()
        {
            Form form = MainPanel.FindForm();
            // Drawing stays suspended while both panels are cleared and the menu is re-added;
            // SelectFirstItem runs only after drawing is resumed.
            form.SuspendDrawing();
            MainPanel.Controls.Clear();
            MenuPanel.Controls.Clear();

            // A null or disposed menu is replaced; otherwise the existing instance is added back
            // to the cleared MenuPanel.
            if (_menu == null || _menu.IsDisposed)
            {
                _menu = new R_Menu(this);
            }
            MenuPanel.Controls.Add(_menu);
            _menu.Dock = DockStyle.Fill;
            _menu.RefreshLink();
            _menu.Select();

            MenuPanel.Dock = DockStyle.Fill;
            MenuPanel.Invalidate();

            form.ResumeDrawing();
            _menu.SelectFirstItem();
        }

        public override bool Save()
        {
            throw new NotImplementedException();
        }

        public override bool Load()
        {
            throw new NotImplementedException();
        }

        public override byte[] SaveToMemory()
        {
            throw new NotImplementedException();
        }

        public override bool LoadFromMemory(string typ, byte[] memory, bool fromfile = false)
        {
            throw new NotImplementedException();
        }

        public override bool GetWeight()
        {
            if(Weight == null)
            {
                Weight = new R_Weighing();
            }

            Stopwatch sw = new Stopwatch();
            sw.Start();
            // Both commands go out one after the other, each with 500 as Send's second argument; a
            // null reply buffer from either ends the call with false.
            string netto = "SI\r\n";
            byte[] nettoPeths = System.Text.Encoding.ASCII.GetBytes(netto);
            byte[] nettoBuffer = PoloczenieClass.Send(nettoPeths, 500, true, 0);

            string tara = "OT\r\n";
            byte[] tarapeths = System.Text.Encoding.ASCII.GetBytes(tara);
            byte[] tareBuffer = PoloczenieClass.Send(tarapeths, 500, true, 0);
            sw.Stop();

            long time = sw.ElapsedMilliseconds;

            if (nettoBuffer == null || tareBuffer == null) return false;

            // From here tareResponse holds the reply to SI and nettoResponse the reply to OT, and
            // the checks and cuts below use them that way.
            string tareResponse = System.Text.Encoding.ASCII.GetString(nettoBuffer);
            string nettoResponse = System.Text.Encoding.ASCII.GetString(tareBuffer);

            // Either check throws InvalidOperationException on a short reply or a wrong prefix,
            // which becomes false; CheckTareResponse also returns just the value text of the OT
            // reply.
            try
            {
                CheckNettoResponse(tareResponse);
                nettoResponse = CheckTareResponse(nettoResponse);
            }
            catch (InvalidOperationException)
            {
                return false;
            }

            // The SI reply is read at fixed positions: index 3 is the stability flag, a space
            // meaning stable and '^' unstable, while any other character leaves Stable unchanged.
            var status = tareResponse.Substring(3, 1);
            if (status.Equals(" ")) Weight.Stable = true;
            else if (status.Equals("^")) Weight.Stable = false;

            // Nine characters from index 7 hold the value; brackets are stripped and any non-space
            // at index 5 adds a minus sign, so "    12.50" with '-' at index 5 becomes "-12.50".
            string tareValue = tareResponse.Substring(7, 9).Trim();
            FindSignAndCut(ref tareValue);
            if (tareResponse[5] != ' ') tareValue = "-" + tareValue;
            
            // Parsing uses the invariant culture, so the scale's decimal point is read the same on
            // every locale. A value that does not parse makes GetWeight return false.
            float tareResult;
            float nettoResult;
            if (!float.TryParse(tareValue, NumberStyles.Float | NumberStyles.AllowThousands, NumberFormatInfo.InvariantInfo, out tareResult)
                || !float.TryParse(nettoResponse, NumberStyles.Float | NumberStyles.AllowThousands, NumberFormatInfo.InvariantInfo, out nettoResult))
                return false;

            int precision = tareValue.IndexOf('.');
            if (precision < 0) precision = 0;
            else precision = tareValue.Length - precision - 1;

            // Three characters from index 16 give the lower-cased unit; CheckNettoResponse's
            // minimum length of 20 keeps this cut inside the string.
            string units = tareResponse.Substring(16, 3).Trim().ToLower();

            Weight.Displaying = tareValue;
            Weight.Unit = units;
            // Zero is set when the SI value parses to exactly 0, and Tare when the value from the
            // OT reply is non-zero.
            Weight.Zero = tareResult == 0;
            Weight.Tare = nettoResult == 0 ? false : true;

            return true;
        }

        /// <summary>
        /// Hides the base property with a typed view; the getter casts with as, so it yields null
        /// if the base holds a weighing of another type.
        /// </summary>
        public new R_Weighing Weight
        { get { return base.Weight as R_Weighing; } set { base.Weight = value; } }

        /// <summary>
        /// Accepts only an SI reply of at least 20 characters starting with "SI".
        /// </summary>
        private void CheckNettoResponse(string nettoResponse)
        {
            if (string.IsNullOrEmpty(nettoResponse) || nettoResponse.Length < 20)
                throw new InvalidOperationException("Invalid response");
            if (nettoResponse.Substring(0, 2) != "SI")
                throw new InvalidOperationException("Invalid response command");            
        }

        /// <summary>
        /// An "ES" reply causes OT to be resent with 2000 as Send's second argument, requires a
        /// "TO" reply of at least 18 characters and takes nine characters from index 4. Otherwise
        /// the reply must start with "OT" and be at least 19 long, and the value runs from index 6
        /// to the first space found from index 9; a space at 14 gives characters 6 to 13, brackets
        /// removed.
        /// </summary>
        private string CheckTareResponse(string tareResponse)
        {
            if (tareResponse.Substring(0, 2) == "ES")
            {
                byte[] bpeths = System.Text.Encoding.ASCII.GetBytes("OT\r\n");
                byte[] tareBuffer = PoloczenieClass.Send(bpeths, 2000, true, 0);
                if (tareBuffer == null)
                    throw new InvalidOperationException("Invalid response");
                tareResponse = System.Text.Encoding.ASCII.GetString(tareBuffer);
                if (tareResponse.Substring(0, 2) != "TO")
                    throw new InvalidOperationException("Invalid response command");
                if (string.IsNullOrEmpty(tareResponse) || tareResponse.Length < 18)
                    throw new InvalidOperationException("Invalid response");
                tareResponse = tareResponse.Substring(4, 9).Trim();
            }
            else
            {
                if (tareResponse.Substring(0, 2) != "OT")
                    throw new InvalidOperationException("Invalid response command");
                if (string.IsNullOrEmpty(tareResponse) || tareResponse.Length < 19)
                    throw new InvalidOperationException("Invalid response");
                int firstWhitespace = tareResponse.IndexOf(' ', 9);
                tareResponse = tareResponse.Substring(6, firstWhitespace - 6).Trim();
                FindSignAndCut(ref tareResponse);
            }

            return tareResponse;
        }

        private void FindSignAndCut(ref string src)
        {
            src = src.Replace("[", "").Replace("]", "");            
        }

        /// <summary>
        /// Loading database from scale to pps through alibi
        /// </summary>
        /// <returns>If there were errors it returns false otherwrise it returns true</returns>
        internal bool LoadFromAlibi()
        {
            // Any exception from the dialogs, the translation or the database work is logged and
            // reported as false; cancelling the count dialog returns false before any of it.
            try
            {
                int amount = 0;
                using (AlibiRecordCounterForm amountForm = new AlibiRecordCounterForm())
                {
                    if (amountForm.ShowDialog() == DialogResult.Cancel)
                    {
                        return false;
                    }

                    amount = amountForm.Value;
                }

                string connectionString = TranslateConnectionString(PoloczenieClass.ConnectionString);
                SQLiteHelper.CheckDatabaseFileRExists();
                
                using (var tam = new DatabaseModel.R.DataSet.R_DataSetTableAdapters.TableAdapterManager())
                {
                    tam.Connection = SQLiteHelper.GetConnection(Properties.Settings.Default.rConnectionString);                    
                    // ShowDialog blocks, so ClearRDatabase and UpdateAll run only after the
                    // transfer form closes; InitTableAdapters makes sure UpdateAll has an Alibi
                    // adapter.
                    new GetSetScaleDatabaseForm(connectionString, Direction.Load, _dataSet, amount)
                        {StartPosition = FormStartPosition.CenterScreen}.ShowDialog();

                    SQLiteHelper.ClearRDatabase();
                    InitTableAdapters(tam);
                    tam.UpdateAll(_dataSet);
                    tam.Connection.Close();
                }
            }
            catch (Exception ex)
            {
                var logger = NLog.LogManager.GetCurrentClassLogger();
                logger.Error(ex, "Load database from scale");
                return false;
            }

            return true;
        }

        private void InitTableAdapters(DatabaseModel.R.DataSet.R_DataSetTableAdapters.TableAdapterManager tam)
        {
            if(tam.AlibiTableAdapter == null)
            {
                tam.AlibiTableAdapter = new DatabaseModel.R.DataSet.R_DataSetTableAdapters.AlibiTableAdapter();
            }
        }

        /// <summary>
        /// A first ';' part matching "ethernet" in any case selects TransalteForEthernet; otherwise
        /// a second part containing "com" selects TranslateForCom. Empty input throws, and a single
        /// part or no match gives an empty string.
        /// </summary>
        private string TranslateConnectionString(string p)
        {
            if(string.IsNullOrEmpty(p)) throw new ArgumentNullException();
            string result = string.Empty;
            
            var split = p.Split(';');
            if(split.Length <= 1) return string.Empty;

            if(Regex.IsMatch(split[0], "ethernet", RegexOptions.IgnoreCase))
            {
                result = TransalteForEthernet(split);
            }
            else if(Regex.IsMatch(split[1], "com", RegexOptions.IgnoreCase))
            {
                result = TranslateForCom(split);
            }

            return result;
        }

        private string TranslateForCom(string[] split)
        {
            // For "x;COM2;BR_9600", FormatEx is passed "COM2" and "9600", because a third part
            // containing "BR_" loses its first three characters; a missing third part is logged
            // and gives "".
            string @base = "RS232//{0}:{1},KeepConnected=False";
            try
            {
                return @base.FormatEx(split[1], split[2].Contains("BR_") ? split[2].Substring(3) : split[2]);
            }
            catch(Exception ex)
            {
                var logger = NLog.LogManager.GetCurrentClassLogger();
                logger.Error(ex, "Translate for com");
            }
            return "";
        }

        private string TransalteForEthernet(string[] split)
        {
            // Anything from the first '!' in the third part onward is dropped, so "ethernet;h;p!x"
            // passes "h" and "p" to FormatEx.
            string @base = "TCP//{0}:{1},KeepConnected=False,KeepAlive=False";
            try
            {
                var spliter = split[2].IndexOf('!');
                if(spliter != -1)
                {
                    split[2] = split[2].Substring(0, spliter);
                }
            }
            catch(Exception ex)
            {
                var logger = NLog.LogManager.GetCurrentClassLogger();
                logger.Error(ex, "Translate for ethernet");
            }
            return @base.FormatEx(split[1], split[2]);
        }
    }

}
