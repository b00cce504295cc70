/*
 * Turns one charge-notify event from a device into job records for copy, print, scan and fax
 * charges, each carrying page, colour, mono, sheet and copy counts plus a paper size and duplex
 * flag. The single-job paths turn each document charge into Page objects with AddCopyOrPrintPage,
 * AddScanPage or AddFaxPage, then total those pages in the matching Set...JobCounts method. The
 * per-document print path does the same once per document. The multi-job copy path instead
 * reconciles the device's counter totals with the document charges by building one fragment tuple
 * per page in a fixed order, then groups the fragments by duplex into at most two jobs. Each
 * public Translate method catches and logs exceptions and returns what it had built, and copy and
 * print paper sizes pass through GetBeaconPageSize.
 */
using Mps.Client.Mfp.Km.OpenApiService.Interface;
using ElteLix.Mps.Client.Mfp.Interfaces;
using System;
using System.Collections.Generic;
using System.Linq;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.DevRequests;
using Constants = ElteLix.Mps.Client.Mfp.Constants;

namespace Mps.Client.Mfp.Km.OpenApiService.Implementation
{
	public class ChargeNotifyEventHelper : IChargeNotifyEventHelper
	{
		private readonly ILogProvider _logger;
		/// <summary>
		/// Every Translate method reads this event again and starts from a new MpsJob or list, so
		/// one helper can produce copy, print, scan and fax results from the same event without
		/// state carrying over between calls.
		/// </summary>
		private readonly ChargeNotifyEventArgs _chargeNotifyEvent;

		public ChargeNotifyEventHelper(ILogProvider logger, ChargeNotifyEventArgs chargeNotifyEvent)
		{
			_logger = logger;
			_chargeNotifyEvent = chargeNotifyEvent;
		}

		/// <summary>
		/// Runs three steps in order: counters into a context, the context into per-page fragments,
		/// then fragments into jobs. jobsList is passed into CreateJobsFromFragments and filled in
		/// place. If that step throws partway, the jobs added before the throw are still returned.
		/// A throw in the first two steps returns the empty list.
		/// </summary>
		public List<IMpsJob> TranslateToBeaconCopyJobs()
		{
			List<IMpsJob> jobsList = new List<IMpsJob>();

			try
			{
				var context = this.InitializeContext();
				var fragments = this.BuildFragments(context);
				jobsList = this.CreateJobsFromFragments(fragments, context, jobsList);
			}
			catch (Exception ex)
			{
				// The exception is logged and not rethrown, so callers always get a list back,
				// possibly empty or partly filled.
				_logger.Runtime.LogError(Constants.Vendor.KMA, ex, "Exception caught in [ChargeNotifyEventHelper.TranslateToBeaconCopyJobs]");
			}

			return jobsList;
		}

		/// <summary>
		/// Requires the event's Request to be a CounterNotifyRequest; any other type makes the cast
		/// throw, which TranslateToBeaconCopyJobs logs before returning an empty list. The counter
		/// totals are cast to int and become the budget that the fragment passes count down.
		/// ProcessedPages starts at zero and rises by one for each fragment.
		/// </summary>
		private CopyJobProcessingContext InitializeContext()
		{
			var counters = ((CounterNotifyRequest)_chargeNotifyEvent.Request).Counter;
			var documents = _chargeNotifyEvent.Request.Charge.Copy.Documents;
			var context = new CopyJobProcessingContext
			{
				TotalPages = (int)counters.Total,
				TotalColorPages = (int)counters.ColorTotal,
				TotalMonoPages = (int)counters.MonochromeTotal,
				ProcessedPages = 0,
				Documents = documents
			};
			return context;
		}

		/// <summary>
		/// The order of the three passes matters. Documents with an explicit count claim pages
		/// first, then zero-count documents take the remaining colour or mono budget, and the
		/// fallback fills whatever is left until the fragment count reaches TotalPages. Each tuple
		/// stands for one page. This method does not catch exceptions and it mutates the context it
		/// is given, so a second call on the same context starts from the already reduced budget.
		/// </summary>
		public List<(PaperSizeType paperSize, bool isColor, bool isDuplex)> BuildFragments(CopyJobProcessingContext context)
		{
			var fragments = new List<(PaperSizeType paperSize, bool isColor, bool isDuplex)>();
			this.AddFragmentsWithPositiveCount(context, fragments);
			this.AddFragmentsWIthZeroCount(context, fragments);
			this.AddFallbackFragments(context, fragments);
			return fragments;
		}

		/// <summary>
		/// Adds DocumentCount fragments per document whatever TotalPages says. ProcessedPages can
		/// therefore end above TotalPages and the colour or mono counter can drop below zero, and
		/// then the two later passes add nothing. Example: a colour duplex document with count 3
		/// and totals of 5 pages, 3 colour and 2 mono leaves ProcessedPages 3, TotalColorPages 0
		/// and TotalMonoPages 2.
		/// </summary>
		private void AddFragmentsWithPositiveCount(CopyJobProcessingContext context, List<(PaperSizeType paperSize, bool isColor, bool isDuplex)> fragments)
		{
			foreach (DocumentCharge doc in context.Documents)
			{
				if (doc.DocumentCount > 0)
				{
					bool isColor = doc.Color == ChargeColorType.Color;
					bool isDuplex = doc.PrintSide == PrintSideType.Duplex;
					for (var i = 0; i < doc.DocumentCount; i++)
					{
						this.AddFragment(context, fragments, doc.Size, isColor, isDuplex);
					}
				}
			}
		}

