/*
 * Builds the parameter menus for the environment sensors, factory settings, weighing units and
 * user calibration, and sets the system clock. Each Prepare method creates a catalog and
 * subscribes a PerformRecordList handler, so the records are added only when that event is raised,
 * not when the catalog is built. Every record wraps a small delegate that passes one Config field
 * by ref to Record<T>.Edit, so reading and editing work directly on the shared Config state. Menus
 * that depend on the number of weighing modules either fill one catalog directly from platform 0
 * or add one subcatalog per platform. The factory and user calibration catalogs clear themselves
 * on exit.
 */
namespace Pue7
{
    using System.Windows.Forms;
    
    using Pue7.DataBase;
    using Pue7.MultiDeviceCommunication;
    
    /// <summary>
    /// Obsługa parametrów programu.
    /// </summary>
    public partial class Parameters
    {
        /// <summary>
        /// Native Win32 SetLocalTime from coredll.dll. It is called only through the managed
        /// SetLocalTime(DateTime) overload below, which fills the SYSTEMTIME structure and logs the
        /// change.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("coredll.dll")]
        private static extern bool SetLocalTime(ref SYSTEMTIME time);
        
        /// <summary>
        /// Przygotowanie katalogu parametrów czujnika temperatury.
        /// </summary>
        /// <returns>Katalog parametrów czujnika</returns>
        private static StdCatalog PrepareTSensorParameters()
        {
            // The title is the localized internal sensor label with " 1" appended, so it matches
            // the first record's label and sets this sensor apart from sensor 2, which uses the
            // same text id.
            StdCatalog t = new StdCatalog(Txt.Get(Etxt.menuInternalSensor) + " 1", ECatalogActions.Empty, Etxt.imgCzujnik);
            // The handler runs each time the catalog raises PerformRecordList, and it only adds
            // records. Each record holds a ref to a field of Config.EnvironmentParams, so an edit
            // changes the live configuration and needs no separate save in this method.
            t.PerformRecordList += (catalog) =>
                {
                    catalog.Add(new RecordEnum2<SensorState>(
                        Txt.Get(Etxt.menuInternalSensor) + " 1", SensorStateE.I,
                        delegate(SensorState d, bool w)
                        {
                        	// Every record in this file uses this (d, w) delegate shape. It
                        	// forwards both arguments unchanged to Record<T>.Edit together with
                        	// one Config field, so the record never keeps its own copy of the
                        	// value.
                        	return Record<SensorState>.Edit(d, w, ref Config.EnvironmentParams.InternalSensor1);
                        },
                        EPermission.User, Etxt.imgCzujnik));

                    // The two nulls sit in the positions where the humidity records below pass 0
                    // and 100, so no such limits are given for the temperature values.
                    catalog.Add(new RecordInt(Etxt.paramTempMin,
                        delegate(int d, bool w)
                        {
                        	return Record<int>.Edit(d, w, ref Config.EnvironmentParams.TStempParams.TempMin);
                        },
                        EPermission.User, null, null, Etxt.uniwTemperatura));
                    catalog.Add(new RecordInt(Etxt.paramTempMax,
                        delegate(int d, bool w)
                        {
                        	return Record<int>.Edit(d, w, ref Config.EnvironmentParams.TStempParams.TempMax);
                        },
                        EPermission.User, null, null, Etxt.uniwTemperatura));
                    // The temperature delta is a float edited through RecordFloat, while the
                    // minimum and maximum are ints. A change to one type does not carry over to
                    // the other.
                    catalog.Add(new RecordFloat(Etxt.paramTempDelta,
                        delegate(float d, bool w)
                        {
                        	return Record<float>.Edit(d, w, ref Config.EnvironmentParams.TStempParams.TempDelta);
                        },
                        EPermission.User, null, null, Etxt.uniwTemperatura));
                };
                
            return t;
        }
        
