using System;
using System.Threading;
using System.IO;

namespace Pue7.MultiDeviceCommunication
{
  //#################################################################################
  ///<summary>bufor do przechowywania transackcji
  ///transakcja jest również polem w PropertyQuery ale polecenia w nim zawarte są zamykane w obiekcie proerty query</summary>
  public class Transaction
  {
    private AutoResetEvent evt;
    private string query;
    private Device device;
    private RecvFrame response;
    private IOException exc;
    private EventHandler<AsyncResponseEventArgs> respDelegate;
    private int timeout;
    private RepeatCount repeat;
    public Transaction(Device device, string query, int timeout, EventHandler<AsyncResponseEventArgs> callback, RepeatCount repeat)
    {
      this.device = device;
      this.query = query;
      this.timeout = timeout;
      this.respDelegate = callback;
      this.repeat = repeat;
    }
    /// <summary>wszystie standardowe zapytania są wykonywane tylko raz</summary>
    public Transaction(Device device, string query, int timeout, EventHandler<AsyncResponseEventArgs> callback)
      : this(device, query, timeout, callback, RepeatCount.repeat1) { }
    /// <summary>zapytanie które nie wymaga odpowiedzi</summary>
    public Transaction(Device device, string query, int timeout)
      : this(device, query, timeout, null) { }
    /// <summary>w przeciwnieństwie do zwykłych transakcji nie ma delegata którw powoduje że wątek wykonujący się w Device.ConvertDATA czeka. Sam wątek wykonujący transakcje będzie czekał. używany do wykonania transakcji
    /// dużych pakietów, które muszą wykonać się bez przeplotu</summary>
    public Transaction(Device device, string query, int timeout, RepeatCount repeat, AutoResetEvent evt)
      : this(device, query, timeout, null, repeat)
    {
      this.evt = evt;
      if (evt != null)
        respDelegate = EventPulse;
    }
    public RecvFrame Response
    {
      get { return response; }
      set { response = value; }
    }
    public IOException Exception
    {
      get { return exc; }
      set { exc = value; }
    }
    public Device Device
    {
      get { return device; }
    }
    public int Timeout
    {
      get { return timeout; }
    }
    public string Query
    {
      get { return query; }
    }
    public EventHandler<AsyncResponseEventArgs> Callback
    {
      get { return respDelegate; }
    }
    public RepeatCount Repeat
    {
      get { return repeat; }
      set { repeat = value; }
    }
    /// <summary>
    /// repeat1 or 0 means no retries left. Otherwise it counts down by one on each call, so repeatN
    /// allows retries until it reaches repeat1.
    /// </summary>
    public bool TryAgain()
    {
      if (repeat == RepeatCount.repeat1 || (byte)repeat == 0)
        return false;
      repeat = (RepeatCount)((byte)repeat - 1);
      return true;
    }

    private void EventPulse(object sender, AsyncResponseEventArgs e)
    {
      evt.Set();
    }
  }
}
