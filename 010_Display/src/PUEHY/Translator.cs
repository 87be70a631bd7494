namespace Display.PUEHY
{
    /// <summary>
    /// Holder of the caption resource type that the parameter attributes of the PUE HY
    /// configuration classes name (typeof(Translator.Tekst)); the captions themselves are looked
    /// up by their key through the translation dictionary.
    /// </summary>
    public static class Translator
    {
        public static class Tekst
        {
        }
    }
}
