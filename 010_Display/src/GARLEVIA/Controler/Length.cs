namespace Display.GARLEVIA.Controler
{
    /// <summary>
    /// Field counts and positions in the ';'-separated connection string and in the terminal's
    /// replies, as GARLEVIA_Device reads them (Length.One.ToInt() is 1).
    /// </summary>
    public enum Length
    {
        One = 1,
        Two = 2,
        Three = 3
    }

    public static class LengthExt
    {
        public static int ToInt(this Length length)
        {
            return (int)length;
        }
    }
}
