/*
 * Two editors that convert the traceability enums to uint and back and pass their display texts to
 * EnumEdit. Each is reached through a shared static instance I, created by its static field
 * initializer.
 */
namespace Pue7.DataBase
{
    /// <summary>
    /// Klasa pomocnicza: SelectableTraceabilityTypes (what a traceability step sets)
    /// </summary>
    public class SelectableTraceabilityTypesE : EnumEdit<SelectableTraceabilityTypes>
    {
        public static SelectableTraceabilityTypesE I = new SelectableTraceabilityTypesE();

        /// <summary>
        /// Nine display texts are passed to the base editor.
        /// </summary>
        public SelectableTraceabilityTypesE()
            : base(new Etxt[]{
                Etxt.enumTowar,
                Etxt.uniwKontrahent,
                Etxt.uniwOpakowanie,
                Etxt.uniwMagazynZrodlowy,
                Etxt.uniwMagazynDocelowy,
                Etxt.uniwNrSerii,
                Etxt.uniwNrPartii,
                Etxt.uniwZmiennaUniwersalna,
                Etxt.uniwZmiennaDodatkowa
                })
        { }

        public override SelectableTraceabilityTypes Convert(uint value)
        {
            // A plain cast with no check, so a number with no named member still becomes an enum
            // value.
            return (SelectableTraceabilityTypes)value;
        }

        public override uint Convert(SelectableTraceabilityTypes value)
        {
            return (uint)value;
        }
    }

    /// <summary>
    /// Klasa pomocnicza: ListDataBaseTypes (which database a traceability step selects from)
    /// </summary>
    public class ListDataBaseTypesE : EnumEdit<ListDataBaseTypes>
    {
        public static ListDataBaseTypesE I = new ListDataBaseTypesE();

        /// <summary>
        /// Seven display texts, for the databases a traceability step can list from.
        /// </summary>
        public ListDataBaseTypesE()
            : base(new Etxt[]{
                Etxt.enumTowar,
                Etxt.uniwOperator,
                Etxt.uniwKontrahent,
                Etxt.uniwOpakowanie,
                Etxt.uniwMagazynZrodlowy,
                Etxt.uniwMagazynDocelowy,
                Etxt.uniwZmiennaDodatkowa
                })
        { }

        public override ListDataBaseTypes Convert(uint value)
        {
            // Cast both ways, like the other editor, with no range check.
            return (ListDataBaseTypes)value;
        }

        public override uint Convert(ListDataBaseTypes value)
        {
            return (uint)value;
        }
    }
}
