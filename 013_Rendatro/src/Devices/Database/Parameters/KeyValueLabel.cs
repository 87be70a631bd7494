/*
 * Pairs an Etxt key with a label that FileReaderLangSingleton looks up whenever a non-default key
 * is assigned; ToString gives that label, or an empty string.
 */
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace Rendatro.Devices.Database.Parameters
{
    public class KeyValueLabel
    {
        private Etxt eTxt;
        private string label;
        public string Label
        {
            get => this.label;
            private set => this.label = value;
        }

        public Etxt ETXT
        {
            get => this.eTxt;
            set
            {
                this.eTxt = value;
                // Assigning Etxt.DEFAULT stores the key but keeps whatever label was set before.
                if (value != Etxt.DEFAULT)
                    this.Label = FileReaderLangSingleton.Instance.GetString(value);
            }
        }
        public override string ToString() => string.IsNullOrEmpty(this.Label) ? string.Empty : this.Label;
    }
}
