/*
 * Defines a dosing step with no settings of its own that tares the platform's module. It writes
 * and reads no binary data, offers no record catalog, and counts as equal to any other step of the
 * same class.
 */
using System.IO;
using ResourcesDLL.Properties;
using System.Drawing;
using Pue7.MultiDeviceCommunication;

namespace Pue7.DataBase
{
   class SkladnikTaruj : Skladnik
   {
      public SkladnikTaruj(DozownikPlatformy platforma) :
         base(SkladnikTyp.ActionTarring, platforma)
      {
      }

      #region Equals
      /// <summary>
      /// With no fields to compare, the class alone decides equality.
      /// </summary>
      public override bool Equals(Skladnik skl)
      {
         return skl is SkladnikTaruj;
      }
      #endregion

      #region GetImage
      public override Image GetImage(int index)
      {
         return Resources.ActionTarring;
      }
      #endregion

      #region ShortName
      public override string ShortName
      {
         get { return "T"; }
      }
      #endregion

      #region WtiteToBinaryWriter
      protected override void WriteToBinaryWriter(BinaryWriter writer)
      {
      
      }
      #endregion

      #region InitializeFromBinaryReader
      protected override void InitializeFromBinaryReader(BinaryReader reader, int readedVersion)
      {

      }
      #endregion

      #region PerformRecordList
      public override StdCatalog PerformRecordList(EPermission permission, int platformIndex)
      {
         return null;
      }
      #endregion

      #region Execute
      /// <summary>
      /// Calls TarringAndCheck repeatedly until it reports EZerTarStatus.OK. If state.Abort is set
      /// first, the method returns without a successful tare.
      /// </summary>
      public override void Execute(DozownikPlatformyState state)
      {
          while (false == state.Abort)
          {
              if (state.module.TarringAndCheck() == EZerTarStatus.OK)
                  break;
          }
      }
      #endregion
   }
}