        /// <summary>
        /// Przygotowanie katalogu paramterów czujnika temperatury i wilgotności.
        /// </summary>
        /// <returns>Katalog parametrów czujnika</returns>
        private static StdCatalog PrepareTHSensorParameters()
        {
            // This has the same layout as sensor 1, labelled " 2". It adds humidity records that
            // bind THShigroParams next to the THStempParams temperature fields.
            StdCatalog t = new StdCatalog(Txt.Get(Etxt.menuInternalSensor) + " 2", ECatalogActions.Empty, Etxt.imgCzujnik);
            t.PerformRecordList += (catalog) =>
                {
                    catalog.Add(new RecordEnum2<SensorState>(
                        Txt.Get(Etxt.menuInternalSensor) + " 2", SensorStateE.I,
                        delegate(SensorState d, bool w)
                        {
                        	return Record<SensorState>.Edit(d, w, ref Config.EnvironmentParams.InternalSensor2);
                        },
                        EPermission.User, Etxt.imgCzujnik));
                    
                    // temperatura
                        
                    catalog.Add(new RecordInt(Etxt.paramTempMin,
                        delegate(int d, bool w)
                        {
                        	return Record<int>.Edit(d, w, ref Config.EnvironmentParams.THStempParams.TempMin);
                        },
                        EPermission.User, null, null, Etxt.uniwTemperatura));
                    catalog.Add(new RecordInt(Etxt.paramTempMax,
                        delegate(int d, bool w)
                        {
                        	return Record<int>.Edit(d, w, ref Config.EnvironmentParams.THStempParams.TempMax);
                        },
                        EPermission.User, null, null, Etxt.uniwTemperatura));
                    catalog.Add(new RecordFloat(Etxt.paramTempDelta,
                        delegate(float d, bool w)
                        {
                        	return Record<float>.Edit(d, w, ref Config.EnvironmentParams.THStempParams.TempDelta);
                        },
                        EPermission.User, null, null, Etxt.uniwTemperatura));
                        
                    // wilgotnosc
                        
                    catalog.Add(new RecordInt(Etxt.paramWilgotnoscMin,
                        delegate(int d, bool w)
                        {
                        	// The humidity minimum, maximum and delta all pass 0 and 100 in the
                        	// limit positions of RecordInt.
                        	return Record<int>.Edit(d, w, ref Config.EnvironmentParams.THShigroParams.HumidityMin);
                        },
                        EPermission.User, 0, 100, Etxt.uniwWilgotnosc));
                    catalog.Add(new RecordInt(Etxt.paramWilgotnoscMax,
                        delegate(int d, bool w)
                        {
                        	return Record<int>.Edit(d, w, ref Config.EnvironmentParams.THShigroParams.HumidityMax);
                        },
                        EPermission.User, 0, 100, Etxt.uniwWilgotnosc));
                    catalog.Add(new RecordInt(Etxt.paramWilgotnoscDelta,
                        delegate(int d, bool w)
                        {
                        	return Record<int>.Edit(d, w, ref Config.EnvironmentParams.THShigroParams.HumidityDelta);
                        },
                        EPermission.User, 0, 100, Etxt.uniwWilgotnosc));
                };
            return t;
        }
        
        /// <summary>
        /// Przygotowanie katalogu parametrów czujnika temperatury, wilgotności i barometru.
        /// </summary>
        /// <returns>Katalog parametrów czujnika</returns>
        private static StdCatalog PrepareTHBSensorParameters()
        {
            // The environment module catalog uses the text-id-only constructor, so it is given no
            // actions or image argument, unlike the two internal sensor catalogs above.
            StdCatalog t = new StdCatalog(Etxt.paramModulSrodowiskowy);
            t.PerformRecordList += (catalog) =>
                {
                    // The state record for the whole module binds
                    // EnvironmentParams.EnvironmentModule and passes no image. Its temperature and
                    // humidity fields come from the THBS parameter sets.
                    catalog.Add(new RecordEnum2<SensorState>(Etxt.paramModulSrodowiskowy, SensorStateE.I,
                        delegate(SensorState d, bool w)
                        {
                        	return Record<SensorState>.Edit(d, w, ref Config.EnvironmentParams.EnvironmentModule);
                        },
                        EPermission.User));
                    
                    // temperatura
                    
                    catalog.Add(new RecordInt(Etxt.paramTempMin,
                        delegate(int d, bool w)
                        {
                        	return Record<int>.Edit(d, w, ref Config.EnvironmentParams.THBStempParams.TempMin);
                        },
                        EPermission.User, null, null, Etxt.uniwTemperatura));
                    catalog.Add(new RecordInt(Etxt.paramTempMax,
                        delegate(int d, bool w)
                        {
                        	return Record<int>.Edit(d, w, ref Config.EnvironmentParams.THBStempParams.TempMax);
                        },
                        EPermission.User, null, null, Etxt.uniwTemperatura));
                    catalog.Add(new RecordFloat(Etxt.paramTempDelta,
                        delegate(float d, bool w)
                        {
                        	return Record<float>.Edit(d, w, ref Config.EnvironmentParams.THBStempParams.TempDelta);
                        },
                        EPermission.User, null, null, Etxt.uniwTemperatura));
                    
                    // wilgotnosc
                    
                    catalog.Add(new RecordInt(Etxt.paramWilgotnoscMin,
                        delegate(int d, bool w)
                        {
                        	return Record<int>.Edit(d, w, ref Config.EnvironmentParams.THBShigroParams.HumidityMin);
                        },
                        EPermission.User, 0, 100, Etxt.uniwWilgotnosc));
                    catalog.Add(new RecordInt(Etxt.paramWilgotnoscMax,
                        delegate(int d, bool w)
                        {
                        	return Record<int>.Edit(d, w, ref Config.EnvironmentParams.THBShigroParams.HumidityMax);
                        },
                        EPermission.User, 0, 100, Etxt.uniwWilgotnosc));
                    catalog.Add(new RecordInt(Etxt.paramWilgotnoscDelta,
                        delegate(int d, bool w)
                        {
                        	return Record<int>.Edit(d, w, ref Config.EnvironmentParams.THBShigroParams.HumidityDelta);
                        },
                        EPermission.User, 0, 100, Etxt.uniwWilgotnosc));
                };
            return t;
        }
        
