/*
 * Explicit CommandGroup numbers; values 1 and 4 to 6 have no member.
 */
using Rendatro.Communication;

namespace Rendatro.Devices.PUE7
{  
  public enum CommandGroup
  {
    CmdBasic = 0,
    CmdDatabase = 2,
    CmdSynch = 3,    
    CmdFileTransfer = 7,
    CmdResourceAccess = 8
  }
}
