/*
 * Holds one value of a small interpreter: a number, a string, an error that carries a program
 * counter, a control-flow signal (block end, break, continue, online end) or a stack marker. The
 * binary operators take a right operand, hand it back unchanged when it is an error, and otherwise
 * build a new item from both sides, so neither operand is changed. Comparisons and logical
 * operators return the number 1 for true and 0 for false, which BoolValue and IsPositive read back
 * later. An item can also become a table of items of one kind: SetAsTab creates it, GetFromIndex
 * grows it with empty items of the owner's kind, and ClearTab drops it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Pue7 {
	/// <summary>
	/// Типы итемов двумя числами
	/// </summary>
	public class VarItem {
		/// <summary>
		/// Decides which of strValue or numValue is meaningful; the value getters return defaults
		/// for any other kind.
		/// </summary>
		private EVItemType itemType;
		private String strValue;
		private Double numValue;
		private String varName;
		private ESMarkerType markType;
		/// <summary>
		/// Set by Error(pc), and copied from an error source by Assign, so an error keeps the
		/// position it came from.
		/// </summary>
		private int progCounter = 0;
		/// <summary>
		/// isTable and table are changed together by the table factories, SetAsTab and ClearTab, so
		/// table is non-null whenever isTable is true.
		/// </summary>
		bool isTable = false;
		List<VarItem> table = null; // табло, список однородных итемов, тогда взаимоисключаются 

		#region фабрики
		/// <summary>
		/// The empty number or string given here fixes the kind that GetFromIndex uses when it pads
		/// the table.
		/// </summary>
		public static VarItem TabNum() { return new VarItem( 0, "", 0d ) { table = new List<VarItem>(), isTable = true }; }
		public static VarItem TabStr() { return new VarItem( 0, "", "" ) { table = new List<VarItem>(), isTable = true }; }
		public static VarItem EmptyNum() { return new VarItem( 0, "", 0d ); }
		public static VarItem EmptyStr() { return new VarItem( 0, "", "" ); }
		/// <summary>
		/// Positive is the number 1, and Negative is the number 0, the same value as EmptyNum;
		/// comparisons and logical operators return these.
		/// </summary>
		public static VarItem Positive() { return new VarItem( 0, "", 1 ); }
		public static VarItem Negative() { return new VarItem( 0, "", 0d ); }
		/// <summary>
		/// Keeps the given program counter so that callers and Assign can tell where the error
		/// arose.
		/// </summary>
		public static VarItem Error( int pc ) { return new VarItem( pc, "", EVItemType.evitVarError ); }
		public static VarItem EndBlock() { return new VarItem( 0, "", EVItemType.evitBlockEnd ); }
		public static VarItem EndOnline() { return new VarItem( 0, "", EVItemType.evitOnlineEnd ); }
		public static VarItem BreakBlock() { return new VarItem( 0, "", EVItemType.evitBlockBreak ); }
		public static VarItem ContinueBlock() { return new VarItem( 0, "", EVItemType.evitBlockContinue ); }
		public static VarItem String( String str ) { return new VarItem(0, "", str); }
		public static VarItem Number( Double num ) { return new VarItem( 0, "", num ); }
		public static VarItem Number( int num ) { return new VarItem( 0, "", num ); }
		/// <summary>
		/// Maps true to 1 and false to 0, the same encoding as Positive and Negative.
		/// </summary>
		public static VarItem Number( bool b ) { return new VarItem( 0, "", b == true ? 1 : 0 ); }
		/// <summary>
		/// A marker item has no value; only its type and its marker kind (function) are set.
		/// </summary>
		public static VarItem StackMarkerF() {
			VarItem sm = new VarItem( 0, "", EVItemType.evitSMarkerBgn, ESMarkerType.esmtFunction );
			return sm;
		}

		/// <summary>
		/// Ignores its argument and returns 0.
		/// </summary>
		public static int GetFuncTime( VarItem markerbegin ) {
			return 0;
		}
		#endregion
		#region свойства и промежуточные методы
		public EVItemType ItemType {
			get { return itemType; }
		}
		public ESMarkerType MarkType {
			get { return markType; }
		}
		public String Name {
			get { return varName; }
		}
		public int ProgCounter {
			get { return progCounter; }
		}
		/// <summary>
		/// Numbers go through the default double ToString, which follows the current culture, so
		/// 2.5 can come out as "2,5".
		/// </summary>
		public String StrValue {
			get {
				if( itemType == EVItemType.evitVarStr )
					return strValue;
				if( itemType == EVItemType.evitVarNum )
					return numValue.ToString();
				return "";
			}
		}
		/// <summary>
		/// Strings are not parsed: a string item "5" gives 0 here.
		/// </summary>
		public Double NumValue {
			get {
				if( itemType == EVItemType.evitVarNum )
					return numValue;
				return 0;
			}
		}
		/// <summary>
		/// True only for numbers above 0, so -1 gives false here, while IsPositive treats any
		/// non-zero number as true.
		/// </summary>
		public bool BoolValue {
			get {
				if( itemType == EVItemType.evitVarNum && numValue > 0)
					return true;
				return false;
			}
		}
		#endregion

		#region методы
		/// <summary>
		/// Leaves strValue null and numValue 0; the typed constructors below chain here and then
		/// fill one of them.
		/// </summary>
		public VarItem( int pc, String varName, EVItemType type ) {
			this.varName = varName;
			this.progCounter = pc;
			this.itemType = type;
			isTable = false;
			table = null;
		}
		public VarItem( int progCounter, String varName, String val ) :
			this( progCounter, varName, EVItemType.evitVarStr ) {
			this.strValue = val;
		}
		public VarItem( int progCounter, String varName, Double val ) :
			this( progCounter, varName, EVItemType.evitVarNum ) {
			this.numValue = val;
		}
		/// <summary>
		/// Used for stack markers, where the marker kind is the only payload.
		/// </summary>
		public VarItem( int progCounter, String varName, EVItemType type, ESMarkerType mType) :
			this(progCounter, varName, type) {
			this.markType = mType;
		}

		/// <summary>
		/// Only the error kind counts; control signals and markers are not errors.
		/// </summary>
		public bool IsError() {
			if( this == null )
				return true;
			if( this.itemType == EVItemType.evitVarError )
				return true;
			return false;
		}

		/// <summary>
		/// Number plus number adds; number plus string joins the number's text with the string (2 +
		/// "a" gives "2a"); string plus anything appends the right side's StrValue ("a" + 2 gives
		/// "a2"). Any other left kind returns null. The result keeps the left operand's program
		/// counter and name.
		/// </summary>
		public VarItem Add( VarItem i ) {
			if( i == null )
				return null;
			if( i.IsError() )
				return i;
			if( this.itemType == EVItemType.evitVarNum && i.itemType == EVItemType.evitVarNum )
				return new VarItem( this.progCounter, varName, this.itemType ) { numValue = this.numValue + i.numValue };
			if( this.itemType == EVItemType.evitVarNum && i.itemType == EVItemType.evitVarStr )
                return new VarItem( this.progCounter, varName, i.itemType ) { strValue = this.StrValue + i.StrValue };
			if( this.itemType == EVItemType.evitVarStr )
				return new VarItem( this.progCounter, varName, this.itemType ) { strValue = this.strValue + i.StrValue };
			return null;
		}
		/// <summary>
		/// Number minus number subtracts. A number minus a non-number returns a number item with
		/// value 0, and a string on the left returns a string item with no value set. Sub, Mul, Div
		/// and Mod all follow this pattern.
		/// </summary>
		public VarItem Sub( VarItem i ) {
			if( i == null )
				return null;
			if( i.IsError() )
				return i;
			if( this.itemType == EVItemType.evitVarNum ) {
				VarItem ret = new VarItem( this.progCounter, varName, this.itemType );
				if( i.itemType != EVItemType.evitVarNum )
					return ret;
				ret.numValue = this.numValue - i.numValue;
				return ret;
			}
			if( this.itemType == EVItemType.evitVarStr ) {
				VarItem ret = new VarItem( this.progCounter, varName, this.itemType );
				return ret;
			}
			return null;
		}
		/// <summary>
		/// 3 * 4 gives 12; a non-number on the right gives 0.
		/// </summary>
		public VarItem Mul( VarItem i ) {
			if( i == null )
				return null;
			if( i.IsError() )
				return i;
			if( this.itemType == EVItemType.evitVarNum ) {
				VarItem ret = new VarItem( this.progCounter, varName, this.itemType );
				if( i.itemType != EVItemType.evitVarNum )
					return ret;
				ret.numValue = this.numValue * i.numValue;
				return ret;
			}
			if( this.itemType == EVItemType.evitVarStr ) {
				VarItem ret = new VarItem( this.progCounter, varName, this.itemType );
				return ret;
			}
			return null;
		}
		/// <summary>
		/// Division by zero skips the division and leaves the result at 0, so 5 / 0 gives 0.
		/// </summary>
		public VarItem Div( VarItem i ) {
			if( i == null )
				return null;
			if( i.IsError() )
				return i;
			if( this.itemType == EVItemType.evitVarNum ) {
				VarItem ret = new VarItem( this.progCounter, varName, this.itemType );
				if( i.itemType != EVItemType.evitVarNum )
					return ret;
				if( i.numValue != 0 )
					ret.numValue = this.numValue / i.numValue;
				return ret;
			}
			if( this.itemType == EVItemType.evitVarStr ) {
				VarItem ret = new VarItem( this.progCounter, varName, this.itemType );
				return ret;
			}
			return null;
		}
		/// <summary>
		/// 7 % 3 gives 1; a zero divisor leaves the result at 0, as in Div.
		/// </summary>
		public VarItem Mod( VarItem i ) {
			if( i == null )
				return null;
			if( i.IsError() )
				return i;
			if( this.itemType == EVItemType.evitVarNum ) {
				VarItem ret = new VarItem( this.progCounter, varName, this.itemType );
				if( i.itemType != EVItemType.evitVarNum )
					return ret;
				if( i.numValue != 0 )
					ret.numValue = this.numValue % i.numValue;
				return ret;
			}
			if( this.itemType == EVItemType.evitVarStr ) {
				VarItem ret = new VarItem( this.progCounter, varName, this.itemType );
				return ret;
			}
			return null;
		}

		/// <summary>
		/// Both kinds must match. Numbers are compared with exact double equality and strings with
		/// ordinal string.Equals. Different kinds, or matching kinds that are not values, give 0.
		/// </summary>
		public VarItem Equal( VarItem i ) {
			if( i == null )
				return null;
			if( i.IsError() )
				return i;
			if( this.itemType == i.itemType ) {
				if( this.itemType == EVItemType.evitVarNum ) {
					if( this.numValue == i.numValue ) {
						return Positive();
					} else {
						return Negative();
					}
				}
				if( this.itemType == EVItemType.evitVarStr ) {
					if( string.Equals( this.strValue, i.strValue ) ) {
						return Positive();
					} else {
						return Negative();
					}
				}
			}
			return Negative();
		}
		/// <summary>
		/// Returns 0 when the kinds differ, the same result as for equal values.
		/// </summary>
		public VarItem NotEqual( VarItem i ) {
			if( i == null )
				return null;
			if( i.IsError() )
				return i;
			if( this.itemType == i.itemType ) {
				if( this.itemType == EVItemType.evitVarNum ) {
					if( this.numValue == i.numValue ) {
						return Negative();
					} else {
						return Positive();
					}
				}
				if( this.itemType == EVItemType.evitVarStr ) {
					if( string.Equals( this.strValue, i.strValue ) ) {
						return Negative();
					} else {
						return Positive();
					}
				}
			}
			return Negative();
		}
		/// <summary>
		/// Only number against number can return 1; strings and mixed kinds give 0.
		/// </summary>
		public VarItem Greater( VarItem i ) {
			if( i == null )
				return null;
			if( i.IsError() )
				return i;
			if( this.itemType == i.itemType && this.itemType == EVItemType.evitVarNum ) {
				if( this.numValue > i.numValue ) {
					return Positive();
				} else {
					return Negative();
				}
			}
			return Negative();
		}
		/// <summary>
		/// Same rule as Greater with the comparison reversed.
		/// </summary>
		public VarItem Less( VarItem i ) {
			if( i == null )
				return null;
			if( i.IsError() )
				return i;
			if( this.itemType == i.itemType && this.itemType == EVItemType.evitVarNum ) {
				if( this.numValue < i.numValue ) {
					return Positive();
				} else {
					return Negative();
				}
			}
			return Negative();
		}
		/// <summary>
		/// For two strings it returns 1 only when they are equal, since strings are not ordered
		/// here.
		/// </summary>
		public VarItem GreaterEq( VarItem i ) {
			if( i == null )
				return null;
			if( i.IsError() )
				return i;
			if( this.itemType == i.itemType ) {
				if( this.itemType == EVItemType.evitVarNum ) {
					if( this.numValue >= i.numValue ) {
						return Positive();
					} else {
						return Negative();
					}
				}
				if( this.itemType == EVItemType.evitVarStr ) {
					if( string.Equals( this.strValue, i.strValue ) ) {
						return Positive();
					} else {
						return Negative();
					}
				}
			}
			return Negative();
		}
		/// <summary>
		/// Same rule as GreaterEq with the numeric comparison reversed.
		/// </summary>
		public VarItem LessEq( VarItem i ) {
			if( i == null )
				return null;
			if( i.IsError() )
				return i;
			if( this.itemType == i.itemType ) {
				if( this.itemType == EVItemType.evitVarNum ) {
					if( this.numValue <= i.numValue ) {
						return Positive();
					} else {
						return Negative();
					}
				}
				if( this.itemType == EVItemType.evitVarStr ) {
					if( string.Equals( this.strValue, i.strValue ) ) {
						return Positive();
					} else {
						return Negative();
					}
				}
			}
			return Negative();
		}
		/// <summary>
		/// Truth comes from IsPositive, so non-zero numbers (negatives too) and non-empty strings
		/// are true: -3 and "x" gives 1.
		/// </summary>
		public VarItem LogAnd( VarItem i ) {
			if( i == null )
				return null;
			if( i.IsError() )
				return i;
			// ненулевые варАйтемы - истина
			if( this.IsPositive() && i.IsPositive() )
				return Positive();
			return Negative();
		}
		/// <summary>
		/// 0 or "" gives 0; 0 or "a" gives 1.
		/// </summary>
		public VarItem LogOr( VarItem i ) {
			if( i == null )
				return null;
			if( i.IsError() )
				return i;
			// ненулевые варАйтемы - истина
			if( this.IsPositive() || i.IsPositive() )
				return Positive();
			return Negative();
		}

		/// <summary>
		/// Unlike the operators, this changes the item in place. Same kinds copy both value fields.
		/// A number assigned to a string item becomes its text (3 gives "3"). A string assigned to
		/// a number item, or any other mix, returns false and changes nothing. Null or error input
		/// turns this item into an error.
		/// </summary>
		public bool Assign( VarItem i ) {
			if( i == null ) {
				this.itemType = EVItemType.evitVarError;
				return false;
			}
			if( i.IsError() ) {
				this.itemType = EVItemType.evitVarError;
				// Only the error path copies the program counter, so the error points at the
				// position where it arose.
				this.progCounter = i.progCounter;
				return false;
			}
			if( itemType == i.itemType ) {
				this.numValue = i.numValue;
				this.strValue = i.strValue;
				return true;
			}
			if( itemType == EVItemType.evitVarStr && i.itemType == EVItemType.evitVarNum ) {
				this.strValue = i.numValue.ToString();
				return true;
			}
			return false;
		}

		/// <summary>
		/// Strings count as true when not null and not empty; control signals and markers are
		/// false.
		/// </summary>
		public bool IsPositive() {
			if( this == null )
				return false;
			if( IsError() )
				return false;
			if( itemType == EVItemType.evitVarNum ) {
				if( numValue != 0 )
					return true;
				return false;
			}
			if( itemType == EVItemType.evitVarStr ) {
				if( strValue == null )
					return false;
				if( strValue.Equals( "" ) )
					return false;
				return true;
			}
			return false;
		}

		/// <summary>
		/// True for a plain end, a break and a continue; IsEndBlockSimple below accepts only the
		/// plain end.
		/// </summary>
		public bool IsEndBlock() {
			if( this == null )
				return false;
			if( IsError() )
				return false;
			if( itemType == EVItemType.evitBlockEnd )
				return true;
			if( itemType == EVItemType.evitBlockBreak )
				return true;
			if( itemType == EVItemType.evitBlockContinue )
				return true;
			return false;
		}
		public bool IsEndBlockSimple() {
			if( this == null )
				return false;
			if( IsError() )
				return false;
			if( itemType == EVItemType.evitBlockEnd )
				return true;
			return false;
		}
		/// <summary>
		/// Checks only the online-end signal, which is separate from the block signals.
		/// </summary>
		public bool IsEndOnline() {
			if( this == null )
				return false;
			if( IsError() )
				return false;
			if( itemType == EVItemType.evitOnlineEnd )
				return true;
			return false;
		}
		public bool IsEndBlockBreak() {
			if( this == null )
				return false;
			if( IsError() )
				return false;
			if( itemType == EVItemType.evitBlockBreak )
				return true;
			return false;
		}
		public bool IsEndBlockContinue() {
			if( this == null )
				return false;
			if( IsError() )
				return false;
			if( itemType == EVItemType.evitBlockContinue )
				return true;
			return false;
		}
		/// <summary>
		/// True for numbers and strings only, whatever the table state.
		/// </summary>
		public bool IsValue() {
			if (this == null)
				return false;
			if (IsError())
				return false;
			if (itemType == EVItemType.evitVarNum)
				return true;
			if (itemType == EVItemType.evitVarStr)
				return true;

			return false;
		}
		public bool IsNumber() {
			if (this == null)
				return false;
			if (IsError())
				return false;
			if (itemType == EVItemType.evitVarNum)
				return true;
			return false;
		}
		public bool IsString() {
			if (this == null)
				return false;
			if (IsError())
				return false;
			if (itemType == EVItemType.evitVarStr)
				return true;
			return false;
		}
		/// <summary>
		/// Table state is kept apart from itemType, so a table item also answers IsNumber or
		/// IsString by its element kind.
		/// </summary>
		public bool IsTab() {
			if (this == null)
				return false;
			if (IsError())
				return false;
			return isTable;
		}

		/// <summary>
		/// получить айтем из табло по индексу.
		/// при этом заполнитель будет иметь такой же тип, как this.
		/// Это используется при присваивании типа item[5] = "5",
		/// когда индекс отрицательный или еще не заполнен.
		/// 
		/// Если это табло, возвращаем итем по индексу или итем с нулевым индексом (для отрицательного индекса),
		/// недостающие итемы заполняются пустыми.
		/// 
		/// Если это не табло, возвращаем сам итем.
		/// </summary>
		/// <param name="ndx">  индекс, от 0 </param>
		/// <returns> item по индексу
		/// </returns>
		public VarItem GetFromIndex(int ndx ) {
			if (this == null)
				return null;
			if (IsError())
				return null;
			// On a scalar, any index returns the item itself, so item[5] reaches the same object.
			if (!isTable)
				return this;
			VarItem ret = null;
			int ind = ndx < 0 ? 0 : ndx; // ограничение, если индекс по каким-то причинам получился отрицательный, сделал его корректным
			// Pads until Count is ind + 1: on an empty table, index 2 adds three empty items and
			// returns the third.
			while (table.Count < ind + 1) {
				// The padding kind follows the owner's itemType; for any other kind the method
				// returns null before adding anything.
				if (itemType == EVItemType.evitVarNum)
					ret = VarItem.EmptyNum();
				else if (itemType == EVItemType.evitVarStr)
					ret = VarItem.EmptyStr();
				else
					return null;
				// Padded items take the owner's name.
				ret.varName = varName;
				table.Add(ret);
			}
			// The returned element lives in the table, so an Assign on it changes the table's
			// contents.
			return table[ind];
		}
		
		/// <summary>
		/// из одиночного итема делает переменную, которая может быть списком однородных элементов.
		/// при этом изменяются только свойства самого итема, все остальное - без изменения.
		/// </summary>
		/// <returns></returns>
		public bool SetAsTab() {
			if (this == null)
				return false;
			if (IsError())
				return false;
			if (isTable)
				return true;
			// The current scalar value and kind stay as they were; only the empty list is added.
			table = new List<VarItem>();
			isTable = true;
			return true;
		}
		public bool ClearTab() {
			if (this == null)
				return false;
			if (IsError())
				return false;
			if (!isTable)
				return false;
			// Drops all elements; the call returns false when the item was not a table.
			table.Clear();
			table = null;
			isTable = false;
			return true;
		}
		#endregion

	}
}
