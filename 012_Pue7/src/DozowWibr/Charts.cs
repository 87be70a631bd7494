/*
 * Declares a three-stage process enum and a callback taking a mass with its platform number.
 */
using Pue7.MultiDeviceCommunication;
using Pue7.DataBase;
using Pue7;
namespace Pue7.DozowWibr {
    enum EtapProcesu {
        Dozowanie,
        Zsypywanie,
        Zakonczony
    }
    public delegate void ZapiszWazenieIDajSygnalZakonczeniaCyklu(double masa, byte nrPlatformy);
}
