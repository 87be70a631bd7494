/*
 * A settings catalog that holds parameter records for an editable weighing device. When the user
 * leaves it, it asks the device to check its parameters. If a parameter is invalid, it asks the
 * user whether to leave anyway. If the user agrees, it discards the device's changes and lets the
 * base catalog handle the exit.
 */
using System;
using System.Windows.Forms;

namespace Pue7
{
    public class ParametersCatalog
        : StdCatalog
    {
        private IEditableParametersWeighingModule device; 
        
        public ParametersCatalog(Etxt name) 
            :this( name, ECatalogActions.Empty, name ) 
        { }
        
        public ParametersCatalog(Etxt name, ECatalogActions actions) 
            :this( name, actions, name )
        {}

        public ParametersCatalog(Etxt name, ECatalogActions actions, Etxt image)
            : base( name, actions, image )
        { }

        public ParametersCatalog(string name, ECatalogActions actions, Etxt image)
            : base(name, actions, image)
        { }

        public IEditableParametersWeighingModule Device
        {
            get { return device; }
            set { device = value; }
        }

        public override bool Action(ECatalogActions action)
        {
            if (action == ECatalogActions.CatActionExit)
            {
                try
                {
                    int index;
                    // A null device skips the check, so exit goes straight to the base catalog.
                    if (device != null && !device.CheckParams(out index))
                    {
                        // Used when no record's OffsetIndex matches; for example, index 5 shows
                        // "adress=5".
                        string catName = "adress=" + index;
                        for (int i = 0; i < Count; i++)
                        {
                            ParametersRecord<IEditableParametersWeighingModule> irec = this[i] as ParametersRecord<IEditableParametersWeighingModule>;
                            if (irec != null && index == irec.OffsetIndex)
                            {
                                catName = irec.GetName(i);
                                break;
                            }
                        }
                        // Unless the user picks OK, returning true here keeps the exit from
                        // reaching base.Action.
                        if (Pue7MessageBox.Show(Txt.Get(Etxt.msgBladWParametrze) +" \""+ catName + "\"\r\n" + Txt.Get(Etxt.msgCzyMimoWszystkoChceszOpuscicMenu), MessageBoxButtons.OKCancel) != DialogResult.OK)
                            return true;
                        // Changes are dropped only after the user confirms leaving with an invalid
                        // parameter.
                        device.DiscardChanges();                        
                    }
                }
                catch (System.IO.IOException)
                {
                }
            }

            // An IOException thrown during the check is swallowed, so exit still falls through to
            // here.
            return base.Action(action);
        }   
    }
}
