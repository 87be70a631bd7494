/*
 * Holds a device screen's layout: which controls sit in which slots, their sizes, the graph style,
 * the actions bound to 44 action slots, tile types, and a database record chosen for each action
 * slot. A constructor preset picks one of seven fixed layouts, then fills default tiles and, for
 * presets 0–5, default actions through SetDefaultTileTypes and SetDefaultActions. The settings are
 * stored in three binary blocks: Write/Read carry the layout and action slots 0–41,
 * WriteNew2/ReadNew2 carry the 44 record selections, and WriteNew3/ReadNew3 carry action slots
 * 42–43. Every Read method writes into arrays the constructor allocated, so an instance must come
 * from a preset constructor first, and each reader must consume bytes in the order its writer
 * emitted them.
 */
using System;
using System.IO;


namespace Rendatro.Devices.Database.Parameters
{
    [Serializable]
    public class DisplayElementsConfig
    {
        /// <summary>
        /// Ordered layout slots. Every preset supplies eight entries, with None marking an empty
        /// slot, but Read and Write carry only the first seven, so slot 7 always keeps its preset
        /// value.
        /// </summary>
        public EKontrolki[] DisplayElements;
        public EControlSize ButtonSize;
        public EControlSize MassDisplaySize;
        public ESizeWithAuto TextDisplaySize;
        public EControlSize GraphSize;
        public EControlSize BarGraphHeight;
        public EWidth BarGraphWidth;

        public EMassDispOrientation MassDisplayOrientation;
        public EGraphType GraphType;
        public EControlSize ListPanelHeight;
        /// <summary>
        /// Action bound to each of 44 slots. SetDefaultActions fills slots 0–11, Write/Read carry
        /// slots 0–41, and WriteNew3/ReadNew3 carry slots 42–43.
        /// </summary>
        public EAction[] Actions;
        /// <summary>
        /// Seven tile slots. SetDefaultTileTypes sets slots 0–4, and the last two keep the enum's
        /// default value.
        /// </summary>
        public ETileType[] TileType;
        public EWidth DuoLineWidth;

        /// <summary>
        /// Database record chosen for one action slot: a one-byte database type plus a 32-bit
        /// record id, stored as five bytes by WriteNew2.
        /// </summary>
        public class ActSelectRecord
        {
            private uint idRec;
            /// <summary>
            /// Reachable both directly and through DBType. ReadNew2 and WriteNew2 use this field,
            /// not the property.
            /// </summary>
            public byte dBType;

            public uint IdRec
            {
                get { return idRec; }
                set
                {
                    idRec = value;
                }
            }

            public byte DBType
            {
                get { return dBType; }
                set
                {
                    dBType = value;
                }
            }

            public ActSelectRecord() { }
        }

