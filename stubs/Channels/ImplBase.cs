// Stand-in for the app server's client channel (the namespace of the adapter's first using line):
// CreateImpl connects a service object to the session's server through a channel of the service's
// contract, a transparent proxy that hands each call, by method name and arguments, to the
// in-process report server.
using System;
using System.Reflection;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using Ice.Bpm.Context;
using Ice.Core;

namespace Epicor.ServiceModel.Channels
{
  public static class WCFServiceSupport
  {
    public static T CreateImpl<T>(Session session, string uriPath)
      where T : ImplBase, new()
    {
      T impl = new T();
      impl.Connect(session, uriPath);
      return impl;
    }
  }

  public abstract class ImplBase
  {
    public ContextDataSet BpmContext { get; set; }

    internal abstract void Connect(Session session, string uriPath);
  }

  public abstract class ImplBase<TContract> : ImplBase
    where TContract : class
  {
    /// <summary>The service's path on the server: its contract's name without "SvcContract".</summary>
    public static readonly string UriPath = typeof(TContract).Name.Replace("SvcContract", "");

    protected TContract Channel { get; private set; }

    internal override void Connect(Session session, string uriPath)
    {
      this.Channel = (TContract) new ServerChannel(typeof(TContract), session, uriPath).GetTransparentProxy();
    }
  }

  internal class ServerChannel : RealProxy
  {
    private readonly Session session;
    private readonly string service;

    public ServerChannel(Type contract, Session session, string service)
      : base(contract)
    {
      this.session = session;
      this.service = service;
    }

    public override IMessage Invoke(IMessage message)
    {
      IMethodCallMessage call = (IMethodCallMessage) message;
      try
      {
        object result = this.session.Server.Invoke(this.session.UserID, this.service, (MethodInfo) call.MethodBase, call.Args);
        return new ReturnMessage(result, null, 0, call.LogicalCallContext, call);
      }
      catch (Exception ex)
      {
        return new ReturnMessage(ex, call);
      }
    }
  }
}