		/// <summary>
		/// A zero-count document takes pages of its own colour until that colour's budget is zero
		/// or TotalPages is reached. The first such document of each colour therefore absorbs the
		/// whole remaining budget, and later ones of that colour get nothing. Example: totals of 5
		/// pages, 3 colour and 2 mono with no positive-count documents. A colour zero-count
		/// document gets 3 fragments, then a mono one gets 2, bringing ProcessedPages to 5.
		/// </summary>
		private void AddFragmentsWIthZeroCount(CopyJobProcessingContext context, List<(PaperSizeType paperSize, bool isColor, bool isDuplex)> fragments)
		{
			foreach (DocumentCharge doc in context.Documents)
			{
				if (doc.DocumentCount == 0)
				{
					bool isColor = doc.Color == ChargeColorType.Color;
					bool isDuplex = doc.PrintSide == PrintSideType.Duplex;
					while (context.ProcessedPages < context.TotalPages)
					{
						if (isColor && context.TotalColorPages > 0)
						{
							this.AddFragment(context, fragments, doc.Size, true, isDuplex);
						}
						else if (!isColor && context.TotalMonoPages > 0)
						{
							this.AddFragment(context, fragments, doc.Size, false, isDuplex);
						}
						else
						{
							// This break ends the loop when the document's colour is used up but
							// pages of the other colour remain; without it the while would never
							// exit, because no fragment would be added.
							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// Fills any gap up to TotalPages with fragments that are all marked duplex and all sized
		/// from the first document. Colour is chosen while the colour budget is positive, then
		/// mono. The loop always ends because AddFragment raises ProcessedPages on each call. An
		/// empty Documents list with a gap makes Documents[0] throw. Example: totals of 4 pages, 1
		/// colour and 3 mono, after two mono simplex fragments, add one colour duplex and one mono
		/// duplex fragment.
		/// </summary>
		private void AddFallbackFragments(CopyJobProcessingContext context, List<(PaperSizeType paperSize, bool isColor, bool isDuplex)> fragments)
		{
			while (context.ProcessedPages < context.TotalPages)
			{
				var isColor = context.TotalColorPages > 0;
				this.AddFragment(context, fragments, context.Documents[0].Size, isColor, true);
			}
		}

		/// <summary>
		/// The only place the context budget moves: each call records one page, charges it to
		/// exactly one of the colour or mono counters, and raises ProcessedPages, which the loop
		/// conditions in the passes above read.
		/// </summary>
		private void AddFragment(CopyJobProcessingContext context, List<(PaperSizeType paperSize, bool isColor, bool isDuplex)> fragments, PaperSizeType size, bool isColor, bool isDuplex)
		{
			fragments.Add((size, isColor, isDuplex));

			if (isColor)
			{
				context.TotalColorPages--;
			}
			else
			{
				context.TotalMonoPages--;
			}
			context.ProcessedPages++;
		}

		/// <summary>
		/// Grouping on isDuplex yields at most two jobs, a simplex one and a duplex one, in the
		/// order their first fragment appears; an empty fragment list yields no jobs. Each
		/// fragment's own paper size is not used, because every job takes the first document's
		/// size. Continuing the fallback example, fragments of mono simplex, mono simplex, colour
		/// duplex and mono duplex give a simplex job with 2 pages, 0 colour, 2 mono and 2 sheets.
		/// They also give a duplex job with 2 pages, 1 colour, 1 mono and 1 sheet.
		/// </summary>
		private List<IMpsJob> CreateJobsFromFragments(List<(PaperSizeType paperSize, bool isColor, bool isDuplex)> fragments, CopyJobProcessingContext context, List<IMpsJob> jobs)
		{
			foreach (var group in fragments.GroupBy(f => f.isDuplex))
			{
				var totalPages = group.Count();
				var colorPages = group.Count(f => f.isColor);
				var bwPages = totalPages - colorPages;

				// JobCounts = { ... } without new sets properties on the counts object the new
				// MpsJob already holds. Duplex sheets round up, so 3 duplex pages give 2 sheets.
				// Documents[0] is reached only when fragments exist, and every pass that adds a
				// fragment needs at least one document.
				var job = new MpsJob
				{
					Duplex = group.Key,
					PaperSize = this.GetBeaconPageSize(context.Documents[0].Size),
					JobCounts =
					{
						Pages = totalPages,
						PagesColor = colorPages,
						PagesBW = bwPages,
						Sheets = group.Key ? (int)Math.Ceiling(totalPages / 2.0) : totalPages,
						Copies = 1
					}
				};

				this._logger.Runtime.LogVerbose(Constants.Vendor.KMA, $"[ChargeNotifyEventHelper.TranslateToBeaconCopyJobs] cj.Duplex: {job.Duplex}");
				this._logger.Runtime.LogVerbose(Constants.Vendor.KMA, "[ChargeNotifyEventHelper.TranslateToBeaconCopyJobs] cj.PaperSize: " + job.PaperSize);
				this._logger.Runtime.LogVerbose(Constants.Vendor.KMA, $"[ChargeNotifyEventHelper.TranslateToBeaconCopyJobs] cj.CopyJobCounts.PagesBW: {job.JobCounts.PagesBW}");
				this._logger.Runtime.LogVerbose(Constants.Vendor.KMA, $"[ChargeNotifyEventHelper.TranslateToBeaconCopyJobs] cj.CopyJobCounts.PagesColor: {job.JobCounts.PagesColor}");
				this._logger.Runtime.LogVerbose(Constants.Vendor.KMA, $"[ChargeNotifyEventHelper.TranslateToBeaconCopyJobs] cj.CopyJobCounts.Pages: {job.JobCounts.Pages}");
				this._logger.Runtime.LogVerbose(Constants.Vendor.KMA, $"[ChargeNotifyEventHelper.TranslateToBeaconCopyJobs] cj.CopyJobCounts.Sheets: {job.JobCounts.Sheets}");
				this._logger.Runtime.LogVerbose(Constants.Vendor.KMA, $"[ChargeNotifyEventHelper.TranslateToBeaconCopyJobs] cj.CopyJobCounts.Copies: {job.JobCounts.Copies}");

				jobs.Add(job);
			}
			return jobs;
		}

		/// <summary>
		/// Builds one combined copy job from every copy document charge, not from the device
		/// counters. SetCopyOrPrintJobCounts runs inside the try, so an exception while reading
		/// documents skips counting, and the returned job holds pages but no totals. The print,
		/// scan and fax versions count after the try instead.
		/// </summary>
		public MpsJob TranslateToBeaconCopyJob()
		{
			MpsJob cj = new MpsJob();

			try
			{
				int docNum = 1;

				this._logger.Runtime.LogVerbose(Constants.Vendor.KMA, $"[ChargeNotifyEventHelper.TranslateToBeaconCopyJob] Documents.Capacity (Max counts): {_chargeNotifyEvent.Request.Charge.Copy.Documents.Capacity}");
				this._logger.Runtime.LogVerbose(Constants.Vendor.KMA, $"[ChargeNotifyEventHelper.TranslateToBeaconCopyJob] Documents.Count  (number of different document types based on attributes): {_chargeNotifyEvent.Request.Charge.Copy.Documents.Count}");

				foreach (DocumentCharge chargeCopy in _chargeNotifyEvent.Request.Charge.Copy.Documents)
				{
					this._logger.Runtime.LogVerbose(Constants.Vendor.KMA, $"[ChargeNotifyEventHelper.TranslateToBeaconCopyJob] docNum: {docNum} chargeCopy.PrintSide: {chargeCopy.PrintSide}");
					this._logger.Runtime.LogVerbose(Constants.Vendor.KMA, $"[ChargeNotifyEventHelper.TranslateToBeaconCopyJob] docNum: {docNum} chargeCopy.Size: {chargeCopy.Size}");
					this._logger.Runtime.LogVerbose(Constants.Vendor.KMA, $"[ChargeNotifyEventHelper.TranslateToBeaconCopyJob] docNum: {docNum} chargeCopy.Color: {chargeCopy.Color}");
					this._logger.Runtime.LogVerbose(Constants.Vendor.KMA, $"[ChargeNotifyEventHelper.TranslateToBeaconCopyJob] docNum: {docNum} chargeCopy.DocumentCount (sheets with these attributes): {chargeCopy.DocumentCount}");

					// Pages build up on the same job across documents, so the one job covers all
					// of them.
					this.AddCopyOrPrintPage(chargeCopy, ref cj);

					docNum = docNum + 1;
				}
				this.SetCopyOrPrintJobCounts(ref cj);

			}
			catch (Exception ex)
			{
				this._logger.Runtime.LogError(Constants.Vendor.KMA, ex, $"Exception caught in [ChargeNotifyEventHelper.TranslateToBeaconCopyJob]");
			}

			// These logs run even after an exception and show the job as it was left.
			this._logger.Runtime.LogVerbose(Constants.Vendor.KMA, $"[ChargeNotifyEventHelper.TranslateToBeaconCopyJob] cj.Duplex: {cj.Duplex}");
			this._logger.Runtime.LogVerbose(Constants.Vendor.KMA, "[ChargeNotifyEventHelper.TranslateToBeaconCopyJob] cj.PaperSize: " + cj.PaperSize);
			this._logger.Runtime.LogVerbose(Constants.Vendor.KMA, $"[ChargeNotifyEventHelper.TranslateToBeaconCopyJob] cj.CopyJobCounts.PagesBW: {cj.JobCounts.PagesBW}");
			this._logger.Runtime.LogVerbose(Constants.Vendor.KMA, $"[ChargeNotifyEventHelper.TranslateToBeaconCopyJob] cj.CopyJobCounts.PagesColor: {cj.JobCounts.PagesColor}");
			this._logger.Runtime.LogVerbose(Constants.Vendor.KMA, $"[ChargeNotifyEventHelper.TranslateToBeaconCopyJob] cj.CopyJobCounts.Pages: {cj.JobCounts.Pages}");
			this._logger.Runtime.LogVerbose(Constants.Vendor.KMA, $"[ChargeNotifyEventHelper.TranslateToBeaconCopyJob] cj.CopyJobCounts.Sheets: {cj.JobCounts.Sheets}");
			this._logger.Runtime.LogVerbose(Constants.Vendor.KMA, $"[ChargeNotifyEventHelper.TranslateToBeaconCopyJob] cj.CopyJobCounts.Copies: {cj.JobCounts.Copies}");

			return cj;
		}

		/// <summary>
		/// DocumentCount is treated as a number of sheets. Each sheet adds one Page, and a duplex
		/// sheet adds the same Page instance a second time. Any PrintSide other than Simplex counts
		/// as duplex. Example: a duplex colour document with count 3 adds 6 colour pages.
		/// </summary>
		private void AddCopyOrPrintPage(DocumentCharge chargeCopy, ref MpsJob job)
		{
			string pageSize = this.GetBeaconPageSize(chargeCopy.Size);
			int plex = chargeCopy.PrintSide == PrintSideType.Simplex ? Page.SIMPLEX : Page.DUPLEX;
			int color = chargeCopy.Color == ChargeColorType.Color ? Page.COLOR : Page.MONO;

			for (int i = 0; i < chargeCopy.DocumentCount; i++)
			{
				Page page = new Page
				{
					Plex = plex,
					Size = pageSize,
					Color = color
				};

				job.AddPage(page);
				if (plex == Page.DUPLEX)
				{
					job.AddPage(page);
				}
			}
		}

		/// <summary>
		/// Totals the page list into the job. PaperSize is overwritten for each page, so the last
		/// page's size wins, unlike the scan and fax versions, which keep the first. A single
		/// duplex page marks the whole job duplex, and then every page, simplex ones included, is
		/// halved into sheets. Example: 2 simplex pages plus one duplex sheet's 2 pages give 4
		/// pages, Duplex true and 2 sheets.
		/// </summary>
		private void SetCopyOrPrintJobCounts(ref MpsJob job)
		{
			try
			{
				foreach (Page page in job.ListOfPages)
				{
					job.PaperSize = page.Size;
					if (page.Plex == Page.DUPLEX)
					{
						job.Duplex = true;
					}

					// Pages is incremented here but reassigned below from the colour and mono
					// totals, which gives the same figure because every page lands in exactly one
					// of the two.
					job.JobCounts.Pages++;
					if (page.Color == Page.COLOR)
					{
						job.JobCounts.PagesColor++;
					}
					else
					{
						job.JobCounts.PagesBW++;
					}
				}
				job.JobCounts.Pages = job.JobCounts.PagesColor + job.JobCounts.PagesBW;
				if (job.Duplex)
				{
					// Integer form of rounding up: 7 pages give 7 / 2 + 1 = 4 sheets, and 6 pages
					// give 3.
					job.JobCounts.Sheets = job.JobCounts.Pages % 2 == 0 ? job.JobCounts.Pages / 2 : (job.JobCounts.Pages / 2) + 1;
				}
				else
				{
					job.JobCounts.Sheets = job.JobCounts.Pages;
				}
				job.JobCounts.Copies = 1;
			}
			catch (Exception e)
			{
				// The error is logged with the device's address and not rethrown, leaving the job
				// with whatever counts were set before the failure.
				this._logger.Runtime.LogError(Constants.Vendor.KMA, e, "Exception caught in [ChargeNotifyEventHelper.SetCopyJobCounts] Device IPAddress: " + this._chargeNotifyEvent.IPAddress);
			}
		}

		/// <summary>
		/// Builds one scan job from the scan charge. The foreach casts each element to
		/// PushScanDocumentCharge, so an element of another type throws and stops the loop.
		/// SetScanJobCounts runs after the try, so pages added before any failure are still
		/// counted.
		/// </summary>
		public MpsJob TranslateToBeaconScanJob()
		{
			MpsJob cj = new MpsJob();

			try
			{
				this._logger.Runtime.LogVerbose(Constants.Vendor.KMA, $"[ChargeNotifyEventHelper.TranslateToBeaconScanJob] Documents.Capacity (Max Counts): {_chargeNotifyEvent.Request.Charge.Scan.Documents.Capacity}");
				this._logger.Runtime.LogVerbose(Constants.Vendor.KMA, $"[ChargeNotifyEventHelper.TranslateToBeaconScanJob] Documents.Count (number of different document types based on attributes): {_chargeNotifyEvent.Request.Charge.Scan.Documents.Count}");
				this._logger.Runtime.LogVerbose(Constants.Vendor.KMA, $"[ChargeNotifyEventHelper.TranslateToBeaconScanJob] DocumentCount (sheets in the ADF): {_chargeNotifyEvent.Request.Charge.Scan.DocumentCount}");
				int docNum = 1;

				foreach (PushScanDocumentCharge chargeScan in _chargeNotifyEvent.Request.Charge.Scan.Documents)
				{
					this._logger.Runtime.LogVerbose(Constants.Vendor.KMA, $"[ChargeNotifyEventHelper.TranslateToBeaconScanJob] docNum: {docNum} chargeScan.PushScan: {chargeScan.PushScan}");
					this._logger.Runtime.LogVerbose(Constants.Vendor.KMA, $"[ChargeNotifyEventHelper.TranslateToBeaconScanJob] docNum: {docNum} chargePrint.ID: {chargeScan.ID}");
					this._logger.Runtime.LogVerbose(Constants.Vendor.KMA, $"[ChargeNotifyEventHelper.TranslateToBeaconScanJob] docNum: {docNum} chargePrint.Color: {chargeScan.Color}");
					this._logger.Runtime.LogVerbose(Constants.Vendor.KMA, $"[ChargeNotifyEventHelper.TranslateToBeaconScanJob] docNum: {docNum} chargePrint.DocumentCount (sheets with these attributes): {chargeScan.DocumentCount}");
					this.AddScanPage(chargeScan, ref cj);
					docNum = docNum + 1;
				}

			}
			catch (Exception ex)
			{
				this._logger.Runtime.LogError(Constants.Vendor.KMA, ex, $"Exception caught in [ChargeNotifyEventHelper.TranslateToBeaconScanJob]");
			}

			this.SetScanJobCounts(ref cj);
			this._logger.Runtime.LogVerbose(Constants.Vendor.KMA, $"[ChargeNotifyEventHelper.TranslateToBeaconScanJob] job.Duplex: {cj.Duplex}");
			this._logger.Runtime.LogVerbose(Constants.Vendor.KMA, "[ChargeNotifyEventHelper.TranslateToBeaconScanJob] job.PaperSize: " + cj.PaperSize);
			this._logger.Runtime.LogVerbose(Constants.Vendor.KMA, $"[ChargeNotifyEventHelper.TranslateToBeaconScanJob] job.ScanJobCounts.PagesBW: {cj.JobCounts.PagesBW}");
			this._logger.Runtime.LogVerbose(Constants.Vendor.KMA, $"[ChargeNotifyEventHelper.TranslateToBeaconScanJob] job.ScanJobCounts.PagesColor: {cj.JobCounts.PagesColor}");
			this._logger.Runtime.LogVerbose(Constants.Vendor.KMA, $"[ChargeNotifyEventHelper.TranslateToBeaconScanJob] job.ScanJobCounts.Pages: {cj.JobCounts.Pages}");
			this._logger.Runtime.LogVerbose(Constants.Vendor.KMA, $"[ChargeNotifyEventHelper.TranslateToBeaconScanJob] job.ScanJobCounts.Sheets: {cj.JobCounts.Sheets}");
			this._logger.Runtime.LogVerbose(Constants.Vendor.KMA, $"[ChargeNotifyEventHelper.TranslateToBeaconScanJob] job.ScanJobCounts.Copies: {cj.JobCounts.Copies}");

			return cj;
		}

		/// <summary>
		/// Every scanned sheet becomes one simplex page of the document's colour with size fixed at
		/// Letter, so scan jobs never go through GetBeaconPageSize.
		/// </summary>
		private void AddScanPage(ScanDocumentCharge chargeScan, ref MpsJob job)
		{
			int color = chargeScan.Color == ScanChargeColorType.Color ? Page.COLOR : Page.MONO;

			for (int i = 0; i < chargeScan.DocumentCount; i++)
			{
				Page page = new Page
				{
					Plex = Page.SIMPLEX,
					Size = "Letter",
					Color = color
				};

				job.AddPage(page);

			}
		}

		/// <summary>
		/// Gives the same totals as SetCopyOrPrintJobCounts, except that the first page's size is
		/// kept and sheets equal pages with no duplex halving. Pages from AddScanPage are all
		/// simplex, so they never set Duplex. An empty page list leaves PaperSize unset, and Sheets
		/// then equals Pages, the sum of the colour and mono counts.
		/// </summary>
		private void SetScanJobCounts(ref MpsJob job)
		{
			try
			{
				foreach (Page page in job.ListOfPages)
				{
					if (string.IsNullOrEmpty(job.PaperSize)) //only the first page size is taken
					{
						job.PaperSize = page.Size;
					}
					if (page.Plex == Page.DUPLEX)
					{
						job.Duplex = true;
					}

					job.JobCounts.Pages++;
					if (page.Color == Page.COLOR)
					{
						job.JobCounts.PagesColor++;
					}
					else
					{
						job.JobCounts.PagesBW++;
					}
				}
				job.JobCounts.Pages = job.JobCounts.PagesColor + job.JobCounts.PagesBW;
				job.JobCounts.Sheets = job.JobCounts.Pages;
				job.JobCounts.Copies = 1;
			}
			catch (Exception e)
			{
				this._logger.Runtime.LogError(Constants.Vendor.KMA, e, "Exception caught in [ChargeNotifyEventHelper.SetScanJobCounts] Device IPAddress: " + this._chargeNotifyEvent.IPAddress);
			}
		}

		/// <summary>
		/// Produces one job per print document charge, each on a new MpsJob, so counts never mix
		/// between documents. Each document's own size and duplex setting are kept, whereas the
		/// combined TranslateToBeaconPrintJob merges them. An exception partway through the loop
		/// leaves the jobs already added in the returned list.
		/// </summary>
		public List<IMpsJob> TranslateToBeaconPrintJobs()
		{
			List<IMpsJob> jobsList = new List<IMpsJob>();

			try
			{
				this._logger.Runtime.LogVerbose(Constants.Vendor.KMA, $"[ChargeNotifyEventHelper.TranslateToBeaconPrintJobs] Documents.Capacity (Max counts): {_chargeNotifyEvent.Request.Charge.Copy.Documents.Capacity}");
				this._logger.Runtime.LogVerbose(Constants.Vendor.KMA, $"[ChargeNotifyEventHelper.TranslateToBeaconPrintJobs] Documents.Count  (number of different document types based on attributes): {_chargeNotifyEvent.Request.Charge.Copy.Documents.Count}");
				int docNum = 0;

				foreach (DocumentCharge chargeCopy in _chargeNotifyEvent.Request.Charge.Print.Documents)
				{
					this._logger.Runtime.LogVerbose(Constants.Vendor.KMA, $"[ChargeNotifyEventHelper.TranslateToBeaconPrintJobs] docNum: {docNum} chargeCopy.PrintSide: {chargeCopy.PrintSide}");
					this._logger.Runtime.LogVerbose(Constants.Vendor.KMA, $"[ChargeNotifyEventHelper.TranslateToBeaconPrintJobs] docNum: {docNum} chargeCopy.Size: {chargeCopy.Size}");
					this._logger.Runtime.LogVerbose(Constants.Vendor.KMA, $"[ChargeNotifyEventHelper.TranslateToBeaconPrintJobs] docNum: {docNum} chargeCopy.Color: {chargeCopy.Color}");
					this._logger.Runtime.LogVerbose(Constants.Vendor.KMA, $"[ChargeNotifyEventHelper.TranslateToBeaconPrintJobs] docNum: {docNum} chargeCopy.DocumentCount (sheets with these attributes): {chargeCopy.DocumentCount}");

					// A new job per document means SetCopyOrPrintJobCounts totals only this
					// document's pages; for example, a duplex document with count 2 gives 4 pages
					// and 2 sheets.
					MpsJob cj = new MpsJob();
					this.AddCopyOrPrintPage(chargeCopy, ref cj);
					this.SetCopyOrPrintJobCounts(ref cj);
					this._logger.Runtime.LogVerbose(Constants.Vendor.KMA, $"[ChargeNotifyEventHelper.TranslateToBeaconPrintJobs] cj.Duplex: {cj.Duplex}");
					this._logger.Runtime.LogVerbose(Constants.Vendor.KMA, "[ChargeNotifyEventHelper.TranslateToBeaconPrintJobs] cj.PaperSize: " + cj.PaperSize);
					this._logger.Runtime.LogVerbose(Constants.Vendor.KMA, $"[ChargeNotifyEventHelper.TranslateToBeaconPrintJobs] cj.CopyJobCounts.PagesBW: {cj.JobCounts.PagesBW}");
					this._logger.Runtime.LogVerbose(Constants.Vendor.KMA, $"[ChargeNotifyEventHelper.TranslateToBeaconPrintJobs] cj.CopyJobCounts.PagesColor: {cj.JobCounts.PagesColor}");
					this._logger.Runtime.LogVerbose(Constants.Vendor.KMA, $"[ChargeNotifyEventHelper.TranslateToBeaconPrintJobs] cj.CopyJobCounts.Pages: {cj.JobCounts.Pages}");
					this._logger.Runtime.LogVerbose(Constants.Vendor.KMA, $"[ChargeNotifyEventHelper.TranslateToBeaconPrintJobs] cj.CopyJobCounts.Sheets: {cj.JobCounts.Sheets}");
					this._logger.Runtime.LogVerbose(Constants.Vendor.KMA, $"[ChargeNotifyEventHelper.TranslateToBeaconPrintJobs] cj.CopyJobCounts.Copies: {cj.JobCounts.Copies}");

					jobsList.Add(cj);
					docNum = docNum + 1;
				}

			}
			catch (Exception ex)
			{
				this._logger.Runtime.LogError(Constants.Vendor.KMA, ex, $"Exception caught in [ChargeNotifyEventHelper.TranslateToBeaconPrintJobs]");
			}

			return jobsList;
		}

		/// <summary>
		/// Combined counterpart of TranslateToBeaconPrintJobs: all print documents add pages to one
		/// job. Counting runs after the try, so a failure partway still gives counts for the pages
		/// already added. With mixed documents the job takes the last page's size and is duplex if
		/// any document is.
		/// </summary>
		public MpsJob TranslateToBeaconPrintJob()
		{
			MpsJob cj = new MpsJob();

			try
			{
				this._logger.Runtime.LogVerbose(Constants.Vendor.KMA, $"[ChargeNotifyEventHelper.TranslateToBeaconPrintJob] Documents.Capacity: {_chargeNotifyEvent.Request.Charge.Print.Documents.Capacity}");
				this._logger.Runtime.LogVerbose(Constants.Vendor.KMA, $"[ChargeNotifyEventHelper.TranslateToBeaconPrintJob] Documents.Count (number of different document types based on attributes): {_chargeNotifyEvent.Request.Charge.Print.Documents.Count}");
				int docNum = 1;

				foreach (DocumentCharge chargeCopy in _chargeNotifyEvent.Request.Charge.Print.Documents)
				{
					this._logger.Runtime.LogVerbose(Constants.Vendor.KMA, $"[ChargeNotifyEventHelper.TranslateToBeaconPrintJob] docNum: {docNum} chargePrint.PrintSide: {chargeCopy.PrintSide}");
					this._logger.Runtime.LogVerbose(Constants.Vendor.KMA, $"[ChargeNotifyEventHelper.TranslateToBeaconPrintJob] docNum: {docNum} chargePrint.Size: {chargeCopy.Size}");
					this._logger.Runtime.LogVerbose(Constants.Vendor.KMA, $"[ChargeNotifyEventHelper.TranslateToBeaconPrintJob] docNum: {docNum} chargePrint.Color: {chargeCopy.Color}");
					this._logger.Runtime.LogVerbose(Constants.Vendor.KMA, $"[ChargeNotifyEventHelper.TranslateToBeaconPrintJob] docNum: {docNum} chargePrint.DocumentCount (sheets with these attributes) {chargeCopy.DocumentCount}");

					this.AddCopyOrPrintPage(chargeCopy, ref cj);

					docNum = docNum + 1;
				}

			}
			catch (Exception ex)
			{
				this._logger.Runtime.LogError(Constants.Vendor.KMA, ex, "Exception caught in [ChargeNotifyEventHelper.TranslateToBeaconPrintJob]");
			}

			this.SetCopyOrPrintJobCounts(ref cj);
			this._logger.Runtime.LogVerbose(Constants.Vendor.KMA, $"[ChargeNotifyEventHelper.TranslateToBeaconPrintJob] cj.Duplex: {cj.Duplex}");
			this._logger.Runtime.LogVerbose(Constants.Vendor.KMA, "[ChargeNotifyEventHelper.TranslateToBeaconPrintJob] cj.PaperSize: " + cj.PaperSize);
			this._logger.Runtime.LogVerbose(Constants.Vendor.KMA, $"[ChargeNotifyEventHelper.TranslateToBeaconPrintJob] cj.CopyJobCounts.PagesBW: {cj.JobCounts.PagesBW}");
			this._logger.Runtime.LogVerbose(Constants.Vendor.KMA, $"[ChargeNotifyEventHelper.TranslateToBeaconPrintJob] cj.CopyJobCounts.PagesColor: {cj.JobCounts.PagesColor}");
			this._logger.Runtime.LogVerbose(Constants.Vendor.KMA, $"[ChargeNotifyEventHelper.TranslateToBeaconPrintJob] cj.CopyJobCounts.Pages: {cj.JobCounts.Pages}");
			this._logger.Runtime.LogVerbose(Constants.Vendor.KMA, $"[ChargeNotifyEventHelper.TranslateToBeaconPrintJob] cj.CopyJobCounts.Sheets: {cj.JobCounts.Sheets}");
			this._logger.Runtime.LogVerbose(Constants.Vendor.KMA, $"[ChargeNotifyEventHelper.TranslateToBeaconPrintJob] cj.CopyJobCounts.Copies: {cj.JobCounts.Copies}");

			return cj;
		}

		/// <summary>
		/// Builds one fax job. Each document contributes DocumentCount pages, and nothing else from
		/// the document charge affects the pages. Counting happens after the try, as in the scan
		/// and print versions.
		/// </summary>
		public MpsJob TranslateToBeaconFaxJob()
		{
			MpsJob cj = new MpsJob();

			try
			{

				this._logger.Runtime.LogVerbose(Constants.Vendor.KMA, $"[ChargeNotifyEventHelper.TranslateToBeaconFaxJob] Documents.Capacity (max Count): {_chargeNotifyEvent.Request.Charge.Fax.Documents.Capacity}");
				this._logger.Runtime.LogVerbose(Constants.Vendor.KMA, $"[ChargeNotifyEventHelper.TranslateToBeaconFaxJob] Documents.Count (number of different document types based on attributes): {_chargeNotifyEvent.Request.Charge.Fax.Documents.Count}");
				this._logger.Runtime.LogVerbose(Constants.Vendor.KMA, "[ChargeNotifyEventHelper.TranslateToBeaconFaxJob] Documents.PhoneNumber: " + _chargeNotifyEvent.Request.Charge.Fax.PhoneNumber);
				int docNum = 1;

				foreach (FaxDocumentCharge chargeFax in _chargeNotifyEvent.Request.Charge.Fax.Documents)
				{
					this._logger.Runtime.LogVerbose(Constants.Vendor.KMA, $"[ChargeNotifyEventHelper.TranslateToBeaconFaxJob] docNum: {docNum} chargeFax.DocumentCount: {chargeFax.DocumentCount}");
					this.AddFaxPage(chargeFax, ref cj);

					docNum = docNum + 1;
				}

			}
			catch (Exception ex)
			{
				this._logger.Runtime.LogError(Constants.Vendor.KMA, ex, $"Exception caught in [ChargeNotifyEventHelper.TranslateToBeaconFaxJob]");
			}

			this.SetFaxJobCounts(ref cj);
			this._logger.Runtime.LogVerbose(Constants.Vendor.KMA, $"[ChargeNotifyEventHelper.TranslateToBeaconFaxJob] cj.Duplex: {cj.Duplex}");
			this._logger.Runtime.LogVerbose(Constants.Vendor.KMA, "[ChargeNotifyEventHelper.TranslateToBeaconFaxJob] cj.PaperSize: " + cj.PaperSize);
			this._logger.Runtime.LogVerbose(Constants.Vendor.KMA, $"[ChargeNotifyEventHelper.TranslateToBeaconFaxJob] cj.CopyJobCounts.PagesBW: {cj.JobCounts.PagesBW}");
			this._logger.Runtime.LogVerbose(Constants.Vendor.KMA, $"[ChargeNotifyEventHelper.TranslateToBeaconFaxJob] cj.CopyJobCounts.PagesColor: {cj.JobCounts.PagesColor}");
			this._logger.Runtime.LogVerbose(Constants.Vendor.KMA, $"[ChargeNotifyEventHelper.TranslateToBeaconFaxJob] cj.CopyJobCounts.Pages: {cj.JobCounts.Pages}");
			this._logger.Runtime.LogVerbose(Constants.Vendor.KMA, $"[ChargeNotifyEventHelper.TranslateToBeaconFaxJob] cj.CopyJobCounts.Sheets: {cj.JobCounts.Sheets}");
			this._logger.Runtime.LogVerbose(Constants.Vendor.KMA, $"[ChargeNotifyEventHelper.TranslateToBeaconFaxJob] cj.CopyJobCounts.Copies: {cj.JobCounts.Copies}");

			return cj;
		}

		/// <summary>
		/// Fax pages are fixed as mono, simplex and Letter, so a job built from these pages is
		/// never colour or duplex.
		/// </summary>
		private void AddFaxPage(FaxDocumentCharge chargeFax, ref MpsJob job)
		{
			string pageSize = "Letter";
			int plex = Page.SIMPLEX;
			int color = Page.MONO;

			for (int i = 0; i < chargeFax.DocumentCount; i++)
			{
				Page page = new Page
				{
					Plex = plex,
					Size = pageSize,
					Color = color
				};

				job.AddPage(page);
			}

		}

		/// <summary>
		/// Same logic as SetScanJobCounts: the first page size is kept and sheets equal pages. With
		/// AddFaxPage input, every page lands in PagesBW. Example: documents with counts 2 and 3
		/// give 5 pages, 5 mono and 5 sheets.
		/// </summary>
		private void SetFaxJobCounts(ref MpsJob job)
		{
			try
			{
				foreach (Page page in job.ListOfPages)
				{
					if (string.IsNullOrEmpty(job.PaperSize)) //only the first page size is taken
					{
						job.PaperSize = page.Size;
					}
					if (page.Plex == Page.DUPLEX)
					{
						job.Duplex = true;
					}

					job.JobCounts.Pages++;
					if (page.Color == Page.COLOR)
					{
						job.JobCounts.PagesColor++;
					}
					else
					{
						job.JobCounts.PagesBW++;
					}
				}
				job.JobCounts.Pages = job.JobCounts.PagesColor + job.JobCounts.PagesBW;
				job.JobCounts.Sheets = job.JobCounts.Pages;
				job.JobCounts.Copies = 1;
			}
			catch (Exception e)
			{
				this._logger.Runtime.LogError(Constants.Vendor.KMA, e, "Exception caught in [ChargeNotifyEventHelper.SetFaxJobCounts] Device IPAddress: " + this._chargeNotifyEvent.IPAddress);
			}
		}

		/// <summary>
		/// Maps the device paper-size enum to the size name stored on jobs. The plain, LEF and SEF
		/// members of each size share one result. Many sizes without their own name collapse to
		/// Letter, among them envelopes, cards, wide and K formats. A value with no case is logged
		/// as an error and also becomes Letter, so the method never returns null.
		/// </summary>
		private string GetBeaconPageSize(PaperSizeType pst)
		{
			string pageSize;
			switch (pst)
			{
				case PaperSizeType.A3:
				case PaperSizeType.A3LEF:
				case PaperSizeType.A3SEF:
					pageSize = "A3";
					break;
				case PaperSizeType.CUSTOM:
					pageSize = "Custom";
					break;
				case PaperSizeType.LETTER:
					pageSize = "Letter";
					break;
				case PaperSizeType.A4:
				case PaperSizeType.A4LEF:
				case PaperSizeType.A4SEF:
					pageSize = "A4";
					break;
				case PaperSizeType.A5:
				case PaperSizeType.A5LEF:
				case PaperSizeType.A5SEF:
					pageSize = "A5";
					break;
				case PaperSizeType.A6:
				case PaperSizeType.A6LEF:
				case PaperSizeType.A6SEF:
					pageSize = "A6";
					break;
				case PaperSizeType.B4:
				case PaperSizeType.B4LEF:
				case PaperSizeType.B4SEF:
					pageSize = "B4";
					break;
				case PaperSizeType.B5:
				case PaperSizeType.B5LEF:
				case PaperSizeType.B5SEF:
					pageSize = "B5";
					break;
				case PaperSizeType.B6:
				case PaperSizeType.B6LEF:
				case PaperSizeType.B6SEF:
					pageSize = "B6";
					break;
				case PaperSizeType.B4_ISO:
				case PaperSizeType.B4_ISOLEF:
				case PaperSizeType.B4_ISOSEF:
					pageSize = "ISOB4";
					break;
				case PaperSizeType.B5_ISO:
				case PaperSizeType.B5_ISOLEF:
				case PaperSizeType.B5_ISOSEF:
					pageSize = "ISOB5";
					break;
				case PaperSizeType.B6_ISO:
				case PaperSizeType.B6_ISOLEF:
				case PaperSizeType.B6_ISOSEF:
					pageSize = "ISOB6";
					break;
				case PaperSizeType.C5:
				case PaperSizeType.C5LEF:
				case PaperSizeType.C5SEF:
					pageSize = "C5";
					break;
				case PaperSizeType.B5_ENVELOPE:
				case PaperSizeType.B5_ENVELOPELEF:
				case PaperSizeType.B5_ENVELOPESEF:
					pageSize = "Letter";
					break;
				case PaperSizeType.INCH12X18:
				case PaperSizeType.INCH12X18LEF:
				case PaperSizeType.INCH12X18SEF:
				case PaperSizeType.INCH13X19:
				case PaperSizeType.INCH13X19LEF:
				case PaperSizeType.INCH13X19SEF:
					pageSize = "Letter";
					break;
				case PaperSizeType.LEDGER:
				case PaperSizeType.LEDGERLEF:
				case PaperSizeType.LEDGERSEF:
					pageSize = "Ledger";
					break;
				case PaperSizeType.FOOLSCAP:
				case PaperSizeType.FOOLSCAPLEF:
				case PaperSizeType.FOOLSCAPSEF:
					pageSize = "Letter";
					break;
				case PaperSizeType.WLETTER:
				case PaperSizeType.WLETTERLEF:
				case PaperSizeType.WLETTERSEF:
					pageSize = "Letter";
					break;
				case PaperSizeType.LEGAL:
				case PaperSizeType.LEGALLEF:
				case PaperSizeType.LEGALSEF:
					pageSize = "Legal";
					break;
				case PaperSizeType.GLETTER:
				case PaperSizeType.GLETTERLEF:
				case PaperSizeType.GLETTERSEF:
				case PaperSizeType.GLEGAL:
				case PaperSizeType.GLEGALLEF:
				case PaperSizeType.GLEGALSEF:
				case PaperSizeType.FOLIO:
				case PaperSizeType.FOLIOLEF:
				case PaperSizeType.FOLIOSEF:
					pageSize = "Letter";
					break;
				case PaperSizeType.F4:
				case PaperSizeType.F4LEF:
				case PaperSizeType.F4SEF:
				case PaperSizeType.FLSIZE:
				case PaperSizeType.FLSIZELEF:
				case PaperSizeType.FLSIZESEF:
					pageSize = "F4";
					break;
				case PaperSizeType.INCH8X10:
				case PaperSizeType.INCH8X10LEF:
				case PaperSizeType.INCH8X10SEF:
				case PaperSizeType.QUARTO:
				case PaperSizeType.QUARTOLEF:
				case PaperSizeType.QUARTOSEF:
				case PaperSizeType.INVOICE:
				case PaperSizeType.INVOICELEF:
				case PaperSizeType.INVOICESEF:
					pageSize = "Letter";
					break;
				case PaperSizeType.EXECUTIVE:
				case PaperSizeType.EXECUTIVELEF:
				case PaperSizeType.EXECUTIVESEF:
					pageSize = "Executive";
					break;
				case PaperSizeType.STATEMENT:
				case PaperSizeType.STATEMENTLEF:
				case PaperSizeType.STATEMENTSEF:
					pageSize = "Statement";
					break;
				case PaperSizeType.A3WIDE:
				case PaperSizeType.A3WIDELEF:
				case PaperSizeType.A3WIDESEF:
				case PaperSizeType.A4WIDE:
				case PaperSizeType.A4WIDELEF:
				case PaperSizeType.A4WIDESEF:
				case PaperSizeType.SRA3:
				case PaperSizeType.SRA3LEF:
				case PaperSizeType.SRA3SEF:
				case PaperSizeType.SRA4:
				case PaperSizeType.SRA4LEF:
				case PaperSizeType.SRA4SEF:
					pageSize = "Letter";
					break;
				case PaperSizeType.POSTCARD:
				case PaperSizeType.POSTCARDLEF:
				case PaperSizeType.POSTCARDSEF:
				case PaperSizeType.DOUBLE_POSTCARD:
				case PaperSizeType.DOUBLE_POSTCARDLEF:
				case PaperSizeType.DOUBLE_POSTCARDSEF:
				case PaperSizeType.CARD_4X6:
				case PaperSizeType.CARD_4X6LEF:
				case PaperSizeType.CARD_4X6SEF:
				case PaperSizeType.CARD_5X7:
				case PaperSizeType.CARD_5X7LEF:
				case PaperSizeType.CARD_5X7SEF:
				case PaperSizeType.CARD_5X8:
				case PaperSizeType.CARD_5X8LEF:
				case PaperSizeType.CARD_5X8SEF:
					pageSize = "Letter";
					break;
				case PaperSizeType.K8:
				case PaperSizeType.K8LEF:
				case PaperSizeType.K8SEF:
				case PaperSizeType.K16:
				case PaperSizeType.K16LEF:
				case PaperSizeType.K16SEF:
				case PaperSizeType.K8_TW:
				case PaperSizeType.K8_TWLEF:
				case PaperSizeType.K8_TWSEF:
				case PaperSizeType.K16_TW:
				case PaperSizeType.K16_TWLEF:
				case PaperSizeType.K16_TWSEF:
				case PaperSizeType.K32:
				case PaperSizeType.K32LEF:
				case PaperSizeType.K32SEF:
				case PaperSizeType.K32_TW:
				case PaperSizeType.K32_TWLEF:
				case PaperSizeType.K32_TWSEF:
					pageSize = "Letter";
					break;
				case PaperSizeType.TAB_PAPER:
				case PaperSizeType.TAB_PAPERLEF:
				case PaperSizeType.TAB_PAPERSEF:
					pageSize = "Letter";
					break;
				case PaperSizeType.MONARCH:
				case PaperSizeType.MONARCHLEF:
				case PaperSizeType.MONARCHSEF:
					pageSize = "Monarch";
					break;
				case PaperSizeType.COM10:
				case PaperSizeType.COM10LEF:
				case PaperSizeType.COM10SEF:
				case PaperSizeType.ENVELOPE_DL:
				case PaperSizeType.ENVELOPE_DLLEF:
				case PaperSizeType.ENVELOPE_DLSEF:
				case PaperSizeType.CHOU3:
				case PaperSizeType.CHOU3LEF:
				case PaperSizeType.CHOU3SEF:
				case PaperSizeType.KAKU2:
				case PaperSizeType.KAKU2LEF:
				case PaperSizeType.KAKU2SEF:
					pageSize = "Letter";
					break;
				default:
					//setting the size to Letter in the cases of no set paper size
					this._logger.Runtime.LogError(Constants.Vendor.KMA, $"[ChargeNotifyEventHelper.GetBeaconPageSize] Unable to determine paper size {pst}, defaulting to letter");
					pageSize = "Letter";
					break;
			}
			return pageSize;
		}
	}
}