        /// <summary>
        /// One record per action slot, index-aligned with Actions. The constructor fills every
        /// element, so ReadNew2 can assign into them without creating records.
        /// </summary>
        public ActSelectRecord[] ActionsSelectRec;
        /// <summary>
        /// Passes zero available controls, so in preset 3 only slot 3 gets a control-selection
        /// action (ileAkcji is 1 in SetDefaultActions).
        /// </summary>
        public DisplayElementsConfig(int preset) : this(preset, 0) {}
        /// <summary>
        /// Allocates the record array, then applies the preset: the layout array, the size and
        /// style fields, a 44-slot Actions array and a 7-slot TileType array, followed by default
        /// tiles and actions for that preset number. The second argument only affects preset 3. Any
        /// other preset value leaves every field except ActionsSelectRec at its default.
        /// </summary>
        public DisplayElementsConfig(int preset, int liczbaDostepnychKontroli)
        {
            // Done before the preset branch, so every preset, including an unrecognized one, gets
            // 44 ready records.
            ActionsSelectRec = new ActSelectRecord[44];
            for (int i = 0; i < 44; i++)
            {
                ActionsSelectRec[i] = new ActSelectRecord();
            }

            if (preset == 0)            //1 schemat - jak w pue6
            {
                DisplayElements = new EKontrolki[]{EKontrolki.BelkaStatusu,
                                                   EKontrolki.Masa,      
                                                   EKontrolki.ObszarRoboczy, 
                                                   EKontrolki.None,  
                                                   EKontrolki.None,
                                                   EKontrolki.Bargraf ,
                                                   EKontrolki.BelkaPrzyciskow,
                                                   EKontrolki.None};
                ButtonSize = EControlSize.Mala;
                MassDisplaySize = EControlSize.Srednia;
                TextDisplaySize = ESizeWithAuto.Auto;
                GraphSize = EControlSize.Srednia;
                BarGraphHeight = EControlSize.Srednia;
                BarGraphWidth = EWidth.Full;
                MassDisplayOrientation = EMassDispOrientation.Horizontal;
                GraphType = EGraphType.Linear;
                ListPanelHeight = EControlSize.Duza;
                DuoLineWidth = EWidth.Full;
                // Both arrays must exist before the two setters run, because SetDefaultTileTypes
                // and SetDefaultActions (with clear false) write into them rather than allocating
                // them.
                Actions = new EAction[44];
                TileType = new ETileType[7];
                SetDefaultTileTypes();
                SetDefaultActions(false, 0, liczbaDostepnychKontroli);
            }
            else if (preset == 1)      //2 schemat - pue7
            {
                ButtonSize = EControlSize.Mala;
                MassDisplaySize = EControlSize.Srednia;
                // The only layout without EKontrolki.Masa: status bar, ParamMenu and the button
                // bar, with every other slot None.
                DisplayElements = new EKontrolki[]{EKontrolki.BelkaStatusu,  
                                                   EKontrolki.ParamMenu,      
                                                   EKontrolki.None, 
                                                   EKontrolki.None,  
                                                   EKontrolki.BelkaPrzyciskow,
                                                   EKontrolki.None,
                                                   EKontrolki.None,
                                                   EKontrolki.None,
                                                   };

                TextDisplaySize = ESizeWithAuto.Auto;
                GraphSize = EControlSize.Mala;
                BarGraphHeight = EControlSize.Srednia;
                BarGraphWidth = EWidth.Full;
                MassDisplayOrientation = EMassDispOrientation.Horizontal;
                GraphType = EGraphType.Linear;
                ListPanelHeight = EControlSize.Duza;
                DuoLineWidth = EWidth.Full;
                Actions = new EAction[44];
                // Runs before TileType is allocated, which works because SetDefaultActions touches
                // only Actions.
                SetDefaultActions(false, 1, liczbaDostepnychKontroli);
                TileType = new ETileType[7];
                SetDefaultTileTypes();
            }

            else if (preset == 2)      //3 schemat - komunikat dla kierowcy
            {
                ButtonSize = EControlSize.Mala;
                MassDisplaySize = EControlSize.Srednia;
                // Fills all eight layout slots; none of them is None.
                DisplayElements = new EKontrolki[]{EKontrolki.BelkaStatusu,  
                                                   EKontrolki.Masa,      
                                                   EKontrolki.Bargraf ,
                                                   EKontrolki.DuoLine,  
                                                   EKontrolki.KTPNetGraphicPanel,
                                                   EKontrolki.ObszarRoboczy,
                                                   EKontrolki.CommandPanel,
                                                   EKontrolki.BelkaPrzyciskow};

                TextDisplaySize = ESizeWithAuto.Auto;
                GraphSize = EControlSize.Mala;
                BarGraphHeight = EControlSize.Srednia;
                BarGraphWidth = EWidth.Full;
                MassDisplayOrientation = EMassDispOrientation.Horizontal;
                GraphType = EGraphType.Linear;
                ListPanelHeight = EControlSize.Duza;
                DuoLineWidth = EWidth.Full;
                Actions = new EAction[44];
                SetDefaultActions(false, 2, liczbaDostepnychKontroli);
                TileType = new ETileType[7];
                 SetDefaultTileTypes();
            }

            else if (preset == 3)      //4 schemat
            {
                ButtonSize = EControlSize.Mala;
                MassDisplaySize = EControlSize.Srednia;
                // Pairs with case 3 of SetDefaultActions, whose control-selection slots depend on
                // liczbaDostepnychKontroli.
                DisplayElements = new EKontrolki[]{EKontrolki.BelkaStatusu,  
                                                   EKontrolki.Masa,      
                                                   EKontrolki.None,
                                                   EKontrolki.GraphicLogo,  
                                                   EKontrolki.ObszarRoboczy,
                                                   EKontrolki.CommandPanel,
                                                   EKontrolki.BelkaPrzyciskow,
                                                   EKontrolki.None};

                TextDisplaySize = ESizeWithAuto.Auto;
                GraphSize = EControlSize.Mala;
                BarGraphHeight = EControlSize.Srednia;
                BarGraphWidth = EWidth.Full;
                MassDisplayOrientation = EMassDispOrientation.Horizontal;
                GraphType = EGraphType.Linear;
                ListPanelHeight = EControlSize.Duza;
                DuoLineWidth = EWidth.Full;
                Actions = new EAction[44];
                SetDefaultActions(false, 3, liczbaDostepnychKontroli);
                TileType = new ETileType[7];
                SetDefaultTileTypes();
            }

            else if (preset ==4)        //pue2/0 - mobilne - uklad bez czcionek grafiki
            {
                // Same layout, sizes and ListPanelHeight Mala as preset 5. The two presets differ
                // only in Actions[0], which SetDefaultActions sets per index.
                DisplayElements = new EKontrolki[]{EKontrolki.BelkaStatusu,
                                                   EKontrolki.Masa,      
                                                   EKontrolki.ParamMenu,
                                                   EKontrolki.None,  
                                                   EKontrolki.None,
                                                   EKontrolki.CommandPanel,
                                                   EKontrolki.BelkaPrzyciskow,
                                                   EKontrolki.None};
                ButtonSize = EControlSize.Mala;
                MassDisplaySize = EControlSize.Srednia;
                TextDisplaySize = ESizeWithAuto.Auto;
                GraphSize = EControlSize.Srednia;
                BarGraphHeight = EControlSize.Srednia;
                BarGraphWidth = EWidth.Full;
                MassDisplayOrientation = EMassDispOrientation.Horizontal;
                GraphType = EGraphType.Linear;
                ListPanelHeight = EControlSize.Mala;
                DuoLineWidth = EWidth.Full;
                Actions = new EAction[44];
                TileType = new ETileType[7];
                SetDefaultTileTypes();
                SetDefaultActions(false, 4, liczbaDostepnychKontroli);

            }

            else if (preset == 5) //pue2 / 0
            {
                DisplayElements = new EKontrolki[]{EKontrolki.BelkaStatusu,
                                                   EKontrolki.Masa,      
                                                   EKontrolki.ParamMenu,
                                                   EKontrolki.None,  
                                                   EKontrolki.None,
                                                   EKontrolki.CommandPanel,
                                                   EKontrolki.BelkaPrzyciskow,
                                                   EKontrolki.None};
                ButtonSize = EControlSize.Mala;
                MassDisplaySize = EControlSize.Srednia;
                TextDisplaySize = ESizeWithAuto.Auto;
                GraphSize = EControlSize.Srednia;
                BarGraphHeight = EControlSize.Srednia;
                BarGraphWidth = EWidth.Full;
                MassDisplayOrientation = EMassDispOrientation.Horizontal;
                GraphType = EGraphType.Linear;
                ListPanelHeight = EControlSize.Mala;
                DuoLineWidth = EWidth.Full;
                Actions = new EAction[44];
                TileType = new ETileType[7];
                SetDefaultTileTypes();
                SetDefaultActions(false, 5, liczbaDostepnychKontroli);
            }
            else if (preset == 6)
            {
                DisplayElements = new EKontrolki[]{EKontrolki.BelkaStatusu,  
                                                   EKontrolki.Masa,      
                                                   EKontrolki.ObszarRoboczy,
                                                   EKontrolki.Bargraf,  
                                                   EKontrolki.None,
                                                   EKontrolki.None,
                                                   EKontrolki.BelkaPrzyciskow,
                                                   EKontrolki.None};
                GraphSize = EControlSize.Srednia;
                ButtonSize = EControlSize.Mala;
                MassDisplaySize = EControlSize.Srednia;

                
                TextDisplaySize = ESizeWithAuto.Auto;
                BarGraphHeight = EControlSize.Srednia;
                BarGraphWidth = EWidth.Full;
                MassDisplayOrientation = EMassDispOrientation.Horizontal;
                GraphType = EGraphType.Linear;
                ListPanelHeight = EControlSize.Duza;
                DuoLineWidth = EWidth.Full;
                Actions = new EAction[44];

                TileType = new ETileType[7];
                SetDefaultTileTypes();
                // Index 6 matches no case in SetDefaultActions, so all 44 action slots keep the
                // enum's default value from the fresh array.
                SetDefaultActions(false, 6, liczbaDostepnychKontroli);
            }
            else
            {
            }
        }

