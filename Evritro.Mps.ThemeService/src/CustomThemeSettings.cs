/*
 * JSON model of one customer's custom theme, serialized with System.Text.Json. CustomThemeSettings
 * is the root and ties a customer id to two nested groups: Mfp, which holds screen texts, two
 * images and a palette of colours, and EmailTemplate, which holds one image. The JsonPropertyName
 * attributes set the wire keys, so renaming a C# property does not change the JSON, but editing an
 * attribute string breaks existing stored or sent documents. Every theme value is a plain string
 * with no format checks.
 */
using System;
using System.Text.Json.Serialization;

namespace Evritro.Mps.ThemeService
{
	/// <summary>
	/// Root object; both nested groups are reference types, so they stay null when their keys are
	/// absent from the JSON.
	/// </summary>
	public class CustomThemeSettings
	{
		/// <summary>
		/// A document without this key deserializes to Guid.Empty rather than failing.
		/// </summary>
		[JsonPropertyName("customer-id")] public Guid CustomerId { get; set; }
		[JsonPropertyName("mfp")] public Mfp Mfp { get; set; }
		[JsonPropertyName("email-template")] public EmailTemplate EmailTemplate { get; set; }
		
		/// <summary>
		/// Has no JsonPropertyName, so its key is "LastModified" unless the serializer options set
		/// a naming policy.
		/// </summary>
		public DateTime LastModified { get; set; }
	}

	/// <summary>
	/// Each JSON key differs from its property name, for example "res_secretLabel_pinOnly" maps to
	/// TextPassCodeLoginLabel, so match on the attribute string, not the property name.
	/// </summary>
	public class Mfp
	{
		/// <summary>
		/// The "res_" keys hold display texts; any key left out stays null.
		/// </summary>
		[JsonPropertyName("res_auth_screens_heading")]
		public string TextLoginTitle { get; set; }
		[JsonPropertyName("res_identityLabel_username")]
		public string TextUsernameLabel { get; set; }
		[JsonPropertyName("res_secretLabel_password")]
		public string TextPasswordLabel { get; set; }
		[JsonPropertyName("res_identityLabel_email")]
		public string TextEmailLoginLabel { get; set; }
		[JsonPropertyName("res_secretLabel_pin")]
		public string TextEmailPinLoginLabel { get; set; }
		[JsonPropertyName("res_secretLabel_pinOnly")]
		public string TextPassCodeLoginLabel { get; set; }
		[JsonPropertyName("res_authCard_useKeyboardButtonText_emailPin")]
		public string TextAuthCardKeyboardButtonTextEmailPin { get; set; }
		[JsonPropertyName("res_authCard_useKeyboardButtonText_pinOnly")]
		public string TextAuthCardKeyboardButtonTextPinOnly { get; set; }
		[JsonPropertyName("res_authCard_useKeyboardButtonText_usernamePassword")]
		public string TextAuthCardKeyboardButtonTextUsernamePassword { get; set; }
		[JsonPropertyName("res_home_directAccessButtonText")]
		public string TextHomeDirectAccessButtonText { get; set; }
		[JsonPropertyName("res_authCard_tapLabel")]
		public string TextAuthCardTapLabel { get; set; }
		[JsonPropertyName("res_registerCard_instructions_heading")]
		public string TextRegisterCardInstructionsHeading { get; set; }
		[JsonPropertyName("res_registerCard_instructions_body")]
		public string TextRegisterCardInstructionsBody { get; set; }

		/// <summary>
		/// The "img_" values are stored as strings and are not interpreted here.
		/// </summary>
		[JsonPropertyName("img_logo")]
		public string ImageLogo { get; set; }
		[JsonPropertyName("img_tapcard")]
		public string ImageTapCard { get; set; }

		/// <summary>
		/// The "color_" keys follow a scheme of role, then part (background, text or border), then
		/// an optional "_disabled" or "_active" state.
		/// </summary>
		[JsonPropertyName("color_body-background")]
		public string ColorBodyBackground { get; set; }
		[JsonPropertyName("color_body-text")]
		public string ColorBodyText { get; set; }
		[JsonPropertyName("color_header-background")]
		public string ColorHeaderBackground { get; set; }
		[JsonPropertyName("color_header-text")]
		public string ColorHeaderText { get; set; }
		[JsonPropertyName("color_primary-background")]
		public string ColorPrimaryBackground { get; set; }
		[JsonPropertyName("color_primary-text")]
		public string ColorPrimaryText { get; set; }
		[JsonPropertyName("color_primary-border")]
		public string ColorPrimaryBorder { get; set; }
		/// <summary>
		/// Disabled and active variants exist only for the primary and secondary roles.
		/// </summary>
		[JsonPropertyName("color_primary-background_disabled")]
		public string ColorPrimaryBackgroundDisabled { get; set; }
		[JsonPropertyName("color_primary-text_disabled")]
		public string ColorPrimaryTextDisabled { get; set; }
		[JsonPropertyName("color_primary-border_disabled")]
		public string ColorPrimaryBorderDisabled { get; set; }
		[JsonPropertyName("color_primary-background_active")]
		public string ColorPrimaryBackgroundActive { get; set; }
		[JsonPropertyName("color_primary-text_active")]
		public string ColorPrimaryTextActive { get; set; }
		[JsonPropertyName("color_primary-border_active")]
		public string ColorPrimaryBorderActive { get; set; }
		[JsonPropertyName("color_secondary-background")]
		public string ColorSecondaryBackground { get; set; }
		[JsonPropertyName("color_secondary-text")]
		public string ColorSecondaryText { get; set; }
		[JsonPropertyName("color_secondary-border")]
		public string ColorSecondaryBorder { get; set; }
		[JsonPropertyName("color_secondary-background_disabled")]
		public string ColorSecondaryBackgroundDisabled { get; set; }
		[JsonPropertyName("color_secondary-text_disabled")]
		public string ColorSecondaryTextDisabled { get; set; }
		[JsonPropertyName("color_secondary-border_disabled")]
		public string ColorSecondaryBorderDisabled { get; set; }
		[JsonPropertyName("color_secondary-background_active")]
		public string ColorSecondaryBackgroundActive { get; set; }
		[JsonPropertyName("color_secondary-text_active")]
		public string ColorSecondaryTextActive { get; set; }
		[JsonPropertyName("color_secondary-border_active")]
		public string ColorSecondaryBorderActive { get; set; }
		/// <summary>
		/// Selected and alternate roles have no state variants, and alternate has no border.
		/// </summary>
		[JsonPropertyName("color_selected-background")]
		public string ColorSelectedBackground { get; set; }
		[JsonPropertyName("color_selected-text")]
		public string ColorSelectedText { get; set; }
		[JsonPropertyName("color_selected-border")]
		public string ColorSelectedBorder { get; set; }
		[JsonPropertyName("color_alternate-background")]
		public string ColorAlternateBackground { get; set; }
		[JsonPropertyName("color_alternate-text")]
		public string ColorAlternateText { get; set; }
	}

	/// <summary>
	/// Holds a single image for emails, separate from the Mfp group.
	/// </summary>
	public class EmailTemplate
	{
		[JsonPropertyName("img_email-template")]
		public string ImageEmailLogo { get; set; }
	}
}
