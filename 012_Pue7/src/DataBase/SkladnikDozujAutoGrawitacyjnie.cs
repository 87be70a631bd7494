namespace Pue7.DataBase
{
    /// <summary>
    /// Automatic dosing step for gravity feeders: it doses as SkladnikDozujAuto does, through the
    /// dosing module's outputs, and while it runs the dosing mode leaves the outputs to it.
    /// </summary>
    class SkladnikDozujAutoGrawitacyjnie : SkladnikDozujAuto
    {
        public SkladnikDozujAutoGrawitacyjnie(DozownikPlatformy platforma) : base(SkladnikTyp.DozujAutoGrawitacyjnie, platforma) { }

        public override bool Equals(Skladnik skl)
        {
            return skl is SkladnikDozujAutoGrawitacyjnie && base.Equals(skl);
        }

        public override string ShortName { get { return "DG"; } }
    }
}
