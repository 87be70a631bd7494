/*
 * Every instance registers itself in a static list when constructed, so
 * EraseOlderDataForAllDatabases can purge data older than a given time from all of them and sum
 * the counts.
 */
using System;
using System.Collections.Generic;


namespace Pue7.DataBase {
	public abstract class EraseableDataBase {
		private static List<EraseableDataBase> list = new List<EraseableDataBase>();
		
		public abstract int EraseOlderData(DateTime time);

		public static int EraseOlderDataForAllDatabases(DateTime dt) {
			int erased = 0;
			foreach (EraseableDataBase db in list) {
				erased += db.EraseOlderData(dt);
			}
			return erased;
		}

		protected EraseableDataBase() {
			list.Add(this);
		}
	}
}