        /// <summary>
        /// Przygotowuje katalog parametrów fabrycznych aparatu.
        /// </summary>
        /// <param name="permission">Uprawnienia zalogowanego użytkownika</param>
        /// <returns>Katalog główny parametrów fabrycznych</returns>
        private static StdCatalog PrepareFabricParameters(EPermission permission)
        {
            // The device singleton is captured once, but the handler reads WeighingModuleCount
            // each time it runs. A catalog rebuilt after the module count changes therefore
            // follows the new count.
            Pue7Device device = Pue7Device.Instance;

            // A ParametersCatalog is created because the device methods called in the handler take
            // a ParametersCatalog. The handler gets it back from the StdCatalog argument with an
            // as-cast.
            StdCatalog paramFabr = new ParametersCatalog(Etxt.menuFabryczne);

            paramFabr.PerformRecordList += (catalog) =>
            {
                // A count of 0 also takes the single-platform branch, so the records are then
                // built from device[0]. The permission captured from the method argument picks
                // calibration records when it is Calibration and factory records otherwise.
                int wm_count = device.WeighingModuleCount;

                //jeśli tylko jedna platforma, wypełnij katalog bezpośrednio parametrami
                if (wm_count <= 1)
                {
                    //obciążenie minimalne [best. tylko user] lub wyskalowanie platformy [best.tylko sam.cal.]
                    if (permission != EPermission.Calibration)
                        device[0].PrepareFabricParameters(catalog as ParametersCatalog);
                    else
                        device[0].PrepareCalibrationParametersCatalog(catalog as ParametersCatalog);
                }
                else
                {
                    // With two or more modules, one subcatalog per platform is added and big item
                    // images are turned on. With one module the records sit directly in this
                    // catalog.
                    for (int i = 0; i < wm_count; i++)
                    {
                        catalog.Add(PrepareFabricPlatformParametersCatalog(i, permission));
                    }
                    catalog.ImagesSize = EItemSize.Big;
                }
            };

            // On CatActionExit the catalog is cleared, which drops the records built for this
            // visit so the next fill starts from an empty list. The handler returns false for
            // every action.
            paramFabr.ActionEvent += (action) =>
            {
                if (action == ECatalogActions.CatActionExit)
                    paramFabr.Clear();

                return false;
            };

            return paramFabr;
        }

