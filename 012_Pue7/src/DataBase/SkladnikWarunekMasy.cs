/*
 * Defines a dosing step that waits until the platform's mass meets a threshold condition. Three
 * settings (threshold, net or gross choice, and comparison) are saved and loaded as a double and
 * two bytes. GetValue shows them as text, and the record catalog edits them through lambdas that
 * write straight into the fields. Execute polls the module's measurement every 100 ms until the
 * condition holds or the state is aborted. The nested EnumEdit classes map both enums to and from
 * uint for the editors, each through a shared static instance.
 */
using System;
using System.IO;
using ResourcesDLL.Properties;
using System.Drawing;
using Pue7.MultiDeviceCommunication;
using System.Threading;

namespace Pue7.DataBase
{
   class SkladnikWarunekMasy : Skladnik
   {
      /// <summary>
      /// Typ masy netto/brutto
      /// </summary>
      public enum ETypMasy : byte
      {
         Netto,
         Brutto
      }

      /// <summary>
      /// Warunek
      /// </summary>
      public enum EWarunek : byte
      {
         WiekszyRowny, 
         Mniejszy
      }

      public SkladnikWarunekMasy(DozownikPlatformy platforma) :
         base(SkladnikTyp.WarunekMasy, platforma)
      {
      }

      private double prog;
      private ETypMasy typ;
      private EWarunek warunek;

      #region Equals
      public override bool Equals(Skladnik skl)
      {
         SkladnikWarunekMasy s = skl as SkladnikWarunekMasy;
         if (null == s)
            return false;

         // The threshold is compared as an exact double, so two steps are equal only when all
         // three stored settings match exactly.
         return prog == s.prog && typ == s.typ && warunek == s.warunek;
      }
      #endregion

      #region GetValue
      public override string GetValue(int index)
      {
         // A byte value of 0 selects the first label (Netto, WiekszyRowny), and any other value
         // selects the second. For example, Brutto, Mniejszy and prog 5 give the Brutto and
         // Mniejszy texts followed by 5.
         return string.Format("{0} {1} {2}",
                              Txt.Get((Etxt)((byte)typ == 0 ? Etxt.enumNetto : Etxt.enumBrutto)),
                              Txt.Get((Etxt)((byte)warunek == 0 ? Etxt.enumWiekszyRowny : Etxt.enumMniejszy)),
                              prog);
      }
      #endregion

      #region GetImage
      public override Image GetImage(int index)
      {
         return Resources.enumWarunekMasy;
      }
      #endregion

      #region ShortName
      public override string ShortName
      {
         get { return "CM"; }
      }
      #endregion

      #region WtiteToBinaryWriter
      protected override void WriteToBinaryWriter(BinaryWriter writer)
      {
         // The field order must match InitializeFromBinaryReader: the double first, then the typ
         // byte, then the warunek byte.
         writer.Write(prog);
         writer.Write((byte)typ);
         writer.Write((byte)warunek);
      }
      #endregion

      #region InitializeFromBinaryReader
      protected override void InitializeFromBinaryReader(BinaryReader reader, int readedVersion)
      {
         // readedVersion is not consulted, so the same layout is read for every version.
         prog = reader.ReadDouble();
         typ = (ETypMasy)reader.ReadByte();
         warunek = (EWarunek)reader.ReadByte();
      }
      #endregion

      #region PerformRecordList
      public override StdCatalog PerformRecordList(EPermission permission, int platformIndex)
      {
         StdCatalog cat = new StdCatalog(Etxt.enumWarunekMasy);

         // Each Record<T>.Edit call receives the field by ref, so an edit in the catalog changes
         // this step's setting directly.
         cat.Add(new RecordDouble(Etxt.uniwProg,
                                  new GetSetData<double>((double d, bool w) => { return Record<double>.Edit(d, w, ref prog); }),
                                  permission));

         cat.Add(new RecordEnum2<ETypMasy>(Etxt.enumMasa,
                                           ETypMasyE.I,
                                           new GetSetData<ETypMasy>((ETypMasy d, bool w) => { return Record<ETypMasy>.Edit(d, w, ref typ); }),
                                           permission));

         cat.Add(new RecordEnum2<EWarunek>(Etxt.enumWarunekMasy,
                                           EWarunekE.I,
                                           new GetSetData<EWarunek>((EWarunek d, bool w) => { return Record<EWarunek>.Edit(d, w, ref warunek); }),
                                           permission));

         return cat;
      }
      #endregion

      #region Execute
      public override void Execute(DozownikPlatformyState state)
      {
          state.UpdateTextSkladnik(GetValue(0));

          while (false == state.Abort)
          {
              Meas meas = state.module.GetMeas();
              // A typ of 0 (Netto) reads the calibrated net value; any other typ reads the
              // calibrated gross mass.
              double masa = typ == 0 ? meas.Mass.NetCal.Value : meas.Mass.BruttoCal;


              // With prog 100, WiekszyRowny ends the wait once masa reaches 100, while Mniejszy
              // needs a reading below 100, such as 99.9.
              if (warunek == 0)
              {
                  if (masa >= prog)
                      break;
              }
              else
              {
                  if (masa < prog)
                      break;
              }

              // Waits 100 ms between measurements while the condition is unmet.
              Thread.Sleep(100);
          }
      }
      #endregion

      #region class ETypMasyE
      public class ETypMasyE : EnumEdit<ETypMasy>
      {
         public ETypMasyE() :
            base(new Etxt[] { Etxt.enumNetto, Etxt.enumBrutto })
         { }

         /// <summary>
         /// The uint is narrowed to a byte before the cast, so only its low 8 bits pick the enum
         /// value.
         /// </summary>
         public override ETypMasy Convert(uint value)
         {
            return (ETypMasy)(byte)value;
         }

         public override uint Convert(ETypMasy value)
         {
            return (byte)value;
         }

         public static ETypMasyE I = new ETypMasyE();
      }
      #endregion

      #region class EWarunekE
      public class EWarunekE : EnumEdit<EWarunek>
      {
         public EWarunekE() :
            base(new Etxt[] { Etxt.enumWiekszyRowny, Etxt.enumMniejszy })
         { }

         public override EWarunek Convert(uint value)
         {
            return (EWarunek)(byte)value;
         }

         public override uint Convert(EWarunek value)
         {
            return (byte)value;
         }

         public static EWarunekE I = new EWarunekE();
      }
      #endregion
   }
}
