/*
 * Holds one operator account and converts it to and from two forms: a binary stream and a flat
 * list of invariant-culture strings. The two forms use different field orders: the binary form
 * writes id after the three strings, while the string list starts with id. Each form's writer and
 * reader must keep the same order, so they have to change together. On read, every field from mode
 * onward is optional, so shorter inputs still load. idTowar exists only as a property and is
 * carried by neither form.
 */
using System;
using System.ComponentModel;
using System.IO;
using Rendatro.Communication.Localization;
using Rendatro.Streaming;
using Rendatro.Devices.PUE7.ResourceAccess;

namespace Rendatro.Devices.Database
{
	public class OperatorRecord: SequentialSerializer
	{
		private uint _id;
		private string _name;
		private string _code;
		private string _password;
		private EPermission _permission;
		private ulong _cardId;
		private Pue7Mode _mode;
		private ENoYes _automatModeNOYES;
		private Pue7Mode _automatMode;
		private uint _idTraceability;
		private string _cardIdString;
		private uint _idTowar;
		
		public static OperatorRecord Create(byte[] input)
		{
			OperatorRecord ret = new OperatorRecord();
			// The fresh record starts with default values, so any field the input does not supply
			// keeps that default.
			ret.Serializer.Deserialize(input);
			return ret;
		}

		/// <summary>
		/// The Sequential numbers 0 to 11 give the properties' order. id is additionally marked
		/// ReadOnly for property grids.
		/// </summary>
		[DisplayNameEx("id")]
		[Sequential(0)]
		[ReadOnly(true)]
		public uint id
		{
			get
			{
				return this._id;
			}
			set
			{
				this._id = value;
			}
		}

		[DisplayNameEx("name")]
		[Sequential(1)]
		public string name
		{
			get
			{
				return this._name;
			}
			set
			{
				this._name = value;
			}
		}

		[DisplayNameEx("code")]
		[Sequential(2)]
		public string code
		{
			get
			{
				return this._code;
			}
			set
			{
				this._code = value;
			}
		}

		[DisplayNameEx("password")]
		[Sequential(3)]
		public string password
		{
			get
			{
				return this._password;
			}
			set
			{
				this._password = value;
			}
		}

		[DisplayNameEx("permission")]
		[Sequential(4)]
		public EPermission permission
		{
			get
			{
				return this._permission;
			}
			set
			{
				this._permission = value;
			}
		}

		[DisplayNameEx("cardId")]
		[Sequential(5)]
		public ulong cardId
		{
			get
			{
				return this._cardId;
			}
			set
			{
				this._cardId = value;
			}
		}

		[Sequential(6)]
		[DisplayNameEx("mode")]
		public Pue7Mode mode
		{
			get
			{
				return this._mode;
			}
			set
			{
				this._mode = value;
			}
		}

		[DisplayNameEx("automatModeNOYES")]
		[Sequential(7)]
		public ENoYes automatModeNOYES
		{
			get
			{
				return this._automatModeNOYES;
			}
			set
			{
				this._automatModeNOYES = value;
			}
		}

		[Sequential(8)]
		[DisplayNameEx("automatMode")]
		public Pue7Mode automatMode
		{
			get
			{
				return this._automatMode;
			}
			set
			{
				this._automatMode = value;
			}
		}

		[DisplayNameEx("idTraceability")]
		[Sequential(9)]
		public uint idTraceability
		{
			get
			{
				return this._idTraceability;
			}
			set
			{
				this._idTraceability = value;
			}
		}

		[DisplayNameEx("cardIdString")]
		[Sequential(10)]
		public string cardIdString
		{
			get
			{
				return this._cardIdString;
			}
			set
			{
				this._cardIdString = value;
			}
		}

		[DisplayNameEx("idTowar")]
		[Sequential(11)]
		public uint idTowar
		{
			get
			{
				return this._idTowar;
			}
			set
			{
				this._idTowar = value;
			}
		}

