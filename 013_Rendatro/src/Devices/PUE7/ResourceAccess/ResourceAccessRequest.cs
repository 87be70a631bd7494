using System;

using Rendatro.Devices.PUE7Lab;
using Rendatro.Devices.Database;

namespace Rendatro.Devices.PUE7.ResourceAccess
{
    /// <summary>
    /// Stałe wykorzystywane jako kody odpowiedzi na zdalne polecenia dostępu do zasobów.
    /// </summary>
    public enum ResourceAccessResponseState : int
    {
        /// <summary>
        /// Przetwarzanie rozkazu zakończyło się pomyślnie.
        /// </summary>
        STD_STAT_OK = 0,

        /// <summary>
        /// Nierozpoznany rozkaz.
        /// </summary>
        STD_UNKNOWN_COMMAND = -100,

        /// <summary>
        /// Nieprawidłowa liczba parametrów.
        /// </summary>
        STD_TOO_FEW_PARAMETERS = -101,

        /// <summary>
        /// Parametr nieprawidłowy typem lub zakresem.
        /// </summary>
        STD_BAD_PARAMETER  = -102,

        /// <summary>
        /// Rozkaz nieprawidłowy w bieżącym stanie programu.
        /// </summary>
        STD_CMD_CANNOT_EXECUTE = -103,

        /// <summary>
        /// Ten kod powstaje po stronie komputera i reprezentuje sytuację,
        /// kiedy nie otrzymano odpowiedzi na Request.
        /// </summary>
        EX_NULL = -9876
    }

    /// <summary>
    /// Stałe wykorzystywane jako składniki zdalnych poleceń.
    /// </summary>
    public enum ResourceAccessCommand : int
    {
        /// <summary>
        /// Command codes are not contiguous: 0, 1 and then 9.
        /// </summary>
        TableAccess = 0,

        ModeAccess = 1,

        SaveConfig = 9
    }
    /// <summary>
    /// No underlying type is given, so this is int; cmdWrite is implicitly 1.
    /// </summary>
    public enum ResourceAccessSubcmd
    {
        cmdRead = 0,

        cmdWrite
    }

    public interface IResourceAccessRequest
    {
        /// <summary>
        /// Rozkaz służy zapamiętaniu bieżących ustawień parametrów 
        /// modułu jako ustawień domyślnych.
        /// </summary>
        ResourceAccessContext SaveConfig(Int32 timeout);

        ResourceAccessContext GetTableAccess(Int32 timeout);
        ResourceAccessContext GetModeAccess(Int32 timeout);
        ResourceAccessContext SetModeAccess(AccessItem[] settings, Int32 timeout);
        ResourceAccessContext SetTableAccess(DatabaseAccessItem[] settings, Int32 timeout);
    }
}