        /// <summary>
        /// Writes fixed defaults into slots 0–11 for index 0–5 and leaves slots 12–43 untouched.
        /// When clear is true, the whole array is replaced first, so those upper slots are reset
        /// too. An index outside 0–5 writes nothing. With clear false, Actions must already hold at
        /// least 12 elements.
        /// </summary>
        public void SetDefaultActions(bool clear, int index, int liczbaDostepnychKontroli)
        {
            if (clear)
                Actions = new EAction[44];

            // Number of available controls plus one, read only by case 3. Example:
            // liczbaDostepnychKontroli 2 gives 3, so slot 4 gets ActionSetKontrola2, slot 5
            // ActionSetKontrola3 and slot 6 None. With 0, slots 4–6 are all None.
            int ileAkcji = liczbaDostepnychKontroli + 1;
            switch (index)
            {
                case 0:
                    Actions[0] = EAction.ActionSelectTowar;
                    Actions[1] = EAction.ActionSelectKontrah;
                    Actions[2] = EAction.ActionSetTare;
                    Actions[3] = EAction.ActionSetupLocal;
                    Actions[4] = EAction.ActionSelectTowar;
                    Actions[5] = EAction.ActionStart;
                    Actions[6] = EAction.ActionStop;
                    Actions[7] = EAction.None;
                    Actions[8] = EAction.None;
                    Actions[9] = EAction.None;
                    Actions[10] = EAction.None;
                    Actions[11] = EAction.None;
                    break;

                case 1:
                    Actions[0] = EAction.ActionSelectTowar;
                    Actions[1] = EAction.ActionSelectKontrah;
                    Actions[2] = EAction.ActionSetTare;
                    Actions[3] = EAction.ActionSetupLocal;
                    Actions[4] = EAction.None;
                    Actions[5] = EAction.None;
                    Actions[6] = EAction.None;
                    Actions[7] = EAction.None;
                    Actions[8] = EAction.None;
                    Actions[9] = EAction.ActionDeselectKontrola;
                    Actions[10] = EAction.ActionStart;
                    Actions[11] = EAction.ActionStart;
                    break;

                case 2:
                    Actions[0] = EAction.ActionSelectTowar;
                    Actions[1] = EAction.ActionSelectKontrah;
                    Actions[2] = EAction.ActionSetTare;
                    Actions[3] = EAction.None;
                    Actions[4] = EAction.None;
                    Actions[5] = EAction.None;
                    Actions[6] = EAction.None;
                    Actions[7] = EAction.ActionKontrolaInfo;
                    Actions[8] = EAction.ActionSwitchGraphToText;
                    Actions[9] = EAction.ActionStop;
                    Actions[10] = EAction.ActionPrint;
                    Actions[11] = EAction.ActionPrint;
                    break;

                case 3:
                    Actions[0] = EAction.ActionSelectTowar;
                    Actions[1] = EAction.ActionSelectKontrah;
                    Actions[2] = EAction.ActionSetTare;
                    Actions[3] = EAction.ActionSetKontrola;
                    Actions[4] = ileAkcji >= 2 ? EAction.ActionSetKontrola2 : EAction.None;
                    Actions[5] = ileAkcji >= 3 ? EAction.ActionSetKontrola3 : EAction.None;
                    Actions[6] = ileAkcji >= 4 ? EAction.ActionSetKontrola4 : EAction.None;
                    Actions[7] = EAction.None;
                    Actions[8] = EAction.None;
                    Actions[9] = EAction.None;
                    Actions[10] = EAction.None;
                    Actions[11] = EAction.None;
                    break;

                case 4:
                    Actions[0] = EAction.ActionSelectTowar;
                    Actions[1] = EAction.ActionSelectKontrah;
                    Actions[2] = EAction.ActionSetTare;
                    Actions[3] = EAction.ActionSetupLocal;
                    Actions[4] = EAction.ActionStart;
                    Actions[5] = EAction.ActionStart;
                    Actions[6] = EAction.ActionStart;
                    Actions[7] = EAction.None;
                    Actions[8] = EAction.None;
                    Actions[9] = EAction.None;
                    Actions[10] = EAction.ActionStop;
                    Actions[11] = EAction.ActionStop;
                    break;

                case 5:
                    // The only difference from case 4: slot 0 gets ActionSelectSamochod instead of
                    // ActionSelectTowar.
                    Actions[0] = EAction.ActionSelectSamochod;
                    Actions[1] = EAction.ActionSelectKontrah;
                    Actions[2] = EAction.ActionSetTare;
                    Actions[3] = EAction.ActionSetupLocal;
                    Actions[4] = EAction.ActionStart;
                    Actions[5] = EAction.ActionStart;
                    Actions[6] = EAction.ActionStart;
                    Actions[7] = EAction.None;
                    Actions[8] = EAction.None;
                    Actions[9] = EAction.None;
                    Actions[10] = EAction.ActionStop;
                    Actions[11] = EAction.ActionStop;
                    break;



            }

        }

