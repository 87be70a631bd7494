// Stand-in for the DirectShow media interfaces (the Windows filter graph) as the terminal program
// (012_Pue7, Elnotia/FormDS) calls them to play a video clip. Only the members FormDS calls are
// declared. There is no filter graph here: FormDS gets no COM object, so nothing plays.
using System;

namespace DirectShow
{
    public enum FilterState
    {
        State_Stopped = 0,
        State_Paused = 1,
        State_Running = 2
    }

    [Flags]
    public enum AMSeekingSeekingFlags
    {
        NoPositioning = 0x00,
        AbsolutePositioning = 0x01
    }

    public interface IGraphBuilder
    {
        int RenderFile(string file, string playList);
    }

    public interface IMediaControl
    {
        int Run();
        int Pause();
        int GetState(int msTimeout, out FilterState state);
    }

    public interface IMediaEventEx
    {
        int SetNotifyWindow(IntPtr hwnd, int msg, IntPtr instanceData);
    }

    public interface IMediaSeeking
    {
        int GetDuration(out long duration);
        int GetPositions(out long current, out long stop);
        int SetPositions(ref long current, AMSeekingSeekingFlags currentFlags, ref long stop, AMSeekingSeekingFlags stopFlags);
    }

    public interface IVideoWindow
    {
        int put_Owner(IntPtr owner);
        int put_WindowStyle(int style);
        int put_MessageDrain(IntPtr drain);
        int put_Width(int width);
        int put_Height(int height);
        int SetWindowPosition(int left, int top, int width, int height);
    }

    public interface IBasicVideo
    {
    }

    public interface IBasicAudio
    {
    }
}