		/// <summary>
		/// Only six property names are mapped to text identifiers. Any other name, including id and
		/// the automat fields, returns -1 cast to Etxt, so callers must test for that value rather
		/// than a named member.
		/// </summary>
		public static Etxt GetAccessibilityFieldID(string fieldName)
		{
            switch (fieldName)
            {
                case "name": return Etxt.uniwNazwa;
                case "code": return Etxt.uniwKod;
                case "password": return Etxt.uniwHaslo;
                case "permission": return Etxt.uniwUprawnienia;
                case "cardId": return Etxt.uniwNrKarty;
                case "mode": return Etxt.menuModyPracy;
                default: return (Etxt)(-1);
            }
		}

		protected override void DoSerialize(BinaryWriter writer)
		{
            // BinaryWriter.Write(string) adds a length prefix, which ReadString in DoDeserialize
            // relies on to find each string's end.
            writer.Write(SerializedString(this.name));
            writer.Write(SerializedString(this.code));
            writer.Write(SerializedString(this.password));

			writer.Write(this.id);
			// Each enum is narrowed to one byte, so only the low byte of its value is stored and
			// read back.
			writer.Write((byte)this.permission);
			writer.Write(this.cardId);
            writer.Write((byte)this.mode);
            writer.Write((byte)this.automatModeNOYES);
            writer.Write((byte)this.automatMode);
            writer.Write(this.idTraceability);
            writer.Write(SerializedString(this.cardIdString));
        }

		protected override bool DoDeserialize(BinaryReader reader)
		{
			this.name = reader.ReadString();
			this.code = reader.ReadString();
			this.password = reader.ReadString();
			this.id = reader.ReadUInt32();
			this.permission = (EPermission)reader.ReadByte();
			this.cardId = reader.ReadUInt64();
			// This try lets shorter records load. If the stream ends after cardId, the next
			// ReadByte throws and the catch swallows it. Fields already read keep their new
			// values, the rest keep their earlier ones, and the method still reports success.
			try{
                this.mode = (Pue7Mode)reader.ReadByte();
                this.automatModeNOYES = (ENoYes)reader.ReadByte();
                this.automatMode = (Pue7Mode)reader.ReadByte();
                this.idTraceability = reader.ReadUInt32();
                this.cardIdString = reader.ReadString();
            }catch{}
			return true;
		}

		protected override void DoGetValues(SequentialStringList writer)
		{
			writer.AddRange(GetValues());
		}

		/// <summary>
		/// The order here is exactly the order DoSetValues consumes. Enums are written as their
		/// byte number, e.g. a permission with underlying value 2 becomes "2".
		/// </summary>
		string[] GetValues()
		{
			return new string[] {
				id.ToString(invariant),
				SerializedString(name),
				SerializedString(code),
				SerializedString(password),
				((byte)permission).ToString(invariant),
				cardId.ToString(invariant),
				((byte)mode).ToString(invariant),
				((byte)automatModeNOYES).ToString(invariant),
				((byte)automatMode).ToString(invariant),
				idTraceability.ToString(invariant),
                SerializedString(cardIdString)
            };
        }

        protected override void DoSetValues(SequentialStringList reader)
		{
			id = uint.Parse(reader.GetNext());
			name = (SerializedString(reader.GetNext()));
			code = (SerializedString(reader.GetNext()));
			password = (SerializedString(reader.GetNext()));
			// Enum.Parse ignores case, so it accepts both the numeric text written by GetValues
			// and a member name.
			permission = (EPermission)Enum.Parse(typeof(EPermission), reader.GetNext(), true);
			cardId = (ulong.Parse(reader.GetNext()));
            // The five trailing fields fall back when the list runs out. For example, a six-item
            // list leaves mode, automatModeNOYES, automatMode and idTraceability at 0 and
            // cardIdString empty.
            mode = (Pue7Mode)(byte)(reader.HasNext ? byte.Parse(reader.GetNext()) : 0);
            automatModeNOYES = (ENoYes)(byte)(reader.HasNext ? byte.Parse(reader.GetNext()) : 0);
            automatMode = (Pue7Mode)(byte)(reader.HasNext ? byte.Parse(reader.GetNext()) : 0);
            idTraceability = (uint)(reader.HasNext ? uint.Parse(reader.GetNext()) : 0);
            cardIdString = (reader.HasNext ? SerializedString(reader.GetNext()) : "");
        }
	}
}