        /// <summary>
        /// Fills slots 0–4 only. TileType must already hold at least five elements, and slots 5 and
        /// 6 keep whatever they held.
        /// </summary>
        public void SetDefaultTileTypes()
        {
            TileType[0] = ETileType.TileAverage;
            TileType[1] = ETileType.TileErrorT1;
            TileType[2] = ETileType.TileError2T1;
            TileType[3] = ETileType.TileQn;
            TileType[4] = ETileType.None;
        }

        /// <summary>
        /// Reads the 66-byte layout block in exactly Write's order: two sizes, seven layout slots,
        /// seven style bytes, 42 action slots, seven tile slots and the duo-line width. It assigns
        /// into existing arrays, so DisplayElements, Actions and TileType must already be
        /// allocated. Bytes are cast straight to the enums without a range check.
        /// </summary>
        public void Read(BinaryReader r, int version)
        {
            ButtonSize = (EControlSize)r.ReadByte();
            MassDisplaySize = (EControlSize)r.ReadByte();
            int i = 0;
            for (; i < 7; i++) DisplayElements[i] = (EKontrolki)r.ReadByte();
            TextDisplaySize = (ESizeWithAuto)r.ReadByte();
            GraphSize = (EControlSize)r.ReadByte();
            BarGraphHeight = (EControlSize)r.ReadByte();
            BarGraphWidth = (EWidth)r.ReadByte();
            MassDisplayOrientation = (EMassDispOrientation)r.ReadByte();
            GraphType = (EGraphType)r.ReadByte();
            ListPanelHeight = (EControlSize)r.ReadByte();
            i = 0;
            // Only 42 of the 44 slots. The last two travel in the separate WriteNew3/ReadNew3
            // block.
            for (; i < 42; i++) Actions[i] = (EAction)r.ReadByte();
            i = 0;
            for (; i < 7; i++) TileType[i] = (ETileType)r.ReadByte();
            DuoLineWidth = (EWidth)r.ReadByte();
        }

