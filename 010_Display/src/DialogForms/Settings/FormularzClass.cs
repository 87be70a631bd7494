using System;

namespace Display.DialogForms.Settings
{
    /// <summary>
    /// Information about the active form, serialized with the rest of SystemInfoClass; nothing
    /// reads any detail of it yet.
    /// </summary>
    [Serializable]
    public class FormularzClass
    {
    }
}
