/*
 * Holds the shared constants and interfaces for framed communication. ContextState sorts out how
 * an exchange ended, and ResponseState holds the status codes read through IResponseState.
 * FrameError names the kinds of frame fault and FrameDirection names the direction byte.
 * IFrameContent gives the content of a frame as text or as bytes.
 */
using System;

namespace Rendatro.Streaming
{
    /// <summary>
    /// RespondExist is the only positive state. Every failure state is negative, and Unknown is 0,
    /// the default value.
    /// </summary>
    public enum ContextState : int
    {
        Unknown = 0,
        RespondExist = 1,
        RespondTimeout = -1,
        CommError = -2,
        CommBusy = -3,
        CommDisconnected = -4
    }

    public interface IResponseState
    {
        int Value { get; }
        Boolean IsOK { get;  }
        ResponseState State { get;  }
    }

    public enum ResponseState : int
    {
        STD_STAT_OK = 0,

        STD_UNKNOWN_COMMAND = -100,

        STD_TOO_FEW_PARAMETERS = -101,

        STD_BAD_PARAMETER  = -102,

        STD_CMD_CANNOT_EXECUTE = -103,

        EX_NULL = -9876
    }

    public enum FrameError : int
    {
        ArgumentIsNull = 0,
        OutOfRange = 1,    
        EndOfFrame = 2,
        Direction = 3,
        CheckSum = 4,
        DeviceAddress = 5
    }

    /// <summary>
    /// Every alias has the same value as Request or Response, so ToString or parsing of 6 may give
    /// any of the Request names. Comparing by value is not affected.
    /// </summary>
    public enum FrameDirection : byte
    {
        Request = 0x00000006, // = Komputer
        Response = 0x00000007, // = Pue7
        // Names the other parts read for the same two bytes.
        Query = Request, Host = Request, HostToDevice = Request, W2S = Request, UpDirection = Request,
        AppToRs = Request, Custom = Request, GET = Request, PC_to_Scale_Request = Request,
        Answer = Response
    }

    public interface IFrameContent
    {
        /// <summary>
        /// Reprezentacja znakowa treści ramki.
        /// </summary>
        /// <returns>Szczegółowa reprezentacja znakowa treści ramki.</returns>
        String AsString { get;  }
        Byte[] AsBinary { get;  }
    }
}
