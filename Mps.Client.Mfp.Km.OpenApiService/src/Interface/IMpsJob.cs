using System;
using System.Collections.Generic;
using Mps.Client.Mfp.Km.OpenApiService.Implementation;
using Evritro.Mps.SecurePullPrint.iMFP.DataService.Models;

namespace Mps.Client.Mfp.Km.OpenApiService.Interface
{
	/// <summary>
	/// Represents a single Document Transaction 
	/// </summary>
	public interface IMpsJob
	{
		/// <summary>
		/// Gets or sets the asset identifier.
		/// </summary>
		/// <value>
		/// The asset identifier.
		/// </value>
		Guid AssetId { get; set; }

		/// <summary>
		/// Gets or sets the duplex.
		/// </summary>
		/// <value>
		/// The duplex.
		/// </value>
		bool Duplex { get; set; }

		/// <summary>
		/// Gets or sets the size of the paper.
		/// </summary>
		/// <value>
		/// The size of the paper.
		/// </value>
		string PaperSize { get; set; }

		/// <summary>
		/// Gets or sets the job counts.
		/// </summary>
		/// <value>
		/// The job counts.
		/// </value>
		DocumentTransactionCounts JobCounts { get; set; }

		/// <summary>
		/// Gets or sets the list of pages.
		/// </summary>
		/// <value>
		/// The list of pages.
		/// </value>
		List<Page> ListOfPages { get; set; }

		/// <summary>
		/// Adds the page.
		/// </summary>
		/// <param name="page">The page.</param>
		void AddPage(Page page);
	}
}