        private static StdCatalog PrepareFabricPlatformParametersCatalog(int platformIndex, EPermission permission)
        {
            // The title numbers platforms from 1, so index 0 shows as "… 1". The action value is 8
            // shifted left by the index: 8 for platform 0, 16 for platform 1 and 32 for platform
            // 2, so each platform gets its own single bit.
            ParametersCatalog catalog = new ParametersCatalog(
                string.Format("{0} {1}", Txt.Get(Etxt.menuPlatforma), platformIndex + 1), (ECatalogActions)(8 << platformIndex), Etxt.menuWagowe);

            // The permission is captured when the subcatalog is created. The choice between
            // factory and calibration records is made by that value each time the subcatalog
            // fills, for the platform given by platformIndex.
            catalog.PerformRecordList += (cat) =>
            {
                //obciążenie minimalne [best. tylko user] lub wyskalowanie platformy [best.tylko sam.cal.]
                if (permission != EPermission.Calibration) //tryb uzytkownika (ile prod)
                {
                    Pue7Device.Instance[platformIndex].PrepareFabricParameters(cat as ParametersCatalog);
                }
                else //tryb autokalibracji
                {
                    Pue7Device.Instance[platformIndex].PrepareCalibrationParametersCatalog(cat as ParametersCatalog);
                }
            };

            return catalog;
        }

        
        /// <summary>
        /// Przygotowuje katalog parametrów jednostek aparatu.
        /// </summary>
        /// <returns>Katalog parametrów jednostek</returns>
        private static StdCatalog PrepareUnitsParameters()
        {
            // The units menu holds the enabled-units selection, the startup unit, the two
            // user-defined units when the device is not legalized, and gravitational acceleration.
            StdCatalog paramJednostki = new StdCatalog(Etxt.menuJednostki);
            paramJednostki.PerformRecordList += (catalog) =>
                {
                    catalog.Add(catalogUnitsWybor());
                    // The startup unit record has no bound field. Its text comes from ValueEvent
                    // and its editing from ActionEvent, and it needs Admin permission.
                    StdRecord rStartup = new StdRecord(Etxt.paramJednostkaStartowa, ERecordActions.Edit, ERecordActions.Edit, EPermission.Admin, Etxt.uniwJednostka);
                    // The stored startup value is the numeric Unit value plus one, and 0 means
                    // none. For example, a stored 3 is shown as the name of (Unit)2, and a stored
                    // 0 shows the "none" text.
                    rStartup.ValueEvent += index =>
                        {
                            int s = Config.Units.JednostkaStartowa;
                            if (s <= 0) return Txt.Get(Etxt.enumNone);
                            return UnitManager.GetUnitAsString((Unit)(s - 1));
                        };
                    // The choice list puts "none" at position 0 and the available units at
                    // positions 1 to n. Position k maps to units[k-1], so with three available
                    // units, picking position 2 selects units[1].
                    rStartup.ActionEvent += (action, index) =>
                        {
                            Unit[] units = UnitManager.GetAvailableUnits();
                            string[] names = new string[units.Length + 1];
                            names[0] = Txt.Get(Etxt.enumNone);
                            for (int i = 0; i < units.Length; i++)
                            {
                                names[i + 1] = UnitManager.GetUnitAsString(units[i]);
                            }
                            int selection;
                            DialogResult result = FormEnum.Edit(Etxt.paramJednostkaStartowa, names, out selection);
                            if (result == DialogResult.OK)
                            {
                                // The stored byte is the Unit's own numeric value plus one, not
                                // its position in the list, so it decodes correctly in ValueEvent
                                // even if the available list changes. Choosing position 0 stores 0
                                // (none). Only OK writes anything and returns true; any other
                                // result leaves the value unchanged and returns false.
                                Config.Units.JednostkaStartowa = (selection <= 0) ? (byte)0 : (byte)((byte)units[selection - 1] + 1);
                                return true;
                            }
                            return false;
                        };
                    catalog.Add(rStartup);

                    // The two user-defined unit submenus are added only when the device is not
                    // legalized.
                    if (!Pue7Device.Instance.Legalized)
                    {
                        catalog.Add(PrepareDefinedUnit1Parameters());
                        catalog.Add(PrepareDefinedUnit2Parameters());
                    }
                    // Gravitational acceleration needs Calibration permission, and 9.6 and 10.0
                    // are passed in the limit positions of RecordDouble.
                    catalog.Add(new RecordDouble(Etxt.paramPrzyspieszenieZiemskie,
                        delegate(double d, bool w)
                        {
                        	return Record<double>.Edit(d, w, ref Config.Units.PrzyspieszenieZiemskie);
                        },
                        EPermission.Calibration, 9.6, 10.0, Etxt.uniwJednostka));
                };
            return paramJednostki;
        }

