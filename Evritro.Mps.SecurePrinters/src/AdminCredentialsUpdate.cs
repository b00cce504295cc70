using System;
using System.Collections.Generic;
using System.Reflection.Emit;

namespace Evritro.Mps.SecurePrinters
{
	public class AdminCredentialsUpdate
	{
		public Guid CustomerId { get; set; }
		
		public ICollection<Guid> AssetIds { get; set; }
		
		// The change should not be performed to the Username or Passwords
		// if they are not set i.e. they are null.
		public CredentialChange UsernameChange { get; set; }

		// The Passwords are like a stack. If the change for a password is set to null, no
		// change will be performed. If the change for a password is set to blank, the
		// password will be removed from its position in the stack. 
		public IList<CredentialChange> PasswordChanges { get; set; }
	}

	/// <summary>
	/// A null Value never means no change; the change object itself being null does.
	/// </summary>
	public class CredentialChange
	{
		public string Value { get; set; }

		public CredentialChange(string value)
		{
			Value = value;
		}

		public CredentialChange()
		{}
	}
}
