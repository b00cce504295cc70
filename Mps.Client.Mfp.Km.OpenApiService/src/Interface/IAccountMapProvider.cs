namespace Mps.Client.Mfp.Km.OpenApiService.Interface
{
	using Mps.Client.Mfp.Km.OpenApiService.Implementation;

	/// <summary>
	/// Provider interface for Account Map.
	/// </summary>
	public interface IAccountMapProvider
	{
		/// <summary>
		/// Gets or sets a value indicating whether [is initialized].
		/// </summary>
		/// <value>
		///   <c>true</c> if [is initialized]; otherwise, <c>false</c>.
		/// </value>
		bool Initialized { get; set; }

		/// <summary>
		/// Gets or sets the account map collection.
		/// </summary>
		/// <value>
		/// The account map.
		/// </value>
		/// <remarks>This call requires Initialize to be run first.</remarks>
		AccountMap AccountMap { get; set; }
	}
}
