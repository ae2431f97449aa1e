using System;
using Erp.Adapters;
using Erp.UI.Rpt.SalesAboveLimitExport;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class AdapterTests
{
  [Fact]
  public void BOConnect_refuses_a_sender_with_no_session()
  {
    SalesAboveLimitExportAdapter adapter = new SalesAboveLimitExportAdapter(new Transaction(new object()));

    ApplicationException refused = Assert.Throws<ApplicationException>(() => adapter.BOConnect());

    Assert.Equal("invalidSender", refused.Message);
  }
}