        /// <summary>
        /// Each value is written as one byte, so the block is 2 + 7 + 7 + 42 + 7 + 1 = 66 bytes.
        /// Any change to this order or these counts must be mirrored in Read.
        /// </summary>
        public void Write(BinaryWriter w)
        {
            w.Write((byte)ButtonSize);
            w.Write((byte)MassDisplaySize);
            int i = 0;
            for (; i < 7; i++) w.Write((byte)DisplayElements[i]);
            w.Write((byte)TextDisplaySize);
            w.Write((byte)GraphSize);
            w.Write((byte)BarGraphHeight);
            w.Write((byte)BarGraphWidth);
            w.Write((byte)MassDisplayOrientation);
            w.Write((byte)GraphType);
            w.Write((byte)ListPanelHeight);
            i = 0;
            for (; i < 42; i++) w.Write((byte)Actions[i]);
            i = 0;
            for (; i < 7; i++) w.Write((byte)TileType[i]);
            w.Write((byte)DuoLineWidth);
        }

        /// <summary>
        /// Writes 44 records, each a type byte followed by a four-byte id in BinaryWriter's
        /// little-endian form, 220 bytes in all.
        /// </summary>
        public void WriteNew2(BinaryWriter w)
        {
            for (int i = 0; i < 44; i++)
            {
                w.Write(ActionsSelectRec[i].dBType);
                w.Write(ActionsSelectRec[i].IdRec);
            }
        }

        /// <summary>
        /// Mirrors WriteNew2 byte for byte. It assigns into existing records, so every
        /// ActionsSelectRec element must be non-null, as the constructor ensures.
        /// </summary>
        public void ReadNew2(BinaryReader r, int version)
        {
            for (int i = 0; i < 44; i++)
            {
                ActionsSelectRec[i].dBType = r.ReadByte();
                ActionsSelectRec[i].IdRec =  r.ReadUInt32();
            }
        }

        /// <summary>
        /// Stores action slots 42 and 43 as two bytes, completing the 42 slots that Write stores.
        /// </summary>
        public void WriteNew3(BinaryWriter w)
        {
            for (int i = 42; i < 44; i++)
            {
                w.Write((byte)Actions[i]);
            }
        }

        /// <summary>
        /// Must consume the same two bytes, in the same slot order, that WriteNew3 emits.
        /// </summary>
        public void ReadNew3(BinaryReader r, int version)
        {
            for (int i = 42; i < 44; i++)
            {
                Actions[i] = (EAction)r.ReadByte();
            }
        }
    }
}
