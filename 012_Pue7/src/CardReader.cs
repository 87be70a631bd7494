/*
 * Reads card identifiers from a serial port through a single shared reader. ParametersChanged
 * attaches the reader to the COM port chosen in Config.CardReader.Port, and that port then calls
 * Received with incoming bytes. Received builds frames that start with START_CHARS and end with
 * STOP_CHAR, and checks that the text between them is a number. It passes that number to the
 * listener on top of the stack managed by Push and Pop.
 */
using System;
using System.Collections.Generic;


namespace Pue7 {
	public class CardReader : BaseDevice {
		/// <summary>
		/// Marks the start of a card id; bytes received while no frame is open are ignored until
		/// this marker appears.
		/// </summary>
		private const String START_CHARS = "\x0001"+"R";
		private const char STOP_CHAR = '\r';

		public const int MAX_LENGTH = 64;

		private static CardReader instance;


		////////////////////////////////////////////////////////////////////////////////
		//								  Static stuff								  ////
		////////////////////////////////////////////////////////////////////////////////

		public static CardReader GetInstance() {
			// Created on the first call; every later call returns the same reader.
			if( instance == null ) {
				instance = new CardReader();
			}
			return instance;
		}

        /// <summary>
        /// Only the top entry receives card ids, so a newer listener shadows older ones until it is
        /// popped.
        /// </summary>
        Stack<CardIdReceived> listeners = new Stack<CardIdReceived>();
        
		/// <summary>
		/// Starts as NullObject so the first ParametersChanged can unregister without a null check.
		/// </summary>
		BasePort port = BasePort.NullObject;
		private byte[] buf = new byte[MAX_LENGTH];
        /// <summary>
        /// Text collected since the last start marker; null while no frame is open.
        /// </summary>
        private String data;

		////////////////////////////////////////////////////////////////////////////////
		//								  Constructors								  ////
		////////////////////////////////////////////////////////////////////////////////

		private CardReader()
		{
			// Hooks Received into the base device's data callback so the registered port can
			// deliver bytes to this reader.
			DataReceived = new DataReceivedDelegate(Received);
		}


		////////////////////////////////////////////////////////////////////////////////
		//								  Public methods							  ////
		////////////////////////////////////////////////////////////////////////////////


		protected override void ParametersChanged() {
			// Detaches from the old port first, so after a port change the reader is registered
			// only on the new one.
			port.UnregisterDeviceForReceiveData(this);
			switch(Config.CardReader.Port) {
				case ECardReaderPorts.Com1:
					port = BasePort.Com1;
					break;
				case ECardReaderPorts.Com2:
					port = BasePort.Com2;
					break;
				default:
					port = BasePort.NullObject;
					break;
			}
			port.RegisterDeviceForReceiveData(this);
		}

        public void Push( CardIdReceived deleg ) {
            listeners.Push( deleg );
        }

        public void Pop() {
            listeners.Pop();            
        }


		////////////////////////////////////////////////////////////////////////////////
		//								  Properties								  ////
		////////////////////////////////////////////////////////////////////////////////


		public override BasePort Port {
			get { return port; }
		}


        ////////////////////////////////////////////////////////////////////////////////
        //                              Events                                        ////
        ////////////////////////////////////////////////////////////////////////////////

        private void Received(BasePort port) {
            while (port.Available > 0) {
                // Reads at most 64 bytes per pass; the loop repeats until the port reports nothing
                // left.
                int nLength = System.Math.Min(buf.Length, port.Available);
                nLength = port.Read(buf, 0, nLength);
                String inputData = System.Text.Encoding.ASCII.GetString(buf, 0, nLength);
                
                // Extract String
                int pos = inputData.LastIndexOf(START_CHARS);
                
                // Have the start characters been received?
                if (pos >= 0) {
                    // A start marker opens a new frame and discards any partial one; if one read
                    // holds several markers, only the text after the last is kept.
                    data = inputData.Substring(pos + START_CHARS.Length);
                } else {
                    if (data != null) {
                        data += inputData;
                        // A frame that grows past 64 characters without a stop char is dropped,
                        // and the reader waits for the next start marker.
                        if (data.Length > MAX_LENGTH) {
                            data = null;
                        }
                    }
                }

                // Have the stop characters been received?
                if (data != null) {
                    pos = data.IndexOf(STOP_CHAR);
                    if (pos >= 0) {
                        // E.g. the start marker, then 12345 and a carriage return, leaves data as
                        // "12345".
                        data = data.Substring(0, pos);

                        try {
                            // Parse is used only as a check: letters or a value above
                            // ulong.MaxValue throw, and the catch drops the frame without notice.
                            ulong.Parse(data);
                            if (listeners.Count > 0) {
                                CardIdReceived deleg = listeners.Peek();
                                if (deleg != null) {
                                    // Delivered through BasePort.SyncObject.Invoke rather than
                                    // called directly, with data as the single argument.
                                    BasePort.SyncObject.Invoke(deleg, new object[] { data });
                                }
                            }
                        } catch (Exception) {
                        }
                        // Reset in both outcomes, so the next id needs a fresh start marker.
                        data = null;
                    }
                }
            }
        }
    }
}
