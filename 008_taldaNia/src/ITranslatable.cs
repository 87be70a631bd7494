namespace taldaNia {
    /// <summary>
    /// Raised when an object gets another dictionary.
    /// </summary>
    public delegate void OnSlownikChange(ITranslatable sender, Lang dictionary);

    /// <summary>
    /// An object whose texts are looked up in a dictionary, under its own section.
    /// </summary>
    public interface ITranslatable {
        Lang Slownik { get; set; }
        string SlownikSection { get; }
        event OnSlownikChange SlownikChanged;
    }
}
