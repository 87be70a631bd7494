    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;
using Pue7.MultiDeviceCommunication;
namespace Pue7 {
    public delegate void VoidVoidDelegate();

    /// <summary>
    /// Class for remote Server to get Picture and to execute commands, with one result
    /// </summary>
    public interface IRemoteConfig {
        /// <summary>
        /// Sets value of object with var text (named as variable text) with predefined sub text  pos len
        /// </summary>
        /// <param name="var">char array filled with values known to client and server</param>
        /// <param name="pos">pos of sub var int var[pos]</param>
        /// <param name="value">to be changed</param>
        bool SetValueByVarName(string[] var, int pos, string value);
        /// <summary>
        /// asks for a simple string of data - bmp format by default
        /// </summary>
        /// <param name="act">can be: bmp, bigbmp (more bits)</param>
        string GetValuesByVarName(string act);
    }
    /// <summary>
    /// One visible row of a record list; Refresh redraws it from the record entry at the given
    /// index.
    /// </summary>
    public interface IRecordItem {
        void Refresh(IRecord record, int index);
        void SetEnabled(bool value);
        Point PointToScreen(Point p);
        string labelName { get; set; }
        string labelValue { get; set; }
        void UnPress();
    }
    public delegate string ValueNameDelegate(int index);
    /// <summary>
    /// Returns whether the action was handled for the item at the given index.
    /// </summary>
    public delegate bool RecordActionDelegate(ERecordActions action, int index);

    /// <summary>
    /// Catalog of Record - pm or anything else that can be simply represented by catalog of item showing text+value
    /// </summary>
    public interface ICatalog : IRecord {
        /// <summary>
        /// Items are indexed from zero up to Count minus one.
        /// </summary>
        IRecord this[int index] { get;  }
        int Count { get;  }
        /// <summary>
        /// gets bool result of action
        /// </summary>
        bool Action(ECatalogActions action);
		ECatalogActions CatalogActions { get ; }
        EItemSize ImagesSize { get; }
    }
    /// <summary>
    /// basic interface showing for the form important parameters
    /// </summary>
    public interface IRecord {
        String GetName(int index);
        String GetIndexName(int index);
        String GetValue(int index);
        UInt32 GetId(int idx);
        bool IsEnabled { get; set; }
        System.Drawing.Color ItemColor  { get; set; }
        Image GetImage(int index);
        Image GetImageValue(int index);
        bool Action(ERecordActions action, int index);
        ERecordActions RecordActions { get; }
        ERecordActions DefaultRecordAction { get; }
        Color SpecialColor(int index);
    }

    public interface IDoubleArrayItem {
        Etxt getName();
        double getValue();
        void setValue(double value);
        string AdditionalText();
    }
    public interface INoYesItem {
        Etxt getName();
        /// <summary>
        /// The master flag picks which of two stored settings is read or written.
        /// </summary>
        ENoYes getNoYes(bool master);
        Etxt getImage();
        void setNoYes(ENoYes value, bool master);
    }
    public interface IERecordTypeItem {
        Etxt getName();
        ERecordType getType();
        Etxt getImage();
        void setType(ERecordType value);
    }
    public interface IScriptAccess {
        VarItem GetValueByVarName(string vname);
        VarItem GetValueByIndex(string index);
        bool SetValueByIndex(string index, VarItem value);
        VarItem CallFunctByIndex(string index, List<VarItem> parList);
        /// <summary>
        /// isFunct is passed by ref so the lookup can report whether the name is a function and not
        /// a variable.
        /// </summary>
        string GetScriptIndex(string name, ref bool isFunct);
    }
    public interface IEnumEdit
    {
        string ToString(uint index);
        string[] GetStrings();
        string[] GetValues();
        string[] GetImages();
    }
    public interface IEnumEdit<T> : IEnumEdit
    {
        /// <summary>
        /// Convert maps between the enum value and its stored number; ConvertFromListIndex maps a
        /// position in the list from GetStrings, which need not equal the stored number.
        /// </summary>
        uint Convert(T value);
        T Convert(uint value);
        T ConvertFromListIndex(uint value);
        string ToString(T value);
        string GetAdditionalString(T value);
    }

    /// <summary>
    /// called when one of the form decided to save value - disables buttons etc.
    /// </summary>
    public interface IStoringParametersDevice {
        bool SaveChanges();
        bool DiscardChanges();
        bool ParamsNotSavedInFRAM();
        void ParametersChanged();
        /// <summary>
        /// odblokowanie zablokowania fabryki...
        /// </summary>
        bool UnlockFabric();
        bool LockFabric();
    }
    public interface IImportExport {
        bool Import(BinaryReader rd);
        void Export(BinaryWriter wr);
    }
    public interface IImportExportLDB {
        bool Import(string fileName);
        bool Export();
        string ExImFileName { get; }
    }

    public interface IEditableParametersWeighingModule {
        /// <summary>
        /// When the check fails, offset tells which parameter is wrong.
        /// </summary>
        bool CheckParams(out int offset);
        bool DiscardChanges();
    }
    public interface IByteEditableParametersWeighingModule : IEditableParametersWeighingModule {
        /// <summary>
        /// Setters return false when the value is refused for that index.
        /// </summary>
        byte GetByteParam(int index);
        bool SetByteParam(int index, byte data);
    }
    public interface IIntEditableParametersWeighingModule : IEditableParametersWeighingModule {
        int GetIntParam(int index);
        bool SetIntParam(int index, int data);
    }
    public interface IFloatEditableParametersWeighingModule : IEditableParametersWeighingModule {
        float GetFloatParam(int index);
        bool SetFloatParam(int index, float data);
    }
    public interface IDoubleEditableParametersWeighingModule : IEditableParametersWeighingModule {
        double GetDoubleParam(int index);
        bool SetDoubleParam(int index, double data);
    }
    public interface ILeveledWeighingModule {
        /// <summary>
        /// Nullable because a module may have no level reading to give.
        /// </summary>
        Level? GetLevel();
        NozkiRegulacyjneRodzaj LevelRegulationType { get; }
    }

}
