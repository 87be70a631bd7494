/*
 * Holds the linearity correction points of one weighing module and shows them in a list, where
 * each point is a row giving its mass and its correction. Initialize picks the catalog action from
 * the scale index, stores the module and loads its points. EditPoint, SetPoint, PerformLinearity
 * and ClearLinearity each change the array and then call Update. Update writes the array to the
 * module and reads it back, so the array always holds what the module returned. The indexer
 * returns this same object for every row, and the row index comes back through IRecord.Action,
 * which opens EditPoint.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace Pue7.MultiDeviceCommunication
{
    internal class Linearity : ICatalog, IRecord
    {
        /// <summary>
        /// The largest allowed correction, as a fraction of the point's mass: for a 500 mass the
        /// correction is limited to ±10.
        /// </summary>
        const double MAX_POPRAWKA = 0.02;

        /// <summary>
        /// Null until Initialize loads it from a module. Every public method checks for null before
        /// using it.
        /// </summary>
        LinearPoint[] points;
        /// <summary>
        /// Stored by Initialize even when null. A null module makes Update and PerformLinearity do
        /// nothing.
        /// </summary>
        ILinearityWeighingModule device;
        /// <summary>
        /// Set only by Initialize and returned unchanged by CatalogActions.
        /// </summary>
        ECatalogActions actions;

        #region Constructor
        //---------------------------------------------------------------
        private Linearity()
        { }
        #endregion

        #region Public methods

		//---------------------------------------------------------------
        public bool Initialize(ILinearityWeighingModule module, int scaleIndex)
		{
			// Scale indexes 1 to 3 select platforms 2 to 4. Any other value, including 0 and
			// negative numbers, selects platform 1.
			switch (scaleIndex) {
				case 1: 
                    actions = ECatalogActions.CatActionShowPlatform2;
                    break;
				case 2: 
                    actions = ECatalogActions.CatActionShowPlatform3;
                    break;
                case 3:
                    actions = ECatalogActions.CatActionShowPlatform4;
                    break;
				default:
                    actions = ECatalogActions.CatActionShowPlatform1;
                    break;
			}

			// The module is stored before the null check, so a call with null returns false and
			// leaves points holding whatever an earlier call loaded.
			device = module;
			if (device == null)
				return false;
			points = device?.GetLinearity();

			return true;
		}

		//---------------------------------------------------------------
		public LinearPoint GetPoint(int index)
		{
            // An index out of range returns a new default point instead of throwing.
            if (points == null || index < 0 || index >= points.Length)
                return new LinearPoint();
            return points[index];
		}

		//---------------------------------------------------------------
		public void SetPoint(int index, LinearPoint point)
		{
			// An index out of range is ignored, and the module is not updated.
			if (points == null || index < 0 || index >= points.Length)
                return;
			points[index] = point;
            Update();
        }

		//---------------------------------------------------------------
		public bool EditPoint(int index)
		{
			if (points == null || index < 0 || index >= points.Length)
                return false;
			// The point is edited as a local value and is written back with points[index] = point
			// only on the success paths below.
			LinearPoint point = points[index];
			// The mass has no lower bound here (null) and is capped at the module's range.
			if (FormEdit.EditDouble(Etxt.enumMasa, ref point.Masa, EViewFormat.Default, null, device.Range) == DialogResult.OK) {

                // A non-zero mass must not match the mass of any other point. A zero mass skips
                // this check and is stored with its correction forced to 0.
                if (point.Masa != 0)
                {
                    //czy nie występuje już ta masa
                    bool bladWartosci = false;
                    for (int i = 0; i < points.Length; ++i)
                        if (i != index && points[i].Masa == point.Masa)
                        {
                            bladWartosci = true;
                            break;
                        }

                    if (bladWartosci)
                    {
                        Pue7MessageBox.Show(Etxt.msgBlednaWartosc); 
                        return false;
                    }

                    const double maxPoprawka = MAX_POPRAWKA;
                    // The correction range is symmetric around zero and scales with the mass: for
                    // 1000 it is −20 to +20.
                    double max = Math.Abs(point.Masa * maxPoprawka);
                    double min = -max;
                    // If this second dialog is cancelled, the method returns false without writing
                    // the point back or calling Update.
                    if (FormEdit.EditDouble(Etxt.uniwPoprawka, ref point.Poprawka, EViewFormat.Default, min, max) == DialogResult.OK)
                    {
                        points[index] = point;
                        Update();
                        return true;
                    }
                }
                else
                {
                    point.Poprawka = 0;
                    points[index] = point;
                    Update();
                    return true;
                }
			}

            // Reached when the mass dialog or the correction dialog is cancelled.
            return false;
		}

		//---------------------------------------------------------------
		public void PerformLinearity()
		{
			if (device == null || points == null)
				return; //invalid operation

            // The old array is kept so that cancelling at the first point can restore it.
            LinearPoint[] oldPoints = points;
			// The module gets a new, empty array before any weighing, so it holds no earlier
			// points while the new ones are measured.
			points = new LinearPoint[points.Length];
			device.SetLinearity(points);

			const double maxPoprawka = MAX_POPRAWKA;

			// The lowest mass allowed for the next point. It is null for the first point and
			// raised after each accepted point.
			double? min = null;
			for (int index = 0; index < points.Length; ++index) {

				LinearPoint point = new LinearPoint();

				bool cancel = false;
				bool rescan;
				// Asks for a mass until it is non-zero or the dialog is cancelled.
				do {
					rescan = false;
                    // Cancelling at the first point puts the old array back. Cancelling later
                    // keeps the points already measured and leaves the rest empty. Update runs in
                    // both cases.
                    if (FormEdit.EditDouble(Etxt.enumMasa, ref point.Masa, EViewFormat.None, min, device.Range) != DialogResult.OK)
                    {
                        //czy wyjście przy pierwszym punkcie
                        if (index == 0)
                            points = oldPoints;

                        cancel = true;
                        break;
                    }

					if (point.Masa == 0) {
						Pue7MessageBox.Show(Etxt.msgBlednaWartosc); 
						rescan = true;
					}
				} while(rescan);
                if (cancel)
                    break;

				// The tolerance allowed between the nominal mass and the measured reading.
				double max = Math.Abs(point.Masa * maxPoprawka);
				double masaWyznaczona;
				// Asks the operator to place the mass and reads the calibrated net value. The
				// prompt repeats until the reading is inside ±max or the operator cancels.
				while (true) {
                    if (Pue7MessageBox.Show($"{Txt.Get(Etxt.uniwPostaw)} {point.Masa} {device.CalibrUnit.ToString()}",
								MessageBoxButtons.OKCancel) != DialogResult.OK)
                    {
                        //czy wyjście przy pierwszym punkcie
                        if (index == 0)
                            points = oldPoints;

                        cancel = true;
						break;
                    }
					Net net = device.GetMeas().Mass.NetCal;
                    
                    // A reading that is not a mass shows an error and asks again.
                    if (net.IsMass) {
						masaWyznaczona = net.Value;
						// With a mass of 1000 and max 20, a reading of 975 is too small, 1030 is
						// too large, and 1012 is accepted with a correction of −12.
						if (masaWyznaczona < point.Masa - max) {
							Pue7MessageBox.Show(Etxt.msgWartoscZbytMala); 
                            continue;
						} else if (masaWyznaczona > point.Masa + max) {
							Pue7MessageBox.Show(Etxt.msgWartoscZbytDuza); 
                            continue;
						} else {
							// The correction is the nominal mass minus the measured mass.
							point.Poprawka = point.Masa - masaWyznaczona;
							break;
						}               
					} else
						Pue7MessageBox.Show(Etxt.msgBlednaWartosc); 
				}
                if (cancel)
                    break;
				// The next mass must be at least this mass plus its tolerance, so after 1000 the
				// next point must be at least 1020. This keeps the points rising and spaced apart.
				min = point.Masa + max;
				points[index] = point;
			}
			// Runs after a full pass or a cancel, so the module always gets the final array, or
			// the restored one.
			Update();
		}

		//---------------------------------------------------------------
		public void ClearLinearity()
		{
			if (points == null)
				return; //invalid operation
			// Nothing changes unless the operator confirms.
			if (Pue7MessageBox.Show(Etxt.msgCzyNaPewnoUsunac, MessageBoxButtons.OKCancel) != DialogResult.OK)
				return;
			// A new array of the same length, with all entries default, replaces the points.
			points = new LinearPoint[points.Length];
			Update();
		}
		#endregion

		#region Private methods
		//---------------------------------------------------------------
        private void Update()
		{
			if (device != null && points != null) {
                device.SetLinearity(points);
                // Reading back after writing makes the array match what the module accepted.
                points = device.GetLinearity();
			}
		}
		#endregion

		#region ICatalog Members

		//---------------------------------------------------------------
        public IRecord this[int index]
        {
		    get 
            {
			    // Any index below Count, negative ones included, returns this object as the
			    // record.
			    if (index >= Count)
				    return null;
			    return this;
		    }
        }

		//---------------------------------------------------------------
        public int Count
        {
		    get 
            {
			    // Count is 0 until points are loaded, so an uninitialised catalog shows no rows.
			    if (points == null)
				    return 0; 
                return points.Length; 
		    }
        }

		//---------------------------------------------------------------
        public bool Action(ECatalogActions action)
        { return false; }

		//---------------------------------------------------------------
        public ECatalogActions CatalogActions
        { 
		    get 
            {
			    return actions; 
		    }
        }

		//---------------------------------------------------------------
        public EItemSize ImagesSize
        {
		    get { return EItemSize.Small; }
        }

		//---------------------------------------------------------------
        public uint GetId(int index)
        {
            // The row id is simply its index.
            return (uint)index;
        }

        //---------------------------------------------------------------
        public Color ItemColor 
        { 
            get { return Color.Empty; } 
            set { }
        }

		//---------------------------------------------------------------
        public string GetIndexName(int index)
        {
            return null;
        }

		//---------------------------------------------------------------
        public Color SpecialColor(int index)
        {
            return Color.Empty;
        }

		//---------------------------------------------------------------
        public string GetName(int index)
		{
            // A negative index asks for the list title instead of a row.
            if (index < 0)
                return Txt.Get(Etxt.menuPoprawki);
            // The format prints up to 12 decimals with no trailing zeros, so 12.50 shows as
            // "12.5", followed by the module's calibration unit.
            if (points != null && index < points.Length)
                return points[index].Masa.ToString("0.############") + ' ' + device.CalibrUnit;
            return null;
		}

		//---------------------------------------------------------------
		public string GetValue(int index)
		{
            // Shows the correction with the same number format and unit as GetName. An index out
            // of range gives null.
            if (points != null && index >= 0 && index < points.Length)
                return points[index].Poprawka.ToString("0.############") + ' ' + device.CalibrUnit;
            return null;
		}

		//---------------------------------------------------------------
        public Image GetImage(int index)
        { return null; }

		//---------------------------------------------------------------
        public Image GetImageValue(int index)
        { return null; }
		#endregion

		#region IRecord Members

		//---------------------------------------------------------------
        public bool Action(ERecordActions action, int index)
		{
			// Every record action, whatever its kind, opens the edit for that row.
			return EditPoint(index);
		}

		//---------------------------------------------------------------
        public ERecordActions RecordActions
		{
			get { return ERecordActions.Edit; }
		}

		//---------------------------------------------------------------
		public ERecordActions DefaultRecordAction
		{
			get { return ERecordActions.Edit; }
		}

		//---------------------------------------------------------------
		public bool IsEnabled
		{
			get { return true; }
			set {}
		}
		#endregion

        /// <summary>
        /// The single shared instance. The constructor is private, so callers must call Initialize
        /// with a module before using it.
        /// </summary>
        public static Linearity Instance = new Linearity();
    }
}
