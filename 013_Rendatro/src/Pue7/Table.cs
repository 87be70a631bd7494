/*
 * Tables built on Table<T>. The custom image and identification tables give each new row the next
 * id by keeping MaxID at the largest valid id they have seen. The parameter table only switches on
 * parameter reading.
 */
using System;
using System.Data.Common;
using Rendatro.Communication;
using Rendatro.Streaming;
using System.Linq;
using Rendatro.Devices;
using Rendatro.Devices.Database;
using System.Windows.Forms;

namespace Rendatro.Pue7
{
	public class TableCustomImages : Table<CustomImageRecord>
	{
		internal TableCustomImages(string path) : base(path) { }
		
		/// <summary>
		/// Passes through NewRow so that callers using the non-generic route also get a row with an
		/// id.
		/// </summary>
		internal override SequentialSerializer InternalNewRow() { return this.NewRow(); }
		
		public override CustomImageRecord NewRow()
		{
			CustomImageRecord r = base.NewRow();
			// For example, with MaxID at 5 the new row gets id 6 and MaxID becomes 6.
			r.id = this.MaxID = this.MaxID + 1;
			return r;
		}
		
		public override void AddRow(CustomImageRecord row)
		{
			// An id at or above Table.MAX_RECORD_ID counts as 0, so it never raises MaxID. With
			// MaxID at 3, adding id 10 sets it to 10.
			this.MaxID = Math.Max(this.MaxID, row.id >= Table.MAX_RECORD_ID ? 0 : row.id);
			base.AddRow(row);
		}
		
		public override void RemoveID(uint recordID)
		{
			int cnt = this.Rows.Count;
			if (cnt < 1) return;
			cnt--;
			// Walking backwards lets RemoveAt run without skipping rows, and it removes every row
			// with a matching id. An empty table returns earlier without calling base.RemoveID.
			for (int i = cnt; i > -1; i--)
				if (this.Rows[i].id == recordID)
					this.Rows.RemoveAt(i);
			base.RemoveID(recordID);
		}
	}
	
	public class TableIdentProc : Table<IdentProcRecord>
	{
		internal TableIdentProc(string path) : base(path) { }
		
		internal override SequentialSerializer InternalNewRow() { return this.NewRow(); }
		
		public override IdentProcRecord NewRow()
		{
			IdentProcRecord r = base.NewRow();
			r.id = this.MaxID = this.MaxID + 1;
			return r;
		}
		
		public override void AddRow(IdentProcRecord row)
		{
			this.MaxID = Math.Max(this.MaxID, row.id >= Table.MAX_RECORD_ID ? 0 : row.id);
			base.AddRow(row);
		}
		
		public override void RemoveID(uint recordID)
		{
			int cnt = this.Rows.Count;
			if (cnt < 1) return;
			cnt--;
			for (int i = cnt; i > -1; i--)
				if (this.Rows[i].id == recordID)
					this.Rows.RemoveAt(i);
			base.RemoveID(recordID);
		}
	}
	
	public class TableParameter : Table<Rendatro.Devices.Database.Parameters.Parameters>
	{
		internal TableParameter(string path) : base(path)
		{
			this.readParams = true;
		}
	}
}
