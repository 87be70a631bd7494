/*
 * Shows a dictionary of keys and display texts as a drop-down inside a labelled KBControl, and can
 * bind the selected key to a property of another object. BindListWithTranslation fills the list,
 * binds EditValue and remembers the target object and member. SetNewTranslation uses those
 * remembered values to rebind with a new dictionary. Edits in the drop-down are passed on as
 * property-change notifications for TextValue and EditValue. Translate replaces the list with
 * translated enum names when the selected value, or else the first listed key, is an enum.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Windows.Forms;

namespace MiroVex
{
    using taldaNia;
    using Static;

    public class KBComboControl : KBControl
    {
        /// <summary>
        /// Static, so the width is shared by every instance; Values uses it for the single display
        /// column.
        /// </summary>
        public static int ListWidth = 300;

        private DevExpress.XtraEditors.LookUpEdit lookUpEdit1;

        private string _member = string.Empty;

        private object _object = null;

        private System.ComponentModel.IContainer components = null;

        public KBComboControl()
        {
            InitializeComponent();
            LookUpBox.Width = KBWidth;
            _control = lookUpEdit1;
            // Forwards the editor's own change events, so bindings on TextValue and EditValue see
            // edits made in the drop-down.
            lookUpEdit1.TextChanged += (s, e) => this.NotifyPropertyChanged(MemberName.GetMemberName<KBComboControl>(this, x => x.TextValue));
            lookUpEdit1.EditValueChanged += (s, e) => this.NotifyPropertyChanged(MemberName.GetMemberName<KBComboControl>(this, x => x.EditValue));
        }

        public DevExpress.XtraEditors.LookUpEdit LookUpBox
        {
            get { return lookUpEdit1; }
        }

        [System.ComponentModel.Bindable(true)]
        public object EditValue
        {
            get { return LookUpBox.EditValue; }
            set { LookUpBox.EditValue = value; }
        }

        [System.ComponentModel.Bindable(true)]
        public string TextValue
        {
            get { return LookUpBox.Text; }
            set { LookUpBox.Text = value; }
        }

        public void BindListWithTranslation<T>(string member, object obj, Dictionary<T, string> translations, ConvertEventHandler format = null, ConvertEventHandler parse = null)
        {
            // Returns without touching existing bindings, so a null object or blank member leaves
            // the control as it was.
            if (obj == null || string.IsNullOrWhiteSpace(member))
                return;
            // Windows Forms rejects a second binding on the same property, so old bindings are
            // cleared before EditValue is bound again.
            LookUpBox.DataBindings.Clear();

            Binding b;
            b = new Binding(LookUpBox.GetMemberName(x => x.EditValue), obj, member, false, DataSourceUpdateMode.OnPropertyChanged);
            if (parse != null)
                b.Parse += parse;
            if (format != null)
                b.Format += format;
            Values(translations);
            LookUpBox.DataBindings.Add(b);
            _member = member;
            _object = obj;
        }

        /// <summary>
        /// A dictionary enumerates as KeyValuePair items, so "Key" serves as the value member and
        /// "Value" as the display text; a null dictionary becomes an empty list.
        /// </summary>
        public void Values<T>(Dictionary<T, string> translations)
        {
            if (translations == null)
                translations = new Dictionary<T, string>();
            // With this set, assigning an EditValue whose type differs from the key type raises an
            // exception.
            lookUpEdit1.Properties.ThrowExceptionOnInvalidLookUpEditValueType = true;
            lookUpEdit1.Properties.DataSource = translations;
            lookUpEdit1.Properties.DisplayMember = "Value";
            lookUpEdit1.Properties.ValueMember = "Key";
            lookUpEdit1.Properties.Columns.Clear();
            lookUpEdit1.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Value", ListWidth));
            lookUpEdit1.Properties.ShowHeader = false;
        }

        /// <summary>
        /// Does nothing until BindListWithTranslation has succeeded once; no format or parse
        /// handlers are passed to the rebind.
        /// </summary>
        public void SetNewTranslation<T>(Dictionary<T, string> dict)
        {
            if (_object == null || string.IsNullOrWhiteSpace(_member))
                return;
            this.BindListWithTranslation<T>(_member, _object, dict);
        }

        public object DataSource
        {
            get { return lookUpEdit1.Properties.DataSource; }
        }

        [CustomTranslation]
        public override void Translate(ITranslatable item, KBControl control, string section, string key, string def)
        {
            base.Translate(item, control, section, key, def);
            // Type choice: the current value's type; if there is none, the key in row 0 of the
            // list; if the list is empty, object, which is not an enum, so the method returns.
            Type t = typeof(object);
            if (EditValue == null)
            {
                object o = LookUpBox.Properties.GetDataSourceValue("Key", 0);
                if (o != null)
                    t = o.GetType();
            }
            else
                t = EditValue.GetType();
            if (!t.IsEnum)
                return;
            Values((Dictionary<object, string>)item.TranslateEnum(t, null));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lookUpEdit1 = new DevExpress.XtraEditors.LookUpEdit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.labelControl1.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.labelControl1.Size = new System.Drawing.Size(100, 20);
            // 
            // lookUpEdit1
            // 
            this.lookUpEdit1.Dock = System.Windows.Forms.DockStyle.Right;
            this.lookUpEdit1.Location = new System.Drawing.Point(100, 0);
            this.lookUpEdit1.Name = "lookUpEdit1";
            this.lookUpEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit1.Properties.NullText = "---";
            this.lookUpEdit1.Size = new System.Drawing.Size(150, 20);
            this.lookUpEdit1.TabIndex = 1;
            // 
            // KBComboControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lookUpEdit1);
            this.MinimumSize = new System.Drawing.Size(70, 20);
            this.Name = "KBComboControl";
            this.Controls.SetChildIndex(this.lookUpEdit1, 0);
            this.Controls.SetChildIndex(this.labelControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit1.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
