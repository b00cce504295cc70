/*
 * An immutable notice that a customer's printer or Sentry was created, updated or deleted, or had
 * its admin credentials changed. The constructor sets every value once.
 */
using System;

namespace Evritro.Mps.SecurePrinters
{
	public class SecurePrinterChangedEvent
	{
		public SecurePrinterChangedEvent(Guid customerGuid, Guid assetGuid, AssetType assetType, EventType eventType)
		{
			CustomerGuid = customerGuid;
			AssetGuid = assetGuid;
			AssetType = assetType;
			EventType = eventType;
		}
		public Guid CustomerGuid { get; }

		public Guid AssetGuid { get; }

		public AssetType AssetType { get; }

		public EventType EventType { get; }
    }
}
