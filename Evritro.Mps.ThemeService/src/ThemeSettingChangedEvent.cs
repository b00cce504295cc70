/*
 * Message carrying only the id of the customer whose theme settings changed.
 */
using System;

namespace Evritro.Mps.ThemeService
{
	public class ThemeSettingChangedEvent
	{
		public Guid CustomerId { get; set; }
	}
}
