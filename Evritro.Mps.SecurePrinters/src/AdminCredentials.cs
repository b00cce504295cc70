/*
 * Gives admin credentials value equality: the username plus every password, compared one by one in
 * order, with a matching order-sensitive hash.
 */
namespace Evritro.Mps.SecurePrinters
{
	using System.Collections.Generic;
	using System.Linq;

	public class AdminCredentials
	{
		public string Username { get; set; }

		public List<string> Passwords { get; set; }

		public override bool Equals(object obj)
		{
			var o = obj as AdminCredentials;

			if (o == null)
			{
				return false;
			}

			// Order matters, so passwords [a, b] and [b, a] are unequal; both Passwords lists must
			// be non-null.
			return this.Username == o.Username
				&& this.Passwords.SequenceEqual(o.Passwords);
		}

		public override int GetHashCode()
		{
			var hashCode = 17;
			
			hashCode = hashCode * 23 + this.Username.GetHashCode();

			foreach(var password in Passwords)
			{
				hashCode = hashCode * 23 + password.GetHashCode();
			}
			
			return hashCode;
		}
	};
}
