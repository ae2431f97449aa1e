// Stand-in for the client framework's session and shared types (the host's Ice.Core,
// Ice.Bpm.Context and Ice.Common): the session that sign-in creates holds the user and the
// in-process report server that stands in for the app server.
using System;
using System.Data;
using Epicor.ServiceModel.Channels;

namespace Ice.Core
{
  public class Session
  {
    public Session(string userID, string reportStorePath)
    {
      this.UserID = userID;
      this.Server = new ReportServer(reportStorePath);
    }

    public string UserID { get; }

    public ReportServer Server { get; }
  }
}

namespace Ice.Bpm.Context
{
  /// <summary>The business-process context that travels with each call to the server.</summary>
  public class ContextDataSet : DataSet
  {
  }
}

namespace Ice.Common
{
  [Serializable]
  public class BusinessObjectException : Exception
  {
    public BusinessObjectException(string message)
      : base(message)
    {
    }
  }
}