        /// <summary>
        /// Builds the menu that turns each unit on or off. For one platform it reads the
        /// calibration unit of MassDisplay.ActiveDisplay.ActivePlatform. For several platforms it
        /// delegates to catalogUnitsWyborPlatform, which reads Pue7Device.measDevices instead.
        /// </summary>
        private static StdCatalog catalogUnitsWybor()
        {
            StdCatalog cat = new StdCatalog(Etxt.paramUnitsWybor, ECatalogActions.Empty, Etxt.uniwJednostka);
            cat.PerformRecordList += (catalog) =>
            {
                Pue7Device device = Pue7Device.Instance;

                int weighingModulesCount = device.WeighingModuleCount;

                //dla jednej platformy

                if (weighingModulesCount <= 1)
                {
                    //jeżeli kalibrowana jednostka to ... to ukryj reszte jednostek

                    if (MassDisplay.ActiveDisplay.ActivePlatform.CalibrUnit == Unit.g)
                    {
                        // The unit the platform is calibrated in is forced on and gets no record,
                        // so it can never be switched off. This write happens while the menu is
                        // filled, not when the user edits anything.
                        Config.UnitsByPlatform[0].UnitsWyborg = ENoYes.Yes;
                    }
                    else
                    {
                        catalog.Add(new RecordEnum2<ENoYes>(Etxt.enumg, ENoYesE.I,
                            delegate(ENoYes d, bool w)
                            {
                            	return Record<ENoYes>.Edit(d, w, ref Config.UnitsByPlatform[0].UnitsWyborg);
                            },
                            EPermission.Calibration, Etxt.uniwJednostka));
                    }

                    if (MassDisplay.ActiveDisplay.ActivePlatform.CalibrUnit == Unit.kg)
                    {
                        Config.UnitsByPlatform[0].UnitsWyborkg = ENoYes.Yes;
                    }
                    else
                    {
                        catalog.Add(new RecordEnum2<ENoYes>(Etxt.enumkg, ENoYesE.I,
                            delegate(ENoYes d, bool w)
                            {
                            	return Record<ENoYes>.Edit(d, w, ref Config.UnitsByPlatform[0].UnitsWyborkg);
                            },
                            EPermission.Calibration, Etxt.uniwJednostka));
                    }

                    if (MassDisplay.ActiveDisplay.ActivePlatform.CalibrUnit == Unit.ct)
                    {
                        Config.UnitsByPlatform[0].UnitsWyborct = ENoYes.Yes;
                    }
                    else
                    {
                        // The ct, oz and N records use literal labels, while g, kg and lb use
                        // localized text ids.
                        catalog.Add(new RecordEnum2<ENoYes>("ct", ENoYesE.I,
                            delegate(ENoYes d, bool w)
                            {
                            	return Record<ENoYes>.Edit(d, w, ref Config.UnitsByPlatform[0].UnitsWyborct);
                            },
                            EPermission.Calibration, Etxt.uniwJednostka));
                    }

                    if (MassDisplay.ActiveDisplay.ActivePlatform.CalibrUnit == Unit.lb)
                    {
                        Config.UnitsByPlatform[0].UnitsWyborlb = ENoYes.Yes;
                    }
                    else
                    {
                        catalog.Add(new RecordEnum2<ENoYes>(Etxt.enumlb, ENoYesE.I,
                            delegate(ENoYes d, bool w)
                            {
                            	return Record<ENoYes>.Edit(d, w, ref Config.UnitsByPlatform[0].UnitsWyborlb);
                            },
                            EPermission.Calibration, Etxt.uniwJednostka));
                    }

                    // In a legalized device, oz, N and the defined units get no records and are
                    // not forced on. Their existing flags stay as they are.
                    if (!Pue7Device.Instance.Legalized)
                    {
                        if (MassDisplay.ActiveDisplay.ActivePlatform.CalibrUnit == Unit.oz)
                        {
                            Config.UnitsByPlatform[0].UnitsWyboroz = ENoYes.Yes;
                        }
                        else
                        {
                            catalog.Add(new RecordEnum2<ENoYes>("oz", ENoYesE.I,
                                delegate(ENoYes d, bool w)
                                {
                                	return Record<ENoYes>.Edit(d, w, ref Config.UnitsByPlatform[0].UnitsWyboroz);
                                },
                                EPermission.Calibration, Etxt.uniwJednostka));
                        }

                        if (MassDisplay.ActiveDisplay.ActivePlatform.CalibrUnit == Unit.N)
                        {
                            Config.UnitsByPlatform[0].UnitsWyborN = ENoYes.Yes;
                        }
                        else
                        {
                            catalog.Add(new RecordEnum2<ENoYes>("N", ENoYesE.I,
                                delegate(ENoYes d, bool w)
                                {
                                	return Record<ENoYes>.Edit(d, w, ref Config.UnitsByPlatform[0].UnitsWyborN);
                                },
                                EPermission.Calibration, Etxt.uniwJednostka));
                        }

                        // A defined unit with a factor of 0 gets no record here. The factor is
                        // global in Config.Units, while the enabled flag is stored per platform in
                        // UnitsByPlatform.
                        if (Config.Units.DefUnit1.Factor != 0)
                        {
                            catalog.Add(new RecordEnum2<ENoYes>(Txt.Get(Etxt.menuJednostkaDefiniowana) + " 1", ENoYesE.I,
                                delegate(ENoYes d, bool w)
                                {
                                	return Record<ENoYes>.Edit(d, w, ref Config.UnitsByPlatform[0].UnitsWyborDef1);
                                },
                                EPermission.Calibration, Etxt.uniwJednostka));
                        }

                        if (Config.Units.DefUnit2.Factor != 0)
                        {
                            catalog.Add(new RecordEnum2<ENoYes>(Txt.Get(Etxt.menuJednostkaDefiniowana) + " 2", ENoYesE.I,
                                delegate(ENoYes d, bool w)
                                {
                                	return Record<ENoYes>.Edit(d, w, ref Config.UnitsByPlatform[0].UnitsWyborDef2);
                                },
                                EPermission.Calibration, Etxt.uniwJednostka));
                        }
                    }
                }
                //dla wielu platform
                else
                {
                    // One subcatalog per weighing module is added, each bound to its own
                    // UnitsByPlatform entry.
                    for (int i = 0; i < weighingModulesCount; i++)
                    {
                        catalog.Add(catalogUnitsWyborPlatform(i));
                    }

                    //wlacz duze ikony
                    catalog.ImagesSize = EItemSize.Big;
                }
            };

            return cat;
        }

