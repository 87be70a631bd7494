/*
 * Represents one addressed unit on a shared MultiDeviceConnection and turns text queries into
 * Transaction objects queued on that connection. Async sends return at once and report through a
 * callback; sync sends wait for the transaction and Send turns the result into a response frame or
 * an exception. How a sync call waits depends on the thread: off the UI thread it blocks on an
 * event, on the UI thread it polls while pumping messages. A static work-mode flag shared by every
 * device lets all pending sync waits give up and return null.
 */
using System;
using System.Windows.Forms;
using System.Threading;

namespace Pue7.MultiDeviceCommunication
{
  /// <summary>
  /// Класс устройства
  /// </summary>
	public class Device
	{
		public static void
		SetNormalWorkMode(bool val)
		{
			// Shared by all Device instances; setting false makes every SendSync or SendSyncAT
			// wait still running return null at its next check.
			_normalWorkMode = val;
		}
		public static bool isNormalWorkMode()
		{
			return _normalWorkMode;
		}

		/// <summary>
		/// Assigns through ConnectionObj rather than the field, so the new device is registered
		/// with the connection; a null connection throws.
		/// </summary>
		internal
		Device(byte adress, MultiDeviceConnection conn, int timeout, RepeatCount repeat)
		{
			if (conn == null)
				throw new ArgumentNullException("Connection parameter cannot be null");

			this.adress = adress;
			this.ConnectionObj = conn;
			default_timeout = timeout;
			default_repeat = repeat;
		}
		internal
		Device(byte adress, int timeout, RepeatCount repeat)
			: this(adress, BaseDevice.NullObject, timeout, repeat)
		{}

    /// <summary>
    /// Adress
    /// </summary>
		internal byte
		Adress
		{
			get { return adress; }
			set { adress = value; }
		}

    /// <summary>
    /// Default timeout for transactions
    /// </summary>
		internal int
		DefaultTimeout
    {
			get { return default_timeout; }
			set { default_timeout = value; }
    }
    /// <summary>
    /// Default repeat count
    /// </summary>
		internal RepeatCount
		DefaultRepeatCount
		{
			get { return default_repeat; }
			set { default_repeat = value; }
		}

    /// <summary>
    /// Connection object
    /// </summary>
		internal MultiDeviceConnection
		ConnectionObj
    {
			get { return conn; }
			// The previous connection is unregistered before the null check, and the new one is
			// registered only after the field is set.
			set {
				if (conn != null)
					conn.UnregisterDevice(this);
				if (value == null)
					throw new ArgumentNullException("Connection parameter cannot be null");
				conn = value;
				conn.RegisterDevice(this);
			}
    }

 
		internal void SendAsync(string Query, EventHandler<AsyncResponseEventArgs> Callback,
			RepeatCount repeat, int timeout)
		{
			// Returns as soon as the transaction is queued; the result reaches the caller only
			// through Callback.
			conn.AddToQueue(new Transaction(this, Query, timeout, Callback, repeat));
		}
		internal void SendAsync(string Query, EventHandler<AsyncResponseEventArgs> Callback,
			RepeatCount repeat)
		{
			SendAsync(Query, Callback, repeat, default_timeout);
		}
		internal void SendAsync(string Query, EventHandler<AsyncResponseEventArgs> Callback,
			int timeout)
		{
			SendAsync(Query, Callback, default_repeat, timeout);
		}
		internal void SendAsync(string Query, EventHandler<AsyncResponseEventArgs> Callback)
		{
			SendAsync(Query, Callback, default_repeat, default_timeout);
		}

		internal Transaction SendSync(string Query, RepeatCount repeat, int timeout)
		{
			Transaction t;

			// Off the UI thread, waits on an AutoResetEvent handed to the transaction, up to
			// (byte)repeat * 10 times for 500 + timeout ms each. If repeat casts to 3 and timeout
			// is 1000, that is at most 30 waits of 1500 ms. The transaction is returned even if
			// the event never fired, so callers must check Response and Exception.
			if (BasePort.SyncObject.InvokeRequired)
			{
				int dtStart = Environment.TickCount;
				AutoResetEvent evt = new AutoResetEvent(false);

				t = new Transaction(this, Query, timeout, repeat, evt);
				conn.AddToQueue(t);
				bool fRet = false;
				int i = 0;
				int dtNow = Environment.TickCount;

				for (; !fRet && _normalWorkMode && i < ((byte)repeat) * 10; i++)
				{
					fRet = evt.WaitOne(500 + timeout, false);
				}

				dtNow = Environment.TickCount;
				dtNow = Environment.TickCount;
				if (!_normalWorkMode) return null;
			}
			else
			{
				// On the UI thread, polls every 5 ms and calls Application.DoEvents so the form
				// keeps processing messages. This loop has no time limit: it ends only when
				// Response or Exception is set, or when work mode is switched off.
				t = new Transaction(this, Query, timeout, (EventHandler<AsyncResponseEventArgs>)null, repeat);
				conn.AddToQueue(t);
				while (t.Response == null && t.Exception == null)
				{
					Thread.Sleep(5);
					Application.DoEvents();
					if (!_normalWorkMode) return null;
				}
			}
			return t;
		}
		/// <summary>
		/// Same as SendSync, except that the UI-thread branch queues through AddToQueueAT; the
		/// worker-thread branch still uses AddToQueue.
		/// </summary>
		internal Transaction SendSyncAT(string Query, RepeatCount repeat, int timeout)
		{
			Transaction t;

			if (BasePort.SyncObject.InvokeRequired)
			{
				int dtStart = Environment.TickCount;
				AutoResetEvent evt = new AutoResetEvent(false);

				t = new Transaction(this, Query, timeout, repeat, evt);
				conn.AddToQueue(t);
				bool fRet = false;
				int i = 0;
				int dtNow = Environment.TickCount;

				for (; !fRet && _normalWorkMode && i < ((byte)repeat) * 10; i++)
				{
					fRet = evt.WaitOne(500 + timeout, false);
				}

				dtNow = Environment.TickCount;
				dtNow = Environment.TickCount;
				if (!_normalWorkMode) return null;
			}
			else
			{
				t = new Transaction(this, Query, timeout, (EventHandler<AsyncResponseEventArgs>)null, repeat);
				conn.AddToQueueAT(t);
				while (t.Response == null && t.Exception == null)
				{
					Thread.Sleep(5);
					Application.DoEvents();
					if (!_normalWorkMode) return null;
				}
			}
			return t;
		}

