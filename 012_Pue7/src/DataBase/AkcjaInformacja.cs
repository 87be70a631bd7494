/*
 * Defines an information step of a traceability sequence that holds a title, a text, an icon and a
 * button choice. The fields are saved and loaded in one fixed binary order, edited through a
 * catalog whose delegates write into them by ref, and compared field by field. Executing the step
 * shows a message box on the form's UI thread and aborts the sequence unless the answer is OK.
 */
using System.Windows.Forms;
using System.IO;
using ResourcesDLL.Properties;
using System.Drawing;
using Pue7.DataBase;


namespace Pue7.DataBase
{
    class AkcjaInformacja : Akcja
    {
        /// <summary>
        /// Stored as a ushort in the binary form, so only values 0..65535 come back unchanged after
        /// a write and read.
        /// </summary>
        private int time;
        private string opis = "";
        private string nazwa = "";
        Pue7MessageBox.MessagoBoxImage infoImage;
        WorkMode.Pue7MessageBoxButtons buttons;

        public AkcjaInformacja(Traceability traceability)
            : base(AkcjaTyp.Informacja, traceability)
        {
        }

        /// <summary>
        /// Equal only to another AkcjaInformacja with the same five fields; any other Akcja type,
        /// or null, gives false.
        /// </summary>
        public override bool Equals(Akcja akcja)
        {
            AkcjaInformacja wzorzec = akcja as AkcjaInformacja;
            if (wzorzec == null)
                return false;

            return    this.time == wzorzec.time
                   && this.opis == wzorzec.opis
                   && this.nazwa == wzorzec.nazwa
                   && this.infoImage == wzorzec.infoImage
                   && this.buttons == wzorzec.buttons;
        }

        /// <summary>
        /// The index is ignored, so every column shows the title.
        /// </summary>
        public override string GetValue(int index)
        {
            return nazwa;
        }

        private delegate object InvokeDelegate();

        public override Image GetImage(int index)
        {
            // The default label shares the information branch, so a byte read from the stream that
            // matches none of the three listed members shows the information icon.
            switch (infoImage)
            {
                default:
                case Pue7MessageBox.MessagoBoxImage.information:
                    return Resources.image_infoWhite;

                case Pue7MessageBox.MessagoBoxImage.error:
                    return Resources.image_errorWhite;

                case Pue7MessageBox.MessagoBoxImage.warning:
                    return Resources.image_warningWhite;
            }
        }

        public override string ShortName
        {
            get { return "TI"; }
        }

        protected override void WriteToBinaryWriter(BinaryWriter writer)
        {
            // Field order and widths here must match InitializeFromBinaryReader exactly: a ushort,
            // two strings, then two bytes.
            writer.Write((ushort)time);
            writer.Write(opis);
            writer.Write(nazwa);
            writer.Write((byte)infoImage);
            writer.Write((byte)buttons);
        }

        protected override void InitializeFromBinaryReader(BinaryReader reader, int readedVersion)
        {
            // Reads back in the write order; readedVersion is not consulted, so every stored
            // version must use this layout.
            time = reader.ReadUInt16();
            opis = reader.ReadString();
            nazwa = reader.ReadString();
            infoImage = (Pue7MessageBox.MessagoBoxImage)reader.ReadByte();
            buttons = (WorkMode.Pue7MessageBoxButtons)reader.ReadByte();
        }

        public override StdCatalog PerformRecordList(EPermission permission)
        {
            StdCatalog catalog = new StdCatalog(Etxt.enumInformacja);
            // Each anonymous delegate passes a field by ref to Record<T>.Edit, so edits made
            // through the catalog write straight into this action's fields.
            catalog.Add(new RecordString(Etxt.uniwNazwa, Txt.Get(Etxt.enumInformacja), delegate(string d, bool w) { return Record<string>.Edit(d, w, ref nazwa); }, permission));
            catalog.Add(new RecordString(Etxt.uniwOpis, Txt.Get(Etxt.enumInformacja), delegate(string d, bool w) { return Record<string>.Edit(d, w, ref opis); }, permission));
            catalog.Add(new RecordEnum2<Pue7MessageBox.MessagoBoxImage>(Etxt.uniwGrafika, catalog.nameString, Pue7MessageBox.MessagoBoxImageE.I, delegate(Pue7MessageBox.MessagoBoxImage d, bool w) { return Record<Pue7MessageBox.MessagoBoxImage>.Edit(d, w, ref infoImage); }, permission));
            catalog.Add(new RecordEnum2<WorkMode.Pue7MessageBoxButtons>(Etxt.uniwPrzycisk, catalog.nameString, WorkMode.Pue7MessageBoxButtonsE.I, delegate(WorkMode.Pue7MessageBoxButtons d, bool w) { return Record<WorkMode.Pue7MessageBoxButtons>.Edit(d, w, ref buttons); }, permission));
            return catalog;
        }

        private MessageBoxButtons GetButtons()
        {
            // Only the ok choice maps to a single OK button; every other value gives OK and
            // Cancel.
            if (buttons == WorkMode.Pue7MessageBoxButtons.ok)
                return MessageBoxButtons.OK;

            return MessageBoxButtons.OKCancel;
        }

        public override void Execute(WorkMode.TraceabilityState state)
        {
            MessageBoxButtons buttons = GetButtons();
            FormBase form = FormBase.Instance;

            // The dialog is marshalled to the form's UI thread with Invoke, and it is shown only
            // when Execute runs on another thread.
            if (form.InvokeRequired)
            {
                DialogResult d = (DialogResult)FormBase.Instance.Invoke(new InvokeDelegate(delegate { return Pue7MessageBox.Show(nazwa, opis, buttons, infoImage); }));
                // Any result other than OK, such as Cancel or closing the box, sets Abort on the
                // shared state.
                if (d != DialogResult.OK)
                    state.Abort = true;
            }
        }
    }
}
