/*
 * An ArgumentException that also carries a FrameError code. Every constructor sets that code,
 * replacing the ArgumentIsNull initializer, and passes the message, parameter name and inner
 * exception on to ArgumentException.
 */
using System;

namespace Rendatro.Streaming {
    public class FrameException:ArgumentException{

        FrameError error = FrameError.ArgumentIsNull;

        public FrameError Error {
            get {
                return this.error;
            }
        }

        public FrameException(FrameError error)
            : base() {
            this.error = error;
        }

        public FrameException(FrameError error, string message)
            : base(message) {
            this.error = error;
        }

        public FrameException(FrameError error, string message, string paramName)
            : base(message, paramName) {
            this.error = error;
        }

        public FrameException(FrameError error, string message, string paramName, Exception innerException)
            : base(message, paramName, innerException) {
            this.error = error;
        }
    }
}
