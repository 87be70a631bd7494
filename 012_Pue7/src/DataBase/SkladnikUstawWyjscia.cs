/*
 * Models one recipe step that drives digital outputs: for each output bit, mask says whether the
 * step assigns it and state gives the level. The record list lets the user pick None, 0 or 1 per
 * output in an enum dialog, which rewrites the matching bit pair. Execute hands both words to the
 * dispenser state, and the binary writer and reader persist them as two Int32 values.
 */
using System;
using System.Text;

using System.IO;
using System.Drawing;
using System.Windows.Forms;
using ResourcesDLL.Properties;

namespace Pue7.DataBase {
	class SkladnikUstawWyjscia : Skladnik {
		public enum EOutState : byte {
			None = 0,
			D_0 = 1,
			D_1 = 2,
		}

		/// <summary>
		/// Bit i set means output i is assigned by this step, with its level taken from the same
		/// bit of state.
		/// </summary>
		int mask;
		int state;

		public SkladnikUstawWyjscia(DozownikPlatformy platforma) : base(SkladnikTyp.Wyjscia, platforma) { }

		public override bool Equals(Skladnik skl) {
			SkladnikUstawWyjscia anotherSkl = skl as SkladnikUstawWyjscia;
			if(anotherSkl == null) {
				return false;
			}

			return (mask == anotherSkl.mask &&
					 state == anotherSkl.state);
		}

		public override string GetValue(int index) {
			StringBuilder sb = new StringBuilder(16);
			// Highest output first, with a space before each group of four; with 8 outputs, mask
			// 0x03 and state 0x01 give " ____ __01".
			for(int i = OutputsCount - 1; i >= 0; i--) {
				if((i % 4) == 3) {
					sb.Append(' ');
				}
				int bit = 1 << i;

				char c;
				if((mask & bit) == bit) {
					if((state & bit) == bit) {
						c = '1';
					} else {
						c = '0';
					}
				} else {
					c = '_';
				}

				sb.Append(c);
			}

			return sb.ToString();
		}

		public override Image GetImage(int index) {
			return Resources.paramWyjscie;
		}

		public override string ShortName {
			get {
				return "O";
			}
		}

		protected override void WriteToBinaryWriter(BinaryWriter writer) {
			writer.Write(mask);
			writer.Write(state);
		}

		/// <summary>
		/// Reads mask then state, the order WriteToBinaryWriter writes them; readedVersion is not
		/// used.
		/// </summary>
		protected override void InitializeFromBinaryReader(BinaryReader reader, int readedVersion) {
			mask = reader.ReadInt32();
			state = reader.ReadInt32();
		}

		public override StdCatalog PerformRecordList(EPermission permission, int platformIndex) {
			StdCatalog result = new StdCatalog(Etxt.enumWyjscia);
			var rc = new StdRecord(Etxt.paramWyjscie, ERecordActions.Edit, ERecordActions.Edit, permission);
			rc.NameEvent += record_NameEvent;
			rc.ValueEvent += record_ValueEvent;
			rc.ActionEvent += record_ActionEvent;

			// The same record object is added once per output; the handlers tell outputs apart
			// only by the index they receive, which they use as the bit number.
			for(int i = 0, count = OutputsCount; i < count; ++i) {
				result.Add(rc);
			}

			return result;
		}

		EOutState MaskStateToEOutState(int index) {
			int bit = 1 << index;

			EOutState eo;
			if((mask & bit) == bit) {
				if((state & bit) == bit) {
					eo = EOutState.D_1;
				} else {
					eo = EOutState.D_0;
				}
			} else {
				eo = EOutState.None;
			}

			return eo;
		}

		bool record_ActionEvent(ERecordActions action, int index) {
			Enum eo = MaskStateToEOutState(index);
			if(FormEnum.Edit(record_NameEvent(index), ref eo) == DialogResult.OK) {
				int bit = 1 << index;
				switch((EOutState)eo) {
					case EOutState.D_0:
						mask |= bit;
						state &= (~bit);
						break;
					case EOutState.D_1:
						mask |= bit;
						state |= bit;
						break;
					// None clears both bits, so an unassigned output never keeps a stale state bit
					// that would make Equals treat two equivalent steps as different.
					default:
						mask &= (~bit);
						state &= (~bit);
						break;
				}
				return true;
			} else {
				return false;
			}
		}

		string record_ValueEvent(int index) {
			return Pue7Util.GetEnumNameText(MaskStateToEOutState(index));
		}

		string record_NameEvent(int index) {
			return string.Format("{0} {1}", Txt.Get(Etxt.paramWyjscie), index + 1);
		}

		public override void Execute(DozownikPlatformyState state) {
			// this.state is required because the parameter shadows the field.
			state.DozownikState.SetOutputs(mask, this.state);
		}

	}
}