        private static StdCatalog catalogUnitsWyborPlatform(int PlatformIndex)
        {
            Pue7Device device = Pue7Device.Instance;

            // Unlike the factory and calibration platform catalogs, this one uses
            // ECatalogActions.Empty, not a per-platform action bit. Its title also numbers
            // platforms from 1.
            StdCatalog cat = new StdCatalog(Txt.Get(Etxt.menuPlatforma) + " " + (PlatformIndex + 1), ECatalogActions.Empty, Etxt.menuWagowe);
            cat.PerformRecordList += delegate(StdCatalog catalog)
            {
                // jeżeli kalibrowana jednostka to ... to ukryj reszte jednostek

                if (Pue7Device.measDevices[PlatformIndex].CalibrUnit == Unit.g)
                {
                    Config.UnitsByPlatform[PlatformIndex].UnitsWyborg = ENoYes.Yes;
                }
                else
                {
                    catalog.Add(new RecordEnum2<ENoYes>(Etxt.enumg, ENoYesE.I,
                        delegate(ENoYes d, bool w)
                        {
                        	return Record<ENoYes>.Edit(d, w, ref Config.UnitsByPlatform[PlatformIndex].UnitsWyborg);
                        },
                        EPermission.Calibration, Etxt.uniwJednostka));
                }

                if (Pue7Device.measDevices[PlatformIndex].CalibrUnit == Unit.kg)
                {
                    Config.UnitsByPlatform[PlatformIndex].UnitsWyborkg = ENoYes.Yes;
                }
                else
                {
                    catalog.Add(new RecordEnum2<ENoYes>(Etxt.enumkg, ENoYesE.I,
                        delegate(ENoYes d, bool w)
                        {
                        	return Record<ENoYes>.Edit(d, w, ref Config.UnitsByPlatform[PlatformIndex].UnitsWyborkg);
                        },
                        EPermission.Calibration, Etxt.uniwJednostka));
                }

                if (Pue7Device.measDevices[PlatformIndex].CalibrUnit == Unit.ct)
                {
                    Config.UnitsByPlatform[PlatformIndex].UnitsWyborct = ENoYes.Yes;
                }
                else
                {
                    catalog.Add(new RecordEnum2<ENoYes>("ct", ENoYesE.I,
                        delegate(ENoYes d, bool w)
                        {
                        	return Record<ENoYes>.Edit(d, w, ref Config.UnitsByPlatform[PlatformIndex].UnitsWyborct);
                        },
                        EPermission.Calibration, Etxt.uniwJednostka));
                }

                if (Pue7Device.measDevices[PlatformIndex].CalibrUnit == Unit.lb)
                {
                    Config.UnitsByPlatform[PlatformIndex].UnitsWyborlb = ENoYes.Yes;
                }
                else
                {
                    catalog.Add(new RecordEnum2<ENoYes>(Etxt.enumlb, ENoYesE.I,
                        delegate(ENoYes d, bool w)
                        {
                        	return Record<ENoYes>.Edit(d, w, ref Config.UnitsByPlatform[PlatformIndex].UnitsWyborlb);
                        },
                        EPermission.Calibration, Etxt.uniwJednostka));
                }

                if (!Pue7Device.Instance.Legalized)
                {
                    if (Pue7Device.measDevices[PlatformIndex].CalibrUnit == Unit.oz)
                    {
                        Config.UnitsByPlatform[PlatformIndex].UnitsWyboroz = ENoYes.Yes;
                    }
                    else
                    {
                        catalog.Add(new RecordEnum2<ENoYes>("oz", ENoYesE.I,
                            delegate(ENoYes d, bool w)
                            {
                            	return Record<ENoYes>.Edit(d, w, ref Config.UnitsByPlatform[PlatformIndex].UnitsWyboroz);
                            },
                            EPermission.Calibration, Etxt.uniwJednostka));
                    }

                    if (Pue7Device.measDevices[PlatformIndex].CalibrUnit == Unit.N)
                    {
                        Config.UnitsByPlatform[PlatformIndex].UnitsWyborN = ENoYes.Yes;
                    }
                    else
                    {
                        catalog.Add(new RecordEnum2<ENoYes>("N", ENoYesE.I,
                            delegate(ENoYes d, bool w)
                            {
                            	return Record<ENoYes>.Edit(d, w, ref Config.UnitsByPlatform[PlatformIndex].UnitsWyborN);
                            },
                            EPermission.Calibration, Etxt.uniwJednostka));
                    }

                    // The defined-unit factors are shared by all platforms, so a factor of 0 hides
                    // that unit on every platform's menu. Each platform still keeps its own
                    // enabled flag.
                    if (Config.Units.DefUnit1.Factor != 0)
                    {
                        catalog.Add(new RecordEnum2<ENoYes>(Txt.Get(Etxt.menuJednostkaDefiniowana) + " 1", ENoYesE.I,
                            delegate(ENoYes d, bool w)
                            {
                            	return Record<ENoYes>.Edit(d, w, ref Config.UnitsByPlatform[PlatformIndex].UnitsWyborDef1);
                            },
                            EPermission.Calibration, Etxt.uniwJednostka));
                    }

                    if (Config.Units.DefUnit2.Factor != 0)
                    {
                        catalog.Add(new RecordEnum2<ENoYes>(Txt.Get(Etxt.menuJednostkaDefiniowana) + " 2", ENoYesE.I,
                            delegate(ENoYes d, bool w)
                            {
                            	return Record<ENoYes>.Edit(d, w, ref Config.UnitsByPlatform[PlatformIndex].UnitsWyborDef2);
                            },
                            EPermission.Calibration, Etxt.uniwJednostka));
                    }
                }
            };
            return cat;
        }
        
