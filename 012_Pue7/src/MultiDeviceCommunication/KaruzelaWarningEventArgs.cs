/*
 * Carries two flags set once by the constructor: whether the safety button is pressed and whether
 * the doors are open.
 */
using System;

namespace Pue7.MultiDeviceCommunication
{
  //#################################################################################
  public class KaruzelaWarningEventArgs : EventArgs
  {
    public bool SaftyButtonPressed;
    public bool DoorsOpen;
    public KaruzelaWarningEventArgs(bool SafetyButtonPressed, bool DoorsOpen)
    {
      this.SaftyButtonPressed = SafetyButtonPressed;
      this.DoorsOpen = DoorsOpen;
    }
  }
}
