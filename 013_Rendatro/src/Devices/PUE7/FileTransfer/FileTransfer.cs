using Rendatro.Communication;

namespace Rendatro.Devices.PUE7.FileTransfer
{
  public enum FileTransferCommand
  {
    SaveFile = 0
  }

  public enum FileTransferDirectory
  {
    DirDefault = 0,
    DirCustomImages = 1
  }

  /// <summary>
  /// Members are out of numeric order; only STD_STAT_OK is zero, every failure is negative.
  /// </summary>
  public enum FileTransferResponseState
  {
    NullFileError = -105,
    STD_STAT_OK = 0,
    STD_UNKNOWN_COMMAND = -100,
    STD_TOO_FEW_PARAMETERS = -101,
    STD_BAD_PARAMETER = -102,
    STD_CMD_CANNOT_EXECUTE = -103,
    /// <summary>
    /// Its value lies far outside the -100 to -105 range used by the other codes.
    /// </summary>
    EX_NULL = -9876,
  }

  /// <summary>
  /// Interfejs ¿¹dañ zwi¹zanych z przesy³aniem plików na terminal wagowy
  /// </summary>
  public interface IFileTransferRequest
  {
    /// <summary>
    /// ¯¹danie zapisania pliku w terminalu wagowym
    /// </summary>
    /// <param name="dstDir">Katalog do którego ma zostaæ zapisany plik</param>
    /// <param name="fileName">Nazwa pliku</param>
    /// <param name="base64FileContent">Zawartoœæ pliku w formacie binarnym przekonwertwaona do kodowania base64</param>
    /// <param name="timeout">Czas w którym plik powinien zostaæ przes³any do terminalu wagowego</param>
    /// <returns>Iformacja zwrotna</returns>
    FileTransferContext SaveFile(FileTransferDirectory dstDir, string fileName, string base64FileContent, int timeout);
  }    
}
