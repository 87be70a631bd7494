/*
 * Provides one shared instance that turns Etxt identifiers into display text. Identifiers above
 * Etxt.MULTILANGUAGE come from a fixed in-code table. The rest come from the lines of a language
 * file, which is chosen once from BelreRo.MESSAGES.Message.Lang when the instance is built. It
 * also builds dictionaries that pair each value of another enum with a KeyValueLabel whose ETXT is
 * the Etxt member with the matching name. A missing file, or a line past the file's end, yields
 * string.Empty rather than an error.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System;

namespace Rendatro.Devices.Database.Parameters
{
    /// <summary>
    /// (Wzorzec_kreacyjny)Singleton - Klasa daejąca interefejs do odczytu plików językowych, 
    /// w razie nie znalezienia pliku językowego/lini zwracany jest string.Empty
    /// </summary>
    public class FileReaderLangSingleton
    {
        #region Lang Para See Message.cs !!!
        /// <summary>
        /// Fixed texts for identifiers above Etxt.MULTILANGUAGE: element 0 is uniwPusty (MULTILANGUAGE + 1),
        /// element 1 uniwGranicaSredniejTary, so index = id - MULTILANGUAGE - 1, as in 012's Txt; the numbers
        /// noted beside the entries are not the Etxt values of the linked enum. Keep
        /// entries in order and append new ones at the end, or every later identifier shifts.
        /// </summary>
        string[] multilanguage = new string[] {
            "",//0+1335

            "0.25 T1",//1336
            "0",//1337
            "0.0000001",//1338
            "0.0000002",//1339
            "0.0000005",//1340
            "0.000001",//1341
            "0.000002",//1342
            "0.000005",//1343
            "0.00001", //1344
            "0.00002", //1345
            "0.00005", //1346
            "0.0001",  //1347
            "0.0002",  //1348
            "0.0005",  //1349
            "0.001",   //1350
            "0.002",   //1351
            "0.005",   //1352
            "0.01",    //1353
            "0.02",    //1354
            "0.05",    //1355
            "0.1",     //1356
            "0.2",     //1357
            "0.25",    //1358
            "0.3",     //1359
            "0.4",     //1360
            "0.5",     //1361
            "0.6",     //1362
            "0.8",     //1363
            "1",       //1364
            "1.5",     //1365
            "2",       //1366
            "2.5",     //1367
            "3",       //1368
            "4",       //1369
            "5",       //1370
            "6",       //1371
            "6.25",     //1372
            "7",       //1373
            "8",       //1374
            "9",       //1375
            "10",      //1376
            "11",      //1377
            "12",      //1378
            "12.5",    //1379
            "15",      //1380
            "20",      //1381
            "25",      //1382
            "50",      //1383
            "90",      //1384
            "100",     //1385
            "180",     //1386
            "200",     //1387
            "270",     //1388
            "400",     //1389
            "800",     //1390
            "1600",    //1391
            "3200",    //1392
            "4800",    //1393
            "9600",    //1394
            "19200",   //1395
            "38400",   //1396
            "57600",   //1397
            "115200",  //1398

            "1 d",     //1399
            "2 d",     //1400
            "5 d",     //1401
            "10 d",    //1402

            "g",       //1403
            "kg",      //1404
            "lb",      //1405
            "",        //1406
            "ml",      //1407
            "g/cm³",   //1408
            "g/l",     //1409
            "kg/m³",   //1410

            "Arial",   //1411
            "Courier", //1412
            "PS",      //1413
            "AS",      //1414
            "APP",     //1415
            "XA",      //1416
            "MYA",     //1417
            "WAY",     //1418

            "1",       //1419
            "1.5",     //1420
            "2",       //1421

            "RS 232 (1)",//1422
            "RS 232 (2)",//1423
            "Com Internal",//1424
            "USB",//1425
            "Ethernet",//1426
            "Tcp",//1427
            "ABBA",//1428
            "ABA",//1429
            "MW-01",//1430
            "ME-01",//1431
            "Profibus",//1432            
            "WD",//1433
            "WWG",//1434
            "E2R System",//1435

            ">=",//1436
            "<",//1437
            "/",//1438
            "\\",//1439

            "",//1440
            "",//1441
            "",//1442
            "",//1443
            "",//1444
            "",//1445
            "",//1446
            "",//1447
            "",//1448

            //LANG_angielski//1449
            "Polski",//1450
            "English",//1451
            "Deutsch",//1452
            "Français",//1453
            "Русский",//1454
            "Español",//1455
            "Český",//1456
            "Magyar",//1457
            "Eesti",//1458
            "Italiano",//1459
            "Latvijas",//1460
            "ελληνικά",//1461
            "PUE7",//1462
            "Türkçe",//1463

            //COM_NAME
            "RS 485",//1464
            "",//1465
            "",//1466
            "DTR",//1467
            "ATR 1",//1468
            "ATR 2",//1469
            "",//1470
            "",//1471
            "",//1472
            "",//1473
            "",//1474
            
            "MW-04",//1475
            "ภาษาไทย",//1476
            "中国的",//1477
            
            "10",//1478
            "80",//1479
            "",//1480
            "",//1481
            "",//1482
            "",//1483
            
            "DNS",//1484
            
            "Print Screen",//1485
            "Enter",//1486
            "",//1487
            "",//1488
            "",//1489
            "",//1490
            "",//1491
            "",//1492
            "",//1493
            "",//1494
            
            //touch.show
            "ActionSelectTransakcjeSam",//1495
            "",//1496
            "",//1497
            "",//1498
            
            "",//1499
            "",//1500
            "",//1501
            "",//1502

            "---","REA JET HR",

            //dateFormat
            "yyyy.MM.dd",
            "yyyy-MM-dd",
            "yy-MM-dd",
            "yyyy-M-dd",
            "yy-M-dd",
            "M/d/yyyy",
            "M/d/yy",
            "MM/dd/yy",
            "MM/dd/yyyy",
            "yy/MM/dd",
            "dd-MMM-yy",
            "dd-MM-yy",
            "dd/MM/yyyy",
            "dd/MM/yy",
            "d/M/yy",
            "d.M.yy",
            "dd.MM.yyyy",
            "dd.MMM.yyyy",
            "dd.MM.yy",
            "d.M.yyyy",
            "yyyy.MMMM.dd",
            "yyyy-MMMM-dd",
            "MMMM/dd/yyyy",
            "dd/MMMM/yyyy",
            "dd MMMM yyyy",
            "MMMM dd yyyy",
            //Time Format
            "HH.mm.ss",
            "HH:mm:ss",
            "HH-mm-ss",
            "H.mm.ss",
            "H:mm:ss",
            "H-mm-ss",
            "HH.mm.ss tt",
            "HH:mm:ss tt",
            "HH-mm-ss tt",
            "H.mm.ss tt",
            "H:mm:ss tt",
            "H-mm-ss tt",
            "hh.mm.ss tt",
            "hh:mm:ss tt",
            "hh-mm-ss tt",
            "h.mm.ss tt",
            "h:mm:ss tt",
            "h-mm-ss tt",
            
            "",
            "",
            
            "Wifi",
            "Român",
            
            //AccessLevelsIDs
            "1",
            "2",
            "3",
            "4",
            "5",
            
            //CURRENCY
            "AUD",
            
            "BGN",
            "BRL",
            
			"CAD",
			"CHF",
			"CNY",
			"CZK",
			"DKK",
			"EUR",
			"€",
			"GBP",
			"£",
			"HKD",
			"HRK",
			"HUF",
			
			"IDR",
			"ISK",
			"JPY",
			"¥",
			"KRW",
			"LTL",
			"LVL",
			"MXN",
			"MYR",
			"NOK",
			"NZD",
			
			"PHP",
			"PLN",
			"RON",
			"RUB",
			
			"SEK",
			"SGD",
			
			"THB",
			"TRY",
			
			"UAH",
			"USD",
			"$",
			"ZAR",

			"",
			"",
            "∞",
			"",

			"Bluetooth",
			"Explorer",

            "",
			"",
        };
        #endregion

        /// <summary>
        /// Created by the type's static initialization at or before first use, so the language file
        /// is chosen and read only once; later changes to Message.Lang are not picked up.
        /// </summary>
        static readonly FileReaderLangSingleton singletonObject = new FileReaderLangSingleton();

        private FileReaderLangSingleton()
        {
            // For Lang "DE" the path becomes the current directory followed by
            // \layout\DE\niemiecki.txt. A code with no case below leaves the path ending at the
            // directory; File.Exists then returns false, Lines stays null, and every file lookup
            // returns empty.
            string filePathName = Environment.CurrentDirectory + "\\layout\\" + BelreRo.MESSAGES.Message.Lang + "\\";
            switch (BelreRo.MESSAGES.Message.Lang)
            {
                case "PL": filePathName += "polski.txt"; break;
                case "DE": filePathName += "niemiecki.txt"; break;
                case "EN": filePathName += "angielski.txt"; break;
                default: break;
            }
            if (File.Exists(filePathName))
                this.Lines = File.ReadAllLines(filePathName);
            else
                this.Lines = null;

            // Caches every Etxt value once, so the label searches below do not call Enum.GetValues
            // each time.
            this.eTxt = Enum.GetValues(typeof(Etxt)).Cast<Etxt>();
            
        }

        IEnumerable<Etxt> eTxt;
        /// <summary>
        /// One entry per file line, where line n holds the text for Etxt value n; null when no file
        /// was found.
        /// </summary>
        IEnumerable<string> Lines;

        public static FileReaderLangSingleton Instance { get { return singletonObject; } }

        /// <summary>
        /// Uzyskuje kolecje KeyValueLabel
        /// Przykład use:
        /// var groupAttributes = GetCollectionWithLabelsFromEnum&lt;GroupAttribute&gt;();
        /// </summary>
        /// <typeparam name="T">Enum</typeparam>
        /// <returns>kolecje KeyValueLabel</returns>
        public Dictionary<T,KeyValueLabel> GetCollectionWithLabelsFromEnum<T>() where T : struct
        {
            Dictionary<T, KeyValueLabel> dictionary = new Dictionary<T, KeyValueLabel>();

            // T must be an enum type, or Enum.GetValues throws ArgumentException; the struct
            // constraint alone does not ensure this.
            foreach (var item in Enum.GetValues(typeof(T)))
            {
                // The first choice is the Etxt member named "enum" plus the value's name, compared
                // case-insensitively, so a value named Red matches ENUMRED or EnumRed. Single
                // throws when there is no match or more than one, which drops to the bare-name
                // search and then to Etxt.DEFAULT.
                try { dictionary.Add((T)item, new KeyValueLabel() { ETXT = eTxt.Where(a => a.ToString().ToLower() == "enum"+( (T)item).ToString().ToLower() ).Single() }); }
                catch
                {
                    try { dictionary.Add((T)item, new KeyValueLabel() { ETXT = eTxt.Where(a => a.ToString().ToLower() == ((T)item).ToString().ToLower()).Single() }); }
                    catch { dictionary.Add((T)item, new KeyValueLabel() { ETXT = Etxt.DEFAULT }); }
                }
            }


            return dictionary;
        }

        /// <summary>
        /// Patrz powyższy przykład.
        /// </summary>
        /// <typeparam name="T">enum</typeparam>
        /// <param name="array">tablica enumu</param>
        /// <returns>kolecje KeyValueLabel</returns>
        public Dictionary<T, KeyValueLabel> GetCollectionWithLabelsFromEnum<T>(T[] array)
        {
            Dictionary<T, KeyValueLabel> dictionary = new Dictionary<T, KeyValueLabel>();

            // Same lookup as the parameterless overload, but only over the given values, in array
            // order. A value repeated in array fails every Add, and the last Add in the fallback
            // throws ArgumentException to the caller.
            foreach (var item in array)
            {
                try { dictionary.Add(item, new KeyValueLabel() { ETXT = eTxt.Where(a => a.ToString().ToLower() == "enum" + (item).ToString().ToLower()).Single() }); }
                catch
                {
                    try { dictionary.Add(item, new KeyValueLabel() { ETXT = eTxt.Where(a => a.ToString().ToLower() == (item).ToString().ToLower()).Single() }); }
                    catch { dictionary.Add(item, new KeyValueLabel() { ETXT = Etxt.DEFAULT }); }
                }
            }

            return dictionary;
        }

        /// <summary>
        /// Uzyskuje wartość stringu odczytaną w pliku językowym.
        /// Jeżeli nie istnieje plik językowy/linia pliku językowego, zwracany jest string.Empty.
        /// </summary>
        /// <param name="index">id stringu</param>
        /// <returns></returns>
        public string GetString(Etxt index)
        {
            int i = (int)index;
            // For example, MULTILANGUAGE + 2 gives "0.25 T1", while MULTILANGUAGE itself falls
            // through to the file. An id past the table's end throws IndexOutOfRangeException, so
            // each new Etxt value above MULTILANGUAGE needs its own table entry.
            if(i>(int)Etxt.MULTILANGUAGE) return multilanguage[i - (int)Etxt.MULTILANGUAGE - 1];
            // Line i is the zero-based file line; a shorter file returns empty.
            return (null == Lines) ? string.Empty : (Lines.ElementAtOrDefault(i) ?? string.Empty);
        }
    }
}