        /// <summary>
        /// Sprawdza czy użytkownik nie próbuje nadać jednostce nazwy jednej z jednostek
        /// już istniejącej (zdefiniowanej fabrycznie). W takim przypadku zwraca false.
        /// </summary>
        /// <param name="text">Nazwa jednostki.</param>
        /// <returns>True, jeżeli nazwa jest poprawna, false w przeciwnym wypadku.</returns>
        private static bool CheckDefinedUnitName(string text)
        {
            // The name is trimmed, then compared with the text of every Unit value from Unit.g up
            // to numeric value 15. The == comparison is ordinal and case-sensitive, so a name that
            // matches a built-in unit only apart from letter case is accepted.
            text = text.Trim();
            for (Unit i = Unit.g; (byte)i < 16; i++)
            {
                if (UnitManager.GetUnitAsString(i) == text)
                {
                    // Any match shows the invalid-value message, with 3000 passed to
                    // Pue7MessageBox.Show, and rejects the name. If nothing matches, the name is
                    // accepted.
                    Pue7MessageBox.Show(Etxt.msgBlednaWartosc, 3000);
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Przygotowuje katalog parametrów jednostki zdefiniowanej definiowalnej 1.
        /// </summary>
        /// <returns>Katalog parametrów jednostki</returns>
        private static StdCatalog PrepareDefinedUnit1Parameters()
        {
            // The submenu for defined unit 1 gives it a multiplier and a name. Both need
            // Calibration permission, and the catalog carries the CatActionExit action.
            StdCatalog paramUnitsDefinedFirst = new StdCatalog(Txt.Get(Etxt.menuJednostkaDefiniowana) + " 1", ECatalogActions.CatActionExit, Etxt.uniwJednostka);
            paramUnitsDefinedFirst.PerformRecordList += (catalog) =>
                {
                    // For the multiplier, 0 is passed as the lower-limit argument and null as the
                    // upper. A factor of 0 is also the value that hides this unit in the
                    // unit-selection menus.
                    catalog.Add(new RecordDouble(Etxt.uniwMnoznik,
                        delegate(double d, bool w)
                        {
                        	return Record<double>.Edit(d, w, ref Config.Units.DefUnit1.Factor);
                        },
                        EPermission.Calibration, 0, null, Etxt.uniwNrSerii));
                    // The name record passes 3 and CheckDefinedUnitName to RecordString, so a name
                    // equal to a built-in unit's name is rejected through that check.
                    catalog.Add(new RecordString(Etxt.uniwNazwa, null, null,
                        delegate(string d, bool w)
                        {
                        	return Record<string>.Edit(d, w, ref Config.Units.DefUnit1.Name);
                        },
                        EPermission.Calibration, 3, Etxt.uniwNazwa, CheckDefinedUnitName));
                };
            return paramUnitsDefinedFirst;
        }

        /// <summary>
        /// Przygotowuje katalog parametrów jednostki zdefiniowanej definiowalnej 2.
        /// </summary>
        /// <returns>Katalog parametrów jednostki</returns>
        private static StdCatalog PrepareDefinedUnit2Parameters()
        {
            // Defined unit 2 has the same structure as unit 1, bound to Config.Units.DefUnit2.
            StdCatalog paramUnitsDefinedSecond = new StdCatalog(Txt.Get(Etxt.menuJednostkaDefiniowana) + " 2", ECatalogActions.CatActionExit, Etxt.uniwJednostka);
            paramUnitsDefinedSecond.PerformRecordList += (catalog) =>
                {
                    catalog.Add(new RecordDouble(Etxt.uniwMnoznik,
                        delegate(double d, bool w)
                        {
                        	return Record<double>.Edit(d, w, ref Config.Units.DefUnit2.Factor);
                        },
                        EPermission.Calibration, 0, null, Etxt.uniwJednostka));
                    catalog.Add(new RecordString(Etxt.uniwNazwa, null, null,
                        delegate(string d, bool w)
                        {
                        	return Record<string>.Edit(d, w, ref Config.Units.DefUnit2.Name);
                        },
                        EPermission.Calibration, 3, Etxt.uniwNazwa, CheckDefinedUnitName));
                };
            return paramUnitsDefinedSecond;
        }

        /// <summary>
        /// Przygotowuje katalog parametrów kalibracji dokonywanej przez użytkownika.
        /// </summary>
        /// <returns>Katalog parametrów kalibracji</returns>
        private static StdCatalog PrepareUserCalibration()
        {
            Pue7Device device = Pue7Device.Instance;
            
            // The print-report action is offered only when there is at most one weighing module.
            // With more modules the action value is 0, and the per-platform subcatalogs carry
            // their own action bits.
            StdCatalog paramUserCal = new ParametersCatalog(Etxt.menuKalibracjaUzytkownika,
                                                            (device.WeighingModuleCount <= 1) ? ECatalogActions.CatActionPrintReport : 0);
            
            paramUserCal.PerformRecordList += (catalog) =>
            {
            	// The module count is read again at fill time. With 0 or 1 modules, platform 0's
            	// user calibration records go straight into this catalog; otherwise one subcatalog
            	// is added per platform.
            	int wm_count = device.WeighingModuleCount;
            
                //jeśli tylko jedna platforma, wypełnij katalog bezpośrednio parametrami
            	if (wm_count <= 1)
            	{
                    PrepareUserCalibrationPlatformParameters(catalog as ParametersCatalog, 0);
            	}
            	else
            	{
                    for (int i = 0; i < wm_count; i++)
                    {
                        catalog.Add(PrepareUserCalibrationPlatformParametersCatalog(i));
                    }
                }

                // The report-print flag and the calibration history entry are added after the
                // platform records in both branches, so they appear once, at the end of the list.
                catalog.Add(new RecordEnum2<ENoYes>(Etxt.paramWydrukRaportu, ENoYesE.I,
                    delegate(ENoYes d, bool w)
                    {
                    	return Record<ENoYes>.Edit(d, w, ref Config.Global.DrukujRaportKalibracji);
                    },
                    EPermission.Calibration, Etxt.menuDrukarka));
                // The history entry is created from G.dbHistoriaKalibracji on every fill, labelled
                // with the calibration text id.
                catalog.Add(G.dbHistoriaKalibracji.CreateForMenu(Etxt.paramKalibracja));
            };
            
            // As with the factory catalog, exiting clears the records, and the handler returns
            // false for every action.
            paramUserCal.ActionEvent += (action) =>
            {
                if (action == ECatalogActions.CatActionExit)
                	paramUserCal.Clear();
            	
            	return false;
            };
                
            return paramUserCal;
        }

        private static StdCatalog PrepareUserCalibrationPlatformParametersCatalog(int platformIndex)
        {
            // The title and action bits follow the same scheme as the factory platform catalog: 8
            // shifted left by the index, so 8, 16, 32 and so on. The image id here is
            // menuPlatforma.
            ParametersCatalog catalog = new ParametersCatalog(
                string.Format("{0} {1}", Txt.Get(Etxt.menuPlatforma), platformIndex + 1), (ECatalogActions)(8 << platformIndex), Etxt.menuPlatforma);

            catalog.PerformRecordList += (cat) =>
                {
                    PrepareUserCalibrationPlatformParameters(cat as ParametersCatalog, platformIndex);
                }; 

            return catalog;
        }
        
        /// <summary>
        /// Przygotowuje parametry kalibracji użytkownika dla wskazanej platformy.
        /// </summary>
        private static void PrepareUserCalibrationPlatformParameters(ParametersCatalog catalog, int platformIndex)
        {
            // Record building is handed to the platform's device object, which adds its user
            // calibration records into the given catalog.
            Pue7Device device = Pue7Device.Instance;

            device[platformIndex].PrepareUserCalibration(catalog);
        }
           
        /// <summary>
        /// Copies each DateTime field into a SYSTEMTIME as a short. DayOfWeek maps directly because
        /// both .NET and SYSTEMTIME count Sunday as 0. The method returns the native call's result
        /// unchanged.
        /// </summary>
        internal static bool SetLocalTime(System.DateTime dt)
        {
            SYSTEMTIME st = new SYSTEMTIME();
        	st.Year = (short)dt.Year; st.Month = (short)dt.Month; st.Day = (short)dt.Day;
        	st.Hour = (short)dt.Hour; st.Minute = (short)dt.Minute; st.Second = (short)dt.Second;
        	st.Milliseconds = (short)dt.Millisecond;
        	st.DayOfWeek = (short)dt.DayOfWeek;
        	
            // The old time is taken just before the change, and the new one is read from
            // DateTime.Now just after. The log entry is written whether the native call succeeded
            // or failed.
            System.DateTime old = System.DateTime.Now;
            bool result = SetLocalTime(ref st);
            
            Pue7Util.AddToErrorLog(string.Format("Changed the system time: Old: {0} New: {1}",
                Pue7Util.FormatDateTime(old), Pue7Util.FormatDateTime(System.DateTime.Now)));
            
            return result;
        }

        private static void RTCToradex()
        {
            // Starts RTCSync.exe with the argument "AppRunAfterTimeChange". It does not wait for
            // the process to exit and does not look at the bool returned by Start.
            System.Diagnostics.Process p = new System.Diagnostics.Process();
            p.StartInfo.UseShellExecute = false;
            p.StartInfo = new System.Diagnostics.ProcessStartInfo("RTCSync.exe", "AppRunAfterTimeChange");
            p.Start();
        }
    }
}
