namespace Updater
{
    /// <summary>
    /// Selects the job the tool runs; the trailing notes on members describe each one.
    /// </summary>
    public enum EActions
    {
        Update,         //Pobrane - main process(update) - (sprawdzenie/backup/unzip/update)

        UpdateAllAlone, //Pobrane - main process (update) - nowy process (all-alone) - (sprawdzenie/backup/unzip/update)

        Download,       //Wstawka
        UnZip,          //Wstawka

        Backup,
        Restore,         //Przywrócenie kopii bezpieczeństwa

        /// <summary>
        /// Only shows a page; no files are changed.
        /// </summary>
        ShowHtml        //Tylko wyświetlenie strony
    }
}
