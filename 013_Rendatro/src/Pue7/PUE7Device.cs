/*
 * Declares a callback type that receives a Scale and a TablesForRead.
 */
using Rendatro.Devices.Database;

namespace Rendatro.Pue7
{
    public delegate void WagaNieOdpowiadaDelegate(Scale waga, TablesForRead onTable);
}