		internal Transaction SendSync(string Query, RepeatCount repeat)
		{
			return SendSync(Query, repeat, default_timeout);
		}
		internal Transaction SendSync(string Query, int timeout)
		{
			return SendSync(Query, default_repeat, timeout);
		}
		internal Transaction SendSync(string Query)
		{
			return SendSync(Query, default_repeat, default_timeout);
		}


		internal RecvFrame SendAT(string Query, RepeatCount repeat, int timeout)
		{
			// Null means work mode stopped during the wait. A stored exception is rethrown, and a
			// transaction with neither response nor exception (the event waits ran out) gives an
			// IOException.
			Transaction t = SendSyncAT(Query, repeat, timeout);
			if (t == null)
				return null;

			if (t.Response != null)
				return t.Response;
			if (t.Exception != null)
				throw t.Exception;

			throw new System.IO.IOException();
		}
		internal RecvFrame Send(string Query, RepeatCount repeat, int timeout)
		{
			// Maps the transaction the same way as SendAT: null passes through, a response is
			// returned, an exception is rethrown, and anything else throws IOException.
			Transaction t = SendSync(Query, repeat, timeout);
			if (t == null)
				return null;

			if (t.Response != null)
				return t.Response;
			if (t.Exception != null)
				throw t.Exception;

			throw new System.IO.IOException();
		}
		/// <summary>The repeat count given as a number (3 for repeat3).</summary>
		internal RecvFrame Send(string Query, int repeat, int timeout)
		{
			// Plain cast of the number to the enum, with no range check.
			return Send(Query, (RepeatCount)repeat, timeout);
		}
		internal RecvFrame Send(string Query, RepeatCount repeat)
		{
			return Send(Query, repeat, default_timeout);
		}
		internal RecvFrame Send(string Query, int timeout)
		{
			return Send(Query, default_repeat, timeout);
		}
		internal RecvFrame Send(string Query)
		{
			return Send(Query, default_repeat, default_timeout);
		}


		/// <summary>
		/// Returns field 2 of the reply to "0\t1\t" when status is 0 and there are at least four
		/// fields. An IOException is swallowed and gives "", while other exceptions reach the
		/// caller.
		/// </summary>
		internal string ReadVersion()
		{
			try
			{
				// Send returns null if work mode stops during the wait; that case also gives an
				// empty string.
				RecvFrame FrIfRequest = Send("0\t1\t", RepeatCount.Three);

				if (FrIfRequest != null && FrIfRequest.Status == 0 && FrIfRequest.FieldCount >= 4)
					return FrIfRequest.AsString(2);
			}
			catch (System.IO.IOException)
			{}

			return "";
		}

		internal string ReadDeviceName()
		{
			try
			{
				// Same request pattern with "0\t0\t", but every failure case returns null instead
				// of an empty string.
				RecvFrame FrIfRequest = Send("0\t0\t", RepeatCount.Three);

				if (FrIfRequest != null && FrIfRequest.Status == 0 && FrIfRequest.FieldCount >= 4)
					return FrIfRequest.AsString(2);
			}
			catch (System.IO.IOException)
			{}

			return null;
		}

    /// <summary>
    /// Connection property
    /// </summary>
    public MultiDeviceConnection Conn
    {
      get { return conn; }
    }

    byte adress;
    int default_timeout;
    RepeatCount default_repeat;

    MultiDeviceConnection conn;
    /// <summary>
    /// Starts true, so sync waits work until SetNormalWorkMode(false) is called.
    /// </summary>
    static bool _normalWorkMode = true;
	}
}
