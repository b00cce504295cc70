/*
 * Release state for each method on a device, with value equality and a copy method. A new instance
 * starts with Mobile and Sr25 Disabled and the rest Unsupported.
 */
namespace Evritro.Mps.SecurePrinters
{
	public class ReleaseMethods
	{
		public ReleaseMethods()
		{
			Mobile = ReleaseMethodState.Disabled;
			Card = ReleaseMethodState.Unsupported;
			Username = ReleaseMethodState.Unsupported;
			Sr25 = ReleaseMethodState.Disabled;
			CAC = ReleaseMethodState.Unsupported;
		}

		public ReleaseMethodState Mobile { get; set; }

		public ReleaseMethodState Card { get; set; }

		public ReleaseMethodState Username { get; set; }

		public ReleaseMethodState Sr25 { get; set; }

		public ReleaseMethodState CAC { get; set; }

		public override bool Equals(object obj)
		{
			var otherReleaseMethods = obj as ReleaseMethods;

			if (otherReleaseMethods == null)
			{
				return false;
			}

			// All five states must match, so Equals, GetHashCode and Clone must each change
			// together when a method is added.
			return Mobile == otherReleaseMethods.Mobile
				&& Card == otherReleaseMethods.Card
				&& Username == otherReleaseMethods.Username
				&& Sr25 == otherReleaseMethods.Sr25
				&& CAC == otherReleaseMethods.CAC;
		}

		public override int GetHashCode()
		{
			// Multiply-add by 23 from a seed of 17 over the same five enum values that Equals
			// compares.
			var hashCode = 17;
			hashCode = hashCode * 23 + Mobile.GetHashCode();
			hashCode = hashCode * 23 + Card.GetHashCode();
			hashCode = hashCode * 23 + Username.GetHashCode();
			hashCode = hashCode * 23 + Sr25.GetHashCode();
			hashCode = hashCode * 23 + CAC.GetHashCode();
			return hashCode;
		}

		public ReleaseMethods Clone()
		{
			// Enums copy by value, so the clone shares no state with the original.
			return new ReleaseMethods
			{
				Mobile = Mobile,
				Card = Card,
				Username = Username,
				Sr25 = Sr25,
				CAC = CAC
			};
		}
	}
}
