using System;
using System.Collections.Generic;
using System.Drawing;

namespace Pue7
{
    /// <summary>
    /// Fills the catalog with its records; called each time the catalog is built.
    /// </summary>
    public delegate void CatalogPerformRecordsList(StdCatalog catalog);

    /// <summary>
    /// Returns true when the action was handled (for exit: the catalog stays open).
    /// </summary>
    public delegate bool CatalogActionDelegate(ECatalogActions action);

    /// <summary>
    /// Menu catalog whose records are added by PerformRecordList handlers when it is built. As a
    /// record of its parent catalog it opens itself.
    /// </summary>
    public class StdCatalog : ICatalog
    {
        private readonly List<IRecord> records = new List<IRecord>();
        /// <summary>The title as Etxt (_invalid when given as text).</summary>
        public readonly Etxt name;
        /// <summary>The title given as text (null when given as Etxt); records show it as their folder.</summary>
        public string nameString;
        private readonly ECatalogActions actions;
        private readonly Image image;
        private readonly string value;
        private bool built;
        private bool enabled = true;
        private Color color = Color.Empty;

        public event CatalogPerformRecordsList PerformRecordList;
        public event CatalogActionDelegate ActionEvent;

        public StdCatalog(Etxt name)
            : this(name, ECatalogActions.Empty, name)
        { }

        public StdCatalog(Etxt name, ECatalogActions actions)
            : this(name, actions, name)
        { }

        public StdCatalog(Etxt name, ECatalogActions actions, Etxt image)
        {
            this.name = name;
            this.actions = actions;
            this.image = Pue7Util.GetImage(image);
            ImagesSize = EItemSize.Small;
        }

        public StdCatalog(string name, ECatalogActions actions, Etxt image)
            : this(Etxt._invalid, actions, image)
        {
            nameString = name;
        }

        public StdCatalog(string name, Etxt image)
            : this(name, ECatalogActions.Empty, image)
        { }

        /// <summary>
        /// value is shown beside the title when the catalog is a record of its parent.
        /// </summary>
        public StdCatalog(string name, string value, ECatalogActions actions, Etxt image)
            : this(name, actions, image)
        {
            this.value = value;
        }

        /// <summary>A number the creator keeps with the catalog (e.g. which configuration it edits).</summary>
        public int AdditionalIndex { get; set; }

        public EItemSize ImagesSize { get; set; }

        public ECatalogActions CatalogActions
        {
            get { return actions; }
        }

        public void Add(IRecord record)
        {
            records.Add(record);
        }

        public void Clear()
        {
            records.Clear();
        }

        /// <summary>
        /// Drops the records and asks the PerformRecordList handlers for them again; a catalog
        /// filled by Add alone (no handler) keeps its records.
        /// </summary>
        public void Rebuild()
        {
            built = true;
            if (PerformRecordList == null)
                return;
            records.Clear();
            PerformRecordList(this);
        }

        public IRecord this[int index]
        {
            get
            {
                if (!built)
                    Rebuild();
                return index >= 0 && index < records.Count ? records[index] : null;
            }
        }

        public int Count
        {
            get
            {
                if (!built)
                    Rebuild();
                return records.Count;
            }
        }

        /// <summary>
        /// Runs every ActionEvent handler; true when any of them handled the action.
        /// </summary>
        public virtual bool Action(ECatalogActions action)
        {
            bool handled = false;
            if (ActionEvent != null)
            {
                foreach (CatalogActionDelegate handler in ActionEvent.GetInvocationList())
                    handled |= handler(action);
            }
            return handled;
        }

        #region IRecord: the catalog as a record of its parent

        public string GetName(int index)
        {
            return nameString ?? Txt.Get(name);
        }

        public string GetIndexName(int index) { return null; }

        public string GetValue(int index) { return value; }

        public uint GetId(int idx) { return 0; }

        public bool IsEnabled { get { return enabled; } set { enabled = value; } }

        public Color ItemColor { get { return color; } set { color = value; } }

        public Image GetImage(int index) { return image; }

        public Image GetImageValue(int index) { return null; }

        /// <summary>
        /// Open builds the catalog anew and shows it.
        /// </summary>
        public bool Action(ERecordActions action, int index)
        {
            if (action == ERecordActions.Open)
            {
                Rebuild();
                FormParMenu.OpenMenu(this);
            }
            return false;
        }

        public ERecordActions RecordActions { get { return ERecordActions.Open; } }

        public ERecordActions DefaultRecordAction { get { return ERecordActions.Open; } }

        public Color SpecialColor(int index) { return Color.Empty; }

        #endregion
    }
}
